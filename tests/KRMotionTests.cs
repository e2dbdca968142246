/*
 * xUnit scenarios that drive the KRMotion static API, and in one case the axis interface object,
 * then check what reads back. Every test but the message-log one calls StandIn.Restart first. The
 * last test shows why: after SyreTor_ClearResource, calls report WrongEnv. The fields done, busy,
 * active, aborted, error, valid and errorID are ref outputs shared by all calls in a test. An
 * assertion therefore reflects whichever call last wrote them. PowerOn and Position wrap the two
 * most common blocks and assert their success.
 */
using System.IO;
using System.Text;
using PrideLio;
using Xunit;

public class KRMotionTests
{
    /// <summary>
    /// These are shared outputs, so check them right after the call of interest, before the next
    /// call can overwrite them.
    /// </summary>
    bool done, busy, active, aborted, error, valid;
    int errorID;

    /// <summary>
    /// Power is enabled with the two following flags passed as true. Moves need this first: before
    /// it, MC_MoveAbsolute fails with MCError_WrongAxisState, as AxisBlocksActAndReportTheAxis
    /// shows.
    /// </summary>
    void PowerOn(int axisID)
    {
        bool isPowerOn = false;
        KRMotion.MC_Power(axisID, true, true, true, ref isPowerOn, ref error, ref errorID);
        Assert.True(isPowerOn);
    }

    double Position(int axisID)
    {
        // NaN as the start value means a call that leaves the output unwritten cannot pass for a
        // real position. valid must also be true.
        double position = double.NaN;
        KRMotion.MC_ReadActualPosition(axisID, true, ref valid, ref busy, ref error, ref errorID, ref position);
        Assert.True(valid);
        return position;
    }

    [Fact]
    public void RunModeIsSimulation()
    {
        StandIn.Restart();
        // debug starts true so that the assertion proves the call actually writes false.
        bool simulate = false, debug = true;
        Assert.Equal(KRMotion.ReturnCode_NoError, KRMotion.SyreTor_GetCurSystemRunMode(ref simulate, ref debug));
        Assert.True(simulate);
        Assert.False(debug);
    }

    [Fact]
    public void DataAcquisitionSamplesItsSourceWhileRunning()
    {
        StandIn.Restart();
        // Channel 1 is used below, so at least two channels must be supported.
        Assert.True(KRMotion.DAQ_GetSupportChannelMaxNum() > 1);
        var cfg = new SyreTor_DAQChannelCfg { dataType = SyreTor_DAQType.DAQType_Axis, dataIndex = 1 };
        Assert.Equal(0, KRMotion.DAQ_CfgAcquisitionData(1, cfg));
        Assert.Equal(0, KRMotion.DAQ_SetChannelEnableState(1, true));
        // The axis 1 position is set to 42 without a move, giving the channel a known value to
        // sample.
        KRMotion.MC_SetPosition(1, true, 42.0, false, ref done, ref busy, ref error, ref errorID);

        int count = -1;
        double value = 0;
        // Before the task starts, the channel holds no data: the count is 0 and reading gives
        // ReturnCode_BufferIsNull.
        KRMotion.DAQ_GetBufDataNum(1, ref count);
        Assert.Equal(0, count);
        Assert.Equal(KRMotion.ReturnCode_BufferIsNull, KRMotion.DAQ_GetDataValue(1, ref value));
        // 0 is rejected as the task argument and 1 is accepted. After starting, channel 1 holds
        // one sample, the axis position 42.
        Assert.Equal(KRMotion.ReturnCode_WrongPara, KRMotion.DAQ_StartDataAcquisitionTask(0));
        Assert.Equal(0, KRMotion.DAQ_StartDataAcquisitionTask(1));
        KRMotion.DAQ_GetBufDataNum(1, ref count);
        Assert.Equal(1, count);
        Assert.Equal(0, KRMotion.DAQ_GetDataValue(1, ref value));
        Assert.Equal(42.0, value);

        // The builder needs capacity for the name. An axis source with index 1 yields Axis_1.
        var name = new StringBuilder(64);
        Assert.Equal(0, KRMotion.DAQ_GetTracerObjName(cfg, name));
        Assert.Equal("Axis_1", name.ToString());

        // Reconfiguring the running channel to analog input 2 makes the next read return that
        // input, 77, as a double. Reads follow the configured source while the task runs.
        KRMotion.SyreTor_SetAI(0, 2, 77);
        KRMotion.DAQ_CfgAcquisitionData(1, new SyreTor_DAQChannelCfg { dataType = SyreTor_DAQType.DAQType_IoAI, dataIndex = 2 });
        KRMotion.DAQ_GetDataValue(1, ref value);
        Assert.Equal(77.0, value);
        Assert.Equal(0, KRMotion.DAQ_StopDataAcquisitionTask());
        // Once the task stops, reads give ReturnCode_BufferIsNull again.
        Assert.Equal(KRMotion.ReturnCode_BufferIsNull, KRMotion.DAQ_GetDataValue(1, ref value));
    }

    [Fact]
    public void MessageLogWorksWhetherOrNotTheControllerRuns()
    {
        // The controller is cleared first, and every log call still returns 0, so logging works
        // without it.
        KRMotion.SyreTor_ClearResource();
        Assert.Equal(0, KRMotion.SyreTor_LogMsg_Info(SyreTor_SysModule.SysModule_UserDef, "start", 1));
        Assert.Equal(0, KRMotion.SyreTor_LogMsg_Error(SyreTor_SysModule.SysModule_Ecat, "bus down", KRMotion.MCError_FuncFailed));
        Assert.Equal(0, KRMotion.SyreTor_LogMsg_Warnning(SyreTor_SysModule.SysModule_IOCtrl, "slow", 3));
        // A plain message with a code of 0xFFFF is accepted as well.
        Assert.Equal(0, KRMotion.SyreTor_LogMsg("plain", 0xFFFF));
    }

    [Fact]
    public void FieldbusKeepsSdoValuesAndCountsSyncCalls()
    {
        StandIn.Restart();
        int length = 0, intValue = 0;
        double doubleValue = 0;
        // An SDO that was never written cannot be read. After writing object 0x6060 sub 0 on slave
        // 1 with length 1 and value 8, the read returns that pair.
        Assert.Equal(KRMotion.ReturnCode_Failed, KRMotion.SyreTor_ReadEcatSlaveSDO_IntData(0, 1, 0x6060, 0, ref length, ref intValue));
        Assert.Equal(0, KRMotion.SyreTor_WriteEcatSlaveSDO_IntData(0, 1, 0x6060, 0, 1, 8));
        Assert.Equal(0, KRMotion.SyreTor_ReadEcatSlaveSDO_IntData(0, 1, 0x6060, 0, ref length, ref intValue));
        Assert.Equal((1, 8), (length, intValue));
        // Double SDOs round-trip the same way, here on slave 2 with length 8.
        Assert.Equal(0, KRMotion.SyreTor_WriteEcatSlaveSDO_DoubleData(0, 2, 0x607A, 0, 8, 1.25));
        Assert.Equal(0, KRMotion.SyreTor_ReadEcatSlaveSDO_DoubleData(0, 2, 0x607A, 0, ref length, ref doubleValue));
        Assert.Equal((8, 1.25), (length, doubleValue));
        // A first argument of 1 instead of 0 is refused with ReturnCode_WrongPara.
        Assert.Equal(KRMotion.ReturnCode_WrongPara, KRMotion.SyreTor_WriteEcatSlaveSDO_IntData(1, 1, 0x6060, 0, 1, 8));
        Assert.Equal(0, KRMotion.SyreTor_ChangeEcatMasterState(0, 8));

        // Two begin and end pairs leave the shared-memory flag at 1 and the read callback count at
        // 2, one per pair.
        KRMotion.SyreTor_SyncEcatIECTaskAtBegin(0);
        KRMotion.SyreTor_SyncEcatIECTaskAtEnd(0);
        KRMotion.SyreTor_SyncEcatIECTaskAtBegin(0);
        KRMotion.SyreTor_SyncEcatIECTaskAtEnd(0);
        var ecat = new SyreTor_EcatMonitorInfo();
        Assert.Equal(0, KRMotion.SyreTor_GetEcatMonitorData(0, ref ecat));
        Assert.Equal((1, 2), (ecat.shareMemInitDoneFlag, ecat.enterReadCallbackCnt));

        // A single Emac pair gives a cycle count of 1.
        KRMotion.SyreTor_SyncEmacIECTaskAtBegin(0);
        KRMotion.SyreTor_SyncEmacIECTaskAtEnd(0);
        var emac = new SyreTor_EmacMonitorInfo();
        Assert.Equal(0, KRMotion.SyreTor_GetEmacMonitorData(0, ref emac));
        Assert.Equal((1, 1), (emac.shareMemInitDoneFlag, emac.OpCycleCount));
    }

    [Fact]
    public void GCodeEngineRunsAResourceOfBlocks()
    {
        StandIn.Restart();
        string file = Path.GetTempFileName();
        // Five lines, two of them empty or only spaces. The engine later counts three blocks, so
        // blank lines are skipped.
        File.WriteAllText(file, "G00 X0 Y0\n\nG01 X10 F100\n  \nM30");
        // The offset and tool compensation arrays are sized 6 and 10 before being passed.
        var prasePara = new GMEngine_PrasePara { OffsetPara = new MC_CartCoord[6], ToolCmpPara = new ToolCmpInfo[10] };
        // A path that does not exist is refused. The file is read when the resource is created, so
        // it can be deleted right after and the engine still runs it.
        Assert.Equal(KRMotion.ReturnCode_WrongPara, KRMotion.GMEngine_CreateReso(1, file + ".missing", prasePara));
        Assert.Equal(0, KRMotion.GMEngine_CreateReso(1, file, prasePara));
        File.Delete(file);

        // GCodeResoID binds engine 0 to resource 1. appendPara needs its ten entries.
        var para = new GMEngine_Parameter { GCodeResoID = 1, interpPara = new GMEngine_IpoPara { appendPara = new double[10] } };
        Assert.Equal(0, KRMotion.GMEngine_SetPara(0, para));
        var pid = new PID_Parameter();
        Assert.Equal(0, KRMotion.GMEngine_SetFeedRate(0, 0.5, pid));
        // Start runs the whole resource at once. The state is TaskDone, with three blocks parsed
        // and the interpolation index at 3.
        Assert.Equal(0, KRMotion.GMEngine_Start(0));
        var state = new GMEngine_StateInfo();
        Assert.Equal(0, KRMotion.GMEngine_GetStateInfo(0, ref state));
        Assert.Equal(GMEngine_MainState.GMEngine_TaskDone, state.state_Main);
        Assert.Equal(3, state.state_Prase.GCodeNum);
        Assert.Equal(3, state.state_Ipo.InterpIndex);
        Assert.Equal(0, KRMotion.GMEngine_UserMCmdExecDone(0));

        // Stop moves the finished engine to Stopped, and Reset brings it back to Idle.
        KRMotion.GMEngine_Stop(0);
        KRMotion.GMEngine_GetStateInfo(0, ref state);
        Assert.Equal(GMEngine_MainState.GMEngine_Stopped, state.state_Main);
        KRMotion.GMEngine_Reset(0);
        KRMotion.GMEngine_GetStateInfo(0, ref state);
        Assert.Equal(GMEngine_MainState.GMEngine_Idle, state.state_Main);
        // Engine 1, given no parameters or resource here, fails with ReturnCode_Failed. An
        // out-of-range ID such as 99 gives ReturnCode_WrongPara instead.
        Assert.Equal(KRMotion.ReturnCode_Failed, KRMotion.GMEngine_Start(1));
    }

    [Fact]
    public void ModuleAndVirtualIoReadBackAndTriggerFollowsTheAxis()
    {
        StandIn.Restart();
        bool flag = false;
        int intValue = 0;
        long count = 0;
        // Each setter on module 0 is checked through its getter on the same channel.
        KRMotion.SyreTor_SetDO(0, 1, true);
        KRMotion.SyreTor_GetDO(0, 1, ref flag);
        Assert.True(flag);
        KRMotion.SyreTor_SetAO(0, 1, -300);
        KRMotion.SyreTor_GetAO(0, 1, ref intValue);
        Assert.Equal(-300, intValue);
        KRMotion.SyreTor_SetDI(0, 2, true);
        KRMotion.SyreTor_GetDI(0, 2, ref flag);
        Assert.True(flag);
        KRMotion.SyreTor_SetAI(0, 2, 1234);
        KRMotion.SyreTor_GetAI(0, 2, ref intValue);
        Assert.Equal(1234, intValue);
        // Pulse count and encoder values are 64-bit. 5,000,000,000 is beyond Int32 and comes back
        // intact, and a negative encoder value is kept.
        KRMotion.SyreTor_SetPluseCntData(0, 3, 5_000_000_000);
        KRMotion.SyreTor_GetPluseCntData(0, 3, ref count);
        Assert.Equal(5_000_000_000, count);
        KRMotion.SyreTor_SetEncoderData(0, 3, -7);
        KRMotion.SyreTor_GetEncoderData(0, 3, ref count);
        Assert.Equal(-7, count);
        // A module ID of 1 is a wrong virtual device, and channels 99 and -1 on module 0 do not
        // exist.
        Assert.Equal(KRMotion.ReturnCode_WrongVirIoDevID, KRMotion.SyreTor_SetDI(1, 0, true));
        Assert.Equal(KRMotion.ReturnCode_IoChannelNotExist, KRMotion.SyreTor_SetDI(0, 99, true));
        Assert.Equal(KRMotion.ReturnCode_IoChannelNotExist, KRMotion.SyreTor_GetDO(0, -1, ref flag));

        // Axis 0 is placed at 20 with no move, and DO 4 then follows the trigger window. With 0.0
        // and 10.0 the output stays off. With 10.0 and 30.0, which bracket 20, it turns on.
        KRMotion.MC_SetPosition(0, true, 20.0, false, ref done, ref busy, ref error, ref errorID);
        KRMotion.SyreTor_IoTriggerCfg(0, true, true, 0, 0.0, 10.0, 0, 4, true, ref done, ref busy, ref error, ref errorID);
        Assert.True(done);
        KRMotion.SyreTor_GetDO(0, 4, ref flag);
        Assert.False(flag);
        KRMotion.SyreTor_IoTriggerCfg(0, true, true, 0, 10.0, 30.0, 0, 4, true, ref done, ref busy, ref error, ref errorID);
        KRMotion.SyreTor_GetDO(0, 4, ref flag);
        Assert.True(flag);
    }

    [Fact]
    public void AxisBlocksActAndReportTheAxis()
    {
        StandIn.Restart();
        // Before power on, the move is refused with MCError_WrongAxisState and done stays false.
        KRMotion.MC_MoveAbsolute(1, true, 50.0, 10, 1, 1, 1, ref done, ref busy, ref active, ref aborted, ref error, ref errorID);
        Assert.Equal((false, true, KRMotion.MCError_WrongAxisState), (done, error, errorID));

        PowerOn(1);
        KRMotion.MC_MoveAbsolute(1, true, 50.0, 10, 1, 1, 1, ref done, ref busy, ref active, ref aborted, ref error, ref errorID);
        Assert.True(done);
        // A relative move of -20 from 50 ends at 30.
        KRMotion.MC_MoveRelative(1, true, -20.0, 10, 1, 1, 1, ref done, ref busy, ref active, ref aborted, ref error, ref errorID);
        Assert.Equal(30.0, Position(1));
        // With execute false nothing runs: done stays false and the axis stays at 30.
        KRMotion.MC_MoveAbsolute(1, false, 0.0, 10, 1, 1, 1, ref done, ref busy, ref active, ref aborted, ref error, ref errorID);
        Assert.False(done);
        Assert.Equal(30.0, Position(1));

        bool inVelocity = false, errorStop = false, disabled = true, stopping = false, homing = false,
             standstill = false, discrete = false, continuous = false, sync = false;
        // A velocity move at 6 reports inVelocity while staying busy. Status then shows continuous
        // motion, neither standstill nor disabled, and the velocity reads 6.
        KRMotion.MC_MoveVelocity(1, true, 6.0, 1, 1, 1, ref inVelocity, ref busy, ref active, ref aborted, ref error, ref errorID);
        Assert.True(inVelocity && busy);
        KRMotion.MC_ReadStatus(1, true, ref valid, ref busy, ref error, ref errorID, ref errorStop, ref disabled,
            ref stopping, ref homing, ref standstill, ref discrete, ref continuous, ref sync);
        Assert.True(continuous && !standstill && !disabled);
        double velocity = 0;
        KRMotion.MC_ReadActualVelocity(1, true, ref valid, ref busy, ref error, ref errorID, ref velocity);
        Assert.Equal(6.0, velocity);
        // Stop returns the axis to standstill and ends continuous motion.
        KRMotion.MC_Stop(1, true, 1, 1, ref done, ref busy, ref aborted, ref error, ref errorID);
        KRMotion.MC_ReadStatus(1, true, ref valid, ref busy, ref error, ref errorID, ref errorStop, ref disabled,
            ref stopping, ref homing, ref standstill, ref discrete, ref continuous, ref sync);
        Assert.True(standstill && !continuous);

        // Flags false and true give a velocity of -3. Passing false for both brings it back to 0.
        KRMotion.MC_Jog(1, false, true, 3.0, 1, 1, 1, ref busy, ref aborted, ref error, ref errorID);
        KRMotion.MC_ReadActualVelocity(1, true, ref valid, ref busy, ref error, ref errorID, ref velocity);
        Assert.Equal(-3.0, velocity);
        KRMotion.MC_Jog(1, false, false, 3.0, 1, 1, 1, ref busy, ref aborted, ref error, ref errorID);
        KRMotion.MC_ReadActualVelocity(1, true, ref valid, ref busy, ref error, ref errorID, ref velocity);
        Assert.Equal(0.0, velocity);

        bool inTorque = false;
        double torque = 0;
        // The commanded torque of 1.5 reads back unchanged.
        KRMotion.MC_TorqueControl(1, true, 1.5, 1, 1, 1, 1, 1, ref inTorque, ref busy, ref active, ref aborted, ref error, ref errorID);
        KRMotion.MC_ReadActualTorque(1, true, ref valid, ref busy, ref error, ref errorID, ref torque);
        Assert.Equal(1.5, torque);

        // MC_Home with 2.0 sets the position to 2. SMC_Homing with -1.0 then sets it to -1.
        KRMotion.MC_Home(1, true, 2.0, ref done, ref busy, ref active, ref aborted, ref error, ref errorID);
        Assert.Equal(2.0, Position(1));
        KRMotion.SMC_Homing(1, true, 35, -1.0, 0, 1, 2, 1, 1, 1, ref done, ref busy, ref aborted, ref error, ref errorID);
        Assert.Equal(-1.0, Position(1));
        // limitPos starts true and simulation, powerOn and homed start false, so the assertion
        // proves the call wrote each of them.
        bool home = false, limitPos = true, limitNeg = true, simulation = false, ready = false,
             readyForPowerOn = false, powerOn = false, homed = false, warning = true, softPos = true, softNeg = true;
        KRMotion.MC_ReadAxisInfo(1, true, ref valid, ref busy, ref error, ref errorID, ref home, ref limitPos, ref limitNeg,
            ref simulation, ref ready, ref readyForPowerOn, ref powerOn, ref homed, ref warning, ref softPos, ref softNeg);
        Assert.True(simulation && powerOn && homed && !limitPos);

        // After homing, actual and command positions both read -1.
        double cmdPos = 0, syncPos = 1, laser = 1, seg = 1, back = 1, actual = 0;
        KRMotion.MC_ReadPositionInfo(1, true, ref valid, ref busy, ref error, ref errorID, ref actual, ref cmdPos,
            ref syncPos, ref laser, ref seg, ref back);
        Assert.Equal((-1.0, -1.0), (actual, cmdPos));
        // The axis error starts at -1 so that reading 0 proves it was written.
        int axisError = -1;
        KRMotion.MC_ReadAxisError(1, true, ref valid, ref busy, ref error, ref errorID, ref axisError);
        Assert.Equal(0, axisError);
        KRMotion.MC_Reset(1, true, ref done, ref busy, ref error, ref errorID);
        Assert.True(done);
        // Only the call is made; nothing about RMC_MoveAbsolute is asserted.
        KRMotion.RMC_MoveAbsolute(1);
    }

    [Fact]
    public void AxisParameterAndDigitalIoBlocksReadBack()
    {
        StandIn.Restart();
        double value = 0;
        bool flag = false;
        // Values read back per parameter number. An unknown number such as 99 gives valid false
        // and MCError_WrongPara.
        KRMotion.MC_WriteParameter(0, true, KRMotion.NCAxisPara_MaximumLimitPosition, 500.0, ref done, ref busy, ref error, ref errorID);
        KRMotion.MC_ReadParameter(0, true, KRMotion.NCAxisPara_MaximumLimitPosition, ref valid, ref busy, ref error, ref errorID, ref value);
        Assert.Equal(500.0, value);
        KRMotion.MC_WriteBoolParameter(0, true, KRMotion.NCAxisPara_IsPosTrackErrorEnable, true, ref done, ref busy, ref error, ref errorID);
        KRMotion.MC_ReadBoolParameter(0, true, KRMotion.NCAxisPara_IsPosTrackErrorEnable, ref valid, ref busy, ref error, ref errorID, ref flag);
        Assert.True(flag);
        KRMotion.MC_ReadParameter(0, true, 99, ref valid, ref busy, ref error, ref errorID, ref value);
        Assert.Equal((false, true, KRMotion.MCError_WrongPara), (valid, error, errorID));

        // Output 2 reads back as written. Input 2, which nothing sets in this test, reads valid
        // but false.
        KRMotion.MC_WriteDigitalOutput(0, true, 2, true, ref done, ref busy, ref error, ref errorID);
        KRMotion.MC_ReadDigitalOutput(0, true, 2, ref valid, ref busy, ref error, ref errorID, ref flag);
        Assert.True(flag);
        KRMotion.MC_ReadDigitalInput(0, true, 2, ref valid, ref busy, ref error, ref errorID, ref flag);
        Assert.True(valid);
        Assert.False(flag);
    }

    [Fact]
    public void CamGearAndFollowBlocksSyncTheAxis()
    {
        StandIn.Restart();
        PowerOn(0);
        PowerOn(1);
        int camTableID = -1;
        bool inSync = false, endOfProfile = false, inGear = false;
        // Selecting cam table 6 returns 6 as its ID. Axis 1 then enters and leaves cam sync at
        // once.
        KRMotion.MC_CamTableSelect(0, 1, 6, true, true, false, false, ref done, ref busy, ref error, ref errorID, ref camTableID);
        Assert.Equal(6, camTableID);
        KRMotion.MC_CamIn(1, true, 0.0, ref inSync, ref busy, ref active, ref aborted, ref error, ref errorID, ref endOfProfile);
        Assert.True(inSync);
        KRMotion.MC_CamOut(1, true, ref done, ref busy, ref error, ref errorID);
        Assert.True(done);
        // With ratio 3 to 2 and axis 0 as first argument, moving axis 0 by 8 puts axis 1 at 8 × 3
        // / 2 = 12.
        KRMotion.MC_GearIn(0, 1, true, 3, 2, MC_Source.MCSrc_SetVaule, 1, 1, 1, ref inGear, ref busy, ref active, ref aborted, ref error, ref errorID);
        Assert.True(inGear);
        KRMotion.MC_MoveRelative(0, true, 8.0, 1, 1, 1, 1, ref done, ref busy, ref active, ref aborted, ref error, ref errorID);
        Assert.Equal(12.0, Position(1));
        // After GearOut, another move of 8 on axis 0 leaves axis 1 at 12.
        KRMotion.MC_GearOut(1, true, ref done, ref busy, ref error, ref errorID);
        Assert.True(done);
        KRMotion.MC_MoveRelative(0, true, 8.0, 1, 1, 1, 1, ref done, ref busy, ref active, ref aborted, ref error, ref errorID);
        Assert.Equal(12.0, Position(1));
        // Passing 1 for both axis arguments is refused with MCError_WrongPara.
        KRMotion.MC_GearIn(1, 1, true, 3, 2, MC_Source.MCSrc_SetVaule, 1, 1, 1, ref inGear, ref busy, ref active, ref aborted, ref error, ref errorID);
        Assert.Equal((false, KRMotion.MCError_WrongPara), (inGear, errorID));

        int status = 0;
        // Pulse counter 1 holds 200. With 0.5 among the arguments, axis 1 follows to 200 × 0.5 =
        // 100 and stays busy.
        KRMotion.SyreTor_SetPluseCntData(0, 1, 200);
        KRMotion.SMC_FollowHandWheel(1, 0, 0, 1, 0, true, 0, 0.5, 1, 1, 1, 1, 1, 0, 1, 1, 1, ref busy, ref aborted, ref error, ref errorID, ref status);
        Assert.True(busy);
        Assert.Equal(100.0, Position(1));
        double delta = 0;
        // Encoder 2 holds 40, and 0.25 gives 10. delta reports -90, the change from the previous
        // 100.
        KRMotion.SyreTor_SetEncoderData(0, 2, 40);
        KRMotion.SMC_FollowEncoder(1, 0, 0, 2, 0, true, 0, 0.25, 1, 1, 1, 1, 1, 0, 1, 1, 1, ref delta, ref busy, ref aborted, ref error, ref errorID, ref status);
        Assert.Equal((10.0, -90.0), (Position(1), delta));
        // A third argument of 5 instead of 0 fails with MCError_FollowHandWheelReadPluseFailed.
        KRMotion.SMC_FollowHandWheel(1, 0, 5, 1, 0, true, 0, 0.5, 1, 1, 1, 1, 1, 0, 1, 1, 1, ref busy, ref aborted, ref error, ref errorID, ref status);
        Assert.Equal(KRMotion.MCError_FollowHandWheelReadPluseFailed, errorID);

        bool homeReady = false, workReady = false, rapidReady = false, syncDone = false;
        int syncState = 0;
        // The laser height and transfer sync blocks report busy together with their ready and done
        // flags right away.
        KRMotion.SMC_FollowLaserHeight(1, 0, 0, 0, 0, 0, 0, 0, 1, 2, 3, 4, 5, 0, true, 0, 1, 2, 3, 4, 5, 6, 1, 0, 0, 1, 1, 1,
            ref homeReady, ref workReady, ref rapidReady, ref busy, ref aborted, ref error, ref errorID);
        Assert.True(busy && homeReady && workReady && rapidReady);
        KRMotion.SMC_FollowLaserTransSync(1, 0, true, false, 0, 0, 0, 0, 1, 1, 0, 0, 1, 1, 1,
            ref syncDone, ref busy, ref aborted, ref error, ref errorID, ref syncState);
        Assert.True(busy && syncDone);
    }

    [Fact]
    public void GroupBlocksMoveReadAndInterrupt()
    {
        StandIn.Restart();
        var coord = MC_CoordSystem.CoordType_MCS;
        // A linear move before MC_GroupEnable is refused with MCError_WrongGrpState.
        KRMotion.MC_MoveLinearAbsolute(0, true, StandIn.Position(1, 2, 3), 10, 1, 1, 1, coord, ref done, ref busy, ref active, ref aborted, ref error, ref errorID);
        Assert.Equal(KRMotion.MCError_WrongGrpState, errorID);
        KRMotion.MC_GroupEnable(0, true, ref done, ref busy, ref error, ref errorID);
        Assert.True(done);
        KRMotion.MC_MoveLinearAbsolute(0, true, StandIn.Position(1, 2, 3), 10, 1, 1, 1, coord, ref done, ref busy, ref active, ref aborted, ref error, ref errorID);
        Assert.True(done);
        // StandIn.Position() without coordinates serves as the output buffer. Its first three
        // entries read back the target 1, 2, 3.
        var position = StandIn.Position();
        KRMotion.MC_GroupReadActualPosition(0, true, coord, ref valid, ref busy, ref error, ref errorID, ref position);
        Assert.Equal(new[] { 1.0, 2.0, 3.0 }, position.posList[..3]);
        KRMotion.MC_MoveCircularAbsolute(0, true, MC_CircMode.CircMode_Border, StandIn.Position(0, 1, 0), StandIn.Position(2, 2, 2),
            MC_CircPathChoice.CirPath_ClockWise, 10, 1, 1, 1, coord, ref done, ref busy, ref active, ref aborted, ref error, ref errorID);
        // The door-track move to 4, 4, 4 is the last move. MC_GroupSetPosition with (1, 0, 0) and
        // true then gives 5, 4, 4, so true offsets the current position.
        KRMotion.MC_MoveDirectAbsolute(0, true, StandIn.Position(3, 3, 3), coord, ref done, ref busy, ref active, ref aborted, ref error, ref errorID);
        KRMotion.SMC_MoveDoorTrackAbsolute(0, true, StandIn.Position(4, 4, 4), false, 1, 1, 2, 2, 10, coord, ref done, ref busy, ref active, ref aborted, ref error, ref errorID);
        KRMotion.MC_GroupSetPosition(0, true, StandIn.Position(1, 0, 0), true, coord, ref done, ref busy, ref active, ref aborted, ref error, ref errorID);
        KRMotion.MC_GroupReadActualPosition(0, true, coord, ref valid, ref busy, ref error, ref errorID, ref position);
        Assert.Equal(new[] { 5.0, 4.0, 4.0 }, position.posList[..3]);

        bool moving = false, homing = false, errorStop = false, standby = false, stopping = false, disabled = false,
             constant = false, accelerating = false, decelerating = false, inPosition = false;
        // Jogging entry 2 with direction -1 at 5 gives that entry a velocity of -5, while the path
        // velocity is 5. The group reports moving.
        KRMotion.SMC_MoveJog(0, true, 2, -1, 5.0, 1, 1, 1, coord, ref done, ref busy, ref active, ref aborted, ref error, ref errorID);
        Assert.True(busy);
        var velocity = StandIn.Position();
        double pathVelocity = 0;
        KRMotion.MC_GroupReadActualVelocity(0, true, coord, ref valid, ref busy, ref error, ref errorID, ref velocity, ref pathVelocity);
        Assert.Equal((-5.0, 5.0), (velocity.posList[2], pathVelocity));
        KRMotion.MC_GroupReadStatus(0, true, ref valid, ref moving, ref homing, ref errorStop, ref standby, ref stopping,
            ref disabled, ref constant, ref accelerating, ref decelerating, ref inPosition, ref error, ref errorID);
        Assert.True(moving && !standby);
        // Interrupt leaves the group stopping and not moving. Continue then reports standby.
        KRMotion.MC_GroupInterrupt(0, true, 1, 1, ref done, ref busy, ref aborted, ref error, ref errorID);
        KRMotion.MC_GroupReadStatus(0, true, ref valid, ref moving, ref homing, ref errorStop, ref standby, ref stopping,
            ref disabled, ref constant, ref accelerating, ref decelerating, ref inPosition, ref error, ref errorID);
        Assert.True(stopping && !moving);
        KRMotion.MC_GroupContinue(0, true, ref done, ref busy, ref aborted, ref error, ref errorID);
        KRMotion.MC_GroupReadStatus(0, true, ref valid, ref moving, ref homing, ref errorStop, ref standby, ref stopping,
            ref disabled, ref constant, ref accelerating, ref decelerating, ref inPosition, ref error, ref errorID);
        Assert.True(standby);

        double value = 0;
        bool flag = false;
        // Position, double and bool group parameters each read back what was written.
        KRMotion.MC_GroupWriteParameter(0, true, KRMotion.AxisGrpPara_JointHomePos, StandIn.Position(9, 8, 7), ref done, ref busy, ref error, ref errorID);
        KRMotion.MC_GroupReadParameter(0, true, KRMotion.AxisGrpPara_JointHomePos, ref valid, ref busy, ref error, ref errorID, ref position);
        Assert.Equal(9.0, position.posList[0]);
        KRMotion.MC_GroupWriteDoubleParameter(0, true, KRMotion.AxisGrpPara_JointVelLimit, 90.0, ref done, ref busy, ref error, ref errorID);
        KRMotion.MC_GroupReadDoubleParameter(0, true, KRMotion.AxisGrpPara_JointVelLimit, ref valid, ref busy, ref error, ref errorID, ref value);
        Assert.Equal(90.0, value);
        KRMotion.MC_GroupWriteBoolParameter(0, true, KRMotion.AxisGrpPara_IsJointSoftLimitEnable, true, ref done, ref busy, ref error, ref errorID);
        KRMotion.MC_GroupReadBoolParameter(0, true, KRMotion.AxisGrpPara_IsJointSoftLimitEnable, ref valid, ref busy, ref error, ref errorID, ref flag);
        Assert.True(flag);

        int groupError = -1;
        KRMotion.MC_GroupReadError(0, true, ref valid, ref busy, ref error, ref errorID, ref groupError);
        Assert.Equal(0, groupError);
        KRMotion.MC_GroupReset(0, true, ref done, ref busy, ref error, ref errorID);
        // Module parameters need their ten-entry para array.
        KRMotion.MC_GroupSetModulePara(0, true, new MC_GrpModulePara { para = new double[10] }, ref done, ref busy, ref error, ref errorID);
        Assert.True(done);
        // Stop followed by Disable leaves the group disabled.
        KRMotion.MC_GroupStop(0, true, 1, 1, ref done, ref busy, ref active, ref aborted, ref error, ref errorID);
        KRMotion.MC_GroupDisable(0, true, ref done, ref busy, ref error, ref errorID);
        KRMotion.MC_GroupReadStatus(0, true, ref valid, ref moving, ref homing, ref errorStop, ref standby, ref stopping,
            ref disabled, ref constant, ref accelerating, ref decelerating, ref inPosition, ref error, ref errorID);
        Assert.True(disabled);
    }

    [Fact]
    public void PvtBufferRunsAtOnceAndKeepsItsRules()
    {
        StandIn.Restart();
        PowerOn(0);
        int count = -1;
        // The last argument is the time, so buffer 2 gets points at times 0, 1 and 2. The last
        // point is at position 8 with velocity 0.
        KRMotion.SMC_PutPVTDataToBuf(2, true, 0.0, 0.0, 0.0, ref busy, ref done, ref error, ref errorID);
        KRMotion.SMC_PutPVTDataToBuf(2, true, 4.0, 1.0, 1.0, ref busy, ref done, ref error, ref errorID);
        KRMotion.SMC_PutPVTDataToBuf(2, true, 8.0, 0.0, 2.0, ref busy, ref done, ref error, ref errorID);
        Assert.True(done);
        KRMotion.SMC_GetPVTBufDataNum(2, true, ref busy, ref valid, ref error, ref errorID, ref count);
        Assert.Equal(3, count);
        // FollowPVT runs the whole buffer at once: axis 0 ends at 8, stays busy, and the buffer is
        // left empty.
        KRMotion.SMC_FollowPVT(0, true, 2, 0, 1, 1, 1, ref busy, ref aborted, ref error, ref errorID);
        Assert.True(busy);
        Assert.Equal(8.0, Position(0));
        KRMotion.SMC_GetPVTBufDataNum(2, true, ref busy, ref valid, ref error, ref errorID, ref count);
        Assert.Equal(0, count);

        var axis = new SyreTor_NCAxisItf();
        axis.LinkNCAxis(0);
        // The interface object follows the buffer named in Para_PVTBufferID, here buffer 1 with
        // one point at -2.
        axis.Para_PVTBufferID = 1;
        KRMotion.SMC_PutPVTDataToBuf(1, true, -2.0, 0.0, 0.0, ref busy, ref done, ref error, ref errorID);
        axis.ActFollowPVT();
        Assert.Equal(NCAxisCtrl_ActFbID.FbID_MovePVT, axis.ActState_fbID);
        Assert.Equal(-2.0, axis.State_curPos);

        // Buffer 9 is refused with MCError_PVT_WrongBufferID.
        KRMotion.SMC_PutPVTDataToBuf(9, true, 0.0, 0.0, 0.0, ref busy, ref done, ref error, ref errorID);
        Assert.Equal(KRMotion.MCError_PVT_WrongBufferID, errorID);
        // Buffer 1 is empty again, so this point is first, and a first point must have time 0.
        KRMotion.SMC_PutPVTDataToBuf(1, true, 0.0, 0.0, 0.5, ref busy, ref done, ref error, ref errorID);
        Assert.Equal(KRMotion.MCError_PVT_FirstDataTimeNotEqualToZero, errorID);
        // A negative time is refused.
        KRMotion.SMC_PutPVTDataToBuf(1, true, 0.0, 0.0, -1.0, ref busy, ref done, ref error, ref errorID);
        Assert.Equal(KRMotion.MCError_PVT_TimeDataSmallThanZero, errorID);
        // Times 0, 2, 1: the third point goes back in time, so done stays false and the error is
        // set.
        KRMotion.SMC_PutPVTDataToBuf(1, true, 0.0, 0.0, 0.0, ref busy, ref done, ref error, ref errorID);
        KRMotion.SMC_PutPVTDataToBuf(1, true, 1.0, 0.0, 2.0, ref busy, ref done, ref error, ref errorID);
        KRMotion.SMC_PutPVTDataToBuf(1, true, 2.0, 0.0, 1.0, ref busy, ref done, ref error, ref errorID);
        Assert.Equal((false, true, KRMotion.MCError_PVT_TimeDataIsSmallThanBefore), (done, error, errorID));
        KRMotion.SMC_ClearPVTDataBuf(1, true, ref busy, ref done, ref error, ref errorID);
        KRMotion.SMC_GetPVTBufDataNum(1, true, ref busy, ref valid, ref error, ref errorID, ref count);
        Assert.Equal(0, count);

        // Buffer 3 ends with velocity 3.5, not 0. Following it reaches 5, then fails with
        // MCError_PVT_BufferIsNullAndEndVelNotZero, and the axis enters ErrorStop with that code.
        KRMotion.SMC_PutPVTDataToBuf(3, true, 0.0, 0.0, 0.0, ref busy, ref done, ref error, ref errorID);
        KRMotion.SMC_PutPVTDataToBuf(3, true, 5.0, 3.5, 1.0, ref busy, ref done, ref error, ref errorID);
        KRMotion.SMC_FollowPVT(0, true, 3, 0, 1, 1, 1, ref busy, ref aborted, ref error, ref errorID);
        Assert.Equal((true, KRMotion.MCError_PVT_BufferIsNullAndEndVelNotZero, 5.0), (error, errorID, Position(0)));
        Assert.Equal((MC_AxisState.ErrorStop, KRMotion.MCError_PVT_BufferIsNullAndEndVelNotZero), (axis.State_axisState, axis.State_axisErrorCode));
        // In ErrorStop the move is refused and the position stays 5. After ActReset the same move
        // reaches 9.
        axis.ActMoveAbsolute(1.0, 9.0);
        Assert.Equal((KRMotion.MCError_WrongAxisState, 5.0), (axis.ActState_errorID, axis.State_curPos));
        axis.ActReset();
        axis.ActMoveAbsolute(1.0, 9.0);
        Assert.Equal(9.0, axis.State_curPos);
    }

    [Fact]
    public void CallsAreRefusedWhileStoppedAndForWrongIds()
    {
        StandIn.Restart();
        bool isPowerOn = false;
        // Axis 99, group -1, engine 99 and a DAQ channel equal to the reported maximum are all out
        // of range. Blocks report MCError_WrongPara and plain calls return ReturnCode_WrongPara.
        KRMotion.MC_Power(99, true, false, false, ref isPowerOn, ref error, ref errorID);
        Assert.Equal((false, true, KRMotion.MCError_WrongPara), (isPowerOn, error, errorID));
        KRMotion.MC_GroupEnable(-1, true, ref done, ref busy, ref error, ref errorID);
        Assert.Equal(KRMotion.MCError_WrongPara, errorID);
        Assert.Equal(KRMotion.ReturnCode_WrongPara, KRMotion.GMEngine_Start(99));
        Assert.Equal(KRMotion.ReturnCode_WrongPara, KRMotion.DAQ_SetChannelEnableState(KRMotion.DAQ_GetSupportChannelMaxNum(), true));

        // After clearing, every kind of call reports WrongEnv. DAQ_GetSupportChannelMaxNum returns
        // that code in place of a count.
        KRMotion.SyreTor_ClearResource();
        KRMotion.MC_Power(0, true, false, false, ref isPowerOn, ref error, ref errorID);
        Assert.Equal((false, true, KRMotion.MCError_WrongEnv), (isPowerOn, error, errorID));
        KRMotion.SMC_PutPVTDataToBuf(0, true, 0.0, 0.0, 0.0, ref busy, ref done, ref error, ref errorID);
        Assert.Equal(KRMotion.MCError_WrongEnv, errorID);
        Assert.Equal(KRMotion.ReturnCode_WrongEnv, KRMotion.DAQ_GetSupportChannelMaxNum());
        bool flag = false;
        Assert.Equal(KRMotion.ReturnCode_WrongEnv, KRMotion.SyreTor_GetDI(0, 0, ref flag));
        Assert.Equal(KRMotion.ReturnCode_WrongEnv, KRMotion.SyreTor_ChangeEcatMasterState(0, 1));

        // With execute false the block clears its outputs, overwriting the WrongEnv left by the
        // calls before.
        KRMotion.MC_Reset(0, false, ref done, ref busy, ref error, ref errorID);
        Assert.Equal((false, false, 0), (done, error, errorID));
    }
}
