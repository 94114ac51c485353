using System;
using System.Collections.Generic;
using ForensicCarver;
using ForensicCarver.KeyAbstractions;

namespace Fennetor.Analyzers
{
	internal sealed class VirtusAnalyzer : BaseAnalyzer
	{
		#region Constants
		private const string virtus = "virtus";
		private const string dbExtension = ".db";
		private const string ramblerString = "ru.rambler";
		private const string localStore = "Local Store";
		private const string history = "communicator_5_history.db";
		/// <summary>
		/// Column names of the history table. The select queries below are built from them.
		/// </summary>
		private const string id = "id";
		private const string userId = "userId";
		private const string contactId = "contactId";
		private const string senderFullName = "senderFullName";
		private const string message = "message";
		private const string messageForSearch = "messageForSearch";
		private const string messageDate = "messageDate";
		private const string direction = "direction";
		private const string historyTableName = "history";
		/// <summary>
		/// SQLite connection string with the database path in {0}. New=False opens an existing file
		/// rather than creating a new one.
		/// </summary>
		private const string dbSignature = "Data Source={0};New=False;Version=3";
		private const string defaultProfileName = "virtus1";
		#endregion

		private readonly string selectMessages;
		private readonly string selectMessagesCount;
		private readonly List<string> searchEmpirics;
		private static readonly string empiricOne;
	}
}
