using System;
using System.Collections.Generic;

namespace ForensicCarver.KeyAbstractions.Data
{
    /// <summary>
    /// Holds UTF-8 and Unicode renderings of the same bytes, shown in two columns; either string
    /// may still be null.
    /// </summary>
    class BasicDataAbstraction : DataAbstraction
    {
        //Specialized members
        private String utf8;
        private String unicode;

        protected override IEnumerable<string> CustomColumnNames()
        {
            foreach (var cname in new[] { "UTF8", "Unicode" })
            {
                yield return cname;
            }
        }
        /// <summary>
        /// Yields in the same order as CustomColumnNames, so UTF8 comes first and Unicode second.
        /// </summary>
        protected override IEnumerable<string> CustomColumnData()
        {
            foreach (var idata in new[] { utf8, unicode })
            {
                yield return idata;
            }
        }
    }
}
