using System.Text;
using System.Text.RegularExpressions;

namespace SimpleCarver
{
    internal class PidginCarver : HeaderFooterCarver
    {
        /// <summary>
        /// Twenty-two characters, including the trailing space after "with".
        /// </summary>
        private const string header = "<h3>Conversation with ";
        private const string footer = "</body></html>";

        // Максимальная длина сообщения
        private const int maxLength = 30000;

        /// <summary>
        /// Instance fields, so each carver has its own encoding and regex.
        /// </summary>
        private Encoding encoding;

        private Regex bodyRegex;
    }
}
