using System.Collections.Concurrent;
using System.Management;
using System.Windows.Forms;
using System.Xml.Serialization;
using FORENSICCARVER;
using ForensicCarver.Tasks;
using SimpleCarver;

namespace ForensicCarver
{
	internal sealed class VirtualDriveManager
	{
		static VirtualDriveManager instance;

		/// <summary>
		/// Returns singleton!
		/// </summary>
		public static VirtualDriveManager Instance
		{
			// Built on the first read of Instance; later reads return that same object.
			get
			{
				if(instance == null)
				{
					instance = new VirtualDriveManager();
				}
				return instance;
			}
		}
	}
}
