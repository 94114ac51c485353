using System.Collections.Generic;
using System.Text;
using System.Diagnostics;

namespace ForensicCarver.KeyAbstractions.Data
{
	internal class YahooDataAbstraction : DataAbstraction
	{
		/// <summary>
		/// Public and static, so replacing it changes the decoded text of every instance.
		/// </summary>
		public static Encoding MessageEncoding = Encoding.Default;

		bool isIncoming;
		int messageLength;
		byte[] textBytes;
		string decodeKey;

		public override IEnumerable<string> StringValues
		{
			get
			{
				yield return "SenderName";
				yield return "MessageText";
				yield return "OwnerName";
				yield return "IsIncoming";
			}
		}

		#region Properties

		private byte[] TextBytes
		{
			get { return textBytes; }
		}

		private byte[] DecodedBytes
		{
			get; set;
		}

		public bool IsDecoded
		{
			get;
			private set;
		}

		/// <summary>
		/// Debug.Assert only runs in Debug builds. In Release builds the getter returns whatever
		/// was stored, including null.
		/// </summary>
		public string DecodeKey
		{
			get
			{
				Debug.Assert(decodeKey != null);
				return decodeKey;
			}
			set { decodeKey = value; }
		}
		#endregion

		protected override IEnumerable<string> CustomColumnNames()
		{
			foreach (var cname in new[] { "Incoming", "Message" })
			{
				yield return cname;
			}
		}
		/// <summary>
		/// Decoded bytes are used once IsDecoded is set, raw text bytes otherwise. isIncoming
		/// prints as "True" or "False".
		/// </summary>
		protected override IEnumerable<string> CustomColumnData()
		{
			foreach (var idata in new[] { isIncoming.ToString(), MessageEncoding.GetString(IsDecoded ? DecodedBytes : TextBytes) })
			{
				yield return idata;
			}
		}
	}
}
