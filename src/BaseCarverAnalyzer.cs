/// <summary>
/// Base class of the analyzers that carve a device
/// </summary>
internal abstract class BaseCarverAnalyzer {
}
