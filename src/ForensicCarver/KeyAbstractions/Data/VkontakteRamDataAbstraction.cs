using System.Collections.Generic;
using System.Text;

namespace ForensicCarver.KeyAbstractions.Data
{
	internal sealed class VkontakteRamDataAbstraction : DataAbstraction
	{
		private Encoding Encoding;

		private string topic;
		private string message;
		private long sender;
		private long interlocutor;

		public override IEnumerable<string> StringValues
		{
			get
			{
				yield return "topic";
				yield return "message";
				yield return "sender";
				yield return "interlocutor";
			}
		}

		protected override IEnumerable<string> CustomColumnNames()
		{
			foreach (var cname in new[] { "Topic", "Message", "Sender", "Interlocutor" })
			{
				yield return cname;
			}
		}
		/// <summary>
		/// Order must match CustomColumnNames. sender and interlocutor are longs, so they print as
		/// plain digits, for example "0" when never set, and never null.
		/// </summary>
		protected override IEnumerable<string> CustomColumnData()
		{
			foreach (var idata in new[] { topic, message, sender.ToString(), interlocutor.ToString() })
			{
				yield return idata;
			}
		}
	}
}
