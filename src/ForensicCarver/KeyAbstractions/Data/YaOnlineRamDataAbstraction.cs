using System.Collections.Generic;
using System.Linq;
using System.Text;
using ForensicCarver.Tasks;

namespace ForensicCarver.KeyAbstractions.Data
{
	/// <remarks>
	/// This implementation is very specific for this data (from RAM from yaonline.exe process)
	/// not from history files, as well as YaOnlineAnalyzer presents results for history file analysis.
	/// </remarks>
	internal sealed class YaOnlineRamDataAbstraction : DataAbstraction
	{
		/// <summary>
		/// Code page 1251. The field is static, so every instance shares it.
		/// </summary>
		static Encoding Encoding = Encoding.GetEncoding(1251);

		private string sender;
		private string receiver;
		private string message;
		private string sentTime;

		protected override IEnumerable<string> CustomColumnNames()
		{
			foreach (var cname in new[] { "Sender", "Receiver", "Message", "Sent time" })
			{
				yield return cname;
			}
		}
		/// <summary>
		/// Values line up with the four titles in CustomColumnNames by position. sentTime is
		/// already a string, so no date formatting happens here.
		/// </summary>
		protected override IEnumerable<string> CustomColumnData()
		{
			foreach (var idata in new[] { sender, receiver, message, sentTime })
			{
				yield return idata;
			}
		}
	}
}
