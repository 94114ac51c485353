internal sealed class Icq5Exporter : BaseHistoryExporter
{
}
