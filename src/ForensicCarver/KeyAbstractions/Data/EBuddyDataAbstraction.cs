using System;
using System.Collections.Generic;
using System.Text;

namespace ForensicCarver.KeyAbstractions.Data
{
    class EBuddyDataAbstraction : DataAbstraction
    {
        #region Variables
        private System.Text.Encoding encoding;
        #endregion Variables

        #region Members
        private String time;
        private String account;
        private String protocol;
        private String message;
        private String sender;
        private String recipient;
        private Boolean isAnswer;
        private Byte separator;
        private Byte terminator;
        #endregion Members

        #region CustomData
        /// <summary>
        /// The six headers pair by position with CustomColumnData. isAnswer, separator and
        /// terminator get no column.
        /// </summary>
        protected override IEnumerable<string> CustomColumnNames()
        {
            foreach (var cname in new[] { "Time", "Account", "Protocol", "Sender", "Recipient", "Message" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // Sender comes before Recipient here and in the headers; keep both lists in step when
            // reordering.
            foreach (var idata in new[] { time, account, protocol, sender, recipient, message})
            {
                yield return idata;
            }
        }
        #endregion
    }
}
