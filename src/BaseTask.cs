/// <summary>
/// Delegates of the events a task raises
/// </summary>
internal delegate void OnProgress(int percent);

/// <summary>
/// Passes the finished task, so one handler shared by several tasks can tell which of them
/// completed.
/// </summary>
internal delegate void OnTaskCompleted(ITask task);

internal delegate void OnCancel();

/// <summary>
/// A task that the task manager runs
/// </summary>
internal interface ITask {
}

/// <summary>
/// Base class of every task
/// </summary>
internal abstract class BaseTask : ITask {
    protected const string EXPORT_CARVED_DATA_TASK_NAME = "Export carved data task";
    protected const string EXPORT_HISTORY_TASK_NAME = "Export history task";
    /// <summary>
    /// Holds the text shown for history extraction, whatever the constant's name says.
    /// </summary>
    protected const string PROFILE_TASK_NAME = "Extract history task";

    /// <summary>
    /// Returns the task name shown to the user
    /// </summary>
    public abstract string TaskName { get; }
}
