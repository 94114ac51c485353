namespace Fennetor.Analyzers
{
	internal sealed class TextCarvedDataExporter : BaseCarvedDataExporter
	{
		protected override string DefaultExtension
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
		}
	}
}
