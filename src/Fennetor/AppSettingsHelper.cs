namespace Fennetor
{
	internal static class AppSettingsHelper
	{
		/// <summary>
		/// Key names in the application settings. Renaming a key stops values already saved under
		/// the old name from being read.
		/// </summary>
		public const string LanguageAppKey = "Language";
		public const string DefaultEncodingAppKey = "DefaultEncoding";
		public const string LogProfileSearchFolders = "LogProfileSearchFolders";
	}
}
