using System.Collections.Generic;
using System.Text;

namespace ForensicCarver.KeyAbstractions.Data
{
	internal sealed class VirtusDataAbstraction : DataAbstraction
	{
		/// <summary>
		/// Constant values are shown without their meaning; keep them unchanged for the record
		/// layout they belong to.
		/// </summary>
		private const int firstBytesCount = 3;
		private const int timestampLength = 8;
		private const byte incomingFlag = 9;
		private const long timeBase = 2086601904000000000L;

		private string messageText;
		private string senderName;
		private string contactId;
		private bool isIncoming;
		private Encoding encoding;

		public override IEnumerable<string> StringValues
		{
			get
			{
				yield return "messageText";
				yield return "senderName";
				yield return "messageDate";
				yield return "contactId";
			}
		}

		/// <summary>
		/// Column titles. Their order must match the values that CustomColumnData yields.
		/// </summary>
		protected override IEnumerable<string> CustomColumnNames()
		{
			foreach (var cname in new[] { "Message", "Sender", "Contact" })
			{
				yield return cname;
			}
		}
		/// <summary>
		/// Null fields are yielded as null, with no placeholder.
		/// </summary>
		protected override IEnumerable<string> CustomColumnData()
		{
			foreach (var idata in new[] { messageText, senderName, contactId })
			{
				yield return idata;
			}
		}
	}
}
