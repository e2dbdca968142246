using System;
using System.Runtime.InteropServices;

namespace PrideLio
{
    /// <summary>
    /// No StructLayout attribute, so the default sequential layout applies; four doubles give 32
    /// bytes with no padding either way.
    /// </summary>
    public struct ToolCmpInfo
    {
        public Double toolLen;
        public Double toolRadius;
        public Double toolLenWear;
        public Double toolRadiusWear;
    }

    public enum EToolCmpSegType : int
    {
        noRadiusCmp = 0,
        Line = 1,
        ARC,
        Other,
    }

    /// <summary>
    /// 0 to 4 are named; Normal, ToolCmp and Other take 1 to 3.
    /// </summary>
    public enum EPraseType : int
    {
        noRadiusCmp                     = 0,
        Normal = 1,
        ToolCmp,
        Other,

        CMP_Type_End                    = 4,
    }

    public enum GMEngine_PraseMainState : int
    {
        GCodePrase_Init                 = 0,
        GCodePrase_Idle                 = 1,
        GCodePrase_Loading              = 2,
        GCodePrase_Prasing              = 3,
        GCodePrase_Finish               = 4,
        GCodePrase_Error                = 5,
    }

    /// <summary>
    /// Pack = 1 with fixed inline arrays; marshaling needs OffsetPara to have exactly 6 elements
    /// and ToolCmpPara exactly 10, otherwise it throws.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GMEngine_PrasePara
    {
        public Int32                    ENSmallLineCombine;
        public Int32                    ENSmallLineARC;
        public Int32                    DefaultCoordType;
        public Int32                    DefaultToolNum;
        public Int32                    ENPraseGCodeOutPut;

        public Double                   MaxChordErr;
        public Double                   MaxChordErrArc;
        public Double                   FigureWearG411;

        public EPraseType               PraseType;
        public EToolCmpSegType          ToolCmpLinkType;

        /// <summary>
        /// Six MC_CartCoord entries of 48 bytes each give 288 bytes inline.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public MC_CartCoord[]           OffsetPara;

        /// <summary>
        /// Ten ToolCmpInfo entries of 32 bytes each give 320 bytes inline.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public ToolCmpInfo[]            ToolCmpPara;
    }

    public enum GMEngine_BufReadState : int
    {
        GCodeRead_Idle                  = 0,               //当前解析未启动
        GCodeRead_Starting              = 1,               //解析正在准备阶段
        GCodeRead_Reading               = 2,               //正在读取G代码
        GCodeRead_Finished              = 3,               //G01, G02等解析完成，当前sewg代码已经读取完毕，只是为存储的顶点数据
        GCodeRead_Error                 = 4,               //G代码解析过程中出错
    }

    public enum GMEngine_IpoTaskState : int
    {
        //Initial state, if there is no error happended, 
        //the engine will always working in this state loop.
        Ip_Idle                         = 0,

        Ip_InitTask                     = 1,

        //Set Va
        Ip_SetVa                        = 2,

        //Get Vc
        Ip_GetVc                        = 3,

        //Consider Look ahead vel
        Ip_ForLookHeadVel               = 4,

        //Plan velocity with resource of Va, Vc and Vne
        Ip_VelPlan                      = 5,

        //Generate vel and line pos
        Ip_VelOutput                    = 6,

        //Execute error, interp task will be killed
        Ip_HaltControl                  = 7,

        Ip_Velreload                    = 8,

        Ip_Finished                     = 9,

        IP_HaltDone                     = 10,

        IP_VelRateZero                  = 11,
    }

    /// <summary>
    /// Value 2 is not defined; numbering goes from 1 straight to 3.
    /// </summary>
    public enum GMEngine_IpoMainState : int
    {
        Interp_Idle                     = 0,
        Interp_Starting                 = 1,
        Interp_Interploting             = 3,
        Interp_Finished                 = 4,
        Interp_Halting                  = 5,
        Interp_Halted                   = 6,
        Interp_Error                    = 7,
    }

    /// <summary>
    /// appendPara must be a 10-element array when marshaled to native memory; null or a different
    /// length fails.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GMEngine_IpoPara
    {
        public Int32                    SpeedMode;          //速度规划控制模式
        public Int32                    MaxLookHeadNum;     //LookHead Ability
        public Int32                    MinLookHeadNum;     //The current can execute block num by the kernel in each scan period
        public Int32                    MinNum_CanAdd2Dec;
        public Int32                    SimulateMode;       //Is simulate mode, if YES, output the curve data to a simulate output file
        public Int32                    PrintDebugEN;

        public Double                   MaxLen_InHeadPro;       //Length of View distance in head provide 1 in point num , default 50
        public Double                   MaxVel;                 //The maximum velocity of the executing machine
        public Double                   ZeroVelMinLimitAngle;   //Minimum limit angle when all line path vel as a angle test value, if the angle less than this value, line path vel will be changed to zero

        /// <summary>
        /// Multiple fields in one declaration are laid out in the written order: G00Speed,
        /// G01Speed, then FeedRate.
        /// </summary>
        public Double                   G00Speed, G01Speed, FeedRate;           //G00/G01 and setting feed rate speed
        public Double                   Acc,Jerk;

        public Double                   VelLen_LookInHead;
        public Double                   AccModeVCProLen;

        //vel 预留变量
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public Double[]                 appendPara;
    }

    /// <summary>
    /// bError is an Int32 flag rather than Boolean, so nonzero means error.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GMEngine_IpoStateInfo
    { 
        public Int32                    bError;
        public Int32                    iErrID;
        public Int32                    BufNum;
        public Int32                    InterpIndex;
        public Int32                    GCodeIndex;

        public Int32                    CurToolNum;
        public Int32                    CurToolCmpNum;
        public Int32                    CurSpindleSpeeed;

        public GMEngine_BufReadState    InterpBufferState;          //工厂状态机
        public GMEngine_IpoMainState    InterpMainState;            //获取解释器主要状态
        public GMEngine_IpoTaskState    InterpContiusState;         //速度插补，获取状态机
        public GMEngine_IpoTaskState    InterpStopState;            //紧急插补，获取状态机

                                                                    //参数保留
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public Double[]                 appendPara;
    }
    
    public enum GMEngine_MainState : int
    {
        GMEngine_Idle                   = 0,            //初始状态
        GMEngine_Starting               = 1,            //启动任务，检查当前准备状态
        GMEngine_Running                = 2,            //正常运行解释器
        GMEngine_Stopping               = 3,            //收到暂停(Halt)请求，准备暂停
        GMEngine_Stopped                = 4,            //暂停运行
        GMEngine_TaskDone               = 5,            //正常运行的任务已完成
        GMEngine_Error                  = 6,            //出现错误
    }

    /// <summary>
    /// Values 3 and 4 are skipped; Stopping is 5.
    /// </summary>
    public enum GMEngine_GCodeExecState : int
    {
        GCodeExec_Idle                  = 0,            //代码执行器的闲置状态
        GCodeExec_Starting              = 1,            //装载G代码表完成阶段
        GCodeExec_Running               = 2,            //正常执行G代码
        GCodeExec_Stopping              = 5,            //紧急停止状态，清空所有的G代码和数据表
        GCodeExec_Stopped               = 6,            //G代码紧急暂停完成
        GCodeExec_TaskDone              = 7,            //请求停止完成
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GMEngine_PraseStateInfo
    {
        public Int32                    bError;             //是否出错
        public Int32                    iErrID;             //错误ID编码
        public Int32                    GCodeNum;           //已经解析的G代码的条数
        public Int32                    BufNum;             //循环存储区内的未插补数据指令条数
        public GMEngine_PraseMainState  curPraseState;      //下载与解析状态机
    }

    /// <summary>
    /// Nests the parse and interpolator states by value, so their sizes are part of this struct's
    /// layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GMEngine_StateInfo
    {
        public Int32                    curExecMCmdID;

        public Int32                    errorCode_main;
        public Int32                    errorCode_detail;

        public Int32                    iToolNum;
        public Int32                    iSpindleSpeed;
        public GMEngine_MainState       state_Main;

        public GMEngine_GCodeExecState  state_GCodeExec;
        public GMEngine_PraseStateInfo  state_Prase;
        public GMEngine_IpoStateInfo    state_Ipo;
    }

    /// <summary>
    /// interpPara is embedded inline between the IDs and the deceleration field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GMEngine_Parameter
    {
        public Int32                    axisGroupID;
        public Int32                    GCodeResoID;

        public GMEngine_IpoPara         interpPara;

        public Double                   deceleration;
        public Double                   jerk;
    }
}
