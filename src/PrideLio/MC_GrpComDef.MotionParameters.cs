/*
 * Defines the packed layouts used for group motion: Cartesian coordinates, ten-slot position and
 * parameter arrays, cam table points, motion limits and PID gains. It also defines the enums that
 * select circle mode, direction, coordinate system, cam start mode and value source. Larger
 * structs are built from smaller ones: MC_MotionLimitPara nests six MC_GrpPosition values and
 * PID_Parameter nests twelve MC_CartCoord values, so their sizes follow from those parts.
 */
using System;
using System.Runtime.InteropServices;

namespace PrideLio
{
    /// <summary>
    /// Six doubles with no padding, 48 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MC_CartCoord
    {
        public Double X, Y, Z, A, B, C;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MC_GrpPosition
    {
        /// <summary>
        /// ByValArray with SizeConst 10 marshals the array inline as ten doubles, so the struct is
        /// 80 bytes when marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public Double[] posList;
    }

    /// <summary>
    /// Like MC_CircPathChoice and MC_CoordSystem, numbering starts at 1, so the default value 0
    /// matches no named member.
    /// </summary>
    public enum MC_CircMode : int
    {
        CircMode_Border                 = 1,
        CircMode_Center                 = 2,
        CircMode_Radius                 = 3,
    }

    public enum MC_CircPathChoice : int
    {
        CirPath_ClockWise               = 1,
        CirPath_CounterClockWise        = 2,
    }

    public enum MC_CoordSystem : int
    {
        /// <summary>
        /// ACS 机械坐标系称为 ACS，分为单轴坐标系和坐标系组两种。取值为1。
        /// </summary>
        CoordType_ACS                   = 1,

        /// <summary>
        /// MCS机床坐标系，是在工件几何基础上设置的坐标系，具有机床固定的坐标原点; 取值为2。
        /// </summary>
        CoordType_MCS                   = 2,

        /// <summary>
        /// PCS,编辑坐标系(配置坐标系)，可在 缓冲器（buffer）和工件定位器处定义的局部直角坐标系，其定位坐标即是当前命令单元的位置指令。取值为3。
        /// </summary>
        CoordType_PCS                   = 3,
    }

    /// <summary>
    /// Four doubles per point, 32 bytes with Pack = 1.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MC_CamTablePoint
    {
        public Double x, y, vel, acc;
    }

    public enum MC_CamStartMode : int
    {
        CamStartMode_CatchUpSync        = 0,
        CamStartMode_InitMoveAbs        = 1,
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MC_GrpModulePara
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public Double[] para;
    }

    /// <summary>
    /// Six MC_GrpPosition blocks of 80 bytes each make 480 bytes, in the declared order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MC_MotionLimitPara
    {
        public MC_GrpPosition maxVel;
        public MC_GrpPosition maxAcc;
        public MC_GrpPosition maxJerk;

        public MC_GrpPosition posLimit;
        public MC_GrpPosition negLimit;

        public MC_GrpPosition homePos;
    }

    /// <summary>
    /// Two ints followed by twelve 48-byte MC_CartCoord blocks give 8 + 576 = 584 bytes with Pack =
    /// 1.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct PID_Parameter
    {
        public Int32          G_PosMode;
        public Int32          G_CmpRadiusEN;
        public MC_CartCoord   KD;
        public MC_CartCoord   KI;
        public MC_CartCoord   KP;
        public MC_CartCoord   KD_EN;
        public MC_CartCoord   KI_EN;
        public MC_CartCoord   KP_EN;
        public MC_CartCoord   KDR;
        public MC_CartCoord   KIR;
        public MC_CartCoord   KPR;
        public MC_CartCoord   KDR_EN;
        public MC_CartCoord   KIR_EN;
        public MC_CartCoord   KPR_EN;
    }

    /// <summary>
    /// No base type is written, so the enum defaults to int, the same 4-byte size as the enums
    /// declared with an explicit int base.
    /// </summary>
    public enum MC_Source
    {
        MCSrc_SetVaule      = 0,
        MCSrc_ActualVaule   = 1,
    }
}
