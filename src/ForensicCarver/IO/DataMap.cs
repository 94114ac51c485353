namespace ForensicCarver.IO {
    /// <summary>
    /// Map of the data of a data source
    /// </summary>
    internal sealed class DataMap {
    }
}
