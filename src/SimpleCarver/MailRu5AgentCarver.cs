using System;

namespace SimpleCarver
{
    internal class MailRu5AgentCarver : Carver
    {
        /// <summary>
        /// Four bytes, since sizeof(int) is fixed at 4 in C#.
        /// </summary>
        private const int int32Size = sizeof(int);
        /// <summary>
        /// With signatureSize of 8 (sizeof(UInt64)), the signature spans bytes 24 to 31.
        /// </summary>
        private const int signaturePos = 24;
        private const int signatureSize = sizeof(UInt64);
        private const int header2ndPartSize = 24;
        private const int minNameLength = 4;
        private const int maxNameLength = 130;
        /// <summary>
        /// Length bounds run from 70 to 5000; the name bounds above run from 4 to 130.
        /// </summary>
        private const int minLength = 70;
        private const int maxLength = 5000;

        private const string dataNameHeader = "header";
    }
}
