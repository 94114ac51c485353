using System;

namespace Fennetor.Analyzers
{
	/// <summary>
	/// A Skype message
	/// </summary>
	internal interface ISkypeMessage
	{
		string UserName { get; }
		DateTime TimeStamp { get; }
		byte[] Body { get; }
	}
}
