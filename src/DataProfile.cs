/// <summary>
/// Data necessary to carve one kind of data
/// </summary>
internal sealed class DataProfile {
}

internal enum DataProfileType {
}
