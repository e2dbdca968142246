/*
 * Stand-in for the controller's native motion libraries (not the real controller): one plain
 * simulated controller shared by every entry point. Commands act at once; there are no
 * trajectories, no timing and no hardware. The build links these files into one shared object
 * and puts it in the output folder under each library name that src/ declares.
 *
 * Layouts follow the C# declarations: blocks the wrappers read through pointers use 1-byte
 * bools; structs the marshaller passes (by value or ref) use 4-byte bools; all are packed.
 */
#ifndef STANDIN_CONTROLLER_H
#define STANDIN_CONTROLLER_H

#include <stdint.h>

#define PACKED __attribute__((packed))

/* Sizes of the simulated controller */
#define AXIS_NUM        4
#define AXIS_IO_NUM     8
#define AXIS_PARA_NUM   16
#define GRP_NUM         2
#define GRP_AXIS_NUM    3
#define GRP_PARA_NUM    128
#define IO_CH_NUM       8
#define PVT_BUF_NUM     4
#define PVT_POINT_NUM   256

/* KRMotion.ReturnCode_* */
#define RC_NoError              0
#define RC_Failed               (-1)
#define RC_WrongPara            (-2)
#define RC_WrongEnv             (-3)
#define RC_BufferIsNull         (-5)
#define RC_WrongVirIoDevID      (-100)
#define RC_IoChannelNotExist    (-102)

/* KRMotion.MCError_* */
#define MCE_NoError             0
#define MCE_FuncFailed          1
#define MCE_WrongEnv            2
#define MCE_WrongPara           3
#define MCE_WrongAxisState      6
#define MCE_WrongGrpState       7
#define MCE_FollowHandWheelReadPluseFailed 25
#define MCE_PVT_WrongBufferID   100
#define MCE_PVT_TimeDataSmallThanZero 101
#define MCE_PVT_FirstDataTimeNotEqualToZero 102
#define MCE_PVT_TimeDataIsSmallThanBefore 103
#define MCE_PVT_BufferIsNullAndEndVelNotZero 104

/* MC_AxisState */
enum { Disabled = 1, StandStill, Stopping, Homing, DiscreteMotion, SyncMotion, ContinuousMotion, ErrorStop };
/* MC_AxisGrpState */
enum { Grp_Disabled = 1, Grp_Standby, Grp_Homing, Grp_Moving, Grp_Stopping, Grp_ErrorStop };
/* MC_GrpMotionType */
enum { GrpMove_Idle = 0, GrpMove_Directly = 2, GrpMove_Line, GrpMove_Circular, GrpMove_DoorTrack = 7, GrpMove_Jog = 9 };
/* NCAxisCtrl_ActFbID */
enum { FbID_Idle = 1, FbID_Reset, FbID_SetPos, FbID_Jog, FbID_MoveVel, FbID_MovePTP, FbID_TorqueCtrl,
       FbID_Stop, FbID_Home, FbID_GearIn, FbID_GearOut, FbID_CamTableSelect, FbID_CamIn, FbID_CamOut, FbID_MovePVT };
/* AxisGrpCtrl_ActFbID */
enum { FbID_GrpIdle = 0, FbID_Enable, FbID_Disable, FbID_GrpReset, FbID_GrpSetPos, FbID_GrpJog,
       FbID_MoveDirPos, FbID_MoveLine, FbID_MoveCircular, FbID_MoveDoor, FbID_GrpStop };

typedef unsigned char bool1;    /* a C# bool read through a pointer */

typedef struct PACKED {
    double curPos, curVel, curTorque, cmdPos, cmdVel, cmdTorque;
    int32_t curState, axisErrorCode, virAxisErrorCode;
    bool1 homeAbsSwitch, limitSwitchPos, limitSwitchNeg, simulation, communicationReady,
          readyForPowerOn, powerOn, isHomed, axisWarning, softLimitPos, softLimitNeg;
} NCAxisCtrl_StateInfo;

typedef struct PACKED {
    int32_t curActFbID;
    bool1 isCurActBusy, isCurActSuccess, isCurActFailed;
    int32_t errorID;
    bool1 isActReqIgnored;
    int32_t curIgnoreFbID, ignoredActCnt;
    bool1 isCurActFbBusy;
} CurActState;                  /* NCAxisCtrl_curActState and AxisGrpCtrl_curActState */

typedef struct PACKED {
    int32_t gear_masterID, gear_ratioNumerator, gear_ratioDenominator, gear_masterValueSource;
    int32_t cam_masterID;
    bool1 cam_isPeriodic, cam_isMasterAbsolute, cam_isSlaveAbsolute;
    int32_t cam_camTableID;
    double cam_masterOffset, cam_slaveOffset, cam_masterScaling, cam_slaveScaling;
    int32_t cam_startMode, cam_masterValueSource;
    double cam_initVel, cam_initAcc, cam_initJerk;
    int32_t pvt_bufferID;
    double pvt_initVel, pvt_initAcc, pvt_initJerk;
    int32_t hw_pluseSrcType, hw_pluseSrcDevID, hw_pluseSrcIndex, hw_pluseDir, hw_axisSelectAndHwModeType;
    bool1 hw_axisSelectSg;
    int32_t hw_feedMode, hw_ioSgSrcDevID, hw_srcIndex_axisSelect, hw_srcIndex_feedModeX1,
            hw_srcIndex_feedModeX10, hw_srcIndex_feedModeX100;
    double hw_BaseMoveLen;
    int32_t hw_BufferNum, hw_StopBaseLenCnt;
    double hw_moveSpeed, hw_moveLowSpeed, hw_bufferType, hw_moveAcc, hw_moveDec, hw_moveJerk;
    int32_t Laser_ints[9];
    double Laser_doubles[9];
} NCAxisCtrl_AdvancedPara;

typedef struct PACKED {
    double maxAcc, maxJerk, torqueRamp, torqueCtrlVelLimit, jogVel, jogRatio, emgAcc, emgJerk;
    int32_t homeMethod;
    double homeSpeedHigh, homeSpeedLow, homeAcc, homePosOffset, homeMoveOffset;
    int32_t homeDir;
    NCAxisCtrl_AdvancedPara advancedPara;
} NCAxisCtrl_Parameter;

typedef struct PACKED {
    double grpAcc, grpJerk, jogVel, jogRatio;
    int32_t jogCoordSys;
    double emgStopAcc, emgStopJerk;
    int32_t coordSys, moveCirc_mode, moveCirc_pathChoice;
    double moveDoor_startSafeHeight, moveDoor_endSafeHeight;
} AxisGrpCtrl_Parameter;

typedef struct { double posList[10]; } MC_GrpPosition;

typedef struct PACKED {
    int32_t grpType, totalAxisNum;
    MC_GrpPosition actJointPos, actCartPos, actJointVel, actCartVel;
    double actPathVel;
    MC_GrpPosition cmdJointPos, cmdCartPos, cmdJointVel, cmdCartVel;
    double cmdPathVel;
    int32_t curState, motionType, grpErrorId, limitCartAxisIndex;
    int32_t isJointLimitReach, isPosCartLimitReach, isNegCartLimitReach;
} AxisGrpCtrl_StateInfo;

typedef struct PACKED {
    bool1 isCurActBusy, isCurActSuccess, isCurActFailed;
    int32_t errorID;
} EZIoItf_curActState;

typedef struct PACKED {
    int32_t type_DI, type_DO;
    int32_t diType;
    uint32_t pin_type, pin_level, pin_connection, pin_filter;
    float pinFilterWidth;
    uint8_t byAxis;
    int32_t doType;
    uint32_t doPinType, doPinTypeDetail, pin_drive;
    float pinPulseTimeTrunOn, pinPulseTimeTrunOff;
} EZIOItf_Parameter;

typedef struct Axis {
    NCAxisCtrl_StateInfo state;
    CurActState act;
    NCAxisCtrl_Parameter para;
    double paraByNumber[AXIS_PARA_NUM];
    int di[AXIS_IO_NUM], dout[AXIS_IO_NUM];
    struct Axis *gearMaster;    /* followed at gearRatio while the axis is in SyncMotion, or NULL */
    double gearRatio;
} Axis;

typedef struct {
    int32_t state, motionType, errorId;
    MC_GrpPosition pos, vel;
    double pathVel;
    CurActState act;
    AxisGrpCtrl_Parameter para;
    MC_GrpPosition paraByNumber[GRP_PARA_NUM];
} Group;

/* I/O module 0, also virtual device 0 */
typedef struct {
    int di[IO_CH_NUM], dout[IO_CH_NUM], ai[IO_CH_NUM], ao[IO_CH_NUM];
    int64_t pulse[IO_CH_NUM], encoder[IO_CH_NUM];
} IoModule;

typedef struct {
    EZIoItf_curActState act;
    EZIOItf_Parameter para;
} IoChannel;

typedef struct { double pos, vel, time; } PvtPoint;
typedef struct { int count; PvtPoint points[PVT_POINT_NUM]; } PvtBuffer;

typedef struct {
    int running;
    Axis axes[AXIS_NUM];
    Group grps[GRP_NUM];
    IoModule io;
    IoChannel channels[IO_CH_NUM];
    PvtBuffer pvt[PVT_BUF_NUM];
} Controller;

extern Controller ctl;

void ctl_reset(void);
void krm_reset(void);     /* the state of krmotion.c */

/* Each check answers 0, or the ReturnCode_* (rc) or MCError_* (mc) that refuses the call. */
int rc_axis(int id);
int rc_grp(int id);
int mc_axis(int id);
int mc_grp(int id);
int rc_io(int module, int channel);

/* Axis and group actions shared by the wrappers and the PLCopen blocks; each answers an
   MCError_* code and records its outcome in the object's action state. */
void act_record(CurActState *act, int fbId, int err);
/* An axis's parameter by number, or NULL; bool values are 0 or 1. */
double *ax_para(Axis *a, int paraId);
/* One of an axis's digital inputs or outputs, or NULL. */
int *ax_io(int *values, int channelId);
int ax_power(Axis *a, int on);
int ax_reset(Axis *a);
int ax_setPos(Axis *a, int relative, double value);
int ax_move(Axis *a, int fbId, double pos);
int ax_vel(Axis *a, int fbId, double vel, int axisState);
int ax_torque(Axis *a, double torque);
int ax_stop(Axis *a);
int ax_home(Axis *a, double pos);
int ax_sync(Axis *a, int fbId, int in);
int ax_gearIn(Axis *a);
int ax_followPvt(Axis *a, int bufferId);
int ax_follow(Axis *a, const int64_t *count, double lenPerCount, double *deltaPos);

int grp_enable(Group *g, int on);
int grp_reset(Group *g);
int grp_setPos(Group *g, int relative, const MC_GrpPosition *value);
int grp_move(Group *g, int fbId, int motionType, const MC_GrpPosition *target);
int grp_jog(Group *g, int axisIndex, double vel);
int grp_stop(Group *g, int state);
int grp_halt(Group *g, int state);
/* The group's parameter by number, or NULL; double and bool values are its first element. */
MC_GrpPosition *grp_para(Group *g, int paraId);

const int64_t *io_count(int virDev, int channel, int encoder);

#endif
