using FORENSICCARVER;
using Fennetor.Analyzers;
using ForensicCarver;
using ForensicCarver.KeyAbstractions.Data;
using SimpleCarver;

/// <summary>
/// Produces fixed-format output - HTML file
/// </summary>
internal sealed class HtmlCarvedDataExporter : BaseCarvedDataExporter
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
	/// <summary>
	/// Despite its name, this matches %%MESSAGE%%, the placeholder in the data template.
	/// </summary>
	private readonly string urlSubst = "%%MESSAGE%%";

	private readonly string datesSubst = "%%DATES%%";
	private readonly string titleSubst = "%%TITLE%%";

	private readonly string appDirValue;

	private readonly string headerTemplate;
	private readonly string urlGroupsHeaderTemplate;
	private readonly string footerTemplate;
	private readonly string urlGroupTemplate;
	private readonly string urlGroupTemplateSplitted;
	private readonly string urlGroupUrlsTemplate;
	private readonly string urlTemplate;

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
		public const string urlSubst = "MESSAGE";
		public const string datesSubst = "DATES";
		public const string titleSubst = "TITLE";

		public const string headerResource = "Header.html";
		public const string urlGroupsHeaderResource = "DataHeader.html";
		public const string footerResource = "Footer.html";
		public const string urlGroupHeaderEntryResource = "DataHeaderEntry.html";
		public const string urlGroupHeaderEntrySplittedResource = "DataHeaderEntrySplitted.html";
		public const string urlGroupUrlsHeaderResource = "ProfileDataHeader.html";
		public const string urlResource = "Data.html";
	}		

	/// <summary>
	/// Each item writes the data template with %%MESSAGE%% replaced by the item's offset in
	/// decimal, for example "4096". Any other placeholder in that template is written as it stands.
	/// The offset is digits only, so it needs no HTML encoding.
	/// </summary>
	protected override void GenerateDataAbstraction(System.IO.StreamWriter writer, DataAbstraction dataAbstraction)
	{
		writer.Write(urlTemplate.Replace(urlSubst, dataAbstraction.Offset.ToString()));
	}
}
