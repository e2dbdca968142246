/*
 * Exposes a native motion-control runtime to .NET as one static class of extern entry points and
 * int constants, spread over three native libraries. SyreTor_KitharaSysManage_Library.dll holds
 * start-up, data acquisition, EtherCAT/EMAC service and G-code resource creation.
 * SyreTor_MessageLog_Library.dll holds logging, and SyreTor_KitharaMotion_Library.dll holds I/O,
 * single axes, axis groups, PVT buffers and the remaining GMEngine calls. No managed state is
 * kept: every call goes straight to native code, and each library is loaded on the first call into
 * it, so a missing DLL shows up as a DllNotFoundException at that call, not at start-up. The
 * closing constants supply the result codes and the parameter numbers the read/write parameter
 * calls expect.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace PrideLio
{
    /// <summary>
    /// Static P/Invoke bindings to the controller libraries, all using StdCall. The "SyreTor_" and
    /// "DAQ_" calls return an int that is compared against the ReturnCode_* constants. The MC_/SMC_
    /// calls return void and report only through their ref flags and the errorID out value, which
    /// holds MCError_* codes. P/Invoke binds arguments by position. Many neighbouring parameters
    /// share a type, so reordering or renaming parameters in these declarations still compiles but
    /// silently swaps values at the native side.
    /// </summary>
    public class KRMotion
    {
        //-----------------------------------------------系统控制函数定义区-------------------------------------------

        // Motion Controller相关函数定义
        // 启动KRMotion控制器
        [DllImport("SyreTor_KitharaSysManage_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_StartKRMotionCtrler(String pKRMotionPrjFile);

        // 清理系统资源
        [DllImport("SyreTor_KitharaSysManage_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_ClearResource();

        // 获取当前系统运行状态和运行模式
        [DllImport("SyreTor_KitharaSysManage_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_GetCurSystemRunMode(ref bool isSimulateMode, ref bool isDebugMode);

        // Data Acquisition相关函数定义
        // 启动数据采集任务
        [DllImport("SyreTor_KitharaSysManage_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int DAQ_StartDataAcquisitionTask(int period);

        // 停止数据采集任务
        [DllImport("SyreTor_KitharaSysManage_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int DAQ_StopDataAcquisitionTask();

        // 获取数据采集通道配置
        [DllImport("SyreTor_KitharaSysManage_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int DAQ_GetSupportChannelMaxNum();

        // 获取数据采集轨迹监测对象的名字
        // pObjName receives the name, so give it room for all of it, e.g. new StringBuilder(64).
        [DllImport("SyreTor_KitharaSysManage_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int DAQ_GetTracerObjName(SyreTor_DAQChannelCfg cfgData, StringBuilder pObjName);

        // 配置采集通道的开/关状态
        [DllImport("SyreTor_KitharaSysManage_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int DAQ_SetChannelEnableState(int channelId, bool isEnable);

        // 配置数据采集通道
        [DllImport("SyreTor_KitharaSysManage_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int DAQ_CfgAcquisitionData(int channelId, SyreTor_DAQChannelCfg cfgData);

        // 获取数据采集缓存中的数据量
        [DllImport("SyreTor_KitharaSysManage_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int DAQ_GetBufDataNum(int channelId, ref int curBufDataNum);

        // 获取数据采集数据
        [DllImport("SyreTor_KitharaSysManage_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int DAQ_GetDataValue(int channelId, ref double curValue);

        // Message Log相关函数定义
        // 发送信息（如开始伺服使能）
        // information：要发送的消息，例如byte[] sendMessage = Encoding.UTF8.GetBytes("当前状态。。。");
        // infoCode: byte[] sendMessageInfoCode = Encoding.UTF8.GetBytes("M00201");
        //      M00000->M00999 主控控制类
        //      M01000->M01999 轨迹规划类
        //      M02000->M02999 硬件抽象层
        //      M03000->M03999 轨迹跟随类
        //      M04000->M04999 工艺轨迹规划类
        //      M05000->M05999 自适应运动类
        // 此处sendId和sendColor等参数是为做功能扩充之用
        [DllImport("SyreTor_MessageLog_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_LogMsg_Info(SyreTor_SysModule sendModule, String information, ulong infoCode);

        // 发送错误信息
        // errorMsg:错误描述，如伺服1关闭使能失败，则errorMsg为"Disable axis1 servo drive failed!"
        // errorCode：错误码，例如给定的轴ID号和输入参数不一致【当前轴ID为1，给定轴ID为2】，则错误码为【MCError_WrongPara】=0x00002222 
        // SyreTor_SysModule是一个枚举变量，定义了消息来源
        [DllImport("SyreTor_MessageLog_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_LogMsg_Error(SyreTor_SysModule sendModule, String errorMsg, ulong errorCode);

        // 发送警告信息
        // warnningMsg:警告描述，如伺服1关闭使能失败，则warnningMsg为"Disable axis1 servo drive failed!"
        // warnningCode：警告码，例如给定的轴ID号和输入参数不一致【当前轴ID为1，给定轴ID为2】，则警告码为【MCError_WrongPara】=0x00002222 
        // SyreTor_SysModule是一个枚举变量，定义了消息来源
        [DllImport("SyreTor_MessageLog_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_LogMsg_Warnning(SyreTor_SysModule sendModule, String warnningMsg, ulong warnningCode);

        // 发送信息
        // logMessage:日志信息，如启动伺服系统[Start Servo Motion System]，则logMessage为"Start Servo Motion System"
        // msgCode：日志码，例如启动伺服系统成功【0xFFFF】 则msgCode为【0xFFFF】 
        [DllImport("SyreTor_MessageLog_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_LogMsg(String logMessage, ulong msgCode);

        // -----------------------------------------------硬件抽象层函数定义区------------------------------------

        // 同步Ecat硬件适配层IEC任务
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_SyncEcatIECTaskAtBegin(int masterIndex);

        // 等待Ecat硬件适配层IEC任务执行点
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_SyncEcatIECTaskAtEnd(int masterIndex);

        //函数功能:    读取EtherCAT Slave设备的32位SDO数据类型的协议对象
        //输入参数：   masterIndex:主站ID索引   
        //          slaveIndex:从站ID索引
        //          objIndex:SDO协议对象的对象索引
        //          varIndex:SDO协议对象的变量索引
        //          dataLength:需要读取的变量长度
        //输出参数：   dataLength:被读取到的变量的实际长度
        //          value:被读取到的变量的值
        [DllImport("SyreTor_KitharaSysManage_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_ReadEcatSlaveSDO_IntData(int masterIndex, int slaveIndex, int objIndex, int varIndex, ref int dataLength, ref int value);

        //函数功能:    读取EtherCAT Slave设备的64位SDO数据类型的协议对象
        //输入参数：   masterIndex:主站ID索引   
        //          slaveIndex:从站ID索引
        //          objIndex:SDO协议对象的对象索引
        //          varIndex:SDO协议对象的变量索引
        //          dataLength:需要读取的变量长度
        //输出参数：   dataLength:被读取到的变量的实际长度
        //          value:被读取到的变量的值
        [DllImport("SyreTor_KitharaSysManage_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_ReadEcatSlaveSDO_DoubleData(int masterIndex, int slaveIndex, int objIndex, int varIndex, ref int dataLength, ref double value);

        //函数功能:    写入EtherCAT Slave设备的32位SDO数据类型的协议对象
        //输入参数：   masterIndex:主站ID索引   
        //          slaveIndex:从站ID索引
        //          objIndex:SDO协议对象的对象索引
        //          varIndex:SDO协议对象的变量索引
        //          dataLength:需要写入的变量长度
        //          value:需要写入的数值
        [DllImport("SyreTor_KitharaSysManage_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_WriteEcatSlaveSDO_IntData(int masterIndex, int slaveIndex, int objIndex, int varIndex, int dataLength, int value);

        //函数功能:    写入EtherCAT Slave设备的64位SDO数据类型的协议对象
        //输入参数：   masterIndex:主站ID索引   
        //          slaveIndex:从站ID索引
        //          objIndex:SDO协议对象的对象索引
        //          varIndex:SDO协议对象的变量索引
        //          dataLength:需要写入的变量长度
        //          value:需要写入的数值
        [DllImport("SyreTor_KitharaSysManage_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_WriteEcatSlaveSDO_DoubleData(int masterIndex, int slaveIndex, int objIndex, int varIndex, int dataLength, double value);

        //函数功能:    改变EtherCAT主站的通讯状态
        //输入参数：   masterID:主站ID索引   
        //          state:新状态（PREOP、BOOT,FALSE=零）
        [DllImport("SyreTor_KitharaSysManage_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_ChangeEcatMasterState(int masterID, int state);

        //函数功能:    获取EtherCAT主站监测信息
        //输入参数：   masterIndex:主站ID索引   
        //输出参数：   monitorData: 监测数据
        [DllImport("SyreTor_KitharaSysManage_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_GetEcatMonitorData(int masterIndex, ref SyreTor_EcatMonitorInfo monitorData);

        // 同步Emac硬件适配层IEC任务
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_SyncEmacIECTaskAtBegin(int masterIndex);

        // 等待Emac硬件适配层IEC任务执行点
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_SyncEmacIECTaskAtEnd(int masterIndex);

        //函数功能:    获取EMAC主站监测信息
        //输入参数：   masterIndex:主站ID索引   
        //输出参数：   monitorData: 监测数据
        [DllImport("SyreTor_KitharaSysManage_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_GetEmacMonitorData(int masterIndex, ref SyreTor_EmacMonitorInfo monitorData);

        //-----------------------------------------------任务驱动函数定义区-------------------------------------------
        [DllImport("SyreTor_KitharaSysManage_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GMEngine_CreateReso(int resoID, String filePath, GMEngine_PrasePara gCodePara);

        /// <summary>
        /// Only GMEngine_CreateReso binds to SyreTor_KitharaSysManage_Library.dll; this and the
        /// remaining GMEngine_ calls bind to SyreTor_KitharaMotion_Library.dll, so moving an entry
        /// means changing its DLL name as well as its signature. The para argument is passed
        /// without ref, so nothing written into it natively is seen by the caller as an output.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GMEngine_SetPara(int channel, GMEngine_Parameter para);

        /// <summary>
        /// The feed rate and the PID_Parameter set travel in one call, so a caller that only wants
        /// to change feedRate still has to pass a complete PID_Parameter value alongside it.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GMEngine_SetFeedRate(int channel, double feedRate, PID_Parameter PID_Para);

        /// <summary>
        /// stateInfo is passed by ref, so it must be a variable; the native side fills it for the
        /// given channel, and the int result should be checked before its fields are read.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GMEngine_GetStateInfo(int channel,ref GMEngine_StateInfo stateInfo );

        /// <summary>
        /// Start, Stop and Reset take only the channel index; in this class the file path and the
        /// settings reach the engine only through GMEngine_CreateReso, GMEngine_SetPara and
        /// GMEngine_SetFeedRate.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GMEngine_Start(int channel);

        /// <summary>
        /// Like the other GMEngine_ calls it reports through an int; the MCError_GMEngine_ codes
        /// from 200 upward describe the module's failures, for example 200 when the module is not
        /// enabled.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GMEngine_Stop(int channel);

        /// <summary>
        /// The constants 202, 203 and 204 describe when a reset is refused: the planning group is
        /// still executing, the engine is not idle, or the M and G command handling has not
        /// finished. Stop the channel and let it settle before calling this.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GMEngine_Reset(int channel);

        /// <summary>
        /// Takes only the channel index; codes 223, 224 and 225 cover an auxiliary command ID out
        /// of range, an ID that is not defined, and a command that fails to execute.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GMEngine_UserMCmdExecDone(int channel);


        // 系统通用函数定义
         [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_SetDO(int ioModuleIndex, int channelIndex, bool value);
        /// <summary>
        /// Analog output values cross as a 32-bit int, while SyreTor_SetDO takes a bool; both take
        /// the module index first and the channel index second, and swapping the two ints still
        /// compiles.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_SetAO(int ioModuleIndex, int channelIndex, int value);
        /// <summary>
        /// value is a ref bool, so it must be a variable. Like every bool in this class it has no
        /// MarshalAs attribute, so it is marshalled as a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_GetDO(int ioModuleIndex, int channelIndex, ref bool value);
        /// <summary>
        /// The same ioModuleIndex/channelIndex pair addresses the value written by SyreTor_SetAO.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_GetAO(int ioModuleIndex, int channelIndex, ref int value);
        /// <summary>
        /// Digital inputs have no setter on a physical module here. SyreTor_SetDI below addresses
        /// a virtual device ID instead.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_GetDI(int ioModuleIndex, int channelIndex, ref bool value);
        /// <summary>
        /// Analog input counterpart of SyreTor_GetAO, returning the raw 32-bit int in value;
        /// SyreTor_SetAI further down writes the same kind of value into a virtual device.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_GetAI(int ioModuleIndex, int channelIndex, ref int value);
        /// <summary>
        /// The count comes back as an Int64, so the caller must pass an Int64 variable; ref
        /// requires an exact type match, so an int variable does not compile.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_GetPluseCntData(int ioModuleIndex, int channelIndex, ref Int64 value);
        /// <summary>
        /// Same shape as SyreTor_GetPluseCntData but for an encoder value; SyreTor_SetEncoderData
        /// below writes the matching 64-bit value into a virtual device.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_GetEncoderData(int ioModuleIndex, int channelIndex, ref Int64 value);

        // 虚拟I/O设备声明
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_SetDI(int virIoDevID, int channelIndex, bool value);
        /// <summary>
        /// Virtual devices are addressed by virIoDevID instead of a module index. A wrong ID is
        /// what ReturnCode_WrongVirIoDevID (-100) names, and an absent device is what
        /// ReturnCode_VirIoDevIsNull (-101) names.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_SetAI(int virIoDevID, int channelIndex, int value);
        /// <summary>
        /// value is an Int64 like the counter read by SyreTor_GetPluseCntData, so a count set here
        /// has the full 64-bit range, up to 9223372036854775807.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_SetPluseCntData(int virIoDevID, int channelIndex, Int64 value);
        /// <summary>
        /// Writes a 64-bit encoder value into a virtual device, mirroring SyreTor_GetEncoderData.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SyreTor_SetEncoderData(int virIoDevID, int channelIndex, Int64 value);

        //函数功能:    触发模式配置
        /*
            输入参数：   cfgIndex:配置序号（由用户配置）
                        execute:执行标志位: false: 终止 ture: 执行
                        enableFunction:配置功能使能（Ture: 运动轴触发有效  False:运动轴触发失效）
                        axisId:触发轴ID号
                        TriggerPos_Min:触发位置最小值  Unit:mm
                        TriggerPos_Max:触发位置最大值  Unit:mm
                        ioModuleId:I/O模块ID
                        doChannelIndex:I/O模块DO通道号
                        doVal:触发状态（1：打开， 0：关闭）
            输出参数：  isDone:执行完成标志位 ture: 完成 false:执行中
                        isBusy:忙标志位 true:繁忙中 falsed():空闲
                        isError:错误标志位  true:cuowu
                        errorID:错误码
        */
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void SyreTor_IoTriggerCfg(int cfgIndex, bool execute, bool enableFunction, int axisId,
            double triggerPos_Min, double triggerPos_Max, int ioModuleId, int doChannelIndex, bool doVal,
            ref bool isDone, ref bool isBusy, ref bool isError, ref int errorID);

        //-----------------------------------------------轴接口函数定义区-------------------------------------------

        // MC_Power definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_Power(int axisID, bool enable, bool enablePos, bool enableNeg,
            ref bool isPowerOn, ref bool error, ref int errorID);

        // MC_Reset definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_Reset(int axisID, bool Execute, ref bool Done, ref bool Busy, ref bool Error, ref int ErrorID);

        // MC_SetPosition definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_SetPosition(int axisID, bool Execute, double Position,
        bool Relative, ref bool Done, ref bool Busy, ref bool Error, ref int ErrorID);

        // MC_ReadParameter definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_ReadParameter(int axisID, bool enable, int parameterNumber,
            ref bool valid, ref bool busy, ref bool error, ref int errorID, ref double value);

        /// <summary>
        /// Bool counterpart of MC_ReadParameter, taking the same NCAxisPara_ numbers; the on/off
        /// entries 1 and 5 fit this variant, for example parameterNumber
        /// NCAxisPara_IsSoftLimitEnable with a ref bool value. value comes last, after errorID.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_ReadBoolParameter(int axisID, bool enable, int parameterNumber,
            ref bool valid, ref bool busy, ref bool error, ref int errorID, ref bool value);

        // MC_WriteParameter definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_WriteParameter(int axisID, bool execute, int parameterNumber,
            double value, ref bool done, ref bool busy, ref bool error, ref int errorID);

        /// <summary>
        /// Bool counterpart of MC_WriteParameter. As there, value comes before the done, busy,
        /// error and errorID outputs, while the read calls put value last, so a read call can't
        /// become a write call by renaming alone.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_WriteBoolParameter(int axisID, bool execute, int parameterNumber,
            bool value, ref bool done, ref bool busy, ref bool error, ref int errorID);

        // MC_ReadDigitalInput definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_ReadDigitalInput(int axisID, bool enable, int inputNumber,
            ref bool valid, ref bool busy, ref bool error, ref int errorID, ref bool value);

        // MC_ReadDigitalOutput definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_ReadDigitalOutput(int axisID, bool enable, int outputNumber,
            ref bool valid, ref bool busy, ref bool error, ref int errorID, ref bool value);

        // MC_WriteDigitalOutput definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_WriteDigitalOutput(int axisID, bool execute, int outputNumber, bool value,
            ref bool done, ref bool busy, ref bool error, ref int errorID);


        // MC_ReadActualPosition definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_ReadActualPosition(int axisID, bool enable, ref bool valid,
            ref bool busy, ref bool error, ref int errorID, ref double position);

        // 函数定义：获取伺服系统运行相关信息列表
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_ReadPositionInfo(int axisID, bool enable,
            ref bool valid, ref bool busy, ref bool error, ref int errorID,
            ref double ActualPosition, ref double CmdPosition, ref double SyncPostion, ref double LaserSyncPostion,
            ref double SegmentCmpLenPostion, ref double BackCmpLenPostion);
            
        // MC_ReadActualVelocity definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_ReadActualVelocity(int axisID, bool Enable, ref bool valid,
            ref bool busy, ref bool error, ref int errorID, ref double velocity);

        // MC_ReadActualTorque definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_ReadActualTorque(int axisID, bool Enable, ref bool valid,
            ref bool busy, ref bool error, ref int errorID, ref double torque);

        // MC_ReadStatus definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_ReadStatus(int axisID, bool enable, ref bool valid, ref bool busy,
            ref bool error, ref int errorID, ref bool errorStop, ref bool disabled, ref bool stopping,
            ref bool homing, ref bool standstill, ref bool discereteMotion, ref bool continuousMotion,
            ref bool synchronizedMotion);

        // MC_ReadAxisInfo definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_ReadAxisInfo(int axisID, bool Enable, ref bool Valid, ref bool Busy, ref bool Error,
            ref int ErrorID, ref bool HomeAbsSwitch, ref bool LimitSwitchPos, ref bool LimitSwitchNeg, ref bool Simulation,
            ref bool CommunicationReady, ref bool ReadyForPowerOn, ref bool PowerOn, ref bool IsHomed,
            ref bool AxisWarning, ref bool SoftLimitPos, ref bool SoftLimitNeg);

        // MC_ReadAxisError definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_ReadAxisError(int axisID, bool Enable,
            ref bool valid, ref bool busy, ref bool error, ref int errorID, ref int axisErrorID);

        // MC_CamTableSelect definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_CamTableSelect(int masterAxisID,int slaveAxisID, int camTableResourceID,
            bool execute,bool periodic, bool masterAbsolute, bool slaveAbsolute,
            ref bool Done, ref bool Busy, ref bool Error, ref int ErrorID,ref int camTableID);

        // MC_Home definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_Home(int axisID, bool Execute,
            double Position, ref bool Done, ref bool Busy, ref bool Active, ref bool CommandAborted,
            ref bool Error, ref int ErrorID);

        // SMC_Homing definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void SMC_Homing(int axisID, bool execute,int homeMode,double homePosition,double homeMoveOffset,
            double homeVelSlow,double homeVelFast,double homeAcc,double homeDec,double homeJerk,
            ref bool Done, ref bool Busy, ref bool CommandAborted, ref bool Error, ref int ErrorID);

        // SMC_FollowHandWheel definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void SMC_FollowHandWheel(int axisID, int pluseSrcType, int pluseSrcDevID, int pluseSrcIndex,
            int pluseDir, bool execute, int hwMode, double hwBaseLenPerPluse, int hwBufferNum, int hwStopLenCnt,
            double feedRate, double hwSpeed, double hwLowSpeed, int hwBufferType,
            double acc, double dec, double jerk,
            ref bool busy, ref bool commandAborted, ref bool error, ref int errorID, ref int hwStatus);

        // SMC_FollowEncoder definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void SMC_FollowEncoder(int axisID, int pluseSrcType, int pluseSrcDevID, int pluseSrcIndex,
            int pluseDir, bool execute, int hwMode, double hwBaseLenPerPluse, int hwBufferNum, int hwStopLenCnt,
            double feedRate, double hwSpeed, double hwLowSpeed, int hwBufferType,
            double acc, double dec, double jerk,
            ref double deltaPos,
            ref bool busy, ref bool commandAborted, ref bool error, ref int errorID, ref int hwStatus);


        /// <summary>
        /// Twelve ints name the signal sources: six node IDs, then six channel IDs in the same
        /// order (mouth crash, body crash, coaxial cable break, control error, ready, analog
        /// feedback). The nth node ID pairs with the nth channel ID; for example srcNodeID_Ready
        /// and channelID_Ready are each fifth in their group. Six height and position doubles,
        /// three PID gains and three motion limits follow. The three readiness flags come back
        /// before busy.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void SMC_FollowLaserHeight(int axisID,
            int srcNodeID_LaserMouthCrash, int srcNodeID_LaserBodyCrash, int srcNodeID_CoaxialCableBreak,
            int srcNodeID_ControlErr, int srcNodeID_Ready, int srcNodeID_FBAnlog,
            int channelID_LaserMouthCrash, int channelID_LaserBodyCrash, int channelID_CoaxialCableBreak,
            int channelID_ControlErr, int channelID_Ready, int channelID_FBAnlog,
            int iLaserCtrlMode, bool execute, int iLaserSensorBit, double dLaserBaseHeightValue,
            double dLaserDesCtrlHeight, double dLaseRapidMoveHeight,
            double dLaseProtectPos, double dLaserHomePos, double dLaserPosReadyErr,
            double pID_KP, double pID_KI, double pID_KD,
            double velCtrl, double acc, double jerk,
            ref bool bHomePosReady,ref bool bWorkHeightReady, ref bool bRapidHeightReady,
            ref bool busy, ref bool commandAborted, ref bool error, ref int errorID);

        /// <summary>
        /// The encoder is named by transEncoderID, and execute is followed directly by breset, a
        /// second bool, so swapping those two compiles silently. bSyncDone is the first output, and
        /// iSyncState comes back as an int after errorID.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void SMC_FollowLaserTransSync(int axisID,int transEncoderID, bool execute, bool breset,
            double dSyncTransBasePostion, double dSyncTransToLaserOffset, double dSyncTransWorksFramLen,
            double dSyncTransPostionStart, double dSyncTransmaxVel,
            double pID_KP, double pID_KI, double pID_KD, double syncVelCtrl, double acc, double jerk,
            ref bool bSyncDone, ref bool busy, ref bool commandAborted, ref bool error, ref int errorID,ref int iSyncState);

        /// <summary>
        /// Deceleration and jerk (Jeck) are the only motion inputs. The outputs run Done, Busy,
        /// CommandAborted, Error, ErrorID, with no Active flag, unlike MC_MoveAbsolute.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_Stop(int axisID, bool Execute, double Deceleration, double Jeck,
            ref bool Done, ref bool Busy, ref bool CommandAborted, ref bool Error, ref int ErrorID);

        /// <summary>
        /// Five doubles in a row (position, velocity, acceleration, deceleration, jerk) bind by
        /// position only. Calling with 100, 50, 500, 500, 5000 means target 100, speed 50,
        /// acceleration and deceleration 500 and jerk 5000; swapping position and velocity still
        /// compiles. A target past a soft limit shows up in errorID as codes such as 11, 12 or 18.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_MoveAbsolute(int axisID, bool execute, double position, double velocity,
            double acceleration, double deceleration, double jeck,ref bool done, ref bool busy, ref bool active,
            ref bool commandAborted, ref bool error, ref int errorID);

        /// <summary>
        /// MC_MoveAbsolute with velStart and velEnd appended after jerk, so the seven doubles read
        /// position, velocity, acceleration, deceleration, jerk, start speed, end speed.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_MoveAbsoluteVelSE(int axisID, bool execute, double position,
            double velocity, double acceleration, double deceleration, double jeck,double velStart,double velEnd,
            ref bool done, ref bool busy, ref bool active,ref bool commandAborted, ref bool error, ref int errorID);

        /// <summary>
        /// Distance takes the place of position and is measured from where the axis stands. Running
        /// it twice with 10 moves 20 in total if both runs complete, while repeating
        /// MC_MoveAbsolute with 10 leaves the axis at 10.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_MoveRelative(int axisID, bool Execute, double Distance, double Velocity,
            double Acceleration, double Deceleration, double Jeck, ref bool done, ref bool busy, ref bool active,
            ref bool commandAborted,ref bool error, ref int errorID);

        /// <summary>
        /// Has no position input at all. inVelocity takes the place of done as the first output,
        /// followed by busy, active, commandAborted, error and errorID.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_MoveVelocity(int axisID, bool execute, double velocity, double acceleration,
            double deceleration, double jeck, ref bool inVelocity, ref bool busy, ref bool active,
            ref bool commandAborted, ref bool error, ref int errorID);

        /// <summary>
        /// Torque and TorqueRamp lead, then the velocity, acceleration, deceleration and jerk
        /// limits, six doubles that bind by position. The first output is InTorque rather than
        /// Done.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_TorqueControl(int axisID, bool Execute, double Torque, double TorqueRamp,
            double Velocity, double Acceleration, double Deceleration, double Jerk,
            ref bool InTorque, ref bool Busy, ref bool Active, ref bool CommandAborted, ref bool Error, ref int ErrorID);

        /// <summary>
        /// Names no cam table. MC_CamTableSelect, which takes the master and slave axis IDs and
        /// returns camTableID, is the declaration here that ties a table to axes. EndOfProfile is
        /// the last output, placed after ErrorID.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_CamIn(int axisID, bool Execute, double MasterPos, ref bool InSync,
            ref bool Busy, ref bool Active, ref bool CommandAborted, ref bool Error, ref int ErrorID, ref bool EndOfProfile);

        /// <summary>
        /// Takes only the axis ID and execute; unlike MC_CamIn it has no master position and no
        /// EndOfProfile output.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_CamOut(int axisID, bool Execute, ref bool Done,
            ref bool Busy, ref bool Error, ref int ErrorID); 

        /// <summary>
        /// The master axis ID comes first and the slave second. The ratio is a fraction of two
        /// ints, so 1.5 is passed as ratioNumerator 3 and ratioDenominator 2. masterValueSource
        /// selects the master's value through MC_Source. InGear is the first output.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_GearIn(int masterAxisID,int slaveAxisID, bool Execute,
            int ratioNumerator, int ratioDenominator,MC_Source masterValueSource,
            double Acceleration, double Deceleration, double Jerk, 
            ref bool InGear, ref bool Busy, ref bool Active,
            ref bool CommandAborted, ref bool Error, ref int ErrorID);

        /// <summary>
        /// Takes only the slave axis ID, which matches the second ID passed to MC_GearIn, not the
        /// first.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]   
        public static extern void MC_GearOut(int slaveAxisID, bool Execute, ref bool Done,
            ref bool Busy, ref bool Error, ref int ErrorID);

        // RunTime Axis Method Control Interface
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_Reset(int axisID);

        /// <summary>
        /// Takes the axis ID alone and returns nothing; none of MC_SetPosition's Position, Relative
        /// or status arguments appear here.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_SetPosition(int axisID);

        /// <summary>
        /// Takes one axisID, whereas MC_CamTableSelect takes masterAxisID and slaveAxisID.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_CamTableSelect(int axisID);

        /// <summary>
        /// Named after MC_Home but carries no Position and has no output of its own; axis state has
        /// to be read through calls such as MC_ReadStatus.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_Home(int axisID);

        /// <summary>
        /// Named after SMC_Homing; none of SMC_Homing's mode, position, speed or status arguments
        /// are passed.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RSMC_Homing(int axisID);

        /// <summary>
        /// Named after MC_Stop; carries neither Deceleration nor Jeck, and returns nothing.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_Stop(int axisID);

        /// <summary>
        /// Named after MC_MoveRelative, with the axis ID as its only argument.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_MoveRelative(int axisID);

        /// <summary>
        /// Named after MC_MoveAbsolute, with the axis ID as its only argument.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_MoveAbsolute(int axisID);

        /// <summary>
        /// Named after MC_MoveAbsoluteVelSE, without its start and end speeds or any other
        /// argument.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_MoveAbsoluteVelSE(int axisID);

        /// <summary>
        /// Named after MC_MoveVelocity, with the axis ID as its only argument.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_MoveVelocity(int axisID);

        /// <summary>
        /// Named after MC_TorqueControl, with the axis ID as its only argument.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_TorqueControl(int axisID);

        /// <summary>
        /// Named after MC_CamIn; takes no master position.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_CamIn(int axisID);

        /// <summary>
        /// Named after MC_CamOut, with the axis ID as its only argument.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_CamOut(int axisID);

        /// <summary>
        /// The argument is named slaveAxisID, matching MC_GearOut, although MC_GearIn takes a
        /// master axis ID as well.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_GearIn(int slaveAxisID);

        /// <summary>
        /// Named after MC_GearOut and takes the same slave axis ID.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_GearOut(int slaveAxisID);

        /// <summary>
        /// Direction comes from two bools instead of an execute flag; jogForward true with
        /// jogBackward false jogs forward. There is no Done or Active output, only busy,
        /// commandAborted, error and errorID.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_Jog(int axisID, bool jogForward, bool jogBackward,
           double velocity, double acceleration, double deceleration, double jerk,
           ref bool busy, ref bool commandAborted, ref bool error, ref int errorID);

 

       // KRM轨迹规划组接口声明
       // MC_GroupEnable definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_GroupEnable(int grpID, bool execute, ref bool done,
            ref bool busy, ref bool error, ref int errorID);

        // MC_GroupDisable definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_GroupDisable(int grpID, bool execute, ref bool done,
            ref bool busy, ref bool error, ref int errorID);

        // MC_GroupSetPosition definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_GroupSetPosition(int grpID, bool execute, MC_GrpPosition position,
           bool relative, MC_CoordSystem coordSystem, ref bool done, ref bool busy, ref bool active,
            ref bool commandAborted, ref bool error, ref int errorID);


        // MC_GroupReadActualPosition definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_GroupReadActualPosition(int grpID, bool enable, MC_CoordSystem coordSystem,
            ref bool valid, ref bool busy, ref bool error, ref int errorID, ref MC_GrpPosition position);


        // MC_GroupReadActualVelocity definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_GroupReadActualVelocity(int grpID, bool enable, MC_CoordSystem coordSystem,
            ref bool valid, ref bool busy, ref bool error, ref int errorID, ref MC_GrpPosition velocity,ref double grpVel);

        // MC_GroupReadStatus definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_GroupReadStatus(int grpID, bool enable, ref bool valid, ref bool groupMoving,
            ref bool groupHoming, ref bool groupErrorStop, ref bool groupStandby, ref bool groupStopping,
            ref bool groupDisabled, ref bool constantVelocity, ref bool accelerating, ref bool decelerating,
            ref bool inPosition, ref bool error, ref int errorID);


        // MC_GroupStop definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_GroupStop(int grpID, bool execute, double deceleration, double jerk,
            ref bool done, ref bool busy, ref bool active, ref bool commandAborted,
            ref bool error, ref int errorID);

        // MC_GroupInterrupt definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_GroupInterrupt(int grpID, bool execute, double deceleration, double jerk,
            ref bool done, ref bool busy, ref bool commandAborted, ref bool error, ref int errorID);

        // MC_GroupContinue definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_GroupContinue(int grpID, bool execute,
            ref bool done, ref bool busy, ref bool commandAborted, ref bool error, ref int errorID);

        // MC_GroupReadError definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_GroupReadError(int grpID, bool enable,
            ref bool valid, ref bool busy, ref bool error, ref int errorID, ref int groupErrorID);

        // MC_GroupReset definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_GroupReset(int grpID, bool execute,
            ref bool done, ref bool busy, ref bool error, ref int errorID);

        // MC_GroupSetModulePara definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_GroupSetModulePara(int grpID, bool execute, MC_GrpModulePara modulePara,
            ref bool done, ref bool busy, ref bool error, ref int errorID);


        // MC_MoveDirectAbsolute definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_MoveDirectAbsolute(int grpID, bool execute, MC_GrpPosition position,
            MC_CoordSystem coordSystem, ref bool done, ref bool busy, ref bool active,
            ref bool commandAborted, ref bool error, ref int errorID);

        // MC_MoveLinearAbsolute definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_MoveLinearAbsolute(int grpID, bool execute, MC_GrpPosition position,
            double velLimit, double accAccLimit, double decAccLimit, double jerk,
            MC_CoordSystem coordSystem, ref bool done, ref bool busy, ref bool active,
            ref bool commandAborted, ref bool error, ref int errorID);

        // MC_MoveCircularAbsolute definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_MoveCircularAbsolute(int grpID, bool execute, MC_CircMode cirMode,
            MC_GrpPosition auxPoint, MC_GrpPosition endPoint, MC_CircPathChoice pathChoice,
            double velocity, double acceleration, double deceleration, double jerk,
            MC_CoordSystem coordSystem, ref bool done, ref bool busy, ref bool active,
            ref bool commandAborted, ref bool error, ref int errorID);

        // MC_GroupWriteParameter definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_GroupWriteParameter(int grpID, bool execute, int parameterNumber,
            MC_GrpPosition value, ref bool done, ref bool busy, ref bool error, ref int errorID);

        /// <summary>
        /// Scalar group parameters such as AxisGrpPara_CartVelLimit (105) fit this double variant,
        /// while MC_GroupWriteParameter takes an MC_GrpPosition; pick the variant that matches the
        /// parameter's value type.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_GroupWriteDoubleParameter(int grpID, bool execute, int parameterNumber,
            double value, ref bool done, ref bool busy, ref bool error, ref int errorID);

        /// <summary>
        /// Bool variant, which fits on/off parameters such as AxisGrpPara_IsJointSoftLimitEnable
        /// (1) and AxisGrpPara_IsCartSoftLimitEnable (2).
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_GroupWriteBoolParameter(int grpID, bool execute, int parameterNumber,
            bool value, ref bool done, ref bool busy, ref bool error, ref int errorID);

        // MC_GroupReadparameter definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_GroupReadParameter(int grpID, bool enable, int parameterNumber,
            ref bool valid, ref bool busy, ref bool error, ref int errorID, ref MC_GrpPosition value);

        /// <summary>
        /// Reads a scalar group parameter into a ref double. value is last, after errorID, as in
        /// the other read calls, while the write calls put value before done.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_GroupReadDoubleParameter(int grpID, bool enable, int parameterNumber,
            ref bool valid, ref bool busy, ref bool error, ref int errorID, ref double value);

        /// <summary>
        /// Bool read counterpart of MC_GroupWriteBoolParameter; value again comes last.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MC_GroupReadBoolParameter(int grpID, bool enable, int parameterNumber,
            ref bool valid, ref bool busy, ref bool error, ref int errorID, ref bool value);

        /// <summary>
        /// Jogs the axis at axisIndex inside group grpID in direction moveDirect, an int rather
        /// than MC_Jog's pair of bools. The limits and coordSystem follow in the same order as in
        /// MC_MoveLinearAbsolute. Unlike MC_Jog it has an execute input and done and active
        /// outputs.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void SMC_MoveJog(int grpID, bool execute, int axisIndex, int moveDirect, 
            double velLimit, double accAccLimit, double decAccLimit, double jerk,
            MC_CoordSystem coordSystem, ref bool done, ref bool busy, ref bool active,
            ref bool commandAborted, ref bool error, ref int errorID);


        // SMC_MoveDoorTrackAbsolute definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void SMC_MoveDoorTrackAbsolute(int grpID,bool execute, MC_GrpPosition position,bool halfSafeHeightMode,
            double startHeight, double endHeight, double startSafeHeight, double endSafeHeight,double axisZHeightLimit, 
            MC_CoordSystem coordSystem, ref bool done, ref bool busy, ref bool active,
            ref bool commandAborted, ref bool error, ref int errorID);

        // RunTime Axis to Group Method Control Interface
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_GroupEnable(int grpID);

        /// <summary>
        /// Named after MC_GroupDisable, taking only the group ID and returning nothing.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_GroupDisable(int grpID);

        /// <summary>
        /// Named after MC_GroupSetPosition; no position, relative flag or coordinate system is
        /// passed.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_GroupSetPosition(int grpID);

        /// <summary>
        /// Named after MC_MoveDirectAbsolute, with the group ID as its only argument.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_MoveDirectAbsolute(int grpID);

        /// <summary>
        /// Named after MC_MoveLinearAbsolute, without its target, limits or coordinate system.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_MoveLinearAbsolute(int grpID);

        /// <summary>
        /// Named after MC_MoveCircularAbsolute, with the group ID as its only argument.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_MoveCircularAbsolute(int grpID);

        /// <summary>
        /// Named after SMC_MoveJog, though it keeps the RMC_ prefix rather than RSMC_.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_MoveJog(int grpID);

        /// <summary>
        /// Named after SMC_MoveDoorTrackAbsolute, with the group ID as its only argument.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RSMC_MoveDoorTrackAbsolute(int grpID);

        /// <summary>
        /// Named after MC_GroupStop; no deceleration or jerk is passed.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RMC_GroupStop(int grpID);

        /// <summary>
        /// Takes only the group ID and returns nothing, like the other runtime group entries.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RSMC_GroupFollowPosition(int grpID);


        // 定义通用PVT接口函数
        // SMC_PutPVTDataToBuf definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void SMC_PutPVTDataToBuf(int bufferId, bool execute, double position, double velocity, double time,
                                                  ref bool Busy, ref bool Done, ref bool Error, ref int ErrorID);

        // SMC_ClearPVTDataBuf definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void SMC_ClearPVTDataBuf(int bufferId, bool execute, ref bool Busy, ref bool Done, 
                                                        ref bool Error, ref int ErrorID);

        // SMC_GetPVTBufDataNum definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void SMC_GetPVTBufDataNum(int bufferId, bool enable, 
                                          ref bool Busy, ref bool Valid, ref bool Error, ref int ErrorID,
                                          ref int CurPVTBufDataNum);
        

        // SMC_FollowPVT definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void SMC_FollowPVT(int axisID, bool execute, int bufferId, double initVelocity, 
                                                double initAcceleration, double initDeceleration, double initJerk,
                                                ref bool Busy, ref bool CommandAborted, ref bool Error, ref int ErrorID);

        // RMC_FollowPVT definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RSMC_FollowPVT(int axisID);




        // RuntimePutPVTDataToBuf definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RSMC_PutPVTDataToBuf(int bufferId);

        // RuntimeClearPVTDataBuf definition
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RSMC_ClearPVTDataBuf(int bufferId);

        // 返回码定义区
        public const int ReturnCode_NoError = 0;
        /// <summary>
        /// Every ReturnCode_ failure is negative and every MCError_ failure is positive, so -1 here
        /// and MCError_FuncFailed (1) name the same kind of failure in the two families. Compare
        /// int results against these ReturnCode_ values, not the MCError_ ones.
        /// </summary>
        public const int ReturnCode_Failed = -1;                        // 函数执行失败
        /// <summary>
        /// -2 here, while MCError_WrongPara is 3, so a code checked against the wrong family
        /// matches a different meaning or none.
        /// </summary>
        public const int ReturnCode_WrongPara = -2;                     // 输入参数错误
        /// <summary>
        /// Counterpart of MCError_WrongEnv (2) in the errorID family.
        /// </summary>
        public const int ReturnCode_WrongEnv = -3;                      // 函数执行环境不满足
        /// <summary>
        /// Together with -5 below it closes the general block, which spans -1 to -5.
        /// </summary>
        public const int ReturnCode_KRTSFailed = -4;                    // KRTS函数执行失败
        /// <summary>
        /// Since only ReturnCode_NoError is zero or above, a test such as result &lt; 0 catches
        /// this and every other ReturnCode_ failure.
        /// </summary>
        public const int ReturnCode_BufferIsNull = -5;                  // 内存缓存为空

        // I/O设备返回码
        public const int ReturnCode_WrongVirIoDevID = -100;             // 输入虚拟Io设备ID错误
        /// <summary>
        /// -101 is the return-code counterpart of MCError_VirObjIsNull (5).
        /// </summary>
        public const int ReturnCode_VirIoDevIsNull = -101;              // 虚拟Io设备为空
        /// <summary>
        /// Closes the I/O block at -102; the I/O codes are -100 to -102, all below the general -1
        /// to -5.
        /// </summary>
        public const int ReturnCode_IoChannelNotExist = -102;           // Io通道不存在

        // 相机服务返回码
        public const int ReturnCode_WrongCameraID = -201;               // 输入的相机ID错误
        /// <summary>
        /// Camera codes count down from -201; no constant here has the value -200.
        /// </summary>
        public const int ReturnCode_CameraItfIsNull = -202;             // 相机设备是空
        /// <summary>
        /// -203 concerns receiving an image and -205 releasing one, with -204 for the block type
        /// string in between.
        /// </summary>
        public const int ReturnCode_ReceiveImageError = -203;           // 相机接收图像错误（接收函数调用失败）
        /// <summary>
        /// Part of the camera block -201 to -205; no camera call is declared in this class.
        /// </summary>
        public const int ReturnCode_ReceiveImageBlockTypeError = -204;  // 相机图块类型字符串错误
        /// <summary>
        /// The lowest value among the ReturnCode_ constants.
        /// </summary>
        public const int ReturnCode_ReleaseImageError = -205;           // 相机图像释放错误

        //运动函数执行返回码定义
        public const int MCError_NoError = 0;						    //函数执行成功
        /// <summary>
        /// MCError_ values arrive through the ref int errorID of the MC_ and SMC_ calls rather than
        /// as a return value.
        /// </summary>
        public const int MCError_FuncFailed = 1;						//函数执行失败
        /// <summary>
        /// Counterpart of ReturnCode_WrongEnv (-3).
        /// </summary>
        public const int MCError_WrongEnv = 2;						    //函数执行失败:EZMO运行环境不满足
        /// <summary>
        /// Counterpart of ReturnCode_WrongPara (-2); same meaning, different number.
        /// </summary>
        public const int MCError_WrongPara = 3;						    //函数执行失败:输入参数错误
        /// <summary>
        /// 4 and 5 concern virtual devices and match ReturnCode_WrongVirIoDevID (-100) and
        /// ReturnCode_VirIoDevIsNull (-101).
        /// </summary>
        public const int MCError_WrongVirDevID = 4;					    //函数执行失败:输入虚拟设备ID错误
        public const int MCError_VirObjIsNull = 5;					    //函数执行失败:虚拟设备为空 
        /// <summary>
        /// 6 reports the axis state machine, while 7 below reports the planning group's.
        /// </summary>
        public const int MCError_WrongAxisState = 6;					//函数执行失败:轴状态机执行返回错误码 
        /// <summary>
        /// Group-level counterpart of MCError_WrongAxisState (6).
        /// </summary>
        public const int MCError_WrongGrpState = 7;					    //函数执行失败:轨迹规划组状态机执行返回错误码 
        /// <summary>
        /// The codes 8, 9 and 10 carry the same descriptive text, so the name is what tells them
        /// apart.
        /// </summary>
        public const int MCError_IpoTaskError = 8;					    //函数执行失败:轨迹规划组临时非组合轴状态错误 
        /// <summary>
        /// 9 sits between the interpolation task error (8) and the following error (10).
        /// </summary>
        public const int MCError_MotionCalculateWorkCntOutRange = 9;    //函数执行失败:轨迹规划组临时非组合轴状态错误 
        /// <summary>
        /// 10; NCAxisPara_IsPosTrackErrorEnable, NCAxisPara_MaxPosTrackError and
        /// NCAxisPara_PosTrackErrorOutRangeMaintainTime (5 to 7) configure the following-error
        /// check by name.
        /// </summary>
        public const int MCError_FollowingError = 10;				    //函数执行失败:轨迹规划组临时非组合轴状态错误 
        /// <summary>
        /// NCAxisPara_MaximumLimitPosition (3) sets the bound this positive-side code refers to.
        /// </summary>
        public const int MCError_SoftLimitPositive = 11;				//函数执行失败:轴正向软限位触发
        /// <summary>
        /// NCAxisPara_MinimumLimitPosition (2) sets the bound this negative-side code refers to.
        /// </summary>
        public const int MCError_SoftLimitNegative = 12;				//函数执行失败:轴负向软限位触发
        /// <summary>
        /// 13 to 16 form a block for velocity, acceleration, deceleration and jerk; 13 to 15 share
        /// the Sync names of NCAxisPara_SyncVelLimit to NCAxisPara_SyncDecLimit (10 to 12).
        /// </summary>
        public const int MCError_SyncVelLimit = 13;					    //函数执行失败:Aux轴速度过大
        /// <summary>
        /// Acceleration member of the 13 to 16 block.
        /// </summary>
        public const int MCError_SyncAccLimit = 14;					    //函数执行失败:Aux轴加速度过大
        /// <summary>
        /// Deceleration member of the 13 to 16 block.
        /// </summary>
        public const int MCError_SyncDecLimit = 15;					    //函数执行失败:Aux轴减速度过大
        /// <summary>
        /// Jerk has no matching NCAxisPara_ constant; only velocity, acceleration and deceleration
        /// limits are numbered there.
        /// </summary>
        public const int MCError_SyncJerkLimit = 16;					//函数执行失败:Aux轴jerk过大
        /// <summary>
        /// 17 reports a drive-side fault rather than a planning error.
        /// </summary>
        public const int MCError_AxisAlarm = 17;						//函数执行失败:伺服轴故障
        /// <summary>
        /// Concerns the target of an absolute move, as passed to MC_MoveAbsolute or
        /// MC_MoveAbsoluteVelSE.
        /// </summary>
        public const int MCError_MoveAbsError = 18;					    //函数执行失败:移动绝对坐标小于软限位坐标 
        /// <summary>
        /// 20 and 21 are specific to one motor family and follow 18 directly; no constant here has
        /// the value 19.
        /// </summary>
        public const int MCError_HansMotor_UDMCmd6666 = 20;			    //函数执行失败:创思电机执行错误指令 
        /// <summary>
        /// Second code of the motor-family pair 20 and 21.
        /// </summary>
        public const int MCError_HansMotor_WaitAdjustPos = 21;		    //函数执行失败:创思电机报错：请戳上或归零 
        /// <summary>
        /// 22 concerns a dynamic library for that motor family not being open.
        /// </summary>
        public const int MCError_DynamicItfNotOpened = 22;			    //函数执行失败:创思电机动态库未打开 
        /// <summary>
        /// Reported for jog commands such as MC_Jog or SMC_MoveJog.
        /// </summary>
        public const int MCError_JogFbCmdError = 23;					//函数执行失败:JOG报错 
        /// <summary>
        /// 24 concerns re-enabling an axis after an alarm, the step MC_Reset and MC_Power are
        /// involved in.
        /// </summary>
        public const int MCError_ResetAxisAlarmTimeOut = 24;			//函数执行失败:轴重使能超时 
        /// <summary>
        /// Matches the pulse source of SMC_FollowHandWheel, which reads pulses from pluseSrcDevID
        /// and pluseSrcIndex.
        /// </summary>
        public const int MCError_FollowHandWheelReadPluseFailed = 25;	//函数执行失败:手轮脉冲获取失败   

        /// <summary>
        /// The 100 block belongs to the PVT calls; 100 rejects the bufferId passed to
        /// SMC_PutPVTDataToBuf, SMC_ClearPVTDataBuf, SMC_GetPVTBufDataNum or SMC_FollowPVT.
        /// </summary>
        public const int MCError_PVT_WrongBufferID = 100;                   // PVT函数错误BufferID错误
        /// <summary>
        /// Guards the time argument of SMC_PutPVTDataToBuf.
        /// </summary>
        public const int MCError_PVT_TimeDataSmallThanZero = 101;           // PVT函数错误时间数据小于等于1
        /// <summary>
        /// Times in a buffer start at 0 and must not go back. Putting points at 0, 0.5 and 1.0
        /// passes; a first point at 0.5 gives 102, and a point at 0.3 after one at 0.5 gives 103.
        /// </summary>
        public const int MCError_PVT_FirstDataTimeNotEqualToZero = 102;     // PVT函数错误第一次执行的数据时间不为0
        /// <summary>
        /// Compared with the time of the point put before it in the same buffer.
        /// </summary>
        public const int MCError_PVT_TimeDataIsSmallThanBefore = 103;       // PVT函数错误单次数据时间比之前数据小
        /// <summary>
        /// A feed whose last point ends with a non-zero velocity and then runs out of data gives
        /// 104.
        /// </summary>
        public const int MCError_PVT_BufferIsNullAndEndVelNotZero = 104;    // PVT数据缓存为空但此时上个结束点速度不为0

        // GMEngine模块返回错误码
        public const int MCError_GMEngine_ModuleNotEnable = 200;	    // 函数执行失败：GMEngine模块未使能
        /// <summary>
        /// 201 concerns the shared-memory interface the engine exchanges data through.
        /// </summary>
        public const int MCError_GMEngine_ShareMemItfIsNull = 201;	    // 函数执行失败：GMEnigne接口数据共享内存为空
        /// <summary>
        /// The first of the three reset refusals 202 to 204 that apply to GMEngine_Reset.
        /// </summary>
        public const int MCError_GMEngine_WrongIpoAndPraseState = 202;	// 函数执行失败：调用reset函数，但轨迹规划组还在执行中，非停止状态
        /// <summary>
        /// Refers to the engine itself, not the planning group that 202 covers.
        /// </summary>
        public const int MCError_GMEngine_NotInIdleState = 203;         // 函数执行失败：调用reset函数，但Gmengine本身不在空闲状态
        /// <summary>
        /// Refers to M and G command handling still running.
        /// </summary>
        public const int MCError_GMEngine_ResetFbInRunning = 204;	    // 函数执行失败：调用reset函数，但mcmd和gcmd均未调用完毕
        /// <summary>
        /// 205 and 206 both concern the group-following step inside the engine.
        /// </summary>
        public const int MCError_GMEngine_FollowGrpFbExecError = 205;	// 函数执行失败：FollowGrpFbInst函数执行失败
        /// <summary>
        /// Distinct from 205 by name only; both carry the same descriptive text.
        /// </summary>
        public const int MCError_GMEngine_FollowGrpFbNotBusy = 206;	    // 函数执行失败：FollowGrpFbInst函数执行失败
        /// <summary>
        /// 207 reports an empty command-position buffer.
        /// </summary>
        public const int MCError_GMEngine_CmdPosBufIsNull = 207;	    // 函数执行失败：指令位置缓存为空 
        /// <summary>
        /// 208 and 209 carry the same description; the names separate parsing from interpolation.
        /// </summary>
        public const int MCError_GMEngine_PraseModuleError = 208;	    // 函数执行失败：指令解析模块未成功执行
        /// <summary>
        /// Interpolation module code, next to the parsing module's 208.
        /// </summary>
        public const int MCError_GMEngine_IpoModuleError = 209;	        // 函数执行失败：指令解析模块未成功执行
        /// <summary>
        /// Last code of the 200 to 210 block; the engine codes resume at 221.
        /// </summary>
        public const int MCError_GMEngine_WrongIpoState = 210;	        // 函数执行失败：指令解析模块未成功执行

        /// <summary>
        /// 221 to 226 concern the engine's execution steps rather than its set-up.
        /// </summary>
        public const int MCError_GMEngine_SyncError = 221;	            // 函数执行失败：Sync函数执行失败
        /// <summary>
        /// 222 concerns the group execution step.
        /// </summary>
        public const int MCError_GMEngine_ExecKernelFuncError = 222;	// 函数执行失败：ExecGrp函数执行失败
        /// <summary>
        /// 223 and 224 reject an auxiliary command ID, one for range and one for definition; both
        /// are reachable around GMEngine_UserMCmdExecDone.
        /// </summary>
        public const int MCError_GMEngine_MCmdIdOutOfRange = 223;	    // 函数执行失败：非法辅助指令ID,辅助指令输入ID范围超限
        /// <summary>
        /// Undefined ID, as opposed to the out-of-range case of 223.
        /// </summary>
        public const int MCError_GMEngine_MCmdIdNotDefined = 224;	    // 函数执行失败：非法辅助指令ID,辅助指令输入ID未定义
        /// <summary>
        /// 225 and 226 split execution failures into auxiliary commands and G code.
        /// </summary>
        public const int MCError_GMEngine_MCmdExecuteError = 225;	    // 函数执行失败：Mcmd Execute Error
        /// <summary>
        /// G code counterpart of 225.
        /// </summary>
        public const int MCError_GMEngine_GCodeExecuteError = 226;	    // 函数执行失败：GCode Execute Error

        //PLC程序相关函数返回码
        public const int MCError_NCCtrl_WrongAxisState = 300;	    // 函数执行失败：轴的状态机未处于可以返回回家完成标志状态

        //轨迹规划组误差错误码
        public const int MCError_AxisGrp_AxisError = 401;	                // 函数执行失败：组合轴错误
        /// <summary>
        /// 401 and 402 concern the axes combined into a group; 402 reports an empty axis interface.
        /// </summary>
        public const int MCError_AxisGrp_AxisItfIsNull = 402;	            // 函数执行失败：组合轴接口为空
        /// <summary>
        /// 411 to 413 concern kinematics and coupling between the group and its axes.
        /// </summary>
        public const int MCError_AxisGrp_KinematicError = 411;	            // 函数执行失败：运动学操作报错
        /// <summary>
        /// Position-coupling calculation failure inside the group.
        /// </summary>
        public const int MCError_AxisGrp_PosCouplingCalculate = 412;	    // 函数执行失败：位置运动耦合计算错误
        /// <summary>
        /// Following-axis motion failure inside the group.
        /// </summary>
        public const int MCError_AxisGrp_FollowAxisPosError = 413;	        // 函数执行失败：跟随轴运动错误
        /// <summary>
        /// 421 and 422 split interpolation into initialisation and running.
        /// </summary>
        public const int MCError_AxisGrp_InterpoInitError = 421;	        // 函数执行失败：组合轴插补初始化执行错误
        /// <summary>
        /// Running-phase counterpart of 421.
        /// </summary>
        public const int MCError_AxisGrp_InterpoRunningError = 422;	        // 函数执行失败：组合轴插补运行执行错误
        /// <summary>
        /// 431 and 432 concern arcs, the kind of move MC_MoveCircularAbsolute requests with
        /// auxPoint and endPoint.
        /// </summary>
        public const int MCError_AxisGrp_CircularComputeError = 431;	    // 函数执行失败：空间圆弧计算参数不满足
        /// <summary>
        /// Arc velocity too high, in the velocity, acceleration, deceleration and jerk arguments of
        /// MC_MoveCircularAbsolute.
        /// </summary>
        public const int MCError_AxisGrp_CircularVelocityLimit = 432;	    // 函数执行失败：空间圆弧计算运动速度过大

        //粘胶规划函数返回码
        public const int MCError_KRMCode_WaitTimeError = 501;	    // 待机函数执行错误―时间太小
        /// <summary>
        /// 501 to 504 belong to the dispensing planning block; 502 concerns its I/O step.
        /// </summary>
        public const int MCError_KRMCode_IOError = 502;	            // I/O函数执行错误
        /// <summary>
        /// Pre-calculation failure, between the I/O code 502 and the look-ahead code 504.
        /// </summary>
        public const int MCError_KRMCode_Precalculation = 503;	    // 预计算函数错误
        /// <summary>
        /// Concerns look-ahead across discrete motions of mismatched type.
        /// </summary>
        public const int MCError_KRMCode_LookAhead = 504;	        // 支持前瞻的离散运动类型不匹配错误

        //速度规划(强制限速) 返回码
        public const int MCError_VelPlan_InputParaError = 601;	    // 输入参数错误                                                                          -- 规划模块的维护信息
        /// <summary>
        /// 610 to 615 all come from the MovePTP routine of velocity planning, each for a different
        /// check.
        /// </summary>
        public const int MCError_VelPlan_MovePTPComputeTime_1 = 610;// 速度规划模块规划函数执行中MovePTP报错:输入参数小于等于0                                  -- 规划模块的维护信息
        /// <summary>
        /// Near-zero displacement case; the threshold is quoted in the comment.
        /// </summary>
        public const int MCError_VelPlan_MovePTPComputeTime_2 = 611;// 速度规划模块规划函数执行中MovePTP报错:当前标量规划的位移接近0(当前设定的规划误差阀值为10^-12)  -- 规划模块的维护信息
        /// <summary>
        /// 612 and 613 split the S-T curve failure into triangular and trapezoidal profiles.
        /// </summary>
        public const int MCError_VelPlan_MovePTPComputeTime_3 = 612;// 速度规划模块规划函数执行中MovePTP报错:调用MovePTP函数计算三角形模式下的S-T曲线出错               -- 规划模块的维护信息
        /// <summary>
        /// Trapezoidal counterpart of 612.
        /// </summary>
        public const int MCError_VelPlan_MovePTPComputeTime_4 = 613;// 速度规划模块规划函数执行中MovePTP报错:调用MovePTP函数计算梯形模式下的S-T曲线出错                -- 规划模块的维护信息
        /// <summary>
        /// 614 and 615 check that displacement and total time agree; for example displacement 5
        /// with time 0 gives 614.
        /// </summary>
        public const int MCError_VelPlan_MovePTPComputeTime_5 = 614;// 速度规划模块规划函数执行中MovePTP报错:规划的总位移大于0，但规划的总时间小于等于0                  -- 规划模块的维护信息
        /// <summary>
        /// Zero or negative displacement must come with the other two quantities at 0, otherwise
        /// 615.
        /// </summary>
        public const int MCError_VelPlan_MovePTPComputeTime_6 = 615;// 速度规划模块规划函数执行中MovePTP报错:规划的总位移小于等于0，其它两个量必须都为0                  -- 规划模块的维护信息
        /// <summary>
        /// 630 stands apart from the MovePTP codes and reports an iteration that stops converging.
        /// </summary>
        public const int MCError_VelPlan_IterationTimeOut = 630;	// 速度规划模块规划函数执行中发生超时,更新速度不再改变或修改值小于某一阈值（如10^(-12)）              -- 规划模块的维护信息

        //任务执行文件
        public const int MCError_ObjCtrl_MotionAborted = 1001;	    // 一条指令的执行被意外的另一条指令中断（并非用户主动停止轴运动） -- 对象任务的维护信息


        //-----------------------------------------------轴参数配置定义区----------------------------------------------------------//
        // 伺服轴参数定义
        public const int NCAxisPara_IsSoftLimitEnable = 1;                      // 伺服轴：启动或禁止轴的软限位
        /// <summary>
        /// These numbers go as parameterNumber to MC_ReadParameter, MC_WriteParameter and their
        /// bool variants. NCAxisPara_IsSoftLimitEnable and AxisGrpPara_IsJointSoftLimitEnable share
        /// the value 1, so a number only means something together with the call family it is passed
        /// to.
        /// </summary>
        public const int NCAxisPara_MinimumLimitPosition = 2;                   // 伺服轴：设置软限位最小值
        /// <summary>
        /// With 2 this bounds the soft-limit window; for example a minimum of -10 and a maximum of
        /// 500 leaves 510 units of travel, and leaving the window is what MCError_SoftLimitPositive
        /// (11) and MCError_SoftLimitNegative (12) name.
        /// </summary>
        public const int NCAxisPara_MaximumLimitPosition = 3;                   // 伺服轴：设置软限位最大值
        /// <summary>
        /// A deceleration value, so it fits the double MC_WriteParameter rather than the bool
        /// variant.
        /// </summary>
        public const int NCAxisPara_LimitTouchDec = 4;                          // 伺服轴：设置硬件限位减速度
        /// <summary>
        /// An on/off switch, which fits MC_WriteBoolParameter like parameter 1.
        /// </summary>
        public const int NCAxisPara_IsPosTrackErrorEnable = 5;                  // 伺服轴：启动或禁止轴跟随位置误差检查
        /// <summary>
        /// The lag bound used together with switch 5 and the maintain time 7.
        /// </summary>
        public const int NCAxisPara_MaxPosTrackError = 6;                       // 伺服轴：设置轴跟随运动位置误差上限
        /// <summary>
        /// How long the lag may exceed parameter 6 before the check reports it.
        /// </summary>
        public const int NCAxisPara_PosTrackErrorOutRangeMaintainTime = 7;      // 伺服轴：设置轴跟随误差超过上限的保持时间
		
        /// <summary>
        /// Numbering jumps from 7 to 10. Parameters 10 to 12 limit synchronous velocity,
        /// acceleration and deceleration and share the Sync names of MCError_SyncVelLimit to
        /// MCError_SyncDecLimit (13 to 15).
        /// </summary>
        public const int NCAxisPara_SyncVelLimit = 10;                          // 伺服轴：设置运动速度上限
        /// <summary>
        /// Acceleration limit, between velocity (10) and deceleration (12).
        /// </summary>
        public const int NCAxisPara_SyncAccLimit = 11;                          // 伺服轴：设置运动加速度上限
        /// <summary>
        /// Deceleration limit; no jerk limit is numbered for single axes, unlike groups.
        /// </summary>
        public const int NCAxisPara_SyncDecLimit = 12;                          // 伺服轴：设置运动减速度上限

        // 轨迹规划组参数定义
        public const int AxisGrpPara_IsJointSoftLimitEnable = 1;                // 轨迹规划组：启动或禁止关节空间软限位
        /// <summary>
        /// Group parameter numbers go to the MC_Group*Parameter calls. 2 switches Cartesian soft
        /// limits as 1 does for joint space, and fits MC_GroupWriteBoolParameter.
        /// </summary>
        public const int AxisGrpPara_IsCartSoftLimitEnable = 2;                 // 轨迹规划组：启动或禁止直角坐标空间软限位

        /// <summary>
        /// 10 and 11 hold whole positions rather than scalars, which matches the MC_GrpPosition
        /// value of MC_GroupWriteParameter and MC_GroupReadParameter.
        /// </summary>
        public const int AxisGrpPara_CartHomePos = 10;                          // 轨迹规划组：直角坐标空间回零位置
        /// <summary>
        /// Joint-space twin of parameter 10.
        /// </summary>
        public const int AxisGrpPara_JointHomePos = 11;                         // 轨迹规划组：关节空间回零位置

        /// <summary>
        /// Joint limits run 100 to 104 and Cartesian ones 105 to 109 in the same order: velocity,
        /// acceleration, jerk, then minimum and maximum position. The Cartesian number is always
        /// the joint one plus 5.
        /// </summary>
        public const int AxisGrpPara_JointVelLimit = 100;                       // 轨迹规划组：设置关节空间运动速度上限
        /// <summary>
        /// Acceleration limit in joint space; its Cartesian twin is 106.
        /// </summary>
        public const int AxisGrpPara_JointAccLimit = 101;                       // 轨迹规划组：设置关节空间运动加速度上限
        /// <summary>
        /// Jerk limit in joint space; its Cartesian twin is 107.
        /// </summary>
        public const int AxisGrpPara_JointJerkLimit = 102;                      // 轨迹规划组：设置关节空间运动Jerk值上限

        /// <summary>
        /// Lower joint position bound, enforced when switch 1 is on, by name.
        /// </summary>
        public const int AxisGrpPara_JointMinimumPosLimit = 103;                // 轨迹规划组：设置关节空间运动位置下限
        /// <summary>
        /// Upper joint position bound, paired with 103.
        /// </summary>
        public const int AxisGrpPara_JointMaximumPosLimit = 104;                // 轨迹规划组：设置关节空间运动位置上限

        /// <summary>
        /// Cartesian velocity limit, a scalar written with MC_GroupWriteDoubleParameter.
        /// </summary>
        public const int AxisGrpPara_CartVelLimit = 105;                        // 轨迹规划组：设置直角坐标空间运动速度上限
        /// <summary>
        /// Cartesian acceleration limit; its joint twin is 101.
        /// </summary>
        public const int AxisGrpPara_CartAccLimit = 106;                        // 轨迹规划组：设置直角坐标空间运动加速度上限
        /// <summary>
        /// Cartesian jerk limit; its joint twin is 102.
        /// </summary>
        public const int AxisGrpPara_CartJerkLimit = 107;                       // 轨迹规划组：设置直角坐标空间运动jerk上限

        /// <summary>
        /// Lower Cartesian position bound, enforced when switch 2 is on, by name.
        /// </summary>
        public const int AxisGrpPara_CartMinimumPosLimit = 108;                 // 轨迹规划组：设置直角坐标空间运动位置下限
        /// <summary>
        /// Upper Cartesian position bound and the highest parameter number defined here.
        /// </summary>
        public const int AxisGrpPara_CartMaximumPosLimit = 109;                 // 轨迹规划组：设置直角坐标空间运动位置上限        
    }
}
