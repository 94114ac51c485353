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
	}
}
