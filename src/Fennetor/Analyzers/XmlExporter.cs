using ForensicCarver.KeyAbstractions;

namespace Fennetor.Analyzers
{
	internal sealed class XmlExporter : BaseHistoryExporter
	{
		protected override string DefaultExtension
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
		}
	}
}
