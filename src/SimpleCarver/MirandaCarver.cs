namespace SimpleCarver
{
    internal class MirandaCarver : Carver
    {
        /// <summary>
        /// Four bytes, since sizeof(int) is fixed at 4 in C#.
        /// </summary>
        private const int lengthSize = sizeof(int);
        /// <summary>
        /// Together with the 4-byte length, this gives 30 bytes before the message.
        /// </summary>
        private const int headerSize = 26;
        private const string headerDataName = "bytes";

        // Максимальная длина записанного сообщения
        private const int maxMessageLength = 8192;

        private static byte[] messageSignature;
    }
}
