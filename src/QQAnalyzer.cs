using System.Collections.Generic;
using System.Windows.Forms;

internal sealed class QQAnalyzer : BaseAnalyzer
{
    private const string historyFileName = "MsgEx.db";
    // Patterns for text empirics search
    private readonly string empiricOne;
    private readonly string empiricTwo;
    /// <summary>
    /// The list reference is fixed, but its contents can still change.
    /// </summary>
    private readonly List<string> searchEmpirics;
}
