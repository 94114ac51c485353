namespace SimpleCarver
{
    internal sealed class VirtusCarver : Carver
    {
        /// <summary>
        /// Three lead bytes, then an 8-byte timestamp.
        /// </summary>
        private const int firstBytesCount = 3;
        private const int timestampLength = 8;
        /// <summary>
        /// Header bounds are bytes, 9 to 13, unlike the int bounds below.
        /// </summary>
        private const byte headerMinLength = 9;
        private const byte headerMaxLength = 13;
        private const int contactIdMinLength = 1;
        /// <summary>
        /// Contact ID 1 to 30, sender name 1 to 120, message 1 to 1000.
        /// </summary>
        private const int contactIdMaxLength = 30;
        private const int senderNameMinLength = 1;
        private const int senderNameMaxLength = 120;
        private const int messageMinLength = 1;
        private const int messageMaxLength = 1000;

        private const string dataNameHeader = "header";

        /// <summary>
        /// Static, so the signature is shared by every instance.
        /// </summary>
        private static byte[] signature;
    }
}
