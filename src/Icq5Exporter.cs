using Fennetor.Analyzers;

internal sealed class Icq5Exporter : BaseHistoryExporter
{
	protected override string DefaultExtension
	{
		get
		{
			return ".txt";
		}
	}

	protected override void GenerateContactHeader(System.IO.StreamWriter writer, Contact contact)
	{
		// The header is whatever Contact's ToString returns.
		writer.WriteLine(contact);
	}

	protected override void GenerateMessage(System.IO.StreamWriter writer, Message message)
	{
		// ">" marks sent messages and "<" received ones, followed by the UIN and the text.
		writer.WriteLine("{0} {1}: {2}", message.Sent ? ">" : "<", message.Uin, message.Text);
	}
}
