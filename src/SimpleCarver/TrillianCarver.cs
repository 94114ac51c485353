using System;
using System.Text;
using System.Text.RegularExpressions;

namespace SimpleCarver
{
    internal class TrillianCarver : HeaderFooterCarver
    {
        /// <summary>
        /// Only two characters, so the maxLength limit bounds the search for it.
        /// </summary>
        private const string footer = "/>";

        // Максимальная длина сообщения
        private const int maxLength = 5000;
        private Encoding encoding;

        // Варианты сигнатуры MSG элемента
        private static String[] headers;

        private Regex bodyRegex;
    }
}
