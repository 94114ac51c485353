using System.IO;
using System.Security;
using ForensicCarver.KeyAbstractions;

namespace Fennetor.Analyzers
{
	internal sealed class XmlExporter : BaseHistoryExporter
	{
		protected override string DefaultExtension
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
		}

		protected override void GenerateContactHeader(StreamWriter writer, Contact contact)
		{
			// SecurityElement.Escape replaces <, >, &, quotes and apostrophes, so a contact's text
			// cannot break the element.
			writer.WriteLine("<contact>{0}</contact>", SecurityElement.Escape(contact.ToString()));
		}

		protected override void GenerateMessage(StreamWriter writer, Message message)
		{
			// Uin and text are escaped. Sent is written in its own string form.
			writer.WriteLine("<message uin=\"{0}\" sent=\"{1}\">{2}</message>", SecurityElement.Escape(message.Uin), message.Sent, SecurityElement.Escape(message.Text));
		}
	}
}
