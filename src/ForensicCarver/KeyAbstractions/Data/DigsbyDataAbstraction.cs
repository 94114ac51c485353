using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace ForensicCarver.KeyAbstractions.Data
{
    class DigsbyDataAbstraction : DataAbstraction
    {
        //Specialized members
        private Regex typeRegex = new Regex("^<message type=\"(.+)\" timestamp=\"(.+)\">$");
        /// <summary>
        /// The whole line must be a single timestamp element, because both anchors are used.
        /// </summary>
        private Regex timestampRegex = new Regex("^<timestamp>(.+)</timestamp>$");
        private Regex buddyRegex = new Regex("^<buddy.+>(.+)</buddy>$");
        /// <summary>
        /// The \1 backreference makes the closing tag match whichever of info, error, system or
        /// warning opened it. Group 2 may be empty.
        /// </summary>
        private Regex msgRegex = new Regex(@"<(info|error|system|warning)>(.*)</\1>$");
        private string type;
        private string timestamp;
        private string buddy;
        private string message;
        private System.Text.Encoding encoding;
        protected override IEnumerable<string> CustomColumnNames()
        {
            foreach (var cname in new[] { "Type", "Timestamp", "Buddy (username_protocol)", "Message" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {

            // The order has to match the four headers in CustomColumnNames, or values land under
            // the wrong column.
            foreach (var idata in new[] { type, timestamp, buddy,  message })
            {
                yield return idata;
            }
        }
    }
}
