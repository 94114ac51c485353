namespace SimpleCarver
{
    /// <summary>
    /// Runs the carvers over a device
    /// </summary>
    internal sealed class CarveManager
    {
    }
}
