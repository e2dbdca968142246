/*
 * Stand-in for the controller's native motion, system-management and message-log libraries:
 * the calls that KRMotion declares, on the simulated controller of controller.c. Blocks with
 * execute/enable false clear their outputs; with true they act at once and report done or
 * valid (continuous and follow blocks: busy and in velocity / in sync), or error and errorID.
 */
#include <stdarg.h>
#include <stdio.h>
#include <string.h>
#include "controller.h"

#define DAQ_CHANNEL_NUM 8
#define SDO_NUM         64
#define GM_RESO_NUM     4
#define GM_CHANNEL_NUM  2

typedef struct { int32_t isUseBlockMode, dataType, virDevID, dataIndex; } SyreTor_DAQChannelCfg;
typedef struct PACKED { int32_t shareMemInitDoneFlag, counters[8]; } SyreTor_EcatMonitorInfo;
typedef struct PACKED { int32_t shareMemInitDoneFlag, OpCycleCount, others[6]; } SyreTor_EmacMonitorInfo;

typedef struct PACKED {
    int32_t flags[5];
    double chordErrs[3];
    int32_t PraseType, ToolCmpLinkType;
    double OffsetPara[6 * 6];
    double ToolCmpPara[10 * 4];
} GMEngine_PrasePara;

typedef struct PACKED {
    int32_t modes[6];
    double values[10];
    double appendPara[10];
} GMEngine_IpoPara;

typedef struct PACKED {
    int32_t axisGroupID, GCodeResoID;
    GMEngine_IpoPara interpPara;
    double deceleration, jerk;
} GMEngine_Parameter;

typedef struct PACKED {
    int32_t G_PosMode, G_CmpRadiusEN;
    double gains[12 * 6];
} PID_Parameter;

typedef struct PACKED {
    int32_t curExecMCmdID, errorCode_main, errorCode_detail, iToolNum, iSpindleSpeed;
    int32_t state_Main, state_GCodeExec;
    int32_t prase_bError, prase_iErrID, prase_GCodeNum, prase_BufNum, prase_curPraseState;
    int32_t ipo_bError, ipo_iErrID, ipo_BufNum, ipo_InterpIndex, ipo_GCodeIndex, ipo_CurToolNum,
            ipo_CurToolCmpNum, ipo_CurSpindleSpeeed, ipo_InterpBufferState, ipo_InterpMainState,
            ipo_InterpContiusState, ipo_InterpStopState;
    double ipo_appendPara[10];
} GMEngine_StateInfo;

enum { DAQType_Axis = 1, DAQType_AxisGrp, DAQType_IoDI, DAQType_IoDO, DAQType_IoAI, DAQType_IoAO,
       DAQType_IoEncoderIn, DAQType_IoPluseIn, DAQType_IoPluseFreqOut };
enum { GMEngine_Idle = 0, GMEngine_Stopped = 4, GMEngine_TaskDone = 5 };

static struct {
    int running;
    struct { SyreTor_DAQChannelCfg cfg; int configured, enabled; } channels[DAQ_CHANNEL_NUM];
} daq;

static struct { int slave, obj, var, length; double value; } sdo[SDO_NUM];
static int sdoCount, ecatState, ecatCycles, emacCycles;

static int gmBlocks[GM_RESO_NUM];     /* -1: not created */
static struct {
    GMEngine_Parameter para;
    double feedRate;
    PID_Parameter pid;
    GMEngine_StateInfo state;
} gm[GM_CHANNEL_NUM];

void krm_reset(void)
{
    memset(&daq, 0, sizeof daq);
    memset(gm, 0, sizeof gm);
    sdoCount = ecatState = ecatCycles = emacCycles = 0;
    for (int i = 0; i < GM_RESO_NUM; i++) gmBlocks[i] = -1;
}

static int rc_running(void)
{
    return ctl.running ? RC_NoError : RC_WrongEnv;
}

/*---------------------------------------- Block outputs ----------------------------------------*/

/* Clears a block's flag outputs (a list ending in NULL) and its errorID. */
static void clear(int *errorID, ...)
{
    va_list ap;
    va_start(ap, errorID);
    for (int *flag = va_arg(ap, int *); flag != NULL; flag = va_arg(ap, int *))
    {
        *flag = 0;
    }
    va_end(ap);
    *errorID = 0;
}

/* Reports a block's outcome: ok (done, valid, in velocity...) and busy on success, else error. */
static void report(int err, int *ok, int *busy, int *error, int *errorID)
{
    if (err != MCE_NoError)
    {
        *error = 1;
        *errorID = err;
        return;
    }
    if (ok != NULL) *ok = 1;
    if (busy != NULL) *busy = 1;
}

/* The error of a block that looked up a numbered item: the ID check's, or a wrong number. */
static int found(int err, const void *item)
{
    return err != MCE_NoError ? err : item == NULL ? MCE_WrongPara : MCE_NoError;
}

/* Clears the outputs; returns from the block unless it runs; err is then the ID check's result. */
#define BLOCK(check, id, run, errorID, ...) \
    clear(errorID, __VA_ARGS__, (int *)NULL); \
    if (!(run)) return; \
    int err = check(id)
#define AXIS_BLOCK(id, run, errorID, ...) BLOCK(mc_axis, id, run, errorID, __VA_ARGS__); Axis *a = &ctl.axes[err ? 0 : (id)]
#define GRP_BLOCK(id, run, errorID, ...) BLOCK(mc_grp, id, run, errorID, __VA_ARGS__); Group *g = &ctl.grps[err ? 0 : (id)]

/*---------------------------------------- System ----------------------------------------*/

int SyreTor_GetCurSystemRunMode(int *isSimulateMode, int *isDebugMode)
{
    int rc = rc_running();
    if (rc == RC_NoError)
    {
        *isSimulateMode = 1;
        *isDebugMode = 0;
    }
    return rc;
}

/*---------------------------------------- Data acquisition ----------------------------------------*/

static int rc_daq(int channelId)
{
    int rc = rc_running();
    return (rc == RC_NoError && (channelId < 0 || channelId >= DAQ_CHANNEL_NUM)) ? RC_WrongPara : rc;
}

int DAQ_StartDataAcquisitionTask(int period)
{
    int rc = rc_running();
    if (rc == RC_NoError && period <= 0) rc = RC_WrongPara;
    if (rc == RC_NoError) daq.running = 1;
    return rc;
}

int DAQ_StopDataAcquisitionTask(void)
{
    int rc = rc_running();
    if (rc == RC_NoError) daq.running = 0;
    return rc;
}

int DAQ_GetSupportChannelMaxNum(void)
{
    int rc = rc_running();
    return rc == RC_NoError ? DAQ_CHANNEL_NUM : rc;
}

static const char *daqTypeName(int type)
{
    static const char *names[] = { "Axis", "AxisGrp", "IoDI", "IoDO", "IoAI", "IoAO",
                                   "IoEncoderIn", "IoPluseIn", "IoPluseFreqOut" };
    return (type < DAQType_Axis || type > DAQType_IoPluseFreqOut) ? NULL : names[type - 1];
}

/* Writes "<type>_<index>", at most 32 bytes with its end. */
int DAQ_GetTracerObjName(SyreTor_DAQChannelCfg cfgData, char *pObjName)
{
    int rc = rc_running();
    const char *type = daqTypeName(cfgData.dataType);
    if (rc == RC_NoError && (type == NULL || pObjName == NULL)) rc = RC_WrongPara;
    if (rc == RC_NoError) snprintf(pObjName, 32, "%s_%d", type, cfgData.dataIndex);
    return rc;
}

int DAQ_SetChannelEnableState(int channelId, int isEnable)
{
    int rc = rc_daq(channelId);
    if (rc == RC_NoError) daq.channels[channelId].enabled = (isEnable != 0);
    return rc;
}

int DAQ_CfgAcquisitionData(int channelId, SyreTor_DAQChannelCfg cfgData)
{
    int rc = rc_daq(channelId);
    if (rc == RC_NoError)
    {
        daq.channels[channelId].cfg = cfgData;
        daq.channels[channelId].configured = 1;
    }
    return rc;
}

static int daq_ready(int channelId)
{
    return daq.running && daq.channels[channelId].configured && daq.channels[channelId].enabled;
}

int DAQ_GetBufDataNum(int channelId, int *curBufDataNum)
{
    int rc = rc_daq(channelId);
    if (rc == RC_NoError) *curBufDataNum = daq_ready(channelId);
    return rc;
}

int DAQ_GetDataValue(int channelId, double *curValue)
{
    int rc = rc_daq(channelId);
    if (rc != RC_NoError) return rc;
    if (!daq_ready(channelId)) return RC_BufferIsNull;
    SyreTor_DAQChannelCfg *c = &daq.channels[channelId].cfg;
    int i = c->dataIndex;
    int count = c->dataType == DAQType_Axis ? AXIS_NUM : c->dataType == DAQType_AxisGrp ? GRP_NUM : IO_CH_NUM;
    if (i < 0 || i >= count) return RC_WrongPara;
    switch (c->dataType)
    {
        case DAQType_Axis:          *curValue = ctl.axes[i].state.curPos; break;
        case DAQType_AxisGrp:       *curValue = ctl.grps[i].pathVel; break;
        case DAQType_IoDI:          *curValue = ctl.io.di[i]; break;
        case DAQType_IoDO:          *curValue = ctl.io.dout[i]; break;
        case DAQType_IoAI:          *curValue = ctl.io.ai[i]; break;
        case DAQType_IoAO:          *curValue = ctl.io.ao[i]; break;
        case DAQType_IoEncoderIn:   *curValue = (double)ctl.io.encoder[i]; break;
        case DAQType_IoPluseIn:     *curValue = (double)ctl.io.pulse[i]; break;
        default:                    return RC_WrongPara;
    }
    return RC_NoError;
}

/*---------------------------------------- Message log ----------------------------------------*/

static int logLine(const char *kind, int module, const char *text, uint64_t code)
{
    fprintf(stderr, "%s module=%d code=%llu %s\n", kind, module, (unsigned long long)code, text ? text : "");
    return RC_NoError;
}

int SyreTor_LogMsg_Info(int sendModule, const char *information, uint64_t infoCode) { return logLine("Info", sendModule, information, infoCode); }
int SyreTor_LogMsg_Error(int sendModule, const char *errorMsg, uint64_t errorCode) { return logLine("Error", sendModule, errorMsg, errorCode); }
int SyreTor_LogMsg_Warnning(int sendModule, const char *warnningMsg, uint64_t warnningCode) { return logLine("Warning", sendModule, warnningMsg, warnningCode); }
int SyreTor_LogMsg(const char *logMessage, uint64_t msgCode) { return logLine("Log", 0, logMessage, msgCode); }

/*---------------------------------------- Fieldbus ----------------------------------------*/
/* One EtherCAT master and one EMAC master, both index 0. */

static int rc_master(int masterIndex)
{
    int rc = rc_running();
    return (rc == RC_NoError && masterIndex != 0) ? RC_WrongPara : rc;
}

int SyreTor_SyncEcatIECTaskAtBegin(int masterIndex) { int rc = rc_master(masterIndex); if (!rc) ecatCycles++; return rc; }
int SyreTor_SyncEcatIECTaskAtEnd(int masterIndex) { return rc_master(masterIndex); }
int SyreTor_SyncEmacIECTaskAtBegin(int masterIndex) { int rc = rc_master(masterIndex); if (!rc) emacCycles++; return rc; }
int SyreTor_SyncEmacIECTaskAtEnd(int masterIndex) { return rc_master(masterIndex); }

static int sdoFind(int slave, int obj, int var)
{
    for (int i = 0; i < sdoCount; i++)
    {
        if (sdo[i].slave == slave && sdo[i].obj == obj && sdo[i].var == var) return i;
    }
    return -1;
}

static int sdoWrite(int masterIndex, int slave, int obj, int var, int length, double value)
{
    int rc = rc_master(masterIndex);
    if (rc != RC_NoError) return rc;
    int i = sdoFind(slave, obj, var);
    if (i < 0)
    {
        if (sdoCount == SDO_NUM) return RC_Failed;
        i = sdoCount++;
        sdo[i].slave = slave;
        sdo[i].obj = obj;
        sdo[i].var = var;
    }
    sdo[i].length = length;
    sdo[i].value = value;
    return RC_NoError;
}

static int sdoRead(int masterIndex, int slave, int obj, int var, int *length, double *value)
{
    int rc = rc_master(masterIndex);
    if (rc != RC_NoError) return rc;
    int i = sdoFind(slave, obj, var);
    if (i < 0) return RC_Failed;
    *length = sdo[i].length;
    *value = sdo[i].value;
    return RC_NoError;
}

int SyreTor_WriteEcatSlaveSDO_IntData(int m, int slave, int obj, int var, int dataLength, int value)
{
    return sdoWrite(m, slave, obj, var, dataLength, value);
}

int SyreTor_WriteEcatSlaveSDO_DoubleData(int m, int slave, int obj, int var, int dataLength, double value)
{
    return sdoWrite(m, slave, obj, var, dataLength, value);
}

int SyreTor_ReadEcatSlaveSDO_IntData(int m, int slave, int obj, int var, int *dataLength, int *value)
{
    double d;
    int rc = sdoRead(m, slave, obj, var, dataLength, &d);
    if (rc == RC_NoError) *value = (int)d;
    return rc;
}

int SyreTor_ReadEcatSlaveSDO_DoubleData(int m, int slave, int obj, int var, int *dataLength, double *value)
{
    return sdoRead(m, slave, obj, var, dataLength, value);
}

int SyreTor_ChangeEcatMasterState(int masterID, int state)
{
    int rc = rc_master(masterID);
    if (rc == RC_NoError) ecatState = state;
    return rc;
}

int SyreTor_GetEcatMonitorData(int masterIndex, SyreTor_EcatMonitorInfo *monitorData)
{
    int rc = rc_master(masterIndex);
    if (rc != RC_NoError) return rc;
    memset(monitorData, 0, sizeof *monitorData);
    monitorData->shareMemInitDoneFlag = 1;
    monitorData->counters[0] = ecatCycles;      /* enterReadCallbackCnt */
    return rc;
}

int SyreTor_GetEmacMonitorData(int masterIndex, SyreTor_EmacMonitorInfo *monitorData)
{
    int rc = rc_master(masterIndex);
    if (rc != RC_NoError) return rc;
    memset(monitorData, 0, sizeof *monitorData);
    monitorData->shareMemInitDoneFlag = 1;
    monitorData->OpCycleCount = emacCycles;
    return rc;
}

/*---------------------------------------- G-code engine ----------------------------------------*/
/* The G-code is not interpreted: a resource's blocks are its non-empty lines. */

int GMEngine_CreateReso(int resoID, const char *filePath, GMEngine_PrasePara gCodePara)
{
    int rc = rc_running();
    if (rc != RC_NoError) return rc;
    FILE *f = (resoID < 0 || resoID >= GM_RESO_NUM || filePath == NULL) ? NULL : fopen(filePath, "r");
    if (f == NULL) return RC_WrongPara;
    char line[1024];
    int blocks = 0, blank = 1;
    while (fgets(line, sizeof line, f) != NULL)
    {
        for (char *p = line; *p; p++)
        {
            if (*p != ' ' && *p != '\t' && *p != '\r' && *p != '\n') blank = 0;
        }
        if (strchr(line, '\n') != NULL || feof(f))
        {
            blocks += !blank;
            blank = 1;
        }
    }
    fclose(f);
    gmBlocks[resoID] = blocks;
    return RC_NoError;
}

static int rc_gm(int channel)
{
    int rc = rc_running();
    return (rc == RC_NoError && (channel < 0 || channel >= GM_CHANNEL_NUM)) ? RC_WrongPara : rc;
}

int GMEngine_SetPara(int channel, GMEngine_Parameter para)
{
    int rc = rc_gm(channel);
    if (rc == RC_NoError) gm[channel].para = para;
    return rc;
}

int GMEngine_SetFeedRate(int channel, double feedRate, PID_Parameter PID_Para)
{
    int rc = rc_gm(channel);
    if (rc == RC_NoError)
    {
        gm[channel].feedRate = feedRate;
        gm[channel].pid = PID_Para;
    }
    return rc;
}

int GMEngine_GetStateInfo(int channel, GMEngine_StateInfo *stateInfo)
{
    int rc = rc_gm(channel);
    if (rc == RC_NoError) *stateInfo = gm[channel].state;
    return rc;
}

/* Runs the channel's resource at once: every block parsed and interpolated. */
int GMEngine_Start(int channel)
{
    int rc = rc_gm(channel);
    if (rc != RC_NoError) return rc;
    int reso = gm[channel].para.GCodeResoID;
    if (reso < 0 || reso >= GM_RESO_NUM || gmBlocks[reso] < 0) return RC_Failed;
    GMEngine_StateInfo *s = &gm[channel].state;
    memset(s, 0, sizeof *s);
    s->state_Main = GMEngine_TaskDone;
    s->state_GCodeExec = 7;             /* GCodeExec_TaskDone */
    s->prase_curPraseState = 4;         /* GCodePrase_Finish */
    s->ipo_InterpBufferState = 3;       /* GCodeRead_Finished */
    s->ipo_InterpMainState = 4;         /* Interp_Finished */
    s->prase_GCodeNum = s->ipo_InterpIndex = s->ipo_GCodeIndex = gmBlocks[reso];
    return RC_NoError;
}

int GMEngine_Stop(int channel)
{
    int rc = rc_gm(channel);
    if (rc == RC_NoError)
    {
        gm[channel].state.state_Main = GMEngine_Stopped;
        gm[channel].state.state_GCodeExec = 6;  /* GCodeExec_Stopped */
    }
    return rc;
}

int GMEngine_Reset(int channel)
{
    int rc = rc_gm(channel);
    if (rc == RC_NoError)
    {
        memset(&gm[channel].state, 0, sizeof gm[channel].state);
        gm[channel].state.state_Main = GMEngine_Idle;
    }
    return rc;
}

int GMEngine_UserMCmdExecDone(int channel)
{
    return rc_gm(channel);
}

/*---------------------------------------- Module and virtual I/O ----------------------------------------*/
/* I/O module 0 is also virtual device 0. */

static int rc_vio(int virIoDevID, int channelIndex)
{
    int rc = rc_running();
    if (rc == RC_NoError && virIoDevID != 0) rc = RC_WrongVirIoDevID;
    if (rc == RC_NoError && (channelIndex < 0 || channelIndex >= IO_CH_NUM)) rc = RC_IoChannelNotExist;
    return rc;
}

#define IO_SET(name, check, field, type) \
    int name(int dev, int channelIndex, type value) \
    { int rc = check(dev, channelIndex); if (rc == RC_NoError) ctl.io.field[channelIndex] = value; return rc; }
#define IO_GET(name, field, type) \
    int name(int dev, int channelIndex, type *value) \
    { int rc = rc_io(dev, channelIndex); if (rc == RC_NoError) *value = ctl.io.field[channelIndex]; return rc; }

IO_SET(SyreTor_SetDO, rc_io, dout, int)
IO_SET(SyreTor_SetAO, rc_io, ao, int)
IO_GET(SyreTor_GetDO, dout, int)
IO_GET(SyreTor_GetAO, ao, int)
IO_GET(SyreTor_GetDI, di, int)
IO_GET(SyreTor_GetAI, ai, int)
IO_GET(SyreTor_GetPluseCntData, pulse, int64_t)
IO_GET(SyreTor_GetEncoderData, encoder, int64_t)
IO_SET(SyreTor_SetDI, rc_vio, di, int)
IO_SET(SyreTor_SetAI, rc_vio, ai, int)
IO_SET(SyreTor_SetPluseCntData, rc_vio, pulse, int64_t)
IO_SET(SyreTor_SetEncoderData, rc_vio, encoder, int64_t)

/* With its function enabled, sets the DO channel to doVal while the axis lies in the range. */
void SyreTor_IoTriggerCfg(int cfgIndex, int execute, int enableFunction, int axisId,
    double triggerPos_Min, double triggerPos_Max, int ioModuleId, int doChannelIndex, int doVal,
    int *isDone, int *isBusy, int *isError, int *errorID)
{
    AXIS_BLOCK(axisId, execute, errorID, isDone, isBusy, isError);
    if (err == MCE_NoError && rc_io(ioModuleId, doChannelIndex) != RC_NoError) err = MCE_WrongPara;
    if (err == MCE_NoError && enableFunction &&
        a->state.curPos >= triggerPos_Min && a->state.curPos <= triggerPos_Max)
    {
        ctl.io.dout[doChannelIndex] = (doVal != 0);
    }
    report(err, isDone, NULL, isError, errorID);
}

/*---------------------------------------- Axis blocks ----------------------------------------*/

void MC_Power(int axisID, int enable, int enablePos, int enableNeg, int *isPowerOn, int *error, int *errorID)
{
    clear(errorID, isPowerOn, error, (int *)NULL);
    int err = mc_axis(axisID);
    if (err == MCE_NoError) err = ax_power(&ctl.axes[axisID], enable);
    report(err, NULL, NULL, error, errorID);
    *isPowerOn = (err == MCE_NoError && enable);
}

void MC_Reset(int axisID, int Execute, int *Done, int *Busy, int *Error, int *ErrorID)
{
    AXIS_BLOCK(axisID, Execute, ErrorID, Done, Busy, Error);
    if (err == MCE_NoError) err = ax_reset(a);
    report(err, Done, NULL, Error, ErrorID);
}

void MC_SetPosition(int axisID, int Execute, double Position, int Relative, int *Done, int *Busy, int *Error, int *ErrorID)
{
    AXIS_BLOCK(axisID, Execute, ErrorID, Done, Busy, Error);
    if (err == MCE_NoError) err = ax_setPos(a, Relative, Position);
    report(err, Done, NULL, Error, ErrorID);
}

void MC_ReadParameter(int axisID, int enable, int parameterNumber, int *valid, int *busy, int *error, int *errorID, double *value)
{
    AXIS_BLOCK(axisID, enable, errorID, valid, busy, error);
    double *p = err ? NULL : ax_para(a, parameterNumber);
    if (p != NULL) *value = *p;
    report(found(err, p), valid, NULL, error, errorID);
}

void MC_ReadBoolParameter(int axisID, int enable, int parameterNumber, int *valid, int *busy, int *error, int *errorID, int *value)
{
    double d = 0.0;
    MC_ReadParameter(axisID, enable, parameterNumber, valid, busy, error, errorID, &d);
    if (*valid) *value = (d != 0.0);
}

void MC_WriteParameter(int axisID, int execute, int parameterNumber, double value, int *done, int *busy, int *error, int *errorID)
{
    AXIS_BLOCK(axisID, execute, errorID, done, busy, error);
    double *p = err ? NULL : ax_para(a, parameterNumber);
    if (p != NULL) *p = value;
    report(found(err, p), done, NULL, error, errorID);
}

void MC_WriteBoolParameter(int axisID, int execute, int parameterNumber, int value, int *done, int *busy, int *error, int *errorID)
{
    MC_WriteParameter(axisID, execute, parameterNumber, value ? 1.0 : 0.0, done, busy, error, errorID);
}

void MC_ReadDigitalInput(int axisID, int enable, int inputNumber, int *valid, int *busy, int *error, int *errorID, int *value)
{
    AXIS_BLOCK(axisID, enable, errorID, valid, busy, error);
    int *v = err ? NULL : ax_io(a->di, inputNumber);
    if (v != NULL) *value = *v;
    report(found(err, v), valid, NULL, error, errorID);
}

void MC_ReadDigitalOutput(int axisID, int enable, int outputNumber, int *valid, int *busy, int *error, int *errorID, int *value)
{
    AXIS_BLOCK(axisID, enable, errorID, valid, busy, error);
    int *v = err ? NULL : ax_io(a->dout, outputNumber);
    if (v != NULL) *value = *v;
    report(found(err, v), valid, NULL, error, errorID);
}

void MC_WriteDigitalOutput(int axisID, int execute, int outputNumber, int value, int *done, int *busy, int *error, int *errorID)
{
    AXIS_BLOCK(axisID, execute, errorID, done, busy, error);
    int *v = err ? NULL : ax_io(a->dout, outputNumber);
    if (v != NULL) *v = (value != 0);
    report(found(err, v), done, NULL, error, errorID);
}

#define AXIS_READ(name, field) \
    void name(int axisID, int enable, int *valid, int *busy, int *error, int *errorID, double *value) \
    { \
        AXIS_BLOCK(axisID, enable, errorID, valid, busy, error); \
        if (err == MCE_NoError) *value = a->state.field; \
        report(err, valid, NULL, error, errorID); \
    }

AXIS_READ(MC_ReadActualPosition, curPos)
AXIS_READ(MC_ReadActualVelocity, curVel)
AXIS_READ(MC_ReadActualTorque, curTorque)

void MC_ReadPositionInfo(int axisID, int enable, int *valid, int *busy, int *error, int *errorID,
    double *ActualPosition, double *CmdPosition, double *SyncPostion, double *LaserSyncPostion,
    double *SegmentCmpLenPostion, double *BackCmpLenPostion)
{
    AXIS_BLOCK(axisID, enable, errorID, valid, busy, error);
    if (err == MCE_NoError)
    {
        *ActualPosition = a->state.curPos;
        *CmdPosition = a->state.cmdPos;
        *SyncPostion = *LaserSyncPostion = *SegmentCmpLenPostion = *BackCmpLenPostion = 0.0;
    }
    report(err, valid, NULL, error, errorID);
}

void MC_ReadStatus(int axisID, int enable, int *valid, int *busy, int *error, int *errorID,
    int *errorStop, int *disabled, int *stopping, int *homing, int *standstill,
    int *discreteMotion, int *continuousMotion, int *synchronizedMotion)
{
    AXIS_BLOCK(axisID, enable, errorID, valid, busy, error, errorStop, disabled, stopping, homing,
               standstill, discreteMotion, continuousMotion, synchronizedMotion);
    if (err == MCE_NoError)
    {
        int s = a->state.curState;
        *errorStop = (s == ErrorStop);
        *disabled = (s == Disabled);
        *stopping = (s == Stopping);
        *homing = (s == Homing);
        *standstill = (s == StandStill);
        *discreteMotion = (s == DiscreteMotion);
        *continuousMotion = (s == ContinuousMotion);
        *synchronizedMotion = (s == SyncMotion);
    }
    report(err, valid, NULL, error, errorID);
}

void MC_ReadAxisInfo(int axisID, int Enable, int *Valid, int *Busy, int *Error, int *ErrorID,
    int *HomeAbsSwitch, int *LimitSwitchPos, int *LimitSwitchNeg, int *Simulation,
    int *CommunicationReady, int *ReadyForPowerOn, int *PowerOn, int *IsHomed,
    int *AxisWarning, int *SoftLimitPos, int *SoftLimitNeg)
{
    AXIS_BLOCK(axisID, Enable, ErrorID, Valid, Busy, Error, HomeAbsSwitch, LimitSwitchPos, LimitSwitchNeg,
               Simulation, CommunicationReady, ReadyForPowerOn, PowerOn, IsHomed, AxisWarning,
               SoftLimitPos, SoftLimitNeg);
    if (err == MCE_NoError)
    {
        NCAxisCtrl_StateInfo *s = &a->state;
        *HomeAbsSwitch = s->homeAbsSwitch;
        *LimitSwitchPos = s->limitSwitchPos;
        *LimitSwitchNeg = s->limitSwitchNeg;
        *Simulation = s->simulation;
        *CommunicationReady = s->communicationReady;
        *ReadyForPowerOn = s->readyForPowerOn;
        *PowerOn = s->powerOn;
        *IsHomed = s->isHomed;
        *AxisWarning = s->axisWarning;
        *SoftLimitPos = s->softLimitPos;
        *SoftLimitNeg = s->softLimitNeg;
    }
    report(err, Valid, NULL, Error, ErrorID);
}

void MC_ReadAxisError(int axisID, int Enable, int *valid, int *busy, int *error, int *errorID, int *axisErrorID)
{
    AXIS_BLOCK(axisID, Enable, errorID, valid, busy, error, axisErrorID);
    if (err == MCE_NoError) *axisErrorID = a->state.axisErrorCode;
    report(err, valid, NULL, error, errorID);
}

void MC_CamTableSelect(int masterAxisID, int slaveAxisID, int camTableResourceID, int execute,
    int periodic, int masterAbsolute, int slaveAbsolute, int *Done, int *Busy, int *Error, int *ErrorID, int *camTableID)
{
    AXIS_BLOCK(slaveAxisID, execute, ErrorID, Done, Busy, Error, camTableID);
    if (err == MCE_NoError) err = mc_axis(masterAxisID);
    if (err == MCE_NoError)
    {
        NCAxisCtrl_AdvancedPara *p = &a->para.advancedPara;
        p->cam_masterID = masterAxisID;
        p->cam_isPeriodic = (periodic != 0);
        p->cam_isMasterAbsolute = (masterAbsolute != 0);
        p->cam_isSlaveAbsolute = (slaveAbsolute != 0);
        p->cam_camTableID = *camTableID = camTableResourceID;
        act_record(&a->act, FbID_CamTableSelect, err);
    }
    report(err, Done, NULL, Error, ErrorID);
}

void MC_Home(int axisID, int Execute, double Position, int *Done, int *Busy, int *Active,
    int *CommandAborted, int *Error, int *ErrorID)
{
    AXIS_BLOCK(axisID, Execute, ErrorID, Done, Busy, Active, CommandAborted, Error);
    if (err == MCE_NoError) err = ax_home(a, Position);
    report(err, Done, NULL, Error, ErrorID);
}

void SMC_Homing(int axisID, int execute, int homeMode, double homePosition, double homeMoveOffset,
    double homeVelSlow, double homeVelFast, double homeAcc, double homeDec, double homeJerk,
    int *Done, int *Busy, int *CommandAborted, int *Error, int *ErrorID)
{
    AXIS_BLOCK(axisID, execute, ErrorID, Done, Busy, CommandAborted, Error);
    if (err == MCE_NoError) err = ax_home(a, homePosition);
    report(err, Done, NULL, Error, ErrorID);
}

void SMC_FollowHandWheel(int axisID, int pluseSrcType, int pluseSrcDevID, int pluseSrcIndex,
    int pluseDir, int execute, int hwMode, double hwBaseLenPerPluse, int hwBufferNum, int hwStopLenCnt,
    double feedRate, double hwSpeed, double hwLowSpeed, int hwBufferType,
    double acc, double dec, double jerk,
    int *busy, int *commandAborted, int *error, int *errorID, int *hwStatus)
{
    AXIS_BLOCK(axisID, execute, errorID, busy, commandAborted, error, hwStatus);
    if (err == MCE_NoError) err = ax_follow(a, io_count(pluseSrcDevID, pluseSrcIndex, 0), hwBaseLenPerPluse, NULL);
    report(err, NULL, busy, error, errorID);
}

void SMC_FollowEncoder(int axisID, int pluseSrcType, int pluseSrcDevID, int pluseSrcIndex,
    int pluseDir, int execute, int hwMode, double hwBaseLenPerPluse, int hwBufferNum, int hwStopLenCnt,
    double feedRate, double hwSpeed, double hwLowSpeed, int hwBufferType,
    double acc, double dec, double jerk, double *deltaPos,
    int *busy, int *commandAborted, int *error, int *errorID, int *hwStatus)
{
    *deltaPos = 0.0;
    AXIS_BLOCK(axisID, execute, errorID, busy, commandAborted, error, hwStatus);
    if (err == MCE_NoError) err = ax_follow(a, io_count(pluseSrcDevID, pluseSrcIndex, 1), hwBaseLenPerPluse, deltaPos);
    report(err, NULL, busy, error, errorID);
}

void SMC_FollowLaserHeight(int axisID,
    int srcNodeID_LaserMouthCrash, int srcNodeID_LaserBodyCrash, int srcNodeID_CoaxialCableBreak,
    int srcNodeID_ControlErr, int srcNodeID_Ready, int srcNodeID_FBAnlog,
    int channelID_LaserMouthCrash, int channelID_LaserBodyCrash, int channelID_CoaxialCableBreak,
    int channelID_ControlErr, int channelID_Ready, int channelID_FBAnlog,
    int iLaserCtrlMode, int execute, int iLaserSensorBit, double dLaserBaseHeightValue,
    double dLaserDesCtrlHeight, double dLaseRapidMoveHeight,
    double dLaseProtectPos, double dLaserHomePos, double dLaserPosReadyErr,
    double pID_KP, double pID_KI, double pID_KD, double velCtrl, double acc, double jerk,
    int *bHomePosReady, int *bWorkHeightReady, int *bRapidHeightReady,
    int *busy, int *commandAborted, int *error, int *errorID)
{
    BLOCK(mc_axis, axisID, execute, errorID, bHomePosReady, bWorkHeightReady, bRapidHeightReady, busy, commandAborted, error);
    report(err, NULL, busy, error, errorID);
    *bHomePosReady = *bWorkHeightReady = *bRapidHeightReady = (err == MCE_NoError);
}

void SMC_FollowLaserTransSync(int axisID, int transEncoderID, int execute, int breset,
    double dSyncTransBasePostion, double dSyncTransToLaserOffset, double dSyncTransWorksFramLen,
    double dSyncTransPostionStart, double dSyncTransmaxVel,
    double pID_KP, double pID_KI, double pID_KD, double syncVelCtrl, double acc, double jerk,
    int *bSyncDone, int *busy, int *commandAborted, int *error, int *errorID, int *iSyncState)
{
    BLOCK(mc_axis, axisID, execute, errorID, bSyncDone, busy, commandAborted, error, iSyncState);
    report(err, bSyncDone, busy, error, errorID);
    *iSyncState = *bSyncDone;
}

void MC_Stop(int axisID, int Execute, double Deceleration, double Jeck,
    int *Done, int *Busy, int *CommandAborted, int *Error, int *ErrorID)
{
    AXIS_BLOCK(axisID, Execute, ErrorID, Done, Busy, CommandAborted, Error);
    if (err == MCE_NoError) err = ax_stop(a);
    report(err, Done, NULL, Error, ErrorID);
}

void MC_MoveAbsolute(int axisID, int execute, double position, double velocity, double acceleration,
    double deceleration, double jeck, int *done, int *busy, int *active, int *commandAborted, int *error, int *errorID)
{
    AXIS_BLOCK(axisID, execute, errorID, done, busy, active, commandAborted, error);
    if (err == MCE_NoError) err = ax_move(a, FbID_MovePTP, position);
    report(err, done, NULL, error, errorID);
}

void MC_MoveAbsoluteVelSE(int axisID, int execute, double position, double velocity, double acceleration,
    double deceleration, double jeck, double velStart, double velEnd,
    int *done, int *busy, int *active, int *commandAborted, int *error, int *errorID)
{
    MC_MoveAbsolute(axisID, execute, position, velocity, acceleration, deceleration, jeck,
                    done, busy, active, commandAborted, error, errorID);
}

void MC_MoveRelative(int axisID, int Execute, double Distance, double Velocity, double Acceleration,
    double Deceleration, double Jeck, int *done, int *busy, int *active, int *commandAborted, int *error, int *errorID)
{
    AXIS_BLOCK(axisID, Execute, errorID, done, busy, active, commandAborted, error);
    if (err == MCE_NoError) err = ax_move(a, FbID_MovePTP, a->state.curPos + Distance);
    report(err, done, NULL, error, errorID);
}

void MC_MoveVelocity(int axisID, int execute, double velocity, double acceleration, double deceleration,
    double jeck, int *inVelocity, int *busy, int *active, int *commandAborted, int *error, int *errorID)
{
    AXIS_BLOCK(axisID, execute, errorID, inVelocity, busy, active, commandAborted, error);
    if (err == MCE_NoError) err = ax_vel(a, FbID_MoveVel, velocity, ContinuousMotion);
    report(err, inVelocity, busy, error, errorID);
}

void MC_TorqueControl(int axisID, int Execute, double Torque, double TorqueRamp, double Velocity,
    double Acceleration, double Deceleration, double Jerk,
    int *InTorque, int *Busy, int *Active, int *CommandAborted, int *Error, int *ErrorID)
{
    AXIS_BLOCK(axisID, Execute, ErrorID, InTorque, Busy, Active, CommandAborted, Error);
    if (err == MCE_NoError) err = ax_torque(a, Torque);
    report(err, InTorque, Busy, Error, ErrorID);
}

void MC_CamIn(int axisID, int Execute, double MasterPos, int *InSync, int *Busy, int *Active,
    int *CommandAborted, int *Error, int *ErrorID, int *EndOfProfile)
{
    AXIS_BLOCK(axisID, Execute, ErrorID, InSync, Busy, Active, CommandAborted, Error, EndOfProfile);
    if (err == MCE_NoError) err = ax_sync(a, FbID_CamIn, 1);
    report(err, InSync, Busy, Error, ErrorID);
}

void MC_CamOut(int axisID, int Execute, int *Done, int *Busy, int *Error, int *ErrorID)
{
    AXIS_BLOCK(axisID, Execute, ErrorID, Done, Busy, Error);
    if (err == MCE_NoError) err = ax_sync(a, FbID_CamOut, 0);
    report(err, Done, NULL, Error, ErrorID);
}

void MC_GearIn(int masterAxisID, int slaveAxisID, int Execute, int ratioNumerator, int ratioDenominator,
    int masterValueSource, double Acceleration, double Deceleration, double Jerk,
    int *InGear, int *Busy, int *Active, int *CommandAborted, int *Error, int *ErrorID)
{
    AXIS_BLOCK(slaveAxisID, Execute, ErrorID, InGear, Busy, Active, CommandAborted, Error);
    if (err == MCE_NoError)
    {
        NCAxisCtrl_AdvancedPara *p = &a->para.advancedPara;
        p->gear_masterID = masterAxisID;
        p->gear_ratioNumerator = ratioNumerator;
        p->gear_ratioDenominator = ratioDenominator;
        p->gear_masterValueSource = masterValueSource;
        err = ax_gearIn(a);
    }
    report(err, InGear, Busy, Error, ErrorID);
}

void MC_GearOut(int slaveAxisID, int Execute, int *Done, int *Busy, int *Error, int *ErrorID)
{
    AXIS_BLOCK(slaveAxisID, Execute, ErrorID, Done, Busy, Error);
    if (err == MCE_NoError) err = ax_sync(a, FbID_GearOut, 0);
    report(err, Done, NULL, Error, ErrorID);
}

/* Jogs while one direction is held; releasing both stops a jog. */
void MC_Jog(int axisID, int jogForward, int jogBackward, double velocity, double acceleration,
    double deceleration, double jerk, int *busy, int *commandAborted, int *error, int *errorID)
{
    int direction = (jogForward != 0) - (jogBackward != 0);
    clear(errorID, busy, commandAborted, error, (int *)NULL);
    int err = mc_axis(axisID);
    Axis *a = &ctl.axes[err ? 0 : axisID];
    if (direction == 0)
    {
        if (err == MCE_NoError && a->state.curState == ContinuousMotion && a->act.curActFbID == FbID_Jog) ax_stop(a);
        return;
    }
    if (err == MCE_NoError) err = ax_vel(a, FbID_Jog, direction * velocity, ContinuousMotion);
    report(err, NULL, busy, error, errorID);
}

/* The stand-in acts at once, so the runtime calls have nothing left to do. */
#define RUNTIME(name) void name(int id) { }
RUNTIME(RMC_Reset) RUNTIME(RMC_SetPosition) RUNTIME(RMC_CamTableSelect) RUNTIME(RMC_Home)
RUNTIME(RSMC_Homing) RUNTIME(RMC_Stop) RUNTIME(RMC_MoveRelative) RUNTIME(RMC_MoveAbsolute)
RUNTIME(RMC_MoveAbsoluteVelSE) RUNTIME(RMC_MoveVelocity) RUNTIME(RMC_TorqueControl) RUNTIME(RMC_CamIn)
RUNTIME(RMC_CamOut) RUNTIME(RMC_GearIn) RUNTIME(RMC_GearOut) RUNTIME(RMC_GroupEnable)
RUNTIME(RMC_GroupDisable) RUNTIME(RMC_GroupSetPosition) RUNTIME(RMC_MoveDirectAbsolute)
RUNTIME(RMC_MoveLinearAbsolute) RUNTIME(RMC_MoveCircularAbsolute) RUNTIME(RMC_MoveJog)
RUNTIME(RSMC_MoveDoorTrackAbsolute) RUNTIME(RMC_GroupStop) RUNTIME(RSMC_GroupFollowPosition)
RUNTIME(RSMC_FollowPVT) RUNTIME(RSMC_PutPVTDataToBuf) RUNTIME(RSMC_ClearPVTDataBuf)

/*---------------------------------------- Group blocks ----------------------------------------*/

void MC_GroupEnable(int grpID, int execute, int *done, int *busy, int *error, int *errorID)
{
    GRP_BLOCK(grpID, execute, errorID, done, busy, error);
    if (err == MCE_NoError) err = grp_enable(g, 1);
    report(err, done, NULL, error, errorID);
}

void MC_GroupDisable(int grpID, int execute, int *done, int *busy, int *error, int *errorID)
{
    GRP_BLOCK(grpID, execute, errorID, done, busy, error);
    if (err == MCE_NoError) err = grp_enable(g, 0);
    report(err, done, NULL, error, errorID);
}

void MC_GroupSetPosition(int grpID, int execute, MC_GrpPosition position, int relative, int coordSystem,
    int *done, int *busy, int *active, int *commandAborted, int *error, int *errorID)
{
    GRP_BLOCK(grpID, execute, errorID, done, busy, active, commandAborted, error);
    if (err == MCE_NoError) err = grp_setPos(g, relative, &position);
    report(err, done, NULL, error, errorID);
}

/* Joint and Cartesian positions are the same in the 3-axis Cartesian group. */
void MC_GroupReadActualPosition(int grpID, int enable, int coordSystem,
    int *valid, int *busy, int *error, int *errorID, MC_GrpPosition *position)
{
    GRP_BLOCK(grpID, enable, errorID, valid, busy, error);
    if (err == MCE_NoError) *position = g->pos;
    report(err, valid, NULL, error, errorID);
}

void MC_GroupReadActualVelocity(int grpID, int enable, int coordSystem,
    int *valid, int *busy, int *error, int *errorID, MC_GrpPosition *velocity, double *grpVel)
{
    GRP_BLOCK(grpID, enable, errorID, valid, busy, error);
    if (err == MCE_NoError)
    {
        *velocity = g->vel;
        *grpVel = g->pathVel;
    }
    report(err, valid, NULL, error, errorID);
}

void MC_GroupReadStatus(int grpID, int enable, int *valid, int *groupMoving, int *groupHoming,
    int *groupErrorStop, int *groupStandby, int *groupStopping, int *groupDisabled,
    int *constantVelocity, int *accelerating, int *decelerating, int *inPosition, int *error, int *errorID)
{
    GRP_BLOCK(grpID, enable, errorID, valid, groupMoving, groupHoming, groupErrorStop, groupStandby,
              groupStopping, groupDisabled, constantVelocity, accelerating, decelerating, inPosition, error);
    if (err == MCE_NoError)
    {
        *groupMoving = *constantVelocity = (g->state == Grp_Moving);
        *groupHoming = (g->state == Grp_Homing);
        *groupErrorStop = (g->state == Grp_ErrorStop);
        *groupStandby = *inPosition = (g->state == Grp_Standby);
        *groupStopping = (g->state == Grp_Stopping);
        *groupDisabled = (g->state == Grp_Disabled);
    }
    report(err, valid, NULL, error, errorID);
}

void MC_GroupStop(int grpID, int execute, double deceleration, double jerk,
    int *done, int *busy, int *active, int *commandAborted, int *error, int *errorID)
{
    GRP_BLOCK(grpID, execute, errorID, done, busy, active, commandAborted, error);
    if (err == MCE_NoError) err = grp_halt(g, Grp_Standby);
    report(err, done, NULL, error, errorID);
}

void MC_GroupInterrupt(int grpID, int execute, double deceleration, double jerk,
    int *done, int *busy, int *commandAborted, int *error, int *errorID)
{
    GRP_BLOCK(grpID, execute, errorID, done, busy, commandAborted, error);
    if (err == MCE_NoError) err = grp_halt(g, Grp_Stopping);
    report(err, done, NULL, error, errorID);
}

void MC_GroupContinue(int grpID, int execute, int *done, int *busy, int *commandAborted, int *error, int *errorID)
{
    GRP_BLOCK(grpID, execute, errorID, done, busy, commandAborted, error);
    if (err == MCE_NoError && g->state == Grp_Stopping) g->state = Grp_Standby;
    report(err, done, NULL, error, errorID);
}

void MC_GroupReadError(int grpID, int enable, int *valid, int *busy, int *error, int *errorID, int *groupErrorID)
{
    GRP_BLOCK(grpID, enable, errorID, valid, busy, error, groupErrorID);
    if (err == MCE_NoError) *groupErrorID = g->errorId;
    report(err, valid, NULL, error, errorID);
}

void MC_GroupReset(int grpID, int execute, int *done, int *busy, int *error, int *errorID)
{
    GRP_BLOCK(grpID, execute, errorID, done, busy, error);
    if (err == MCE_NoError) err = grp_reset(g);
    report(err, done, NULL, error, errorID);
}

typedef struct { double para[10]; } MC_GrpModulePara;

void MC_GroupSetModulePara(int grpID, int execute, MC_GrpModulePara modulePara, int *done, int *busy, int *error, int *errorID)
{
    BLOCK(mc_grp, grpID, execute, errorID, done, busy, error);
    report(err, done, NULL, error, errorID);
}

void MC_MoveDirectAbsolute(int grpID, int execute, MC_GrpPosition position, int coordSystem,
    int *done, int *busy, int *active, int *commandAborted, int *error, int *errorID)
{
    GRP_BLOCK(grpID, execute, errorID, done, busy, active, commandAborted, error);
    if (err == MCE_NoError) err = grp_move(g, FbID_MoveDirPos, GrpMove_Directly, &position);
    report(err, done, NULL, error, errorID);
}

void MC_MoveLinearAbsolute(int grpID, int execute, MC_GrpPosition position, double velLimit,
    double accAccLimit, double decAccLimit, double jerk, int coordSystem,
    int *done, int *busy, int *active, int *commandAborted, int *error, int *errorID)
{
    GRP_BLOCK(grpID, execute, errorID, done, busy, active, commandAborted, error);
    if (err == MCE_NoError) err = grp_move(g, FbID_MoveLine, GrpMove_Line, &position);
    report(err, done, NULL, error, errorID);
}

void MC_MoveCircularAbsolute(int grpID, int execute, int cirMode, MC_GrpPosition auxPoint,
    MC_GrpPosition endPoint, int pathChoice, double velocity, double acceleration, double deceleration,
    double jerk, int coordSystem, int *done, int *busy, int *active, int *commandAborted, int *error, int *errorID)
{
    GRP_BLOCK(grpID, execute, errorID, done, busy, active, commandAborted, error);
    if (err == MCE_NoError) err = grp_move(g, FbID_MoveCircular, GrpMove_Circular, &endPoint);
    report(err, done, NULL, error, errorID);
}

void MC_GroupWriteParameter(int grpID, int execute, int parameterNumber, MC_GrpPosition value,
    int *done, int *busy, int *error, int *errorID)
{
    GRP_BLOCK(grpID, execute, errorID, done, busy, error);
    MC_GrpPosition *p = err ? NULL : grp_para(g, parameterNumber);
    if (p != NULL) *p = value;
    report(found(err, p), done, NULL, error, errorID);
}

void MC_GroupWriteDoubleParameter(int grpID, int execute, int parameterNumber, double value,
    int *done, int *busy, int *error, int *errorID)
{
    MC_GrpPosition p = { { value } };
    MC_GroupWriteParameter(grpID, execute, parameterNumber, p, done, busy, error, errorID);
}

void MC_GroupWriteBoolParameter(int grpID, int execute, int parameterNumber, int value,
    int *done, int *busy, int *error, int *errorID)
{
    MC_GroupWriteDoubleParameter(grpID, execute, parameterNumber, value ? 1.0 : 0.0, done, busy, error, errorID);
}

void MC_GroupReadParameter(int grpID, int enable, int parameterNumber,
    int *valid, int *busy, int *error, int *errorID, MC_GrpPosition *value)
{
    GRP_BLOCK(grpID, enable, errorID, valid, busy, error);
    MC_GrpPosition *p = err ? NULL : grp_para(g, parameterNumber);
    if (p != NULL) *value = *p;
    report(found(err, p), valid, NULL, error, errorID);
}

void MC_GroupReadDoubleParameter(int grpID, int enable, int parameterNumber,
    int *valid, int *busy, int *error, int *errorID, double *value)
{
    MC_GrpPosition p;
    MC_GroupReadParameter(grpID, enable, parameterNumber, valid, busy, error, errorID, &p);
    if (*valid) *value = p.posList[0];
}

void MC_GroupReadBoolParameter(int grpID, int enable, int parameterNumber,
    int *valid, int *busy, int *error, int *errorID, int *value)
{
    double d = 0.0;
    MC_GroupReadDoubleParameter(grpID, enable, parameterNumber, valid, busy, error, errorID, &d);
    if (*valid) *value = (d != 0.0);
}

/* Jogs the indexed axis in the sign of moveDirect; executing false stops a jog. */
void SMC_MoveJog(int grpID, int execute, int axisIndex, int moveDirect, double velLimit,
    double accAccLimit, double decAccLimit, double jerk, int coordSystem,
    int *done, int *busy, int *active, int *commandAborted, int *error, int *errorID)
{
    clear(errorID, done, busy, active, commandAborted, error, (int *)NULL);
    int err = mc_grp(grpID);
    Group *g = &ctl.grps[err ? 0 : grpID];
    if (!execute || moveDirect == 0)
    {
        if (err == MCE_NoError && g->motionType == GrpMove_Jog) grp_stop(g, Grp_Standby);
        return;
    }
    if (err == MCE_NoError && (axisIndex < 0 || axisIndex >= GRP_AXIS_NUM)) err = MCE_WrongPara;
    if (err == MCE_NoError) err = grp_jog(g, axisIndex, moveDirect > 0 ? velLimit : -velLimit);
    report(err, active, busy, error, errorID);
}

void SMC_MoveDoorTrackAbsolute(int grpID, int execute, MC_GrpPosition position, int halfSafeHeightMode,
    double startHeight, double endHeight, double startSafeHeight, double endSafeHeight, double axisZHeightLimit,
    int coordSystem, int *done, int *busy, int *active, int *commandAborted, int *error, int *errorID)
{
    GRP_BLOCK(grpID, execute, errorID, done, busy, active, commandAborted, error);
    if (err == MCE_NoError) err = grp_move(g, FbID_MoveDoor, GrpMove_DoorTrack, &position);
    report(err, done, NULL, error, errorID);
}

/*---------------------------------------- PVT ----------------------------------------*/

static int mc_pvt(int bufferId)
{
    if (!ctl.running) return MCE_WrongEnv;
    return (bufferId < 0 || bufferId >= PVT_BUF_NUM) ? MCE_PVT_WrongBufferID : MCE_NoError;
}

/* Appends a point: times are not negative, start at 0 and never go back. */
void SMC_PutPVTDataToBuf(int bufferId, int execute, double position, double velocity, double time,
    int *Busy, int *Done, int *Error, int *ErrorID)
{
    BLOCK(mc_pvt, bufferId, execute, ErrorID, Busy, Done, Error);
    PvtBuffer *b = &ctl.pvt[err ? 0 : bufferId];
    if (err == MCE_NoError && time < 0.0) err = MCE_PVT_TimeDataSmallThanZero;
    if (err == MCE_NoError && b->count == 0 && time != 0.0) err = MCE_PVT_FirstDataTimeNotEqualToZero;
    if (err == MCE_NoError && b->count > 0 && time < b->points[b->count - 1].time) err = MCE_PVT_TimeDataIsSmallThanBefore;
    if (err == MCE_NoError && b->count == PVT_POINT_NUM) err = MCE_FuncFailed;
    if (err == MCE_NoError)
    {
        PvtPoint p = { position, velocity, time };
        b->points[b->count++] = p;
    }
    report(err, Done, NULL, Error, ErrorID);
}

void SMC_ClearPVTDataBuf(int bufferId, int execute, int *Busy, int *Done, int *Error, int *ErrorID)
{
    BLOCK(mc_pvt, bufferId, execute, ErrorID, Busy, Done, Error);
    if (err == MCE_NoError) ctl.pvt[bufferId].count = 0;
    report(err, Done, NULL, Error, ErrorID);
}

void SMC_GetPVTBufDataNum(int bufferId, int enable, int *Busy, int *Valid, int *Error, int *ErrorID, int *CurPVTBufDataNum)
{
    BLOCK(mc_pvt, bufferId, enable, ErrorID, Busy, Valid, Error, CurPVTBufDataNum);
    if (err == MCE_NoError) *CurPVTBufDataNum = ctl.pvt[bufferId].count;
    report(err, Valid, NULL, Error, ErrorID);
}

void SMC_FollowPVT(int axisID, int execute, int bufferId, double initVelocity, double initAcceleration,
    double initDeceleration, double initJerk, int *Busy, int *CommandAborted, int *Error, int *ErrorID)
{
    AXIS_BLOCK(axisID, execute, ErrorID, Busy, CommandAborted, Error);
    if (err == MCE_NoError) err = ax_followPvt(a, bufferId);
    report(err, NULL, Busy, Error, ErrorID);
}
