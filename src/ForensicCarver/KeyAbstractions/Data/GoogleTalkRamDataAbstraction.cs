using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ForensicCarver.KeyAbstractions.Data
{
    sealed class GoogleTalkRamDataAbstraction : DataAbstraction
    {
        #region Members
        System.Text.Encoding encoding;
        string type;
        string id;
        string from;
        string to;
        string message;
        #endregion

        #region Methods
        protected override IEnumerable<string> CustomColumnNames()
        {
            foreach (var cname in new[] { "Message" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // Only message is shown; type, id, from and to have no column.
            foreach (var idata in new[] { message })
            {
                yield return idata;
            }
        }
        #endregion

    }
}
