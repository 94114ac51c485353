namespace SimpleCarver
{
    internal class MsnRamCarver : Carver
    {
        private const string dataName_next = "next";
        private const string dataName_first = "first";

        /// <summary>
        /// At 250, the header limit is a quarter of the 1000 message limit.
        /// </summary>
        private const int headerMaxLength = 250;
        // Максимальная длина сообщения.
        private const int maxLength = 1000;
        /// <summary>
        /// Only 5 bytes, against 250 for the whole header.
        /// </summary>
        private const int signature2Length = 5;

        private static byte[] header;
    }
}
