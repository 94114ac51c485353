using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Fennetor.Analyzers;

namespace Fennetor
{
	internal sealed class TaskLogger
	{
		#region Constants
		private const string logsFolder = "Logs";
		private const string logExtension = "txt";
		#endregion

		/// <summary>
		/// volatile makes every thread read the current instance rather than a cached one. lockThis
		/// is the object used for locking.
		/// </summary>
		private static volatile TaskLogger entity;
		private object lockThis;
		private volatile string logFile;

		internal static TaskLogger Entity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public string LogFile
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}
	}
}
