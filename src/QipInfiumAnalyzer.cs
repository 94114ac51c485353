using System.Collections.Generic;
using System.Windows.Forms;

internal sealed class QipInfiumAnalyzer : BaseAnalyzer
{
    /// <summary>
    /// Two uninstall key names are kept so either registry entry form can be looked up.
    /// </summary>
    private const string uninstallKeyBranch = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\QIP Infium_is1";
    private const string uninstallKeyBranch2 = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\QIP Infium";
    private const string uninstallKeyName = "UninstallString";
    private const string profilesSubDir = "Profiles";
    private const string historySubDir = "History";
    private const string qipSubDir = "QIP";
    /// <summary>
    /// Extension is stored without a leading dot.
    /// </summary>
    private const string historyFileExtension = "qhf";

    private readonly string historyFileMask;

    // Patterns for text empirics search
    private readonly string empiricOne;
    private readonly string empiricTwo;
    private readonly List<string> searchEmpirics;
}
