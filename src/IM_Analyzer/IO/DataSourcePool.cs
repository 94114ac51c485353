using System.Runtime.CompilerServices;
using IM_Analyzer.IO.MountDevice;

namespace IM_Analyzer.IO
{
    internal sealed class DataSourcePool
    {
        /// <summary>
        /// This one shared instance serves every user of the pool.
        /// </summary>
        private static readonly DataSourcePool instance;
    }
}
