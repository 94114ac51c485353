using System.Windows.Forms;

namespace Fennetor
{
	/// <summary>
	/// Receives one TreeNode and returns nothing, so any extra handling has to change that node
	/// itself.
	/// </summary>
	internal delegate void AdditionalPostprocessing(TreeNode node);
}
