using System.Collections.Generic;

namespace Fennetor.Analyzers
{
	internal sealed class TencentServers
	{
		/// <summary>
		/// A static list of QQ servers, read without an instance.
		/// </summary>
		public static IEnumerable<QQServer> ServerList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
		}
	}
}
