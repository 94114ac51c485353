using System.Collections.Generic;
using ForensicCarver;
using ForensicCarver.KeyAbstractions;
using System.Runtime.InteropServices;

namespace Fennetor.Analyzers
{
	internal sealed class YahooAnalyzer : BaseAnalyzer
	{
		#region Constants
		private const string profileDirName = "Profiles";
		private const string archiveDirName = "Archive";
		private const string messagesDirName = "Messages";
		private const string yahooHistoryFileExtension = "dat";
		#endregion

		private readonly string[] yahooDirKnownKeys;
		private readonly string empiricOne;
		private readonly string empiricTwo;

		private readonly List<string> searchEmpirics;

		/// <summary>
		/// Native entry points in Unmanaged.dll. ExtractYahoo returns an int, and each of the other
		/// calls takes an int instance id first.
		/// </summary>
		[DllImport("Unmanaged.dll")]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static extern int ExtractYahoo(string profileDir, string profileName);
		[DllImport("Unmanaged.dll")]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static extern bool OpenYahooHistoryFile(int extractorId, string historyFilePath);
		/// <summary>
		/// Each call returns a single message through out parameters. The text string is marshalled
		/// back from native code.
		/// </summary>
		[DllImport("Unmanaged.dll")]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static extern bool GetNextYahooMessage(int helperInstanceId, out bool sent, out int time, out string text);
		[DllImport("Unmanaged.dll")]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static extern bool HistoryEndReached(int extractorInstanceId);
		/// <summary>
		/// Clears the flag that HistoryEndReached reports for the same instance id.
		/// </summary>
		[DllImport("Unmanaged.dll")]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static extern void FlushHistoryEndFlag(int extractorInstanceId);
	}
}
