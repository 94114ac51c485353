using System.IO;
using ForensicCarver.KeyAbstractions;

namespace Fennetor.Analyzers
{
	/// <summary>
	/// Base exporter for a Profile's history. Subclasses write a header for each contact and an
	/// entry for each message to the same writer.
	/// </summary>
	internal abstract class BaseHistoryExporter : BaseExporter<Profile>
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected abstract void GenerateContactHeader(StreamWriter writer, Contact contact);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected abstract void GenerateMessage(StreamWriter writer, Message message);
	}
}
