using System;

namespace Fennetor.Analyzers
{
	internal sealed class SkypeFile
	{
		#region Constants
		/// <summary>
		/// Years earlier than this are out of range for a Skype file.
		/// </summary>
		private const int firstSkypeReleaseYear = 2003;
		private const string messagePrefix = "message";
		#endregion

		private byte[] contents;
		private readonly byte[] recordStartBytes;
		public readonly SkypeType Type;

		internal sealed class SkypeFileRecord
		{
			#region Constants
			private const int lengthSize = 4;
			/// <summary>
			/// Upper bound for a record length. The length is stored in a field lengthSize (4)
			/// bytes wide.
			/// </summary>
			private const int maxLength = 4096;
			#endregion

			private readonly byte[] recordContents;
			public readonly uint Length;
		}
	}

	internal enum SkypeType
	{
	}
}
