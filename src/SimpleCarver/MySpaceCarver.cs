namespace SimpleCarver
{
    internal class MySpaceCarver : HeaderFooterCarver
    {
        private static byte[] startSignature;
        private static byte[] endSignature;

        /// <summary>
        /// Static and not const, so a change here applies to every instance at once.
        /// </summary>
        private static int maxLength;
    }
}
