namespace ForensicCarver.Options
{
    /// <summary>
    /// Options of the main window
    /// </summary>
    internal sealed class MainWindowOptions
    {
    }
}
