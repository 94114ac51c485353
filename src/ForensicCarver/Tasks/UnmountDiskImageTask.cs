using System.Windows.Forms;

namespace ForensicCarver.Tasks
{
	internal class UnmountDiskImageTask : BaseTask
	{
		TreeNode deviceNode;
		
		/// <summary>
		/// The same constant name is returned for every instance of this task.
		/// </summary>
		public override string TaskName
		{
			get { return "Unmount Disk Image task"; }
		}
	}
}
