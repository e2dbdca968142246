/*
 * Declares shared codes and one data block for exchange with native code: message types, system
 * modules, and a packed set of monitoring counters. The enums give each member an explicit int
 * value, so every numeric code stays fixed. The struct uses sequential layout with no padding, so
 * its fields keep their declared byte order.
 */
using System.Runtime.InteropServices;

namespace PrideLio
{
    /// <summary>
    /// Values pair up by category. Each even value is the MyCtrler member and the odd value after
    /// it is the Kernel member. For example, 4 and 5 are the MyCtrler and Kernel halves of the
    /// Warning pair.
    /// </summary>
    public enum SyreTor_MsgType : int
    {
        MsgType_UserDef_MyCtrler        = 0,
        MsgType_UserDef_Kernel          = 1,

        MsgType_Log_MyCtrler            = 2,
        MsgType_Log_Kernel              = 3,

        MsgType_Warning_MyCtrler        = 4,
        MsgType_Warning_Kernel          = 5,

        MsgType_Error_MyCtrler          = 6,
        MsgType_Error_Kernel            = 7,
    };

    public enum SyreTor_SysModule : int
    {
        SysModule_UserDef               = 0,

        SysModule_SysBase               = 1,
        SysModule_KRMPrjManage          = 2,

        SysModule_Ecat                  = 3,
        SysModule_EcatSlaveXml          = 4,

        SysModule_Emac                  = 5,
        SysModule_EmacDriver            = 6,

        SysModule_Vision                = 7,

        SysModule_PLCopenPart1And2      = 8,
        SysModule_PLCopenPart4          = 9,

        SysModule_IOCtrl                = 10,
        SysModule_MotionRuntime         = 11,
        SysModule_Tracer                = 12,

        SysModule_GCodePrase            = 13,
        SysModule_GCodeInterp           = 14,
        SysModule_SysTool               = 15,

        SysModule_BusSlaveDebug         = 16,
    };

    /// <summary>
    /// Eight 4-byte ints with Pack = 1 give a 32-byte block, laid out in declared order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SyreTor_EmacMonitorInfo
    {
        public int          shareMemInitDoneFlag;
        public int          OpCycleCount;
        public int          waitRecvPacketTimeOutCnt;
        public int          waitIECTaskEndTimeOutCnt;
        public int          plcopenRuntimeErrorCnt;
        public int          mainTaskCurRunTime;
        public int          mainTaskMaxRunTime;
        public int          mainTaskMinRunTime;
    }
}
