namespace Fennetor.Analyzers
{
	internal sealed class SkypeCall
	{
		public readonly bool Outgoing;
		public readonly string UserName;
		public readonly string DisplayName;
		/// <summary>
		/// Unsigned, so a duration is never negative. The call messages print it as seconds.
		/// </summary>
		public readonly uint Duration;
		public readonly string MagicNumbers;
		public readonly int EndReason;
		public readonly string CallStatus;

		/// <summary>
		/// Byte patterns that are kept per instance, one for each parsed field named alike.
		/// </summary>
		private byte[] timeIndicator;
		private byte[] userNameIndicator;
		private byte[] displayNameIndicator;
		private byte[] directionIndicator;
		private byte[] durationIndicator;
		private byte[] magicNumberIndicator;
		private int directionOutgoing;

		public bool IsValid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
		}
	}
}
