namespace ForensicCarver.KeyAbstractions
{
	/// <summary>
	/// A period of time the history is exported for
	/// </summary>
	public sealed class TimePeriod
	{
	}
}
