namespace PrideLio
{
    // AxisGrp Layer
    /// <summary>
    /// Under default marshalling each bool field is a 4-byte value, not 1 byte, and the enums are
    /// 4-byte ints. The native layout must use 4-byte fields for these.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct AxisGrpCtrl_curActState
    {
        public AxisGrpCtrl_ActFbID curActFbID;
        public bool isCurActBusy;
        public bool isCurActSuccess;
        public bool isCurActFailed;
        public int errorID;

        public bool isActReqIgnored;
        public AxisGrpCtrl_ActFbID curIgnoreFbID;
        public int ignoredActCnt;
        public bool isCurActFbBusy;//Only for Cyclic active function, when user function is inited, to active Fb func at same time.
    };
    public enum AxisGrpCtrl_ActFbID
    {
        /// <summary>
        /// This is the first member, so it is 0 and is the value of a default or zeroed struct.
        /// </summary>
        FbID_GrpIdle,
        FbID_Enable,
        FbID_Disable,
        FbID_GrpReset,
        FbID_GrpSetPos,
        FbID_GrpJog,
        FbID_MoveDirPos,
        FbID_MoveLine,
        FbID_MoveCircular,
        FbID_MoveDoor,
        FbID_GrpStop,
    };

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct AxisGrpCtrl_Parameter
    {
        //Group Motion Para
        public double grpAcc;
        public double grpJerk;
        public double jogVel;
        public double jogRatio;
        public MC_CoordSystem jogCoordSys;
        public double emgStopAcc;
        public double emgStopJerk;

        public MC_CoordSystem coordSys;
        public MC_CircMode moveCirc_mode;
        public MC_CircPathChoice moveCirc_pathChoice;

        public double moveDoor_startSafeHeight;
        public double moveDoor_endSafeHeight;
    };

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct AxisGrpCtrl_StateInfo
    {
        //Get from Task object;
        public MC_AxisGrpType grpType;
        /// <summary>
        /// The layout depends on MC_GrpPosition, whose size sets the offset of every following
        /// field.
        /// </summary>
        public int totalAxisNum;
        public MC_GrpPosition actJointPos;
        public MC_GrpPosition actCartPos;
        public MC_GrpPosition actJointVel;
        public MC_GrpPosition actCartVel;
        public double actPathVel;
        public MC_GrpPosition cmdJointPos;
        public MC_GrpPosition cmdCartPos;
        public MC_GrpPosition cmdJointVel;
        public MC_GrpPosition cmdCartVel;
        public double cmdPathVel;
        public MC_AxisGrpState curState;
        public MC_GrpMotionType motionType;
        public int grpErrorId;
        public int limitCartAxisIndex;
        /// <summary>
        /// Each bool is marshalled as 4 bytes, so these three flags take 12 bytes.
        /// </summary>
        public bool isJointLimitReach;
        public bool isPosCartLimitReach;
        public bool isNegCartLimitReach;
    };
    /*Share Memory for External App program and PLC program*/
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct SyreTor_EcatMonitorInfo
    {
        public int shareMemInitDoneFlag;  //=1; Share memory structure is inited done.Now User-app/PLC can read or write.
        /// <summary>
        /// Nine ints, 36 bytes. The counters are 32-bit and wrap on overflow.
        /// </summary>
        public int enterReadCallbackCnt;
        public int errorReadDataSetCount;
        public int topologyChangedCnt;
        public int slaveCreateAndOnlineNum;
        public int masterErrorCnt;
        /*Watch MainTask runtime to adjust MainTask period*/
        public int mainTaskCurRunTime;   //us
        public int mainTaskMaxRunTime; //us
        public int mainTaskMinRunTime; //us
    };

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct SyreTor_CameraMonitorInfo
    {
        public int shareMemInitDoneFlag;  //=1; init share memory. 
        /// <summary>
        /// Nine ints, 36 bytes. The counters are 32-bit.
        /// </summary>
        public int receiveImageCount;
        public int processImageCount; // Process fisnishied count. Equal with 'ReleaseImageCount API count.
        public int cancelImageCount; // Multi-setep image cancel 
        public int droppedImageConut;
        public int cameraDisConnectCount;
        public int cameraReEstablishedCount;
        public int releaseImageFailedCnt;
        public int debugData_1;
    };

    public enum SyreTor_DAQType
    {
        /// <summary>
        /// Numbering starts at 1, so a zeroed channel config holds no valid type.
        /// </summary>
        DAQType_Axis = 1,
        DAQType_AxisGrp,
        DAQType_IoDI,
        DAQType_IoDO,
        DAQType_IoAI,
        DAQType_IoAO,
        DAQType_IoEncoderIn,
        DAQType_IoPluseIn,
        DAQType_IoPluseFreqOut,
    };
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct SyreTor_DAQChannelCfg
    {
        /// <summary>
        /// Four 4-byte fields, 16 bytes, with the enum marshalled as an int.
        /// </summary>
        public int isUseBlockMode;    // Using data Block mode or not.
        public SyreTor_DAQType dataType;
        public int virDevID;	//Only control for virtual AI/AO device.
        public int dataIndex;   //Axis; IO; IO Group
    };
};
