using System.Text.RegularExpressions;

internal sealed class HelloFilmStripFile
{
	/// <summary>
	/// Markers that delimit an image entry in the file text.
	/// </summary>
	private const string startMarker = "<image";
	private const string endMarker = "/>";
	private readonly Regex descriptionRegex;
	private byte[] contents;

	public sealed class HelloImage
	{
		public readonly string Iid;
		public readonly string Uid;
		public readonly string Uid2;
		public readonly string FileName;
		public readonly byte[] ImageBytes;
	}
}
