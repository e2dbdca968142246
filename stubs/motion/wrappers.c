/*
 * Stand-in for the controller's native motion libraries: the SyreTorSys_ calls behind the
 * SyreTor_NCAxisItf, SyreTor_AxisGrpItf and SyreTor_IoItf wrappers. See controller.h.
 * Commands answer ReturnCode_NoError when taken and record their outcome in the action state.
 */
#include <string.h>
#include "controller.h"

#define AXIS(id)  int rc = rc_axis(id); if (rc != RC_NoError) return rc; Axis *a = &ctl.axes[id]
#define GROUP(id) int rc = rc_grp(id); if (rc != RC_NoError) return rc; Group *g = &ctl.grps[id]
#define CHANNEL(id) int rc = rc_check_channel(id); if (rc != RC_NoError) return rc; IoChannel *c = &ctl.channels[id]

/*---------------------------------------- Axis ----------------------------------------*/

int SyreTorSys_LinkNCAxis(int id) { return rc_axis(id); }
int SyreTorSys_DisConnectNCAxis(int id) { return rc_axis(id); }

int SyreTorSys_GetStateInfoItf(int id, NCAxisCtrl_StateInfo **pp) { AXIS(id); *pp = &a->state; return rc; }
int SyreTorSys_GetCurActStateItf(int id, CurActState **pp) { AXIS(id); *pp = &a->act; return rc; }
int SyreTorSys_GetParaItf(int id, NCAxisCtrl_Parameter **pp) { AXIS(id); *pp = &a->para; return rc; }

int SyreTorSys_ActPowerOn(int id) { AXIS(id); ax_power(a, 1); return rc; }
int SyreTorSys_ActPowerOff(int id) { AXIS(id); ax_power(a, 0); return rc; }
int SyreTorSys_ActReset(int id) { AXIS(id); ax_reset(a); return rc; }
int SyreTorSys_ActSetPosition(int id, int isRelative, double value) { AXIS(id); ax_setPos(a, isRelative, value); return rc; }

int SyreTorSys_ActJogForward(int id) { AXIS(id); ax_vel(a, FbID_Jog, a->para.jogVel, ContinuousMotion); return rc; }
int SyreTorSys_ActJogBackward(int id) { AXIS(id); ax_vel(a, FbID_Jog, -a->para.jogVel, ContinuousMotion); return rc; }

int SyreTorSys_ActMoveAbsolute(int id, double targetVel, double targetPos)
{
    AXIS(id);
    ax_move(a, FbID_MovePTP, targetPos);
    return rc;
}

int SyreTorSys_ActMoveRelative(int id, double targetVel, double targetPos)
{
    AXIS(id);
    ax_move(a, FbID_MovePTP, a->state.curPos + targetPos);
    return rc;
}

int SyreTorSys_ActMoveVel(int id, double targetVel) { AXIS(id); ax_vel(a, FbID_MoveVel, targetVel, ContinuousMotion); return rc; }
int SyreTorSys_ActTorqueCtrl(int id, double targetTorque) { AXIS(id); ax_torque(a, targetTorque); return rc; }

int SyreTorSys_ActHomeOnServoFunc(int id) { AXIS(id); ax_home(a, a->para.homePosOffset); return rc; }
int SyreTorSys_ActHomeOnMovePlan(int id) { AXIS(id); ax_home(a, a->para.homePosOffset); return rc; }
int SyreTorSys_ActWriteHomeParaToServo(int id) { return rc_axis(id); }

int SyreTorSys_ActStopMove(int id) { AXIS(id); ax_stop(a); return rc; }
int SyreTorSys_ActEmgStop(int id) { AXIS(id); ax_stop(a); return rc; }

int SyreTorSys_ActGearIn(int id) { AXIS(id); ax_gearIn(a); return rc; }
int SyreTorSys_ActGearOut(int id) { AXIS(id); ax_sync(a, FbID_GearOut, 0); return rc; }

int SyreTorSys_ActCamTableSelect(int id, int camTableResoID)
{
    AXIS(id);
    a->para.advancedPara.cam_camTableID = camTableResoID;
    act_record(&a->act, FbID_CamTableSelect, MCE_NoError);
    return rc;
}

int SyreTorSys_ActCamIn(int id) { AXIS(id); ax_sync(a, FbID_CamIn, 1); return rc; }
int SyreTorSys_ActCamOut(int id) { AXIS(id); ax_sync(a, FbID_CamOut, 0); return rc; }

int SyreTorSys_ActFollowPVT(int id) { AXIS(id); ax_followPvt(a, a->para.advancedPara.pvt_bufferID); return rc; }

/* The hand wheel has no action ID of its own: its outcome is recorded under the current one. */
int SyreTorSys_ActSwitchInHandWheelCtrlMode(int id)
{
    AXIS(id);
    NCAxisCtrl_AdvancedPara *p = &a->para.advancedPara;
    int err = ax_follow(a, io_count(p->hw_pluseSrcDevID, p->hw_pluseSrcIndex, 0), p->hw_BaseMoveLen, NULL);
    act_record(&a->act, a->act.curActFbID, err);
    return rc;
}

int SyreTorSys_ActSwitchOutHandWheelCtrlMode(int id)
{
    AXIS(id);
    if (a->state.curState == SyncMotion)
    {
        a->state.curState = StandStill;
    }
    act_record(&a->act, a->act.curActFbID, MCE_NoError);
    return rc;
}

int SyreTorSys_ActWritePara(int id, int paraId, double value)
{
    AXIS(id);
    double *p = ax_para(a, paraId);
    if (p == NULL) return RC_WrongPara;
    *p = value;
    return rc;
}

int SyreTorSys_ActWriteBoolPara(int id, int paraId, int value)
{
    return SyreTorSys_ActWritePara(id, paraId, value ? 1.0 : 0.0);
}

int SyreTorSys_ActReadPara(int id, int paraId, double *value)
{
    AXIS(id);
    double *p = ax_para(a, paraId);
    if (p == NULL) return RC_WrongPara;
    *value = *p;
    return rc;
}

int SyreTorSys_ActReadBoolPara(int id, int paraId, int *value)
{
    double d = 0.0;
    int rc = SyreTorSys_ActReadPara(id, paraId, &d);
    if (rc == RC_NoError)
    {
        *value = (d != 0.0);
    }
    return rc;
}

int SyreTorSys_ActReadAxisDI(int id, int channelId, int *value)
{
    AXIS(id);
    int *v = ax_io(a->di, channelId);
    if (v == NULL) return RC_WrongPara;
    *value = *v;
    return rc;
}

int SyreTorSys_ActReadAxisDO(int id, int channelId, int *value)
{
    AXIS(id);
    int *v = ax_io(a->dout, channelId);
    if (v == NULL) return RC_WrongPara;
    *value = *v;
    return rc;
}

int SyreTorSys_ActWriteAxisDO(int id, int channelId, int value)
{
    AXIS(id);
    int *v = ax_io(a->dout, channelId);
    if (v == NULL) return RC_WrongPara;
    *v = (value != 0);
    return rc;
}

/*---------------------------------------- Group ----------------------------------------*/

int SyreTorSys_LinkAxisGrp(int id) { return rc_grp(id); }
int SyreTorSys_DisConnectAxisGrp(int id) { return rc_grp(id); }

int SyreTorSys_GetAxisGrpStateInfo(int id, AxisGrpCtrl_StateInfo *s)
{
    GROUP(id);
    memset(s, 0, sizeof *s);
    s->grpType = 2;     /* AxisGrpType_3DMotion: joint and Cartesian positions are the same */
    s->totalAxisNum = GRP_AXIS_NUM;
    s->actJointPos = s->actCartPos = s->cmdJointPos = s->cmdCartPos = g->pos;
    s->actJointVel = s->actCartVel = s->cmdJointVel = s->cmdCartVel = g->vel;
    s->actPathVel = s->cmdPathVel = g->pathVel;
    s->curState = g->state;
    s->motionType = g->motionType;
    s->grpErrorId = g->errorId;
    return rc;
}

int SyreTorSys_GetAxisGrpCurActStateItf(int id, CurActState **pp) { GROUP(id); *pp = &g->act; return rc; }
int SyreTorSys_GetAxisGrpParaItf(int id, AxisGrpCtrl_Parameter **pp) { GROUP(id); *pp = &g->para; return rc; }

int SyreTorSys_Enable(int id) { GROUP(id); grp_enable(g, 1); return rc; }
int SyreTorSys_Disable(int id) { GROUP(id); grp_enable(g, 0); return rc; }
int SyreTorSys_ActGrpReset(int id) { GROUP(id); grp_reset(g); return rc; }
int SyreTorSys_ActGrpSetPos(int id, int isRelative, MC_GrpPosition value) { GROUP(id); grp_setPos(g, isRelative, &value); return rc; }

static int grp_jogBy(int id, int axisIndex, double sign)
{
    GROUP(id);
    if (axisIndex < 0 || axisIndex >= GRP_AXIS_NUM) return RC_WrongPara;
    grp_jog(g, axisIndex, sign * g->para.jogVel);
    return rc;
}

int SyreTorSys_ActGrpJogForward(int id, int axisIndex) { return grp_jogBy(id, axisIndex, 1.0); }
int SyreTorSys_ActGrpJogBackward(int id, int axisIndex) { return grp_jogBy(id, axisIndex, -1.0); }

int SyreTorSys_ActMoveDirectly(int id, MC_GrpPosition targetPos)
{
    GROUP(id);
    grp_move(g, FbID_MoveDirPos, GrpMove_Directly, &targetPos);
    return rc;
}

int SyreTorSys_ActMoveLine(int id, double targetVel, MC_GrpPosition targetPos)
{
    GROUP(id);
    grp_move(g, FbID_MoveLine, GrpMove_Line, &targetPos);
    return rc;
}

int SyreTorSys_ActMoveCircular(int id, double targetVel, MC_GrpPosition auxPoint, MC_GrpPosition targetPos)
{
    GROUP(id);
    grp_move(g, FbID_MoveCircular, GrpMove_Circular, &targetPos);
    return rc;
}

int SyreTorSys_ActMoveDoor(int id, double targetAxisZPos, MC_GrpPosition targetPos)
{
    GROUP(id);
    grp_move(g, FbID_MoveDoor, GrpMove_DoorTrack, &targetPos);
    return rc;
}

int SyreTorSys_ActStopGrpMove(int id) { GROUP(id); grp_halt(g, Grp_Standby); return rc; }

MC_GrpPosition *grp_para(Group *g, int paraId)
{
    return (paraId < 0 || paraId >= GRP_PARA_NUM) ? NULL : &g->paraByNumber[paraId];
}

int SyreTorSys_ActWriteGrpPara(int id, int paraId, MC_GrpPosition value)
{
    GROUP(id);
    MC_GrpPosition *p = grp_para(g, paraId);
    if (p == NULL) return RC_WrongPara;
    *p = value;
    return rc;
}

int SyreTorSys_ActWriteDoubleGrpPara(int id, int paraId, double value)
{
    MC_GrpPosition p = { { value } };
    return SyreTorSys_ActWriteGrpPara(id, paraId, p);
}

int SyreTorSys_ActWriteBoolGrpPara(int id, int paraId, int value)
{
    return SyreTorSys_ActWriteDoubleGrpPara(id, paraId, value ? 1.0 : 0.0);
}

int SyreTorSys_ActReadGrpPara(int id, int paraId, MC_GrpPosition *value)
{
    GROUP(id);
    MC_GrpPosition *p = grp_para(g, paraId);
    if (p == NULL) return RC_WrongPara;
    *value = *p;
    return rc;
}

int SyreTorSys_ActReadDoubleGrpPara(int id, int paraId, double *value)
{
    MC_GrpPosition p;
    int rc = SyreTorSys_ActReadGrpPara(id, paraId, &p);
    if (rc == RC_NoError) *value = p.posList[0];
    return rc;
}

int SyreTorSys_ActReadBoolGrpPara(int id, int paraId, int *value)
{
    double d = 0.0;
    int rc = SyreTorSys_ActReadDoubleGrpPara(id, paraId, &d);
    if (rc == RC_NoError) *value = (d != 0.0);
    return rc;
}

/*---------------------------------------- I/O channel ----------------------------------------*/
/* Channel n is channel n of I/O module 0. */

static int rc_check_channel(int id)
{
    int rc = rc_io(0, id);
    return rc == RC_IoChannelNotExist ? RC_WrongPara : rc;
}

static int io_done(IoChannel *c)
{
    c->act.isCurActBusy = c->act.isCurActFailed = 0;
    c->act.isCurActSuccess = 1;
    c->act.errorID = MCE_NoError;
    return RC_NoError;
}

int SyreTorSys_LinkIoChannel(int id) { return rc_check_channel(id); }
int SyreTorSys_DisConnectChannel(int id) { return rc_check_channel(id); }

int SyreTorSys_GetIoChannelStateInfoItf(int id, EZIoItf_curActState **pp) { CHANNEL(id); *pp = &c->act; return rc; }
int SyreTorSys_GetIoChannelParaItf(int id, EZIOItf_Parameter **pp) { CHANNEL(id); *pp = &c->para; return rc; }

int SyreTorSys_IoActReadDI(int id, int *value) { CHANNEL(id); *value = ctl.io.di[id]; return io_done(c); }
int SyreTorSys_IoActReadDO(int id, int *value) { CHANNEL(id); *value = ctl.io.dout[id]; return io_done(c); }
int SyreTorSys_IoActReadDIForSpecial(int id, int *value) { CHANNEL(id); *value = ctl.io.di[id]; return io_done(c); }
int SyreTorSys_IoActReadDOForSpecial(int id, int *value) { CHANNEL(id); *value = ctl.io.dout[id]; return io_done(c); }
int SyreTorSys_IoActWriteDOForSpecial(int id, int value) { CHANNEL(id); ctl.io.dout[id] = (value != 0); return io_done(c); }
