using System;
using System.Collections.Generic;

namespace ForensicCarver.KeyAbstractions.Data
{
    sealed class ICQ7RamDataAbstraction : DataAbstraction
    {
        #region Specialized Members
        private String message;
        private String username;
        #endregion

        #region Specialized methods
        protected override IEnumerable<string> CustomColumnNames()
        {
            foreach (var cname in new[] { "Message" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // username has no column; only message pairs with the single Message header.
            foreach (var idata in new[] { message })
            {
                yield return idata;
            }
        }
        #endregion
    }
}
