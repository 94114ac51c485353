namespace SimpleCarver
{
    internal class SkypeRamCarver : Carver
    {
        // Максимальная длина записи
        private const int maxLength = 8000;

        /// <summary>
        /// Static, so the signature is shared by every instance.
        /// </summary>
        private static byte[] sqlSignature;
    }
}
