using System;
using System.ComponentModel;

namespace Fennetor
{
	internal sealed class AsyncHelper
	{
		/// <summary>
		/// Target, delegate and arguments are kept together so the call can be run through
		/// ISynchronizeInvoke on the target's thread.
		/// </summary>
		private ISynchronizeInvoke target;
		private Delegate method;
		private object[] parameters;
	}
}
