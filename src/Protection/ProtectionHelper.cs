/// <summary>
/// Protection of the program against an unlicensed use
/// </summary>
internal sealed class ProtectionHelper
{
}
