/*
 * Wraps one native axis group from the DLL so managed code can drive it. LinkAxisGrp must run
 * first: it records the group id and caches raw pointers into the native action-state and
 * parameter blocks, which the ActState_ and Para_ properties then read and write in place. The
 * State_ properties work differently: on each read they refill a private copy of the group's state
 * struct with a native call. The Act methods forward enable, reset, motion and parameter commands
 * using the linked id, and return -1 without calling native code while the wrapper is unlinked.
 * The link flag and id are shared by all members, and DisConnectAxisGrp clears both when the
 * native call succeeds.
 */
using System;
using System.Runtime.InteropServices;


namespace PrideLio
{
    /// <summary>
    /// Holds raw native pointers in fields, so the class is declared unsafe and every pointer
    /// dereference below depends on those pointers staying valid.
    /// </summary>
    public unsafe class SyreTor_AxisGrpItf
    {
        /// <summary>
        /// With both pointers null, every ActState_ and Para_ getter returns its fallback value and
        /// every Para_ setter does nothing until a link succeeds. m_isItfLinked starts false and
        /// m_linkedObjID starts at 0 by field default.
        /// </summary>
        public unsafe SyreTor_AxisGrpItf()
        {
            m_pCurActStateInfo = null;
            m_pPara = null;
        }

        /// <summary>
        /// The finalizer does no work, so it neither unlinks the group nor touches the cached
        /// pointers.
        /// </summary>
        ~SyreTor_AxisGrpItf()
        {
        }


        /// <summary>
        /// Links this wrapper to the native axis group with the given id and caches pointers into
        /// the native action-state and parameter blocks. A zero result means success; any other
        /// value is the link error, or else the first pointer fetch that failed.
        /// </summary>
        public int LinkAxisGrp(int linkObjId)
        {
            // The native link result is kept in res and decides the return value; zero is treated
            // as success.
            int res = SyreTorSys_LinkAxisGrp(linkObjId);
            if(res == 0)
            {
                // The id and flag are recorded only on success, so a failed link keeps whatever
                // group was linked before.
                m_linkedObjID = linkObjId;
                m_isItfLinked = true;
            }

            // This also runs when the link call failed but an earlier link succeeded, so the
            // pointers are fetched again for the previously linked group, and the link failure is
            // still returned.
            if(m_isItfLinked == true)
            {
                AxisGrpCtrl_curActState* pCurActStateInfo;
                // The address of a local pointer is passed, and the native call writes the
                // location of the group's action-state block into it.
                int actStateRes = SyreTorSys_GetAxisGrpCurActStateItf(m_linkedObjID, &pCurActStateInfo);

                AxisGrpCtrl_Parameter* pPara;
                int paraRes = SyreTorSys_GetAxisGrpParaItf(m_linkedObjID, &pPara);

                // Both pointers are stored whatever the two fetch results are, and the accessors
                // test only for null before they dereference.
                m_pCurActStateInfo = pCurActStateInfo;
                m_pPara = pPara;
                if(res == 0)
                {
                    // A nonzero link result always wins. Otherwise the action-state fetch error
                    // takes precedence over the parameter fetch error: actState 3 and para 5 give
                    // 3, while actState 0 and para 5 give 5.
                    res = (actStateRes != 0) ? actStateRes : paraRes;
                }
            }
            return res;
        }

        /// <summary>
        /// Unlinks the group. The wrapper forgets the id only when the native call returns zero,
        /// and it returns the native result to the caller.
        /// </summary>
        public int DisConnectAxisGrp()
        {
            // The stored id is passed as it stands, which is 0 if no link was ever made and -1
            // after an earlier successful disconnect.
            int res = SyreTorSys_DisConnectAxisGrp(m_linkedObjID);

            if(res == 0)
            {
                m_isItfLinked = false;
                // -1 marks the unlinked state for the id. The cached pointers are not cleared
                // here, so the ActState_ and Para_ accessors still dereference the last fetched
                // blocks.
                m_linkedObjID = -1;
            }

            return res;
        }

        #region Action State Members
        /// <summary>
        /// Every ActState_ getter reads live native memory on each access. Two getters read one
        /// after the other can therefore describe different moments; ActStateInfo returns a single
        /// copy of the whole block instead.
        /// </summary>
        public AxisGrpCtrl_ActFbID ActState_fbID
        {
            get
            {
                if (null != m_pCurActStateInfo)
                {
                    return m_pCurActStateInfo->curActFbID;
                }
                else
                {
                    // When no block is cached, the getter reports the idle function block id,
                    // which matches the other fallbacks of not busy, no error and no ignored
                    // requests.
                    return AxisGrpCtrl_ActFbID.FbID_GrpIdle;
                }
            }
        }

        /// <summary>
        /// Reads the busy flag straight from the native block, so it reports false both when the
        /// block is unlinked and when the group is actually not busy.
        /// </summary>
        public bool ActState_busy
        {
            get
            {
                if (null != m_pCurActStateInfo)
                {
                    return m_pCurActStateInfo->isCurActBusy;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool ActState_success
        {
            get
            {
                if (null != m_pCurActStateInfo)
                {
                    return m_pCurActStateInfo->isCurActSuccess;
                }
                else
                {
                    return false;
                }
            }
        }


        public bool ActState_failed
        {
            get
            {
                if (null != m_pCurActStateInfo)
                {
                    return m_pCurActStateInfo->isCurActFailed;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Gives 0 when unlinked, so a zero here cannot tell an unlinked wrapper from a linked
        /// group that has no error.
        /// </summary>
        public int ActState_errorID
        {
            get
            {
                if(null != m_pCurActStateInfo)
                {
                    return m_pCurActStateInfo->errorID;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Tracks whether the native side ignored an action request; curIgnoreFbID and
        /// ignoredActCnt come from the same block and are read separately.
        /// </summary>
        public bool ActState_isActReqIgnored
        {
            get
            {
                if (null != m_pCurActStateInfo)
                {
                    return m_pCurActStateInfo->isActReqIgnored;
                }
                else
                {
                    return false;
                }
            }
        }

        public AxisGrpCtrl_ActFbID ActState_curIgnoreFbID
        {
            get
            {
                if (null != m_pCurActStateInfo)
                {
                    return m_pCurActStateInfo->curIgnoreFbID;
                }
                else
                {
                    return AxisGrpCtrl_ActFbID.FbID_GrpIdle;
                }
            }
        }

        /// <summary>
        /// The count is read live, so a caller that compares two reads sees how many requests were
        /// ignored between them.
        /// </summary>
        public int ActState_ignoredActCnt
        {
            get
            {
                if(null != m_pCurActStateInfo)
                {
                    return m_pCurActStateInfo->ignoredActCnt;
                }
                else
                {
                    return 0;
                }
            }
        }

        public bool ActState_isCurActFbBusy
        {
            get
            {
                if(null != m_pCurActStateInfo)
                {
                    return m_pCurActStateInfo->isCurActFbBusy;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion

        #region State Members
        /// <summary>
        /// Each State_ getter refills all of m_curStateInfo through a native call and then returns
        /// one field. Reading several State_ properties makes one native call each, and their
        /// values can come from different moments. The getter returns whatever the struct holds
        /// after the call. It does not look at m_isItfLinked.
        /// </summary>
        public MC_AxisGrpType State_AxisGrpType
        {
            get
            {
                SyreTorSys_GetAxisGrpStateInfo(m_linkedObjID, ref m_curStateInfo);
                return m_curStateInfo.grpType;
            }
        }
        public int State_TotalAxisNum
        {
            get
            {
                // The whole struct is fetched again here even though only totalAxisNum is
                // returned.
                SyreTorSys_GetAxisGrpStateInfo(m_linkedObjID, ref m_curStateInfo);
                return m_curStateInfo.totalAxisNum;
            }
        }

        public MC_GrpPosition State_actJointPos
        {
            get
            {
                SyreTorSys_GetAxisGrpStateInfo(m_linkedObjID, ref m_curStateInfo);
                return m_curStateInfo.actJointPos;
            }
        }

        public MC_GrpPosition State_actCartPos
        {
            get
            {
                SyreTorSys_GetAxisGrpStateInfo(m_linkedObjID, ref m_curStateInfo);
                return m_curStateInfo.actCartPos;
            }
        }

        public MC_GrpPosition State_actJointVel
        { 
            get
            {
                SyreTorSys_GetAxisGrpStateInfo(m_linkedObjID, ref m_curStateInfo);
                return m_curStateInfo.actJointVel;
            }
        }
        public MC_GrpPosition State_actCartVel
        {
            get
            {
                SyreTorSys_GetAxisGrpStateInfo(m_linkedObjID, ref m_curStateInfo);
                return m_curStateInfo.actCartVel;
            }
        }

        /// <summary>
        /// Path velocity comes back as a plain double, unlike the joint and Cartesian velocities,
        /// which are MC_GrpPosition values.
        /// </summary>
        public double State_actPathVel
        {
            get
            {
                SyreTorSys_GetAxisGrpStateInfo(m_linkedObjID, ref m_curStateInfo);
                return m_curStateInfo.actPathVel;
            }
        }

        public MC_AxisGrpState State_curState
        {
            get
            {
                SyreTorSys_GetAxisGrpStateInfo(m_linkedObjID, ref m_curStateInfo);
                return m_curStateInfo.curState;
            }
        }

        public int State_grpErrorId
        {
            get
            {
                SyreTorSys_GetAxisGrpStateInfo(m_linkedObjID, ref m_curStateInfo);
                // This group error id lives in the state struct and is separate from
                // ActState_errorID, which is read from the action-state block.
                return m_curStateInfo.grpErrorId;
            }
        }
        #endregion

        #region Para Members

        /// <summary>
        /// Each Para_ getter reads the native parameter block directly, and each setter writes into
        /// that native memory at once without a native call. While no block is cached, getters
        /// return a fallback and setters drop the value without any error.
        /// </summary>
        public double Para_grpAcc
        {
            get
            {
                if (null != m_pPara)
                {
                    return m_pPara->grpAcc;
                }
                else
                {
                    return 0.0;
                }
            }
            set
            {
                if (null != m_pPara)
                {
                    // The write lands in native memory at once; nothing here checks the range or
                    // sign of the value.
                    m_pPara->grpAcc = value;
                }
            }
        }

        public double Para_grpJerk
        {
            get
            {
                if (null != m_pPara)
                {
                    return m_pPara->grpJerk;
                }
                else
                {
                    return 0.0;
                }
            }
            set
            {
                if (null != m_pPara)
                {
                    m_pPara->grpJerk = value;
                }
            }
        }

        public double Para_jogVel
        {
            get
            {
                if (null != m_pPara)
                {
                    return m_pPara->jogVel;
                }
                else
                {
                    return 0.0;
                }
            }
            set
            {
                if (null != m_pPara)
                {
                    m_pPara->jogVel = value;
                }
            }
        }
        public double Para_jogRatio
        {
            get
            {
                if (null != m_pPara)
                {
                    return m_pPara->jogRatio;
                }
                else
                {
                    return 0.0;
                }
            }
            set
            {
                if (null != m_pPara)
                {
                    m_pPara->jogRatio = value;
                }
            }
        }
        /// <summary>
        /// The fallback coordinate system is ACS, and Para_coordSys below uses the same fallback.
        /// </summary>
        public MC_CoordSystem Para_jogCoordSys
        {
            get
            {
                if(null != m_pPara)
                {
                    return m_pPara->jogCoordSys;
                }
                else
                {
                    return MC_CoordSystem.CoordType_ACS;
                }
            }
            set
            {
                if(null != m_pPara)
                {
                    m_pPara->jogCoordSys = value;
                }
            }
        }
        public double Para_emgStopAcc
        {
            get
            {
                if (null != m_pPara)
                {
                    return m_pPara->emgStopAcc;
                }
                else
                {
                    return 0.0;
                }
            }
            set
            {
                if (null != m_pPara)
                {
                    m_pPara->emgStopAcc = value;
                }
            }
        }
        public double Para_emgStopJerk
        {
            get
            {
                if (null != m_pPara)
                {
                    return m_pPara->emgStopJerk;
                }
                else
                {
                    return 0.0;
                }
            }
            set
            {
                if (null != m_pPara)
                {
                    m_pPara->emgStopJerk = value;
                }
            }
        }
        public MC_CoordSystem Para_coordSys
        {
            get
            {
                if (null != m_pPara)
                {
                    return m_pPara->coordSys;
                }
                else
                {
                    return MC_CoordSystem.CoordType_ACS;
                }
            }
            set
            {
                if (null != m_pPara)
                {
                    m_pPara->coordSys = value;
                }
            }
        }
        public MC_CircMode Para_moveCicr_mode
        {
            get
            {
                if (null != m_pPara)
                {
                    return m_pPara->moveCirc_mode;
                }
                else
                {
                    // With no block, Border is reported as the circular mode.
                    return MC_CircMode.CircMode_Border;
                }
            }
            set
            {
                if (null != m_pPara)
                {
                    m_pPara->moveCirc_mode = value;
                }
            }
        }
        public MC_CircPathChoice Para_moveCicr_pathChoice
        {
            get
            {
                if (null != m_pPara)
                {
                    return m_pPara->moveCirc_pathChoice;
                }
                else
                {
                    // With no block, clockwise is reported as the circular path choice.
                    return MC_CircPathChoice.CirPath_ClockWise;
                }
            }
            set
            {
                if (null != m_pPara)
                {
                    m_pPara->moveCirc_pathChoice = value;
                }
            }
        }
        /// <summary>
        /// Start and end safe heights are separate fields in the native block, and each is read or
        /// written on its own.
        /// </summary>
        public double Para_moveDoor_startSafeHeight
        {
            get
            {
                if (null != m_pPara)
                {
                    return m_pPara->moveDoor_startSafeHeight;
                }
                else
                {
                    return 0.0;
                }
            }
            set
            {
                if (null != m_pPara)
                {
                    m_pPara->moveDoor_startSafeHeight = value;
                }
            }
        }
        public double Para_moveDoor_endSafeHeight
        {
            get
            {
                if (null != m_pPara)
                {
                    return m_pPara->moveDoor_endSafeHeight;
                }
                else
                {
                    return 0.0;
                }
            }
            set
            {
                if (null != m_pPara)
                {
                    m_pPara->moveDoor_endSafeHeight = value;
                }
            }
        }
        #endregion

        #region Act Function
        /// <summary>
        /// Every Act method follows the same shape: it returns -1 without calling native code when
        /// m_isItfLinked is false, and otherwise passes the native result through unchanged.
        /// </summary>
        public int ActEnable()
        {
            if(m_isItfLinked)
            {
                return SyreTorSys_Enable(m_linkedObjID);
            }
            else
            {
                return -1;
            }
        }

        public int ActDisable()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_Disable(m_linkedObjID);
            }
            else
            {
                return -1;
            }
        }

        public int ActReset()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActGrpReset(m_linkedObjID);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// isRelative and the position are passed to the native call exactly as given.
        /// </summary>
        public int ActSetGrpPos(bool isRelative, MC_GrpPosition value)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActGrpSetPos(m_linkedObjID, isRelative, value);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// axisIndex is passed through with no range check on this side, and the same holds for
        /// ActJogBackward.
        /// </summary>
        public int ActJogForward(int axisIndex)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActGrpJogForward(m_linkedObjID, axisIndex);
            }
            else
            {
                return -1;
            }
        }

        public int ActJogBackward(int axisIndex)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActGrpJogBackward(m_linkedObjID, axisIndex);
            }
            else
            {
                return -1;
            }
        }

        public int ActMoveDirectly(MC_GrpPosition targetPos)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActMoveDirectly(m_linkedObjID, targetPos);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// targetVel and targetPos go to the native line move exactly as given; this class keeps no
        /// record of any move that was issued.
        /// </summary>
        public int ActMoveLine(double targetVel, MC_GrpPosition targetPos)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActMoveLine(m_linkedObjID, targetVel, targetPos);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// auxPoint comes before targetPos in both this signature and the native one, so the
        /// argument order is kept all the way through.
        /// </summary>
        public int ActMoveCircular(double targetVel, MC_GrpPosition auxPoint, MC_GrpPosition targetPos)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActMoveCircular(m_linkedObjID, targetVel, auxPoint, targetPos);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// targetAxisZPos is passed as its own double next to the target position, while the safe
        /// heights come from the parameter block fields instead.
        /// </summary>
        public int ActMoveDoor(double targetAxisZPos, MC_GrpPosition targetPos)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActMoveDoor(m_linkedObjID, targetAxisZPos, targetPos);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Stopping goes through the same link check, so on an unlinked wrapper the stop request
        /// returns -1 and no native call is made.
        /// </summary>
        public int ActStopMove()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActStopGrpMove(m_linkedObjID);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// The three ActWriteGrpPara overloads choose their native entry point by the value's type,
        /// and paraId is forwarded unchecked in all of them.
        /// </summary>
        public int ActWriteGrpPara(int paraId, MC_GrpPosition value)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActWriteGrpPara(m_linkedObjID, paraId, value);
            }
            else
            {
                return -1;
            }
        }

        public int ActWriteGrpPara(int paraId, double value)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActWriteDoubleGrpPara(m_linkedObjID, paraId, value);
            }
            else
            {
                return -1;
            }
        }

        public int ActWriteGrpPara(int paraId, bool value)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActWriteBoolGrpPara(m_linkedObjID, paraId, value);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// value is passed by ref, so the native call can write into the caller's variable. When
        /// the wrapper is unlinked the variable is left unchanged and -1 is returned.
        /// </summary>
        public int ActReadGrpPara(int paraId, ref MC_GrpPosition value)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActReadGrpPara(m_linkedObjID, paraId, ref value);
            }
            else
            {
                return -1;
            }
        }

        public int ActReadGrpPara(int paraId, ref double value)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActReadDoubleGrpPara(m_linkedObjID, paraId, ref value);
            }
            else
            {
                return -1;
            }
        }

        public int ActReadGrpPara(int paraId, ref bool value)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActReadBoolGrpPara(m_linkedObjID, paraId, ref value);
            }
            else
            {
                return -1;
            }
        }

        #endregion

        #region Property Members

        /// <summary>
        /// Dereferencing the pointer copies the whole native block into a managed value, which
        /// gives a single snapshot that later native changes do not alter. When unlinked it returns
        /// a default-initialised struct.
        /// </summary>
        public AxisGrpCtrl_curActState ActStateInfo
        {
            get
            {
                if(null != m_pCurActStateInfo)
                {
                    return *m_pCurActStateInfo;
                }
                else
                {
                    return new AxisGrpCtrl_curActState();
                }
            }
        }

        /// <summary>
        /// The getter returns a copy. The setter overwrites the entire native parameter block in
        /// one assignment, so changing a single field safely means reading the struct, editing it,
        /// then assigning it back. The Para_ properties are the other way to change one field.
        /// </summary>
        public AxisGrpCtrl_Parameter Paremeter
        {
            get
            {
                if (null != m_pPara)
                {
                    return *m_pPara;
                }
                else
                {
                    return new AxisGrpCtrl_Parameter();
                }
            }
            set
            {
                if (null != m_pPara)
                {
                    *m_pPara = value;
                }
            }
        }

        #endregion

        // Attributes
        public bool m_isItfLinked;
        /// <summary>
        /// The id and the link flag are public fields, so callers can change them without going
        /// through LinkAxisGrp or DisConnectAxisGrp.
        /// </summary>
        public int m_linkedObjID;
        /// <summary>
        /// Only the State_ getters fill this field, each through a native call.
        /// </summary>
        AxisGrpCtrl_StateInfo m_curStateInfo;
        /// <summary>
        /// Points into memory that this class never allocates or frees, and it stays set after a
        /// disconnect.
        /// </summary>
        AxisGrpCtrl_curActState* m_pCurActStateInfo;
        AxisGrpCtrl_Parameter* m_pPara;

        // Function importor
        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern int SyreTorSys_LinkAxisGrp(int linkObjId);

        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern int SyreTorSys_DisConnectAxisGrp(int linkObjId);

        /// <summary>
        /// This is the only public import, so outside code can query the state struct for any id
        /// directly, without going through the link check.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        public static extern int SyreTorSys_GetAxisGrpStateInfo(int linkObjId, ref AxisGrpCtrl_StateInfo curStateInfo);

        /// <summary>
        /// Takes a pointer to a pointer, so the native side can hand back the location of its
        /// action-state block instead of copying it.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern unsafe int SyreTorSys_GetAxisGrpCurActStateItf(int linkObjId, AxisGrpCtrl_curActState** ppCurActStateItf);

        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern unsafe int SyreTorSys_GetAxisGrpParaItf(int linkObjId, AxisGrpCtrl_Parameter** ppPara);

        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern int SyreTorSys_Enable(int linkObjId);

        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern int SyreTorSys_Disable(int linkObjId);

        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern int SyreTorSys_ActGrpReset(int linkObjId);

        /// <summary>
        /// The bool is marshalled by the default rules for DllImport, the same as in
        /// SyreTorSys_ActWriteBoolGrpPara and SyreTorSys_ActReadBoolGrpPara.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern int SyreTorSys_ActGrpSetPos(int linkObjId, bool isRelative, MC_GrpPosition value);

        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern int SyreTorSys_ActGrpJogForward(int linkObjId, int axisIndex);

        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern int SyreTorSys_ActGrpJogBackward(int linkObjId, int axisIndex);

        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern int SyreTorSys_ActMoveDirectly(int linkObjId, MC_GrpPosition targetPos);

        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern int SyreTorSys_ActMoveLine(int linkObjId, double targetVel, MC_GrpPosition targetPos);

        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern int SyreTorSys_ActMoveCircular(int linkObjId, double targetVel, MC_GrpPosition auxPoint, MC_GrpPosition targetPos);

        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern int SyreTorSys_ActMoveDoor(int linkObjId, double targetAxisZPos, MC_GrpPosition targetPos);

        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern int SyreTorSys_ActStopGrpMove(int linkObjId);

        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern int SyreTorSys_ActWriteGrpPara(int linkObjId, int paraId, MC_GrpPosition value);

        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern int SyreTorSys_ActWriteDoubleGrpPara(int linkObjId, int paraId, double value);

        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern int SyreTorSys_ActWriteBoolGrpPara(int linkObjId, int paraId, bool value);

        /// <summary>
        /// The ref parameter lets the native call fill the caller's MC_GrpPosition in place.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern int SyreTorSys_ActReadGrpPara(int linkObjId, int paraId, ref MC_GrpPosition value);

        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern int SyreTorSys_ActReadDoubleGrpPara(int linkObjId, int paraId, ref double value);

        [DllImport("SyreTor_KitharaMotion_Library.dll")]
        private static extern int SyreTorSys_ActReadBoolGrpPara(int linkObjId, int paraId, ref bool value);
    }
}
