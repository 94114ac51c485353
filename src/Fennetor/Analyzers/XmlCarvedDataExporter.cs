using System.Xml;

namespace Fennetor.Analyzers
{
	internal sealed class XmlCarvedDataExporter : BaseCarvedDataExporter
	{
		private XmlTextWriter xmlTextWriter;

		protected override string DefaultExtension
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
		}
	}
}
