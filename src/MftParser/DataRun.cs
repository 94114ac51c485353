/*
 * Describes one run by its starting RealLCN and its length in clusters.
 */
namespace MftParser
{
    // Отрезок кластеров файла.
    internal class DataRun
    {
        public long RealLCN { get; set; }

        public long LengthInClusters { get; set; }

        public long ClusterCount
        {
            // ClusterCount always equals LengthInClusters.
            get { return LengthInClusters; }
        }
    }
}
