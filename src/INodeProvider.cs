/// <summary>
/// A supported feature that provides tree nodes
/// </summary>
internal interface INodeProvider
{
}
