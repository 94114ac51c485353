namespace SimpleCarver
{
    internal class YanooRamCarver : HeaderFooterCarver
    {
        private static byte[] startSignature;
        /// <summary>
        /// Static and not const, so a change to maxLength applies to every instance.
        /// </summary>
        private static byte[] endSignature, middleSignature;

        // Максимальная длина записи
        private static int maxLength;
    }
}
