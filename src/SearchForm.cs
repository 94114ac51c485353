using System.Windows.Forms;
using OleStorage;

internal sealed class SearchForm : Form
{
    /// <summary>
    /// Key of the installed messengers tree node; lookups by key must use this exact string.
    /// </summary>
    private const string installedIms = "nodeInstalledIms";
    /// <summary>
    /// Upper bound on the size of a search words file.
    /// </summary>
    private const int searchFileSizeMax = 10000;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.GroupBox gbSearchOptions;
    private System.Windows.Forms.Button btSelectSearchWordsFile;
    private System.Windows.Forms.TextBox tbSearchFile;
    private System.Windows.Forms.RadioButton rbSearchFile;
    private System.Windows.Forms.TextBox tbTextToSearch;
    private System.Windows.Forms.RadioButton rbSearchWord;
    private System.Windows.Forms.TextBox tbSearchRegexp;
    private System.Windows.Forms.RadioButton rbSearchRegexp;
    private System.Windows.Forms.Label lblSearchArea;
    private System.Windows.Forms.Button btOK;
    private System.Windows.Forms.Button btCancel;
    private TreeView treeSearch;
    private KeyAbstraction keyAbstractionToSearchAgainst;
    private KeyAbstraction topLevel;
    private SearchOptions searchOptions;
    public KeyAbstraction KeyAbstractionToSearchAgainst { get; }
    public SearchOptions SearchOptions { get; set; }
}

internal sealed class SearchOptions
{
}
