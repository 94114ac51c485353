using ForensicCarver.KeyAbstractions;

namespace Fennetor.Analyzers
{
	internal sealed class TextExporter : BaseHistoryExporter
	{
		protected override string DefaultExtension
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
		}
	}
}
