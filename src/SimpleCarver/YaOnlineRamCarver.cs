using System.Text;

namespace SimpleCarver
{
    internal sealed class YaOnlineRamCarver : HeaderFooterCarver
    {
        // Максимальная длина записи
        private const int maxLength = 0x100000;

        /// <summary>
        /// Static, so the encoding and signatures are shared by every instance.
        /// </summary>
        private static Encoding encoding;
        private static byte[] startSignature;
        private static byte[] endSignature;
    }
}
