using System.Text;

namespace SimpleCarver
{
    internal class MeeboRamCarverInMessages : HeaderFooterCarver
    {
        private const int maxLength = 1200;
        /// <summary>
        /// Static, so one encoding and signature pair is shared by every instance.
        /// </summary>
        private static Encoding encoding;
        private static byte[] startSignature;
        private static byte[] endSignature;
    }
}
