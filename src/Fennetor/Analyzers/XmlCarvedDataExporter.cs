using System.IO;
using ForensicCarver.KeyAbstractions.Data;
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

		protected override void GenerateDataAbstraction(StreamWriter writer, DataAbstraction dataAbstraction)
		{
			// Offset and length are numbers, so they need no escaping. For example: <data
			// offset="1024" length="512" />.
			writer.WriteLine("<data offset=\"{0}\" length=\"{1}\" />", dataAbstraction.Offset, dataAbstraction.Length);
		}
	}
}
