using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ForensicCarver.KeyAbstractions.Data
{
    /// <summary>
    /// <para>NB: This <see cref="KeyAbstraction">KeyAbstraction</see> may erroneously  detected structure as valid message with high byte booked by Malware up to 90%.</para>
    /// </summary>
    class ICQLiteDataAbstraction : DataAbstraction
    {
        #region Specialized members
        /// <summary>
        /// These have no initializer, so they stay null until assigned.
        /// </summary>
        private Regex incomingFlagExp;
        private Regex timeExp;
        private Regex textExp;
        private bool isIncoming;
        private string text;
        #endregion
        #region Specialized Methods
        protected override IEnumerable<string> CustomColumnNames()
        {
            foreach (var cname in new[] { "Text" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // isIncoming is not shown; text is the only value and pairs with the Text header.
            foreach (var idata in new[] { text })
            {
                yield return idata;
            }
        }
        #endregion
    }
}
