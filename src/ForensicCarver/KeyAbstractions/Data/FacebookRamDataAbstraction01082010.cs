using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace ForensicCarver.KeyAbstractions.Data
{
    sealed class FacebookRamDataAbstraction01082010 : DataAbstraction
    {
        #region Specialized members
        /// <summary>
        /// These have no initializer, so they stay null until assigned.
        /// </summary>
        private Regex senderExp;
        private Regex timeExp;
        private Regex messageExp;
        private System.Text.Encoding encoding;
        private string sender;
        private string senderName;
        private string message;
        private string time;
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
        /// Only message is shown; sender, senderName and time have no column.
        /// </summary>
        protected override IEnumerable<string> CustomColumnData()
        {
            foreach (var idata in new[] { message })
            {
                yield return idata;
            }
        }
        #endregion
    }
}
