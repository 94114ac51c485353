using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;

internal sealed class QipAnalyzer : BaseAnalyzer
{
    /// <summary>
    /// Two uninstall key names are kept so either registry entry can be looked up.
    /// </summary>
    private const string uninstallKeyBranch = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\QIP2005";
    private const string uninstallKeyBranch2 = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\QIP";
    /// <summary>
    /// The output and input separators differ only by '&gt;' or '&lt;' near the end, so compare
    /// whole lines.
    /// </summary>
    private const string outputMessageSeparator = "-------------------------------------->-";
    private const string inputMessageSeparator = "--------------------------------------<-";
    private const string uninstallKeyName = "UninstallString";
    private const string profilesSubDir = "Users";
    private const string historySubDir = "History";
    private const string historyFileExtension = "txt";
    private const string contactsExtension = "cl";

    private readonly string historyFileMask;

    private readonly System.Text.RegularExpressions.Regex nameTimeRegex;
    private readonly System.Text.RegularExpressions.Regex timeRegex;
    private readonly System.Text.RegularExpressions.Regex dateRegex;
    private readonly System.Text.RegularExpressions.Regex contactRegex;

    // Patterns for text empirics search
    private readonly string empiricOne;
    private readonly string empiricTwo;
    private readonly List<string> searchEmpirics;
    /// <summary>
    /// None is the default value, so a new or reset parser starts outside any record.
    /// </summary>
    private enum ReadingState
    {
        None,
        ReadingMessage,
        ReadingIo,
        ReadingNameTime
    }
}
