namespace ForensicCarver.KeyAbstractions
{
	/// <summary>
	/// Key abstraction for a top-level entry. Its kind is kept in topLevelType and exposed as
	/// TopLevelType.
	/// </summary>
	internal sealed class TopLevel : KeyAbstraction
	{
		private TopLevelType topLevelType;

		public override string IconName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
		}

		public TopLevelType TopLevelType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
		}

		public override MessengerType MessengerType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
		}

		public override KeyAbstractionType KeyAbstractionType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
		}
	}

	internal enum TopLevelType
	{
	}
}
