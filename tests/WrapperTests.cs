using PrideLio;
using Xunit;

public class WrapperTests
{
    static SyreTor_NCAxisItf LinkedAxis(int id)
    {
        StandIn.Restart();
        var axis = new SyreTor_NCAxisItf();
        Assert.Equal(0, axis.LinkNCAxis(id));
        return axis;
    }

    [Fact]
    public void AxisLinksToItsStateAndPowers()
    {
        var axis = LinkedAxis(1);
        Assert.Equal(MC_AxisState.Disabled, axis.State_axisState);
        Assert.True(axis.State_simulation);
        Assert.Equal(KRMotion.ReturnCode_NoError, axis.ActPowerOn());
        Assert.True(axis.State_powerOn);
        Assert.Equal(MC_AxisState.StandStill, axis.StateInfo.curState);
        axis.ActPowerOff();
        Assert.Equal(MC_AxisState.Disabled, axis.State_axisState);
    }

    [Fact]
    public void AxisParametersReachTheController()
    {
        var axis = LinkedAxis(0);
        axis.Para_jogVel = 12.5;
        axis.Para_homePosOffset = -3.0;
        axis.ActPowerOn();
        axis.ActJogForward();
        Assert.Equal(12.5, axis.State_curVel);
        Assert.Equal(MC_AxisState.ContinuousMotion, axis.State_axisState);
        axis.ActJogBackward();
        Assert.Equal(-12.5, axis.State_curVel);
        axis.ActHomeOnServoFunc();
        Assert.Equal(-3.0, axis.State_curPos);
        Assert.True(axis.State_isHomed);

        double value = 0;
        bool flag = false;
        Assert.Equal(0, axis.ActWritePara(KRMotion.NCAxisPara_SyncVelLimit, 250.0));
        Assert.Equal(0, axis.ActReadPara(KRMotion.NCAxisPara_SyncVelLimit, ref value));
        Assert.Equal(250.0, value);
        Assert.Equal(0, axis.ActWriteBoolPara(KRMotion.NCAxisPara_IsSoftLimitEnable, true));
        Assert.Equal(0, axis.ActReadBoolPara(KRMotion.NCAxisPara_IsSoftLimitEnable, ref flag));
        Assert.True(flag);
        Assert.Equal(KRMotion.ReturnCode_WrongPara, axis.ActWritePara(-1, 1.0));
    }

    [Fact]
    public void AxisActionsActAndRecordTheirOutcome()
    {
        var axis = LinkedAxis(2);
        Assert.Equal(KRMotion.ReturnCode_NoError, axis.ActMoveAbsolute(10.0, 100.0));
        Assert.True(axis.ActState_failed);
        Assert.Equal(KRMotion.MCError_WrongAxisState, axis.ActState_errorID);
        Assert.Equal(NCAxisCtrl_ActFbID.FbID_MovePTP, axis.ActState_fbID);
        Assert.Equal(0.0, axis.State_curPos);

        axis.ActPowerOn();
        axis.ActMoveAbsolute(10.0, 100.0);
        Assert.True(axis.ActState_success);
        Assert.Equal(100.0, axis.State_curPos);
        axis.ActMoveRelative(10.0, 5.0);
        Assert.Equal(105.0, axis.State_curPos);
        axis.ActSetPosition(true, -5.0);
        Assert.Equal(100.0, axis.State_curPos);
        axis.ActSetPosition(false, 1.0);
        Assert.Equal(1.0, axis.State_curPos);

        axis.ActMoveVel(7.0);
        Assert.Equal(7.0, axis.State_curVel);
        axis.ActStopMove();
        Assert.Equal(0.0, axis.State_curVel);
        Assert.Equal(MC_AxisState.StandStill, axis.State_axisState);
        axis.ActMoveVel(7.0);
        axis.ActEmgStop();
        Assert.Equal(NCAxisCtrl_ActFbID.FbID_Stop, axis.ActState_fbID);
        Assert.Equal(0.0, axis.State_curVel);

        axis.ActTorqueCtrl(2.5);
        Assert.Equal(2.5, axis.State_curTorque);
        axis.Para_gearRatioDenominator = 1;
        axis.ActGearIn();
        Assert.Equal(MC_AxisState.SyncMotion, axis.State_axisState);
        axis.ActGearOut();
        Assert.Equal(MC_AxisState.StandStill, axis.State_axisState);
        axis.ActCamTableSelect(4);
        Assert.Equal(4, axis.Para_camTableID);
        axis.ActCamIn();
        Assert.Equal(NCAxisCtrl_ActFbID.FbID_CamIn, axis.ActState_fbID);
        Assert.Equal(MC_AxisState.SyncMotion, axis.State_axisState);
        axis.ActCamOut();
        Assert.Equal(MC_AxisState.StandStill, axis.State_axisState);
        axis.ActReset();
        Assert.Equal(NCAxisCtrl_ActFbID.FbID_Reset, axis.ActState_fbID);
    }

    [Fact]
    public void AxisDigitalOutputsReadBackAndInputsRead()
    {
        var axis = LinkedAxis(0);
        bool value = false;
        Assert.Equal(0, axis.ActWriteAxisDO(3, true));
        Assert.Equal(0, axis.ActReadAxisDO(3, ref value));
        Assert.True(value);
        Assert.Equal(0, axis.ActReadAxisDI(3, ref value));
        Assert.False(value);
        Assert.Equal(KRMotion.ReturnCode_WrongPara, axis.ActWriteAxisDO(99, true));
    }

    [Fact]
    public void GroupMovesOnlyWhenEnabled()
    {
        StandIn.Restart();
        var group = new SyreTor_AxisGrpItf();
        Assert.Equal(0, group.LinkAxisGrp(0));
        Assert.Equal(MC_AxisGrpType.AxisGrpType_3DMotion, group.State_AxisGrpType);
        Assert.Equal(3, group.State_TotalAxisNum);
        Assert.Equal(MC_AxisGrpState.Grp_Disabled, group.State_curState);

        group.ActMoveLine(50.0, StandIn.Position(1, 2, 3));
        Assert.True(group.ActState_failed);
        Assert.Equal(KRMotion.MCError_WrongGrpState, group.ActState_errorID);

        group.ActEnable();
        Assert.Equal(MC_AxisGrpState.Grp_Standby, group.State_curState);
        group.ActMoveLine(50.0, StandIn.Position(1, 2, 3));
        Assert.Equal(AxisGrpCtrl_ActFbID.FbID_MoveLine, group.ActState_fbID);
        Assert.True(group.ActState_success);
        Assert.Equal(new[] { 1.0, 2.0, 3.0 }, group.State_actCartPos.posList[..3]);
        Assert.Equal(group.State_actCartPos.posList, group.State_actJointPos.posList);
        group.ActMoveCircular(50.0, StandIn.Position(0, 0, 0), StandIn.Position(4, 5, 6));
        Assert.Equal(6.0, group.State_actCartPos.posList[2]);
        group.ActMoveDoor(20.0, StandIn.Position(7, 8, 9));
        group.ActMoveDirectly(StandIn.Position(7, 8, 10));
        group.ActSetGrpPos(true, StandIn.Position(1, 1, 1));
        Assert.Equal(new[] { 8.0, 9.0, 11.0 }, group.State_actJointPos.posList[..3]);

        group.Para_jogVel = 4.0;
        group.ActJogBackward(1);
        Assert.Equal(MC_AxisGrpState.Grp_Moving, group.State_curState);
        Assert.Equal(-4.0, group.State_actJointVel.posList[1]);
        Assert.Equal(4.0, group.State_actPathVel);
        Assert.Equal(KRMotion.ReturnCode_WrongPara, group.ActJogForward(3));
        group.ActStopMove();
        Assert.Equal(MC_AxisGrpState.Grp_Standby, group.State_curState);
        Assert.Equal(0.0, group.State_actPathVel);
        group.ActDisable();
        Assert.Equal(MC_AxisGrpState.Grp_Disabled, group.State_curState);
    }

    [Fact]
    public void GroupParametersReadBackInAllThreeTypes()
    {
        StandIn.Restart();
        var group = new SyreTor_AxisGrpItf();
        group.LinkAxisGrp(1);
        var home = StandIn.Position(10, 20, 30);
        MC_GrpPosition position = StandIn.Position();
        double value = 0;
        bool flag = false;
        Assert.Equal(0, group.ActWriteGrpPara(KRMotion.AxisGrpPara_CartHomePos, home));
        Assert.Equal(0, group.ActReadGrpPara(KRMotion.AxisGrpPara_CartHomePos, ref position));
        Assert.Equal(home.posList, position.posList);
        Assert.Equal(0, group.ActWriteGrpPara(KRMotion.AxisGrpPara_CartVelLimit, 300.0));
        Assert.Equal(0, group.ActReadGrpPara(KRMotion.AxisGrpPara_CartVelLimit, ref value));
        Assert.Equal(300.0, value);
        Assert.Equal(0, group.ActWriteGrpPara(KRMotion.AxisGrpPara_IsCartSoftLimitEnable, true));
        Assert.Equal(0, group.ActReadGrpPara(KRMotion.AxisGrpPara_IsCartSoftLimitEnable, ref flag));
        Assert.True(flag);
        Assert.Equal(KRMotion.ReturnCode_WrongPara, group.ActReadGrpPara(1000, ref value));
    }

    [Fact]
    public void IoChannelReadsAndWritesModuleZero()
    {
        StandIn.Restart();
        var io = new SyreTor_IoItf();
        Assert.Equal(0, io.LinkIoChannel(3));
        Assert.Equal(KRMotion.ReturnCode_NoError, KRMotion.SyreTor_SetDI(0, 3, true));
        int value = 0;
        Assert.Equal(0, io.IoActReadDI(ref value));
        Assert.Equal(1, value);
        Assert.Equal(0, io.IoActReadDIForSpecial(ref value));
        Assert.Equal(1, value);
        Assert.True(io.ActState_isParaSuccess);

        bool output = false;
        Assert.Equal(0, io.IoActWriteDOForSpecial(1));
        KRMotion.SyreTor_GetDO(0, 3, ref output);
        Assert.True(output);
        Assert.Equal(0, io.IoActReadDO(ref value));
        Assert.Equal(1, value);
        io.IoActWriteDOForSpecial(2);
        Assert.Equal(0, io.IoActReadDOForSpecial(ref value));
        Assert.Equal(0, value);

        io.Para_DoPinLevel = 1;
        Assert.Equal(1u, io.Para_DiPinLevel);
        Assert.Equal(1u, io.Paremeter.config.pin_level);
    }

    [Fact]
    public void LinkRulesKeepTheOldLinkAndDisconnectEndsActions()
    {
        StandIn.Restart();
        var axis = new SyreTor_NCAxisItf();
        Assert.Equal(KRMotion.ReturnCode_WrongPara, axis.LinkNCAxis(99));
        Assert.False(axis.m_isItfLinked);
        Assert.Equal(0, axis.LinkNCAxis(1));
        Assert.Equal(KRMotion.ReturnCode_WrongPara, axis.LinkNCAxis(99));
        Assert.Equal(1, axis.m_linkedNCAxisID);
        Assert.Equal(0, axis.ActPowerOn());
        Assert.True(axis.State_powerOn);
        Assert.Equal(0, axis.DisConnectNCAxis());
        Assert.Equal(-1, axis.ActPowerOff());

        var group = new SyreTor_AxisGrpItf();
        group.LinkAxisGrp(0);
        Assert.Equal(KRMotion.ReturnCode_WrongPara, group.LinkAxisGrp(99));
        group.DisConnectAxisGrp();
        Assert.Equal(-1, group.ActEnable());
        var io = new SyreTor_IoItf();
        io.LinkIoChannel(0);
        Assert.Equal(KRMotion.ReturnCode_WrongPara, io.LinkIoChannel(99));
        io.DisConnectIoChannel();
        int value = 0;
        Assert.Equal(-1, io.IoActReadDI(ref value));

        KRMotion.SyreTor_ClearResource();
        Assert.Equal(KRMotion.ReturnCode_WrongEnv, new SyreTor_NCAxisItf().LinkNCAxis(0));
    }

    [Fact]
    public void ControllerStartsOnlyWithAProjectAndClearsToFirstState()
    {
        var axis = LinkedAxis(0);
        axis.ActPowerOn();
        KRMotion.SyreTor_ClearResource();
        Assert.Equal(KRMotion.ReturnCode_WrongPara, KRMotion.SyreTor_StartKRMotionCtrler(""));
        Assert.Equal(KRMotion.ReturnCode_WrongPara, KRMotion.SyreTor_StartKRMotionCtrler(null));
        Assert.Equal(KRMotion.ReturnCode_WrongEnv, axis.ActPowerOn());
        Assert.False(axis.State_powerOn);
    }
}
