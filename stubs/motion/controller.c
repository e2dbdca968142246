/*
 * Stand-in for the controller's native motion libraries: the simulated controller's state, its
 * start and clear calls, and the axis and group actions. See controller.h.
 */
#include <string.h>
#include "controller.h"

Controller ctl;

void ctl_reset(void)
{
    memset(&ctl, 0, sizeof ctl);
    krm_reset();
    for (int i = 0; i < AXIS_NUM; i++)
    {
        NCAxisCtrl_StateInfo *s = &ctl.axes[i].state;
        s->curState = Disabled;
        s->simulation = s->communicationReady = s->readyForPowerOn = 1;
        ctl.axes[i].act.curActFbID = ctl.axes[i].act.curIgnoreFbID = FbID_Idle;
    }
    for (int i = 0; i < GRP_NUM; i++)
    {
        Group *g = &ctl.grps[i];
        g->state = Grp_Disabled;
        g->para.jogCoordSys = g->para.coordSys = 1;
        g->para.moveCirc_mode = g->para.moveCirc_pathChoice = 1;
    }
}

__attribute__((constructor)) static void ctl_init(void)
{
    ctl_reset();
}

int SyreTor_StartKRMotionCtrler(const char *pKRMotionPrjFile)
{
    if (pKRMotionPrjFile == NULL || pKRMotionPrjFile[0] == '\0')
    {
        return RC_WrongPara;
    }
    ctl.running = 1;
    return RC_NoError;
}

int SyreTor_ClearResource(void)
{
    ctl_reset();
    return RC_NoError;
}

static int rc_check(int id, int count)
{
    if (!ctl.running)
    {
        return RC_WrongEnv;
    }
    return (id < 0 || id >= count) ? RC_WrongPara : RC_NoError;
}

int rc_axis(int id) { return rc_check(id, AXIS_NUM); }
int rc_grp(int id) { return rc_check(id, GRP_NUM); }

static int mc_of(int rc)
{
    return rc == RC_WrongEnv ? MCE_WrongEnv : rc == RC_WrongPara ? MCE_WrongPara : MCE_NoError;
}

int mc_axis(int id) { return mc_of(rc_axis(id)); }
int mc_grp(int id) { return mc_of(rc_grp(id)); }

int rc_io(int module, int channel)
{
    int rc = rc_check(module, 1);
    if (rc == RC_NoError && (channel < 0 || channel >= IO_CH_NUM))
    {
        rc = RC_IoChannelNotExist;
    }
    return rc;
}

/* The pulse (encoder 0) or encoder count of a virtual device channel, or NULL. */
const int64_t *io_count(int virDev, int channel, int encoder)
{
    if (virDev != 0 || channel < 0 || channel >= IO_CH_NUM)
    {
        return NULL;
    }
    return encoder ? &ctl.io.encoder[channel] : &ctl.io.pulse[channel];
}

/*---------------------------------------- Axis ----------------------------------------*/

void act_record(CurActState *act, int fbId, int err)
{
    act->curActFbID = fbId;
    act->isCurActBusy = 0;
    act->isCurActSuccess = (err == MCE_NoError);
    act->isCurActFailed = (err != MCE_NoError);
    act->errorID = err;
}

double *ax_para(Axis *a, int paraId)
{
    return (paraId < 0 || paraId >= AXIS_PARA_NUM) ? NULL : &a->paraByNumber[paraId];
}

int *ax_io(int *values, int channelId)
{
    return (channelId < 0 || channelId >= AXIS_IO_NUM) ? NULL : &values[channelId];
}

/* Motion commands are refused unless the axis is powered and not in ErrorStop. */
static int ax_canMove(Axis *a)
{
    return a->state.powerOn && a->state.curState != ErrorStop ? MCE_NoError : MCE_WrongAxisState;
}

/* Records and answers a motion command's outcome. */
static int ax_motion(Axis *a, int fbId)
{
    int err = ax_canMove(a);
    act_record(&a->act, fbId, err);
    return err;
}

/* Puts the axis at a new position by a motion; the axes geared to it move by its change times their ratio. */
static void ax_moveTo(Axis *a, double pos)
{
    for (int i = 0; i < AXIS_NUM; i++)
    {
        Axis *s = &ctl.axes[i];
        if (s->gearMaster == a && s->state.curState == SyncMotion)
        {
            s->state.curPos = s->state.cmdPos = s->state.curPos + (pos - a->state.curPos) * s->gearRatio;
        }
    }
    a->state.curPos = a->state.cmdPos = pos;
}

static void ax_rest(Axis *a)
{
    a->state.curVel = a->state.cmdVel = 0.0;
    a->state.curState = StandStill;
}

/* Only a reset leaves ErrorStop. */
int ax_power(Axis *a, int on)
{
    a->state.powerOn = (on != 0);
    a->state.curVel = a->state.cmdVel = 0.0;
    if (a->state.curState != ErrorStop)
    {
        a->state.curState = on ? StandStill : Disabled;
    }
    return MCE_NoError;
}

int ax_reset(Axis *a)
{
    a->state.axisErrorCode = a->state.virAxisErrorCode = 0;
    if (a->state.curState == ErrorStop)
    {
        a->state.curState = a->state.powerOn ? StandStill : Disabled;
    }
    act_record(&a->act, FbID_Reset, MCE_NoError);
    return MCE_NoError;
}

int ax_setPos(Axis *a, int relative, double value)
{
    double pos = relative ? a->state.curPos + value : value;
    a->state.curPos = a->state.cmdPos = pos;
    act_record(&a->act, FbID_SetPos, MCE_NoError);
    return MCE_NoError;
}

int ax_move(Axis *a, int fbId, double pos)
{
    int err = ax_motion(a, fbId);
    if (err == MCE_NoError)
    {
        ax_moveTo(a, pos);
        ax_rest(a);
    }
    return err;
}

int ax_vel(Axis *a, int fbId, double vel, int axisState)
{
    int err = ax_motion(a, fbId);
    if (err == MCE_NoError)
    {
        a->state.curVel = a->state.cmdVel = vel;
        a->state.curState = axisState;
    }
    return err;
}

int ax_torque(Axis *a, double torque)
{
    int err = ax_motion(a, FbID_TorqueCtrl);
    if (err == MCE_NoError)
    {
        a->state.curTorque = a->state.cmdTorque = torque;
    }
    return err;
}

int ax_stop(Axis *a)
{
    int err = ax_motion(a, FbID_Stop);
    if (err == MCE_NoError)
    {
        ax_rest(a);
    }
    return err;
}

int ax_home(Axis *a, double pos)
{
    int err = ax_motion(a, FbID_Home);
    if (err == MCE_NoError)
    {
        ax_moveTo(a, pos);
        a->state.isHomed = 1;
        ax_rest(a);
    }
    return err;
}

/* Gear or cam in (SyncMotion) and out (StandStill); either ends a gear. */
int ax_sync(Axis *a, int fbId, int in)
{
    int err = in ? ax_motion(a, fbId) : MCE_NoError;
    if (err == MCE_NoError)
    {
        if (in || a->state.curState == SyncMotion)
        {
            a->state.curState = in ? SyncMotion : StandStill;
        }
        a->gearMaster = NULL;
        act_record(&a->act, fbId, err);
    }
    return err;
}

/* Gears the axis to the master and ratio in its parameters: another axis, and a denominator that is not 0. */
int ax_gearIn(Axis *a)
{
    NCAxisCtrl_AdvancedPara *p = &a->para.advancedPara;
    int masterId = p->gear_masterID;
    if (mc_axis(masterId) != MCE_NoError || &ctl.axes[masterId] == a || p->gear_ratioDenominator == 0)
    {
        act_record(&a->act, FbID_GearIn, MCE_WrongPara);
        return MCE_WrongPara;
    }
    int err = ax_sync(a, FbID_GearIn, 1);
    if (err == MCE_NoError)
    {
        a->gearMaster = &ctl.axes[masterId];
        a->gearRatio = (double)p->gear_ratioNumerator / p->gear_ratioDenominator;
    }
    return err;
}

/* Runs a PVT buffer at once: the axis ends at its last point and the buffer is empty. A last
   point whose velocity is not 0 leaves the axis in ErrorStop. */
int ax_followPvt(Axis *a, int bufferId)
{
    if (bufferId < 0 || bufferId >= PVT_BUF_NUM)
    {
        act_record(&a->act, FbID_MovePVT, MCE_PVT_WrongBufferID);
        return MCE_PVT_WrongBufferID;
    }
    PvtBuffer *b = &ctl.pvt[bufferId];
    int err = ax_motion(a, FbID_MovePVT);
    if (err == MCE_NoError && b->count > 0)
    {
        PvtPoint *last = &b->points[b->count - 1];
        ax_moveTo(a, last->pos);
        ax_rest(a);
        b->count = 0;
        if (last->vel != 0.0)
        {
            err = a->state.axisErrorCode = MCE_PVT_BufferIsNullAndEndVelNotZero;
            a->state.curState = ErrorStop;
            act_record(&a->act, FbID_MovePVT, err);
        }
    }
    return err;
}

/* Puts the axis at a pulse or encoder count times the length per count. */
int ax_follow(Axis *a, const int64_t *count, double lenPerCount, double *deltaPos)
{
    if (count == NULL)
    {
        return MCE_FollowHandWheelReadPluseFailed;
    }
    int err = ax_canMove(a);
    if (err == MCE_NoError)
    {
        double pos = (double)*count * lenPerCount;
        if (deltaPos != NULL)
        {
            *deltaPos = pos - a->state.curPos;
        }
        ax_moveTo(a, pos);
        a->state.curState = SyncMotion;
        a->gearMaster = NULL;
    }
    return err;
}

/*---------------------------------------- Group ----------------------------------------*/

static int grp_motion(Group *g, int fbId)
{
    int err = g->state == Grp_Disabled ? MCE_WrongGrpState : MCE_NoError;
    act_record(&g->act, fbId, err);
    return err;
}

int grp_enable(Group *g, int on)
{
    grp_stop(g, on ? Grp_Standby : Grp_Disabled);
    act_record(&g->act, on ? FbID_Enable : FbID_Disable, MCE_NoError);
    return MCE_NoError;
}

int grp_reset(Group *g)
{
    g->errorId = 0;
    if (g->state == Grp_ErrorStop)
    {
        g->state = Grp_Standby;
    }
    act_record(&g->act, FbID_GrpReset, MCE_NoError);
    return MCE_NoError;
}

int grp_setPos(Group *g, int relative, const MC_GrpPosition *value)
{
    for (int i = 0; i < GRP_AXIS_NUM; i++)
    {
        g->pos.posList[i] = (relative ? g->pos.posList[i] : 0.0) + value->posList[i];
    }
    act_record(&g->act, FbID_GrpSetPos, MCE_NoError);
    return MCE_NoError;
}

int grp_move(Group *g, int fbId, int motionType, const MC_GrpPosition *target)
{
    int err = grp_motion(g, fbId);
    if (err == MCE_NoError)
    {
        grp_stop(g, Grp_Standby);
        memcpy(g->pos.posList, target->posList, GRP_AXIS_NUM * sizeof(double));
        g->motionType = motionType;
    }
    return err;
}

int grp_jog(Group *g, int axisIndex, double vel)
{
    int err = grp_motion(g, FbID_GrpJog);
    if (err == MCE_NoError)
    {
        memset(&g->vel, 0, sizeof g->vel);
        g->vel.posList[axisIndex] = vel;
        g->pathVel = vel < 0 ? -vel : vel;
        g->state = Grp_Moving;
        g->motionType = GrpMove_Jog;
    }
    return err;
}

/* Brings the group to rest in the given state. */
int grp_stop(Group *g, int state)
{
    memset(&g->vel, 0, sizeof g->vel);
    g->pathVel = 0.0;
    g->state = state;
    g->motionType = GrpMove_Idle;
    return MCE_NoError;
}

/* Stops a group that is not disabled and leaves it in the given state. */
int grp_halt(Group *g, int state)
{
    int err = grp_motion(g, FbID_GrpStop);
    if (err == MCE_NoError)
    {
        grp_stop(g, state);
    }
    return err;
}
