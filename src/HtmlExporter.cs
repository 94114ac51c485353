using FORENSICCARVER;
using Fennetor.Analyzers;
using ForensicCarver;
using ForensicCarver.KeyAbstractions.Data;
using SimpleCarver;

/// <summary>
/// Produces fixed-format output - HTML file
/// </summary>
internal sealed class HtmlExporter : BaseHistoryExporter
{
	protected override string DefaultExtension
	{
		get
		{
			return ".html";
		}
	}

	#region My Header, Footer and Body TEMPLATES

	/// <summary>
	/// Placeholders as they appear in the templates, with the %% marker on both sides.
	/// StringConstants holds the same names without the marker.
	/// </summary>
	private readonly string historyFileSubst = "%%HISTORY_FILE%%";
	private readonly string appDirSubst = "%%APP_DIR%%";

	private readonly string yearSubst = "%%YEAR%%";
	private readonly string uinSubst = "%%UIN%%";
	private readonly string displayNameSubst = "%%DISPLAYNAME%%";
	private readonly string sentReceivedSubst = "%%SENT_RECEIVED%%";
	private readonly string dateTimeSubst = "%%DATETIME%%";
	private readonly string messageSubst = "%%MESSAGE%%";

	private readonly string datesSubst = "%%DATES%%";

	private readonly string appDirValue;

	private readonly string headerTemplate;
	private readonly string contactsHeaderTemplate;
	private readonly string footerTemplate;
	private readonly string contactTemplate;
	private readonly string contactTemplateSplitted;
	private readonly string contactMessagesTemplate;
	private readonly string messageTemplate;

	#endregion

	private struct StringConstants
	{
		public const string templateMarker = "%%";
		public const string historyFileSubst = "HISTORY_FILE";
		public const string appDirSubst = "APP_DIR";

		public const string yearSubst = "YEAR";
		public const string uinSubst = "UIN";
		public const string displayNameSubst = "DISPLAYNAME";
		public const string sentReceivedSubst = "SENT_RECEIVED";
		public const string dateTimeSubst = "DATETIME";
		public const string messageSubst = "MESSAGE";

		public const string datesSubst = "DATES";

		public const string headerResource = "Header.html";
		public const string contactsHeaderResource = "ContactsHeader.html";
		public const string footerResource = "Footer.html";
		public const string contactHeaderEntryResource = "ContactHeaderEntry.html";
		public const string contactHeaderEntrySplittedResource = "ContactHeaderEntrySplitted.html";
		public const string contactMessagesHeaderResource = "ContactMessagesHeader.html";
		public const string messageResource = "Message.html";
	}

	/// <summary>
	/// Writes the contact template unchanged; no contact fields are substituted into it.
	/// </summary>
	protected override void GenerateContactHeader(System.IO.StreamWriter writer, Contact contact)
	{
		writer.Write(contactTemplate);
	}

	/// <summary>
	/// Both values are HTML-encoded, so "&lt;b&gt;" in a message shows as text rather than markup.
	/// The UIN is substituted first. Text containing %%UIN%% therefore stays as written, while a
	/// UIN containing %%MESSAGE%% would be replaced by the text.
	/// </summary>
	protected override void GenerateMessage(System.IO.StreamWriter writer, Message message)
	{
		writer.Write(messageTemplate.Replace(uinSubst, System.Net.WebUtility.HtmlEncode(message.Uin)).Replace(messageSubst, System.Net.WebUtility.HtmlEncode(message.Text)));
	}
}
