using ForensicCarver.KeyAbstractions;

namespace Fennetor
{
	/// <summary>
	/// Holds one TimePeriod, exposed through a read-only property.
	/// </summary>
	public sealed class TimePeriodOptions
	{
		private TimePeriod timePeriod;

		public TimePeriod TimePeriod
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
		}
	}
}
