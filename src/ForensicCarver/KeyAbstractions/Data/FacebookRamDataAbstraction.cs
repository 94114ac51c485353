using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace ForensicCarver.KeyAbstractions.Data
{
    sealed class FacebookRamDataAbstraction : DataAbstraction
    {
        #region Constants
        /// <summary>
        /// A char concatenated into the pattern, so the regex starts with a literal colon.
        /// </summary>
        private const char colon = ':';
        #endregion Constants

        #region Specialized members
        System.Text.Encoding encoding;
        public string sender; // For debug only
        public string senderName; // For debug only
        public string recipient; // For debug only
        public string recipientName; // For debug only
        public string text; // For debug only
        /// <summary>
        /// Builds ^:(.{3,}?): which lazily captures from the leading colon up to the first colon at
        /// least three characters later.
        /// </summary>
        private Regex messageRegex = new Regex("^" + colon + "(.{3,}?)" + colon);
        #endregion Specialized members

        #region Specialized methods

        protected override IEnumerable<string> CustomColumnNames()
        {
            foreach (var cname in new[] { "Text" })
            {
                yield return cname;
            }
        }
        /// <summary>
        /// Only text is shown; the sender and recipient fields get no column.
        /// </summary>
        protected override IEnumerable<string> CustomColumnData()
        {
            foreach (var idata in new[] { text })
            {
                yield return idata;
            }
        }
        #endregion
    }
}
