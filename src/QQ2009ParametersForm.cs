using System.Windows.Forms;

public class QQ2009ParametersForm : Form
{
    private const string qqHelpUrl = "http://help.example/en/QQ_Extraction_Prerequisites.asp";

    private System.ComponentModel.IContainer components = null;
    private Button btOK;
    private Label lblWindowsDriveLetter;
    private ComboBox cbWindowsDriveLetter;
    private ComboBox cbQQDriveLetter;
    private Label lblQQDriveLetter;
    private Label lblPathToSoftware;
    private TextBox tbPathToSoftware;
    private Button btBrowseRegistry;
    private Button btCancel;
    private Label lblDescription;
    private LinkLabel linkLabel1;

    /// <summary>
    /// Get-only properties can be assigned only in the constructor, so callers see fixed results.
    /// </summary>
    public string WinDrive { get; }
    public string QqDrive { get; }
    public string SoftwareRegistryPath { get; }
}
