using System.Windows.Forms;

namespace Fennetor
{
	/// <summary>
	/// About Dialog
	/// </summary>
	public class AboutForm : Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Label lblProductName;
		private System.Windows.Forms.LinkLabel linkFennetorSite;
		private System.Windows.Forms.Label lblCopyrightWarning;
		private System.Windows.Forms.Label lblCopyright;
		private System.Windows.Forms.GroupBox gbRegistration;
		private System.Windows.Forms.Label lblRegisteredTo;
		private System.Windows.Forms.Label lblVersionBuildNumber;
		private System.Windows.Forms.Label lblLicenseType;
		/// <summary>
		/// The registration details are held as plain strings next to the labels of the
		/// registration group box.
		/// </summary>
		private string name;
		private string licenceType;
	}
}
