using System.Collections.Generic;
using System.Windows.Forms;

internal sealed class ExportHistoryTask : BaseTask {
    /// <summary>
    /// The name is fixed for every instance; its text lives in BaseTask.
    /// </summary>
    public override string TaskName {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return EXPORT_HISTORY_TASK_NAME;
        }
    }


    private IEnumerable<KeyAbstraction> keyAbstractionsToGenerate;

    private ExportHistoryOptions exportHistoryOptions;
}
