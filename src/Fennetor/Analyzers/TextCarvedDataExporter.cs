using System.IO;
using ForensicCarver.KeyAbstractions.Data;

namespace Fennetor.Analyzers
{
	internal sealed class TextCarvedDataExporter : BaseCarvedDataExporter
	{
		protected override string DefaultExtension
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
		}

		protected override void GenerateDataAbstraction(StreamWriter writer, DataAbstraction dataAbstraction)
		{
			// Writes one tab-separated line per item, offset then length. For example, offset 1024
			// and length 512 give "1024\t512".
			writer.WriteLine("{0}\t{1}", dataAbstraction.Offset, dataAbstraction.Length);
		}
	}
}
