using System;
using System.Windows.Forms;

using SUsDevice =  System.UInt32;
using SUsStatus =  System.Int32;
using SLpchar =  System.String;
using SLphKeys =  System.IntPtr;
using SUsBool =  System.UInt32;
using TNdHCMOD =  System.UInt32;

using FORENSICCARVER;

namespace ForensicCarver.Tasks
{
	internal class MountDiskImageTask : BaseTask
	{
		TreeNode deviceNode;
		long sectorSize;

		/// <summary>
		/// The same constant name is returned for every instance of this task.
		/// </summary>
		public override string TaskName
		{
			get { return "Mount Disk Image task"; }
		}
	}
}
