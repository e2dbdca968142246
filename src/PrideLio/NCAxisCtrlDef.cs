/*
 * Defines the packed structures for single-axis control: the function-block IDs an axis can run,
 * its basic and advanced parameters, the status of its current action, and its position and status
 * feedback. NCAxisCtrl_Parameter embeds NCAxisCtrl_AdvancedPara as its last field.
 * NCAxisCtrl_StateInfo reports curState as an MC_AxisState from the group definitions. Every
 * struct uses sequential layout with Pack = 1, so fields sit in declared order with no padding.
 * Any change to field order or type therefore changes the byte layout.
 */
using System;
using System.Runtime.InteropServices;

namespace PrideLio
{
    /// <summary>
    /// IDs run from 1 to 15 without gaps, so 0 is not a named ID. curActFbID and curIgnoreFbID in
    /// NCAxisCtrl_curActState both hold these values.
    /// </summary>
    public enum NCAxisCtrl_ActFbID : int
    {
        FbID_Idle                       = 1,
        FbID_Reset                      = 2,
        FbID_SetPos                     = 3,
        FbID_Jog                        = 4,
        FbID_MoveVel                    = 5,
        FbID_MovePTP                    = 6,
        FbID_TorqueCtrl                 = 7,
        FbID_Stop                       = 8,
        FbID_Home                       = 9,
        FbID_GearIn                     = 10,
        FbID_GearOut                    = 11,
        FbID_CamTableSelect             = 12,
        FbID_CamIn                      = 13,
        FbID_CamOut                     = 14,
        FbID_MovePVT                    = 15,
    }

    /// <summary>
    /// Gear, cam, PVT, hardware pulse and laser settings share one flat block, so every group
    /// occupies memory in every instance. Boolean fields have no MarshalAs attribute, so they
    /// marshal as 4-byte values, not 1 byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NCAxisCtrl_AdvancedPara
    {
        ///
        /// GearIn
        /// 
        public Int32    gear_masterID;
        public Int32    gear_ratioNumerator;
        public Int32    gear_ratioDenominator;
        /// <summary>
        /// MC_Source has int as its underlying type, so this field takes 4 bytes.
        /// </summary>
        public MC_Source gear_masterValueSource;

        ///
        /// CamTable
        /// 
        public Int32    cam_masterID;
        /// <summary>
        /// These three consecutive Booleans take 4 bytes each under default marshalling, 12 bytes
        /// in total.
        /// </summary>
        public Boolean  cam_isPeriodic;
        public Boolean  cam_isMasterAbsolute;
        public Boolean  cam_isSlaveAbsolute;
        public Int32    cam_camTableID;
        public Double   cam_masterOffset;
        public Double   cam_slaveOffset;
        public Double   cam_masterScaling;
        public Double   cam_slaveScaling;
        public MC_CamStartMode cam_startMode;
        public MC_Source cam_masterValueSource;

        /// CamIn
        public Double   cam_initVel;
        public Double   cam_initAcc;
        public Double   cam_initJerk;

        ///
        /// MovePVT
        /// 
        public Int32    pvt_bufferID;
        public Double   pvt_initVel;
        public Double   pvt_initAcc;
        public Double   pvt_initJerk;

        ///
        /// HW pluse mode feedMode configure
        /// 
        public Int32    hw_pluseSrcType;
        public Int32    hw_pluseSrcDevID;
        public Int32    hw_pluseSrcIndex;
        public Int32    hw_pluseDir;
        public Int32    hw_axisSelectAndHwModeType;
        public Boolean  hw_axisSelectSg;
        public Int32    hw_feedMode;
        public Int32    hw_ioSgSrcDevID;
        public Int32    hw_srcIndex_axisSelect;
        public Int32    hw_srcIndex_feedModeX1;
        public Int32    hw_srcIndex_feedModeX10;
        public Int32    hw_srcIndex_feedModeX100;

        public Double   hw_BaseMoveLen;
        public Int32    hw_BufferNum;
        public Int32    hw_StopBaseLenCnt;
        public Double   hw_moveSpeed;
        public Double   hw_moveLowSpeed;
        public Double   hw_bufferType;
        public Double   hw_moveAcc;
        public Double   hw_moveDec;
        public Double   hw_moveJerk;

        ///
        /// Laser control configure reg
        /// 
        public Int32    Laser_ioSgSrcDevID;
        public Int32    Laser_srcIndex_MouthCrash;
        public Int32    Laser_srcIndex_BodyCrash;
        public Int32    Laser_srcIndex_CoaxialCableBreak;
        public Int32    Laser_srcIndex_ControlErr;
        public Int32    Laser_srcIndex_Ready;
        public Int32    Laser_srcIndex_LaserFBAnlog;
        public Int32    Laser_LaserSensorBit;
        public Int32    Laser_CtrlMode;
        public Double   Laser_LaserBaseHeightValue;
        public Double   Laser_LaserDesCtrlHeight;
        public Double   Laser_LaseRapidMoveHeight;
        public Double   Laser_moveSpeed;
        public Double   Laser_moveAcc;
        public Double   Laser_moveJerk;
        public Double   Laser_PID_KP;
        public Double   Laser_PID_KI;
        public Double   Laser_PID_KD;
    }

    /// <summary>
    /// Basic limits, jog and emergency values and homing settings come first, and advancedPara
    /// follows them. The whole NCAxisCtrl_AdvancedPara block is therefore laid out inline at the
    /// end of this struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NCAxisCtrl_Parameter
    {
        public Double maxAcc;
        public Double maxJerk;
        public Double torqueRamp;
        public Double torqueCtrlVelLimit;
        public Double jogVel;
        public Double jogRatio;
        public Double emgAcc;
        public Double emgJerk;

        ///
        /// Home  configure
        /// 
        public Int32 homeMethod;
        public Double homeSpeedHigh;
        public Double homeSpeedLow;
        public Double homeAcc;
		public Double homePosOffset;
		public Double homeMoveOffset;
		public Int32 homeDir;

        /// <summary>
        /// This is a struct field, so the advanced block is held by value and copied whenever the
        /// enclosing struct is copied or marshalled.
        /// </summary>
        public NCAxisCtrl_AdvancedPara  advancedPara;
    }

    /// <summary>
    /// The running action is curActFbID, with busy, success and failure flags and errorID beside
    /// it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential,Pack = 1)]
    public struct NCAxisCtrl_curActState
    {
        public NCAxisCtrl_ActFbID   curActFbID;

        public Boolean              isCurActBusy;
        public Boolean              isCurActSuccess;
        public Boolean              isCurActFailed;
        public Int32                errorID;

        /// <summary>
        /// A second NCAxisCtrl_ActFbID, curIgnoreFbID, sits beside curActFbID, so one snapshot can
        /// report an ignored request and the running action together.
        /// </summary>
        public Boolean              isActReqIgnored;
        public NCAxisCtrl_ActFbID   curIgnoreFbID;
        public Int32                ignoredActCnt;
        public Boolean              isCurActFbBusy;
    }

    /// <summary>
    /// Six doubles open the struct, actual values first and commanded values after them, for 48
    /// bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NCAxisCtrl_StateInfo
    {
        ///
        /// Current Axis Pos, cmd and hard planner info
        /// 
        public Double           curPos;
        public Double           curVel;
        public Double           curTorque;
        public Double           cmdPos;
        public Double           cmdVel;
        public Double           cmdTorque;
 
        ///
        /// Configure and status flag
        /// 
        public MC_AxisState     curState;

        /// <summary>
        /// The two error codes are separate Int32 fields, each read on its own.
        /// </summary>
        public Int32            axisErrorCode;
        public Int32            virAxisErrorCode;
        
        /// <summary>
        /// From here to the end every field is a Boolean, eleven in all. At 4 bytes each under
        /// default marshalling they add 44 bytes.
        /// </summary>
        public Boolean          homeAbsSwitch;
        public Boolean          limitSwitchPos;
        public Boolean          limitSwitchNeg;

        public Boolean          simulation;
        public Boolean          communicationReady;
        public Boolean          readyForPowerOn;
        public Boolean          powerOn;
        public Boolean          isHomed;
        public Boolean          axisWarning;

        /// <summary>
        /// Soft limit flags are kept apart from limitSwitchPos and limitSwitchNeg, so each pair is
        /// reported on its own.
        /// </summary>
        public Boolean          softLimitPos;
        public Boolean          softLimitNeg;
    }
}
