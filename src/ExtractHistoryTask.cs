internal sealed class ExtractHistoryTask : BaseTask {
    /// <summary>
    /// The name is fixed, taken from a BaseTask constant.
    /// </summary>
    public override string TaskName {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return PROFILE_TASK_NAME;
        }
    }

    private BaseAnalyzer analyzer;

    private Profile profile;
}
