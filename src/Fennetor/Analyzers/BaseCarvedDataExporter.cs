using System.IO;
using ForensicCarver.KeyAbstractions.Data;

namespace Fennetor.Analyzers
{
	/// <summary>
	/// Base exporter for a Device's carved data. Subclasses decide how each DataAbstraction is
	/// written to the shared writer.
	/// </summary>
	internal abstract class BaseCarvedDataExporter : BaseExporter<Device>
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected abstract void GenerateDataAbstraction(StreamWriter writer, DataAbstraction dataAbstraction);
	}
}
