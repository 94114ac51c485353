using System;
using System.Collections.Generic;
using System.Text;

namespace ForensicCarver.KeyAbstractions.Data
{
    class Icq7DataAbstraction : DataAbstraction
    {
        #region Specialized members
        System.Text.Encoding encoding;
        public string interlocutor; // For debug only
        public string text; //For debug and search
        /// <summary>
        /// Kept as a raw Int32 and never shown in a column.
        /// </summary>
        public Int32 interlocutorHash;
        public Boolean isIncoming; // For debug only
        public Boolean read;
        #endregion

        #region Specialized methods

        protected override IEnumerable<string> CustomColumnNames()
        {
            foreach (var cname in new[] { "Text" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // Only text is shown; interlocutor, interlocutorHash, isIncoming and read stay outside
            // the grid.
            foreach (var idata in new[] { text })
            {
                yield return idata;
            }
        }

        #endregion
    }
}
