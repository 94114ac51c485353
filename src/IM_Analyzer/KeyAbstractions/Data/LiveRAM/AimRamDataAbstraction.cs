using System.Collections.Generic;

using ForensicCarver.KeyAbstractions.Data;

namespace IM_Analyzer.KeyAbstractions.Data.LiveRAM
{
    internal sealed class AimRamDataAbstraction : DataAbstraction
    {
        private const int userNameStartPos = 16;
        string userName;
        string messageSentTime;
        string message;

        /// <summary>
        /// Each name pairs by position with CustomColumnData, so both lists must change together.
        /// </summary>
        protected override IEnumerable<string> CustomColumnNames()
        {
            foreach (var cname in new[] { "User name", "Sent time", "Message" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // Unset fields yield null, so the row still has three entries.
            foreach (var idata in new[] { userName, messageSentTime, message })
            {
                yield return idata;
            }
        }
    }
}
