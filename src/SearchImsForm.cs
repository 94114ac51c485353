using System.Windows.Forms;

internal sealed class SearchImsForm : Form
{
    private Messenger searchFor;
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.GroupBox gbSearchOptions;
    private System.Windows.Forms.TextBox tbFolderPath;
    /// <summary>
    /// These radio buttons choose the search source: all drives, a selected folder or a disk image.
    /// </summary>
    private System.Windows.Forms.RadioButton rbSelectedFolder;
    private System.Windows.Forms.RadioButton rbAllDrives;
    private System.Windows.Forms.Button btSelectFolder;
    private System.Windows.Forms.ListView listMessengers;
    private System.Windows.Forms.Button btCancel;
    private System.Windows.Forms.Button btOK;
    private System.Windows.Forms.Button btSelectNone;
    private System.Windows.Forms.Button btSelectAll;
    /// <summary>
    /// Drive type filters narrow which drives an all-drives search covers.
    /// </summary>
    private System.Windows.Forms.CheckBox cbNetworkDrives;
    private System.Windows.Forms.CheckBox cbRemovableDrives;
    private System.Windows.Forms.CheckBox cbHardDrives;
    private System.Windows.Forms.CheckBox cbCdRomDrives;
    private System.Windows.Forms.RadioButton rbSelectedImage;
    private System.Windows.Forms.TextBox tbImagePath;
    private System.Windows.Forms.Button btSelectImage;
    /// <summary>
    /// Cluster size is typed as text in bytes and has to be parsed before use.
    /// </summary>
    private System.Windows.Forms.TextBox tbClusterSize;
    private System.Windows.Forms.Label lbClusterSizeInBytes;
    private System.Windows.Forms.CheckBox cbAutoSectorSize;
    private SearchImsOptions searchImsOptions;
    public SearchImsOptions SearchImsOptions { get; }
}

internal sealed class SearchImsOptions
{
}
