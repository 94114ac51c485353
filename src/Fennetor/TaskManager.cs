using System;
using System.Collections.Generic;
using System.Threading;

namespace Fennetor
{
	internal interface IObservableProgress
	{
		event OnProgress Progress;
		event OnTaskCompleted TaskCompleted;
	}

	/// <summary>
	/// Runs registered tasks one at a time in queue order and reports through the Progress and
	/// TaskCompleted events.
	/// </summary>
	internal class TaskManager : IObservableProgress
	{
		// Ordered processing -> queue
		private Queue<ITask> registeredTasks;

		private static TaskManager instance;

		public event OnProgress Progress;
		public event OnTaskCompleted TaskCompleted;

		public static TaskManager Instance
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
		}

		/// <summary>
		/// An AutoResetEvent releases one waiter per Set and then resets itself, so only one waiter
		/// passes each time.
		/// </summary>
		private static AutoResetEvent taskIsExecuting;

		private ITask executingTask;
	}
}
