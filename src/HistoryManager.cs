using System.Collections.Generic;
using ForensicCarver;
using ForensicCarver.KeyAbstractions.Data;
using SimpleCarver;

internal sealed class HistoryManager
{
	private static MessageSortType currentSortType;
	private static HistoryManager instance;

	public Dictionary<MessengerType, IList<Profile>> AnalyzerProfiles;
	
	/// <summary>
	/// Static, so every caller sees one shared sort type.
	/// </summary>
	public static MessageSortType CurrentSortType
	{
		get
		{
			return currentSortType;
		}
	}

	/// <summary>
	/// Built on the first read of Instance and reused afterwards.
	/// </summary>
	public static HistoryManager Instance
	{
		get
		{
			if(instance == null)
			{
				instance = new HistoryManager();
			}
			return instance;
		}
	}
}
