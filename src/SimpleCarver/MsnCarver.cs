using System;
using System.Collections.Generic;

namespace SimpleCarver
{
    internal class MsnCarver : HeaderFooterCarver
    {
        /// <summary>
        /// Ten characters long; it is matched as written, closing slash included.
        /// </summary>
        private const string footer = "</Message>";
        // Максимальная длина сообщения.
        private const int maxLength = 5300;

        /// <summary>
        /// Static, so the header variants are shared by every instance.
        /// </summary>
        private static IEnumerable<String> headers;
    }
}
