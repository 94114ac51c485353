using FORENSICCARVER;
using ForensicCarver;

internal sealed class HelloFile
{
	private const int skipBytes = 9;
	private byte[] contents;

	internal sealed class HelloFileRecord
	{
		/// <summary>
		/// A record begins with a 32-byte fixed part: date at 0 (8 bytes), the read/send value at
		/// 16, and message length at 24 (4 bytes).
		/// </summary>
		private const int fixedPartLength = 32;
		private const int messageLengthOffset = 24;
		private const int lengthSize = 4;
		private const int dateOffset = 0;
		private const int dateSize = 8;
		private const int readSendOffset = 16;

		private readonly byte[] recordContents;
		private int messageLength;
		private WhoWhatSent whoSent;
		private string message;
	}
}

namespace FORENSICCARVER
{
	/// <summary>
	/// Who sent a message
	/// </summary>
	internal enum WhoWhatSent
	{
	}
}
