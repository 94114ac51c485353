using System.Collections.Generic;
using System.Linq;

namespace MftParser
{
    internal class DataRunList : MftAttributeBody
    {
        private List<DataRun> dataRuns;

        public List<DataRun> DataRuns
        {
            get { return dataRuns; }
        }

        public int Count
        {
            get { return dataRuns.Count; }
        }

        public DataRun this[int index]
        {
            get { return dataRuns[index]; }
        }

        public DataRun GetLastDataRun
        {
            // Last() throws InvalidOperationException when there are no data runs, so check Count
            // first.
            get { return dataRuns.Last(); }
        }

        public long ClustersCount
        {
            get 
            {
                // Summed as long so large cluster totals do not overflow int; an empty list gives
                // 0.
                var length = 0L;

                foreach (var dataRun in dataRuns)
                {
                    length += dataRun.LengthInClusters;
                }

                return length;
            }
        }
    }
}
