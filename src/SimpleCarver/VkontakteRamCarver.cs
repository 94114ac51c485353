using System.Text;

namespace SimpleCarver
{
    internal sealed class VkontakteRamCarver : HeaderFooterCarver
    {
        private const string header = "({\"ts\":";
        /// <summary>
        /// Six characters, including CR and LF before the closing parenthesis.
        /// </summary>
        private const string footer = "]]}\r\n)";
        /// <summary>
        /// The only long limit among the carvers; the others use int.
        /// </summary>
        private const long maxLength = 2000;

        // Кодировка, в которой используется CYR16
        private static Encoding encoding;
    }
}
