using System.Collections.Generic;
using IM_Analyzer.Analyzers;
using ForensicCarver.KeyAbstractions.Data;


namespace IM_Analyzer.KeyAbstractions.Data
{
    internal sealed class CustomDataAbstraction : DataAbstraction
    {
        /// <summary>
        /// If this is never set, the Type column yields null.
        /// </summary>
        public string SearchedEntriesType;

        /// <summary>
        /// Names and data must match in count and order, so "Type" pairs with SearchedEntriesType.
        /// </summary>
        protected override IEnumerable<string> CustomColumnNames()
        {
            foreach (var cname in new[] { "Type" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            foreach (var idata in new[] { SearchedEntriesType })
            {
                yield return idata;
            }
        }
    }
}
