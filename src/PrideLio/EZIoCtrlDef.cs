using System;
using System.Runtime.InteropServices;

namespace PrideLio
{
    /// <summary>
    /// Result of the link and disconnect calls; 0 is success, as for the axis and group links.
    /// </summary>
    public enum ErrorCode : int
    {
        MC_OK                           = 0,
    }

    public enum DIType : int
    {
        DI_MultifunctionalInput         = 0,
    }

    public enum C_DI : int
    {
        DI_NONE                         = 0,
    }

    public enum DO_Type : int
    {
        DO_MultifunctionalOutput        = 0,
    }

    public enum DO_Func : int
    {
        DO_NONE                         = 0,
    }

    /// <summary>
    /// Read through a pointer into native memory, so each Boolean is one byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EZIoItf_curActState
    {
        public Boolean          isCurActBusy;
        public Boolean          isCurActSuccess;
        public Boolean          isCurActFailed;
        public Int32            errorID;
    }

    /// <summary>
    /// Pin configuration of one channel. DI and DO share pin_level, pin_connection and byAxis.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EZIOItf_PinConfig
    {
        public C_DI             diType;
        public UInt32           pin_type;
        public UInt32           pin_level;
        public UInt32           pin_connection;
        public UInt32           pin_filter;
        public Single           pinFilterWidth;
        public Byte             byAxis;

        public DO_Func          doType;
        public UInt32           doPinType;
        public UInt32           doPinTypeDetail;
        public UInt32           pin_drive;
        public Single           pinPulseTimeTrunOn;
        public Single           pinPulseTimeTrunOff;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EZIOItf_Parameter
    {
        public DIType           type_DI;
        public DO_Type          type_DO;
        public EZIOItf_PinConfig config;
    }
}
