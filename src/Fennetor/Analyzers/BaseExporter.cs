namespace Fennetor.Analyzers
{
	/// <summary>
	/// Base class of the exporters of T to a file
	/// </summary>
	internal abstract class BaseExporter<T>
	{
		/// <summary>
		/// Extension of the files the exporter writes
		/// </summary>
		protected abstract string DefaultExtension { get; }
	}
}
