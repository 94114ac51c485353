using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace ForensicCarver.KeyAbstractions.Data
{
    sealed class EmeseneDataAbstraction : DataAbstraction
    {
        #region Specialized Members
        System.Text.Encoding encoding;
        private int msgId;
        private int conversationId;
        private int senderId;
        private string parameters;
        private string text;
        /// <summary>
        /// Group 1 is the optional "status" prefix. \1 then requires the same prefix on the closing
        /// tag, and group 3 holds the body.
        /// </summary>
        private Regex msgRegex = new Regex(@"^<(status)?[Mm]essage(.*)>(.*)</\1[Mm]essage>$");
        #endregion

        #region Specialized methods

        protected override IEnumerable<string> CustomColumnNames()
        {
            foreach (var cname in new[] { "MessageId", "ConverastionId", "SenderId", "Parameters", "Text" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            
            // The ids are plain ints, so they show as "0" when never assigned rather than as an
            // empty cell.
            foreach (var idata in new[] { msgId.ToString(), conversationId.ToString(), senderId.ToString(), parameters, text })
            {
                yield return idata;
            }
        }
        #endregion
    }
}
