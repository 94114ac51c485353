using IM_Analyzer.Common;

using ForensicCarver.KeyAbstractions.Data;
using IM_Analyzer.StandartLibrary;

namespace IM_Analyzer.KeyAbstractions.Data.LiveRAM
{
    internal sealed class AimExpressRamDataAbstraction : DataAbstraction
    {
        string userName;
        string messageSentTime;
        string message;
    }
}
