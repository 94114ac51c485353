using System.Resources;
using System.Windows.Forms;
using Be.Windows.Forms;

internal static class Program
{
    private static MainWindow mainWindow;
    public static System.Windows.Forms.ImageList HistoryIcons { get; }

    /// <summary>
    /// Windows Forms needs a single-threaded apartment for COM-based features such as the clipboard
    /// and common dialogs.
    /// </summary>
    [System.STAThread]
    private static void Main()
    {
        mainWindow = new MainWindow();
        Application.Run(mainWindow);
    }
}
