using System.IO;
using ForensicCarver.KeyAbstractions;

namespace Fennetor.Analyzers
{
	internal sealed class TextExporter : BaseHistoryExporter
	{
		protected override string DefaultExtension
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
		}

		protected override void GenerateContactHeader(StreamWriter writer, Contact contact)
		{
			// The header text comes entirely from Contact.ToString.
			writer.WriteLine(contact);
		}

		protected override void GenerateMessage(StreamWriter writer, Message message)
		{
			// Writes lines as "uin: text". The sent value is not part of the text export.
			writer.WriteLine("{0}: {1}", message.Uin, message.Text);
		}
	}
}
