namespace Fennetor.Analyzers
{
	/// <summary>
	/// A server of Tencent QQ
	/// </summary>
	internal sealed class QQServer
	{
	}
}
