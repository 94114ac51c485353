using System.Collections.Generic;

namespace ForensicCarver.KeyAbstractions.Data
{
    class Icq7DataAbstractionOld : DataAbstraction
    {
        #region Specialized members
        private string text;
        private string textutf8;
        #endregion

        #region Specialized methods

        protected override IEnumerable<string> CustomColumnNames()
        {
            // The header includes literal double quotes, so it displays as "Message" with the
            // quotes.
            foreach (var cname in new[] { "\"Message\"" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // Only text is shown; textutf8 gets no column.
            foreach (var idata in new[] { text })
            {
                yield return idata;
            }
        }
        #endregion
    }
}
