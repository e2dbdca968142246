/*
 * Wraps one NC axis of the native motion library. LinkNCAxis stores the axis id and caches three
 * native pointers: the state info, the current action state and the parameter block. The
 * ActState_, State_ and Para_ properties read or write single fields through these pointers, with
 * fixed fallback values. The Act methods forward commands that carry the stored axis id; they
 * return -1 without calling native code when the link flag is false, and otherwise return the
 * native code. A typical order is: link, set parameters through Para_ properties or ActWritePara,
 * issue actions, poll the ActState_ and State_ properties, then DisConnectNCAxis.
 */
using System.Runtime.InteropServices;

namespace PrideLio
{
    /// <summary>
    /// Each instance drives at most one linked axis. All state is either the link flag and id, or
    /// the three cached native addresses.
    /// </summary>
    public class SyreTor_NCAxisItf
    {

        /*--------------------- DLL --------------------*/
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_LinkNCAxis(int linkNCAxisID);        //Link the axis
        /// <summary>
        /// Takes the same id that LinkNCAxis stored in m_linkedNCAxisID.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_DisConnectNCAxis(int linkNCAxisID);   //Disconnect to the axis

        //Get nc Axis ctrl state info
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static unsafe extern int SyreTorSys_GetStateInfoItf(int linkNCAxisID, NCAxisCtrl_StateInfo** ppStateInfo);    

        //Get nc Axis ctrl current action state
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static unsafe extern int SyreTorSys_GetCurActStateItf(int linkNCAxisID, NCAxisCtrl_curActState** ppCurActStateItf);

        //Get nc Axis ctrl parameter
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static unsafe extern int SyreTorSys_GetParaItf(int linkNCAxisID,NCAxisCtrl_Parameter** ppPara);

        //Basic Actuators, excute basic action in NC.
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActPowerOn(int linkNCAxisID); 
        /// <summary>
        /// Power, reset and most motion commands take only the axis id. Everything else they use
        /// must already be in the parameter block or in native state.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActPowerOff(int linkNCAxisID); 
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActReset(int linkNCAxisID); 
        /// <summary>
        /// isRelative and value are passed through unchanged from ActSetPosition.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActSetPosition(int linkNCAxisID, bool isRelative, double value);

        //Motion Actuators Motion commands with no NC Dlg
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActJogForward(int linkNCAxisID); 
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActJogBackward(int linkNCAxisID);
        /// <summary>
        /// Velocity comes before position in both move signatures. Both are double, so swapped
        /// arguments still compile.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActMoveAbsolute(int linkNCAxisID, double targetVel, double targetPos);
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActMoveRelative(int linkNCAxisID, double targetVel, double targetPos);
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActMoveVel(int linkNCAxisID, double targetVel);
        /// <summary>
        /// Only the torque target crosses the boundary. Para_torqueRamp and Para_torqueCtrlVelLimit
        /// are separate fields in the parameter block.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActTorqueCtrl(int linkNCAxisID, double targetTorque);

        //Motion commands with NCDlg
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActHomeOnServoFunc(int linkNCAxisID);
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActHomeOnMovePlan(int linkNCAxisID);
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActWriteHomeParaToServo(int linkNCAxisID);

        /// <summary>
        /// Normal stop and emergency stop have identical signatures and differ only in their native
        /// entry point.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActStopMove(int linkNCAxisID);

#region emgstop
        /// <summary>
        /// Para_emgAcc and Para_emgJerk are the parameter fields named for the emergency case; this
        /// call itself passes nothing but the id.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActEmgStop(int linkNCAxisID);
#endregion
#region virtual axes control
        /// <summary>
        /// Gear in and out take only the axis id. The master id, ratio and source are written
        /// beforehand into advancedPara through the Para_gear properties.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActGearIn(int linkNCAxisID);
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActGearOut(int linkNCAxisID);

        /// <summary>
        /// camTableResoID is passed separately from Para_camTableID, which is a field in the
        /// parameter block. The wrapper does not link the two values.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActCamTableSelect(int linkNCAxisID, int camTableResoID);
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActCamIn(int linkNCAxisID);
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActCamOut(int linkNCAxisID);

        /// <summary>
        /// PVT following takes only the id. The buffer id and initial vel/acc/jerk sit in
        /// advancedPara through the Para_PVT properties.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActFollowPVT(int linkNCAxisID);

        /// <summary>
        /// The hand wheel mode calls take only the id. Their settings live in the hw_ fields of
        /// advancedPara.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActSwitchInHandWheelCtrlMode(int linkNCAxisID);
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActSwitchOutHandWheelCtrlMode(int linkNCAxisID);
#endregion
#region NC para and state control
        /// <summary>
        /// Parameter ids are plain ints, passed through unchecked with no enum on this side.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActWritePara(int linkNCAxisID, int paraId, double value);
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActWriteBoolPara(int linkNCAxisID, int paraId, bool value);

        /// <summary>
        /// The read functions fill value by ref. When not linked, the wrapper returns before the
        /// call, so value keeps the caller's input.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActReadPara(int linkNCAxisID, int paraId, ref double value);
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActReadBoolPara(int linkNCAxisID, int paraId, ref bool value);

        /// <summary>
        /// channelId is passed alongside the axis id and is separate from m_linkedNCAxisID and from
        /// the IO channel ids of SyreTor_IoItf.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActReadAxisDI(int linkNCAxisID, int channelId, ref bool value);
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActReadAxisDO(int linkNCAxisID, int channelId, ref bool value);
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_ActWriteAxisDO(int linkNCAxisID, int channelId, bool value);

#endregion
        /*--------------------- DLL end --------------------*/

        /*--------------------- WrapperParameter  --------------------*/
        public NCAxisCtrl_ActFbID ActState_fbID
        {
            // FbID_Idle is returned when no action-state pointer is cached, the same value an idle
            // linked axis may report.
            get
            {
                unsafe
                {
                    if (null != m_pCurActStateInfo)
                    {
                        return m_pCurActStateInfo->curActFbID;
                    }
                    return NCAxisCtrl_ActFbID.FbID_Idle;
                }
            }
      
        }

        public bool ActState_busy
        {
            get
            {
                unsafe
                {
                    // The null test short-circuits, so an unlinked interface reads as not busy
                    // rather than dereferencing null.
                    return (null != m_pCurActStateInfo && m_pCurActStateInfo->isCurActBusy);
                }
            }

        }

        public bool ActState_success
        {
            get
            {
                unsafe
                {
                    return (null != m_pCurActStateInfo && m_pCurActStateInfo->isCurActSuccess);
                }
            }

        }

        public bool ActState_failed
        {
            get
            {
                unsafe
                {
                    // busy, success and failed are three fields read separately. Polling them one
                    // after another can mix values from different native updates.
                    return (null != m_pCurActStateInfo && m_pCurActStateInfo->isCurActFailed);
                } 
            }

        }

        /// <summary>
        /// 0 doubles as the unlinked value, so a 0 here does not prove the axis was linked.
        /// </summary>
        public int ActState_errorID
        {
            get
            {
                unsafe
                {
                    if (null != m_pCurActStateInfo)
                    {
                        return m_pCurActStateInfo->errorID;
                    }
                    return 0;
                } 
            }

        }

        /// <summary>
        /// Reports the native flag for an action request that was ignored; false while the pointer
        /// is null.
        /// </summary>
        public bool ActState_isActReqIgnored
        {
            get
            {
                unsafe
                {
                    return (null != m_pCurActStateInfo && m_pCurActStateInfo->isActReqIgnored);
                } 
            }

        }

        /// <summary>
        /// The ignored function-block id uses the same enum as ActState_fbID and the same FbID_Idle
        /// fallback.
        /// </summary>
        public NCAxisCtrl_ActFbID ActState_curIgnoreFbID
        {
            get
            {
                unsafe
                {
                    if (null != m_pCurActStateInfo)
                    {
                        return m_pCurActStateInfo->curIgnoreFbID;
                    }
                    return NCAxisCtrl_ActFbID.FbID_Idle;
                }  
            }

        }

        /// <summary>
        /// An int counter read as it stands; the wrapper never resets or accumulates it.
        /// </summary>
        public int ActState_ignoredActCnt
        {
            get
            {
                unsafe
                {
                    if (null != m_pCurActStateInfo)
                    {
                        return m_pCurActStateInfo->ignoredActCnt;
                    }
                    return 0;
                }  
            }

        }

        /// <summary>
        /// Read from its own field, isCurActFbBusy, separate from isCurActBusy behind
        /// ActState_busy.
        /// </summary>
        public bool ActState_isCurActFbBusy
        {
            get
            {
                unsafe
                {
                    return (null != m_pCurActStateInfo && m_pCurActStateInfo->isCurActFbBusy);
                }  
                 
            }

        }
       
        /// <summary>
        /// The State_ properties read from the state-info struct. Nothing is cached on the managed
        /// side, so each read returns what the native struct holds at that moment.
        /// </summary>
        public double State_curPos
        {
            get
            {
                unsafe
                {
                    if (null != m_pCurActStateInfo)
                    {
                       return  m_pStateInfo->curPos;
                    }
                    return 0.0;
                } 
            } 
        }

        public double State_curVel
        {
            get
            {
                unsafe
                {
                    if (null != m_pCurActStateInfo)
                    {
                        return m_pStateInfo->curVel;
                    }
                    return 0.0;
                } 
            } 
        }
        
        /// <summary>
        /// Torque comes from the same state struct as position and velocity, but each property is a
        /// separate read, so the three values are not guaranteed to be from one update.
        /// </summary>
        public double State_curTorque
        {
            get
            {
                unsafe
                {
                    if (null != m_pCurActStateInfo)
                    {
                        return m_pStateInfo->curTorque;
                    }
                    return 0.0;
                }  
            } 
        }

        /// <summary>
        /// MC_AxisState.Disabled is the fallback value.
        /// </summary>
        public MC_AxisState State_axisState
        {
            get
            {
                unsafe
                {
                    if (null != m_pCurActStateInfo)
                    {
                       return m_pStateInfo->curState;
                    }
                    return  MC_AxisState.Disabled;
                }
            } 
        }

        /// <summary>
        /// The axis error code and the virtual-axis error code are separate fields. A caller
        /// checking for errors should read both.
        /// </summary>
        public int State_axisErrorCode
        {
            get
            {
                unsafe
                {
                    if (null != m_pCurActStateInfo)
                    {
                        return  m_pStateInfo->axisErrorCode;
                    }
                    return 0;
                }  
            } 
        }

        public int State_virAxisErrorCode
        {
            get
            {
                unsafe
                {
                    if (null != m_pCurActStateInfo)
                    {
                       return m_pStateInfo->virAxisErrorCode;
                    }
                    return 0;
                } 
            } 
        }

        /// <summary>
        /// The hardware switches (home, positive and negative limit) are plain bool fields, each
        /// read independently.
        /// </summary>
        public bool State_homeAbsSwitch
        {
            get
            {
                unsafe
                {
                    return (null != m_pCurActStateInfo && m_pStateInfo->homeAbsSwitch);
                } 
            }
        }

        public bool State_limitSwitchPos
        {
            get
            {
                unsafe
                {
                    return (null != m_pCurActStateInfo && m_pStateInfo->limitSwitchPos);
                } 
            }
        }

        public bool State_limitSwitchNeg
        {
            get
            {
                unsafe
                {
                    return (null != m_pCurActStateInfo && m_pStateInfo->limitSwitchNeg);
                } 
            }
        }

        public bool State_simulation
        {
            get
            {
                unsafe
                {
                    // simulation is a native flag exposed as it stands; nothing in this class
                    // switches behaviour on it.
                    return (null != m_pCurActStateInfo && m_pStateInfo->simulation);
                }
              }
        }

        public bool State_powerOn
        {
            get
            {
                unsafe
                {
                    return (null != m_pCurActStateInfo && m_pStateInfo->powerOn);
                }
            }
        }

        public bool State_isHomed
        {
            get
            {
                unsafe
                {
                    return (null != m_pCurActStateInfo && m_pStateInfo->isHomed);
                }
            }
        }

        /// <summary>
        /// The soft-limit flags follow the same pattern as the hardware limit switches above.
        /// </summary>
        public bool State_softLimitPos
        {
            get
            {
                unsafe
                {
                    return (null != m_pCurActStateInfo && m_pStateInfo->softLimitPos);
                }
            }
        }

        public bool State_softLimitNeg
        {
            get
            {
                unsafe
                {
                    return (null != m_pCurActStateInfo && m_pStateInfo->softLimitNeg);
                }
            }
        }

        /// <summary>
        /// The Para_ getters return 0 or a fixed default when no parameter block is cached. The
        /// setters do nothing in that case.
        /// </summary>
        public double Para_maxAcc
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->maxAcc;
                    }
                    return 0;
                } 
            }
            // The value is written without range checks. Zero or negative numbers go into native
            // memory as given.
            set
            {
                
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->maxAcc = value;
                    }
                } 
            }
        }

        /// <summary>
        /// Like the other motion limits, maxJerk is stored directly in the cached block, with no
        /// separate apply call in this class.
        /// </summary>
        public double Para_maxJerk
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                       return m_pPara->maxJerk;
                    }
                    return 0;
                } 
                   
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->maxJerk = value;
                    }
                } 
            }
        }

        public double Para_torqueRamp
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->torqueRamp;
                    }
                    return 0;
                } 
                 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->torqueRamp = value;
                    }
                } 
            }
        }

        public double Para_torqueCtrlVelLimit
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->torqueCtrlVelLimit;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->torqueCtrlVelLimit = value;
                    }
                } 
            }
        }

        /// <summary>
        /// jogVel and jogRatio are two separate fields. Which one a jog uses is not decided here.
        /// </summary>
        public double Para_jogVel
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->jogVel;
                    }
                    return 0;
                }  
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->jogVel = value;
                    }
                } 
                 
                   
            }
        }

        public double Para_jogRatio
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->jogRatio;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->jogRatio = value;
                    }
                } 
                   
            }
        }

        public double Para_emgAcc
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->emgAcc;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->emgAcc = value;
                    }
                } 
                 
            }
        }

        public double Para_emgJerk
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->emgJerk;
                    }
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->emgJerk = value;
                    }
                }  
            }
        }

        /// <summary>
        /// homeMethod is a raw int with no enum or range check on this side.
        /// </summary>
        public int Para_homeMethod
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->homeMethod;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->homeMethod = value;
                    }
                } 
                 
            }
        }

        /// <summary>
        /// The high and low homing speeds are independent doubles. The wrapper does not check that
        /// high exceeds low.
        /// </summary>
        public double Para_homeSpeedHigh
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->homeSpeedHigh;
                    }
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->homeSpeedHigh = value;
                    }
                }  
            }
        }

        public double Para_homeSpeedLow
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->homeSpeedLow;
                    }
                    return 0;
                }  
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->homeSpeedLow = value;
                    }
                }  
                    
            }
        }

        public double Para_homeAcc
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->homeAcc;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->homeAcc = value;
                    }
                } 
                 
            }
        }

        /// <summary>
        /// The offset is stored as given, with no unit conversion in the wrapper.
        /// </summary>
        public double Para_homePosOffset
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->homePosOffset;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->homePosOffset = value;
                    }
                } 
                 
            }
        }

        /// <summary>
        /// homeDir is a plain int. Any value, including negatives, is written through.
        /// </summary>
        public int Para_homeDir
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->homeDir;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->homeDir = value;
                    }
                } 
                 
            }
        }

        /// <summary>
        /// The gear properties live in the nested advancedPara struct of the same parameter block.
        /// </summary>
        public int Para_gearMasterID
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.gear_masterID;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.gear_masterID = value;
                    }
                } 
                 
            }
        }

        /// <summary>
        /// The ratio is stored as two ints. A denominator of 0 is written like any other value,
        /// since the wrapper never divides.
        /// </summary>
        public int Para_gearRatioNumerator
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.gear_ratioNumerator;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.gear_ratioNumerator = value;
                    }
                } 
                  
            }
        }

        public int Para_gearRatioDenominator
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.gear_ratioDenominator;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.gear_ratioDenominator = value;
                    }
                } 
                 
            }
        }

        /// <summary>
        /// MCSrc_SetVaule is the fallback value while unlinked.
        /// </summary>
        public MC_Source Para_gearMasterValueSource
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.gear_masterValueSource;
                    }
                    return MC_Source.MCSrc_SetVaule;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.gear_masterValueSource = value;
                    }
                } 
                   
            }
        }

        /// <summary>
        /// cam_masterID is a separate field from gear_masterID, so gearing and camming can name
        /// different masters.
        /// </summary>
        public int Para_camMasterID
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.cam_masterID;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.cam_masterID = value;
                    }
                } 
                 
            }
        }

        /// <summary>
        /// The cam flags use the same short-circuit null test as the state bools, so an unlinked
        /// read gives false.
        /// </summary>
        public bool Para_camIsPeriodic
        {
            get
            {
                unsafe
                {
                    return (null != m_pPara && m_pPara->advancedPara.cam_isPeriodic);
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.cam_isPeriodic = value;
                    }
                } 
                 
            }
        }

        public bool Para_camIsMasterAbsolute
        {
            get
            {
                unsafe
                {
                    return (null != m_pPara && m_pPara->advancedPara.cam_isMasterAbsolute);
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.cam_isMasterAbsolute = value;
                    }
                } 
                 
            }
        }

        public bool Para_camIsSlaveAbsolute
        {
            get
            {
                unsafe
                {
                    return (null != m_pPara && m_pPara->advancedPara.cam_isSlaveAbsolute);
                    
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.cam_isSlaveAbsolute = value;
                    }
                } 
                 
            }
        }

        public int Para_camTableID
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.cam_camTableID;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.cam_camTableID = value;
                    }
                } 
                 
            }
        }

        /// <summary>
        /// The master and slave offsets and scalings are four independent doubles, written through
        /// without validation.
        /// </summary>
        public double Para_camMasterOffset
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.cam_masterOffset;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.cam_masterOffset = value;
                    }
                } 
                  
            }
        }

        public double Para_camSlaveOffset
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.cam_slaveOffset;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.cam_slaveOffset = value;
                    }
                } 
                 
            }
        }

        /// <summary>
        /// Because 0 is the unlinked fallback, a scaling that reads 0 may only mean no parameter
        /// block is cached.
        /// </summary>
        public double Para_camMasterScaling
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.cam_masterScaling;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.cam_masterScaling = value;
                    }
                } 
                 
            }
        }

        public double Para_camSlaveScaling
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.cam_slaveScaling;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.cam_slaveScaling = value;
                    }
                } 
                 
            }
        }

        /// <summary>
        /// CamStartMode_CatchUpSync is the fallback while no block is cached.
        /// </summary>
        public MC_CamStartMode Para_camStartMode
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                       return m_pPara->advancedPara.cam_startMode;
                    }
                    return MC_CamStartMode.CamStartMode_CatchUpSync;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.cam_startMode = value;
                    }
                } 
                  
            }
        }

        /// <summary>
        /// The cam master source is separate from gear_masterValueSource, though both use
        /// MC_Source.
        /// </summary>
        public MC_Source Para_camMasterValueSrc
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.cam_masterValueSource;
                    }
                    return MC_Source.MCSrc_SetVaule;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.cam_masterValueSource = value;
                    }
                } 
            }
        }

        /// <summary>
        /// The initial vel/acc/jerk values for cam and for PVT are separate field sets in
        /// advancedPara.
        /// </summary>
        public double Para_camInitVel
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.cam_initVel;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.cam_initVel = value;
                    }
                } 
                 
            }
        }

        public double Para_camInitAcc
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.cam_initAcc;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.cam_initAcc = value;
                    }
                } 
                 
            }
        }

        public double Para_camInitJerk
        {
             get
             {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.cam_initJerk;
                    }
                    return 0;
                } 
             }
             set
             {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.cam_initJerk = value;
                    }
                } 
                 
             }
        }

        /// <summary>
        /// pvt_bufferID is a plain int with no check that a buffer exists.
        /// </summary>
        public int Para_PVTBufferID
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.pvt_bufferID;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.pvt_bufferID = value;
                    }
                } 
                 
            }
        }

        public double Para_PVTInitVel
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.pvt_initVel;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.pvt_initVel = value;
                    }
                } 
                  
            }
        }

        public double Para_PVTInitAcc
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.pvt_initAcc;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.pvt_initAcc = value;
                    }
                } 
                 
            }
        }

        public double Para_PVTInitJerk
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.pvt_initJerk;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.pvt_initJerk = value;
                    }
                } 
                   
            }
        }

        /// <summary>
        /// The hand wheel pulse source is described by three ints: type, device id and index.
        /// </summary>
        public int Para_HWPluseSrcType
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.hw_pluseSrcType;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_pluseSrcType = value;
                    }
                } 
                  
            }
        }
        public int Para_HWPluseSrcDevID
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.hw_pluseSrcDevID;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_pluseSrcDevID = value;
                    }
                } 
                
            }
        }

        public int Para_HWPluseSrcIndex
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.hw_pluseSrcIndex;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_pluseSrcIndex = value;
                    }
                } 
                 
            }
        }

        /// <summary>
        /// hw_axisSelectAndHwModeType is exposed as a single int holding whatever the native side
        /// stores there.
        /// </summary>
        public int Para_HWAxisSelectAndHwModeType
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.hw_axisSelectAndHwModeType;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_axisSelectAndHwModeType = value;
                    }
                } 
                 
            }
        }

        /// <summary>
        /// A bool field, read with the same null short-circuit as the other bool parameters.
        /// </summary>
        public bool Para_HWAxisSelectSg
        {
            get
            {
                unsafe
                {
                    return (null != m_pPara && m_pPara->advancedPara.hw_axisSelectSg);
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_axisSelectSg = value;
                    }
                } 
                 
            }
        }

        /// <summary>
        /// hw_feedMode is a plain int, separate from the three feed-mode source indexes below.
        /// </summary>
        public int Para_HWFeedMode
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.hw_feedMode;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_feedMode = value;
                    }
                } 
                 
            }
        }

        public int Para_HWIoSgSrcDevID
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.hw_ioSgSrcDevID;
                    }

                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_ioSgSrcDevID = value;
                    }
                } 
                 
            }
        }

        public int Para_HWSrcIndex_axisSelect
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.hw_srcIndex_axisSelect;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_srcIndex_axisSelect = value;
                    }
                } 
                 
            }
        }

        /// <summary>
        /// The X1, X10 and X100 source indexes are three independent ints. The wrapper attaches no
        /// scale factor to them.
        /// </summary>
        public int Para_HWSrcIndex_feedModeX1
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.hw_srcIndex_feedModeX1;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_srcIndex_feedModeX1 = value;
                    }
                } 
                 
            }
        }

        public int Para_HWSrcIndex_feedModeX10
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.hw_srcIndex_feedModeX10;
                    }
                    return 0;
                }                 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_srcIndex_feedModeX10 = value;
                    }
                } 
                 
            }
        }

        public int Para_HWSrcIndex_feedModeX100
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.hw_srcIndex_feedModeX100;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_srcIndex_feedModeX100 = value;
                    }
                } 
                 
            }

        }

        /// <summary>
        /// Maps to the hw_pluseDir field.
        /// </summary>
        public int Para_HWDir
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                       return m_pPara->advancedPara.hw_pluseDir; 
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_pluseDir = value;
                    }
                } 
                 
            }
        }

        /// <summary>
        /// hw_BaseMoveLen is a double, while the buffer count and stop count next to it are ints.
        /// </summary>
        public double Para_HWBaseMoveLen
        {
             get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                       return m_pPara->advancedPara.hw_BaseMoveLen; 
                    }
                    return 0;
                } 
             }
             set
             {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_BaseMoveLen = value;
                    }
                } 
                   
             }
        }

        public int Para_HWBufferNum
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.hw_BufferNum;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_BufferNum = value;
                    }
                } 
                 
            }
        }

        public int Para_HWStopBaseLenCnt
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.hw_StopBaseLenCnt;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_StopBaseLenCnt = value;
                    }
                } 
                 
            }
        }

        /// <summary>
        /// The normal and low move speeds are separate doubles, as are the acceleration,
        /// deceleration and jerk below.
        /// </summary>
        public double Para_HWMoveSpeed
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.hw_moveSpeed;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_moveSpeed = value;
                    }
                } 
               
            }
        }

        public double Para_HWMoveLowSpeed
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.hw_moveLowSpeed;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_moveLowSpeed = value;
                    }
                } 
                 
            }
        }

        /// <summary>
        /// Exposed as a double, matching the field type used in the assignment.
        /// </summary>
        public double Para_HWBufferType
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.hw_bufferType;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_bufferType = value;
                    }
                } 
                 
            }
        }

        public double Para_HWMoveAcc
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.hw_moveAcc;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_moveAcc = value;
                    }
                } 
                 
            }
        }

        public double Para_HWMoveDec
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.hw_moveDec;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_moveDec = value;
                    }
                } 
                 
            }
        }

        public double Para_HWMoveJerk
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return m_pPara->advancedPara.hw_moveJerk;
                    }
                    return 0;
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        m_pPara->advancedPara.hw_moveJerk = value;
                    }
                } 
                 
            }
        }

        /// <summary>
        /// Dereferencing returns a copy of the whole state struct. It only tests m_pStateInfo, and
        /// while unlinked it returns a default struct.
        /// </summary>
        public NCAxisCtrl_StateInfo StateInfo
        {
            get
            {
                unsafe
                {
                    if (null != m_pStateInfo)
                    {
                        return *m_pStateInfo;
                    }
                    return new NCAxisCtrl_StateInfo();
                } 
            }
        }

        /// <summary>
        /// A copy of the current action state. Later native changes need another read.
        /// </summary>
        public NCAxisCtrl_curActState ActStateInfo
        {
            get
            {
                unsafe
                {
                    if (null != m_pCurActStateInfo)
                    {
                        return *m_pCurActStateInfo;
                    }
                    return new NCAxisCtrl_curActState();
                } 
            }
        }

        /// <summary>
        /// The setter replaces the entire native parameter block in one assignment, so start from
        /// the getter's copy to keep the fields you do not mean to change.
        /// </summary>
        public NCAxisCtrl_Parameter Paremeter
        {
            get
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        return *m_pPara;
                    }
                    return new NCAxisCtrl_Parameter();
                } 
            }
            set
            {
                unsafe
                {
                    if (null != m_pPara)
                    {
                        *m_pPara = value;
                    }
                } 
            }
        }

        /*--------------------- WrapperParameter end --------------------*/

        private unsafe NCAxisCtrl_StateInfo* m_pStateInfo;
        /// <summary>
        /// The three pointers are filled together by LinkNCAxis.
        /// </summary>
        private unsafe NCAxisCtrl_curActState* m_pCurActStateInfo;
        private unsafe NCAxisCtrl_Parameter* m_pPara;

        public bool m_isItfLinked;
        /// <summary>
        /// Holds the linked axis id, or -1 after a successful disconnect, or 0 before any link.
        /// </summary>
        public int m_linkedNCAxisID;

        /// <summary>
        /// All three pointers start null, so the properties return their fallbacks until LinkNCAxis
        /// runs.
        /// </summary>
        public SyreTor_NCAxisItf()
        {
            unsafe
            {
                m_pCurActStateInfo = null;
                m_pStateInfo = null;
                m_pPara = null;
            }
        }

        /// <summary>
        /// The finalizer does nothing; DisConnectNCAxis is never called from here.
        /// </summary>
        ~SyreTor_NCAxisItf()
        {
        }



        /// <summary>
        /// Links the axis, then caches the three native pointers. The return value is the link
        /// error, or else the first fetch that failed, or 0.
        /// </summary>
        public unsafe int LinkNCAxis(int linkNCAxisID)
        {
            int iRet = SyreTorSys_LinkNCAxis(linkNCAxisID);
            // Success is the literal 0 here, where SyreTor_IoItf compares with ErrorCode.MC_OK.
            if (iRet == 0)
            {
                m_linkedNCAxisID = linkNCAxisID;
                m_isItfLinked = true;
            }

            // This tests the flag, not iRet. After an earlier link, a failed relink still
            // refetches the pointers for the previously stored id, and the method returns the link
            // error.
            if (m_isItfLinked)
            {
                NCAxisCtrl_StateInfo* pStateInfo;
                // All three fetches run regardless of each other's result, and every pointer is
                // stored even when its fetch reported an error.
                int stateRet = SyreTorSys_GetStateInfoItf(m_linkedNCAxisID, &pStateInfo);
                NCAxisCtrl_curActState* pCurActState;
                int actStateRet = SyreTorSys_GetCurActStateItf(m_linkedNCAxisID, &pCurActState);
                NCAxisCtrl_Parameter* pPara;
                int paraRet = SyreTorSys_GetParaItf(m_linkedNCAxisID, &pPara);
                m_pStateInfo = pStateInfo;
                m_pCurActStateInfo = pCurActState;
                m_pPara = pPara;
                if (iRet == 0)
                {
                    // Fetch errors count only when the link returned 0. The first nonzero result
                    // in the order state, action state, parameters wins. For example, results 0,
                    // 4, 9 give 4, and 0, 0, 9 give 9.
                    iRet = (stateRet != 0) ? stateRet : (actStateRet != 0) ? actStateRet : paraRet;
                }
            }

            return iRet;
        }

        public int DisConnectNCAxis()
        {
            // Sends the stored id even if no axis is linked.
            int iRet = SyreTorSys_DisConnectNCAxis(m_linkedNCAxisID);


            // A nonzero result leaves the flag and id unchanged, so the Act methods keep sending
            // to that axis.
            if (0 == iRet)
            {
                m_isItfLinked = false;
                m_linkedNCAxisID = -1;
            }

            return iRet;
        }


        /// <summary>
        /// Like every Act method, this checks only m_isItfLinked. The cached pointers play no part
        /// in sending commands.
        /// </summary>
        public int ActPowerOn()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActPowerOn(m_linkedNCAxisID);
            }
            return -1;
        }

        public int ActPowerOff()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActPowerOff(m_linkedNCAxisID);
            }
            return -1;
        }

        /// <summary>
        /// The result is the immediate native code. The outcome of the action appears later through
        /// the ActState_ properties.
        /// </summary>
        public int ActReset()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActReset(m_linkedNCAxisID);
            }
            return -1;
        }

        /// <summary>
        /// Does not touch any cached field. State_curPos shows the new position only once the
        /// native state struct does.
        /// </summary>
        public int ActSetPosition(bool isRelative, double value)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActSetPosition(m_linkedNCAxisID, isRelative, value);
            }
            return -1;
        }

        /// <summary>
        /// The jog calls pass only the id. Para_jogVel and Para_jogRatio have to be set beforehand
        /// if they are to differ from what the block already holds.
        /// </summary>
        public int ActJogForward()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActJogForward(m_linkedNCAxisID);
            }
            return -1;
        }

        public int ActJogBackward()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActJogBackward(m_linkedNCAxisID);
            }
            return -1;
        }

        /// <summary>
        /// targetVel and targetPos go through in that order and are not range-checked.
        /// </summary>
        public int ActMoveAbsolute(double targetVel, double targetPos)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActMoveAbsolute(m_linkedNCAxisID, targetVel, targetPos);
            }
            return -1;
        }

        public int ActMoveRelative(double targetVel, double targetPos)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActMoveRelative(m_linkedNCAxisID, targetVel, targetPos);
            }
            return -1;
        }

        /// <summary>
        /// Only a velocity is forwarded. No duration or target position is passed with this call.
        /// </summary>
        public int ActMoveVel(double targetVel)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActMoveVel(m_linkedNCAxisID, targetVel);
            }
            return -1;
        }

        /// <summary>
        /// Forwards only the torque target. The ramp and velocity limit come from the parameter
        /// block fields.
        /// </summary>
        public int ActTorqueCtrl(double targetTorque)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActTorqueCtrl(m_linkedNCAxisID, targetTorque);
            }
            return -1;
        }

        public int ActStopMove()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActStopMove(m_linkedNCAxisID);
            }
            return -1;
        }

        /// <summary>
        /// Returns -1 while unlinked, like the other commands, so an emergency stop cannot be sent
        /// through this wrapper before LinkNCAxis succeeds.
        /// </summary>
        public int ActEmgStop()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActEmgStop(m_linkedNCAxisID);
            }
            return -1;
        }

        /// <summary>
        /// Homing takes only the axis id. Any homing settings have to be in the parameter block
        /// before the call.
        /// </summary>
        public int ActHomeOnServoFunc()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActHomeOnServoFunc(m_linkedNCAxisID);
            }
            return -1;
        }

        public int ActHomeOnMovePlan()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActHomeOnMovePlan(m_linkedNCAxisID);
            }
            return -1;
        }

        /// <summary>
        /// Takes only the axis id. No Para_home value is passed with the call.
        /// </summary>
        public int ActWriteHomeParaToServo()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActWriteHomeParaToServo(m_linkedNCAxisID);
            }
            return -1;
        }

        /// <summary>
        /// The gear master id, ratio and source are not arguments here; they come from
        /// advancedPara, written through the Para_gear properties.
        /// </summary>
        public int ActGearIn()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActGearIn(m_linkedNCAxisID);
            }
            return -1;
        }

        public int ActGearOut()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActGearOut(m_linkedNCAxisID);
            }
            return -1;
        }

        /// <summary>
        /// The only cam call with an argument. camTableResoID is forwarded without any check
        /// against Para_camTableID.
        /// </summary>
        public int ActCamTableSelect(int camTableResoID)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActCamTableSelect(m_linkedNCAxisID, camTableResoID);
            }
            return -1;
        }

        public int ActCamIn()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActCamIn(m_linkedNCAxisID);
            }
            return -1;
        }

        public int ActCamOut()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActCamOut(m_linkedNCAxisID);
            }
            return -1;
        }

        /// <summary>
        /// The PVT settings are read from the parameter block fields, not passed with the call.
        /// </summary>
        public int ActFollowPVT()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActFollowPVT(m_linkedNCAxisID);
            }
            return -1;
        }

        /// <summary>
        /// Switching in and out are separate calls with no managed record of the current mode;
        /// m_isItfLinked is the only state this class checks.
        /// </summary>
        public int ActSwitchInHandWheelCtrlMode()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActSwitchInHandWheelCtrlMode(m_linkedNCAxisID);
            }
            return -1;
        }

        public int ActSwitchOutHandWheelCtrlMode()
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActSwitchOutHandWheelCtrlMode(m_linkedNCAxisID);
            }
            return -1;
        }

        /// <summary>
        /// paraId and value are forwarded unchecked. This is an alternative to writing fields
        /// through the cached block.
        /// </summary>
        public int ActWritePara(int paraId, double value)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActWritePara(m_linkedNCAxisID, paraId, value);
            }
            return -1;
        }

        public int ActWriteBoolPara(int paraId, bool value)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActWriteBoolPara(m_linkedNCAxisID, paraId, value);
            }
            return -1;
        }
        /// <summary>
        /// value is passed by ref. On a native failure it holds whatever the native side left,
        /// possibly the caller's original value.
        /// </summary>
        public int ActReadPara(int paraId, ref double value)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActReadPara(m_linkedNCAxisID, paraId, ref value);
            }
            return -1;
        }

        public int ActReadBoolPara(int paraId, ref bool value)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActReadBoolPara(m_linkedNCAxisID, paraId, ref value);
            }
            return -1;
        }

        /// <summary>
        /// channelId is forwarded unchecked. When not linked, value is left as passed in and -1 is
        /// returned.
        /// </summary>
        public int ActReadAxisDI(int channelId, ref bool value)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActReadAxisDI(m_linkedNCAxisID, channelId, ref value);
            }
            return -1;
        }

        public int ActReadAxisDO(int channelId, ref bool value)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActReadAxisDO(m_linkedNCAxisID, channelId, ref value);
            }
            return -1;
        }

        /// <summary>
        /// The write passes the bool by value, matching the read functions' channelId argument
        /// order.
        /// </summary>
        public int ActWriteAxisDO(int channelId, bool value)
        {
            if (m_isItfLinked)
            {
                return SyreTorSys_ActWriteAxisDO(m_linkedNCAxisID, channelId, value);
            }
            return -1;
        }

    }
}
