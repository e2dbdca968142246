/*
 * Wraps one IO channel of a native motion library. The private extern functions link or unlink a
 * channel by integer id, and read or write its digital pins. After a link succeeds, the class
 * keeps two raw pointers into native memory: one to the current action state and one to the
 * channel's parameter block. Every property reads or writes a single field through one of these
 * pointers, and returns a zero-like default while the pointer is null. The pin methods convert
 * between the native bool and an int of 0 or 1, and return -1 when no channel is linked. Call
 * LinkIoChannel first, then use the properties and pin methods, then call DisConnectIoChannel.
 */
using System.Runtime.InteropServices;

namespace PrideLio
{
    /// <summary>
    /// One instance tracks at most one linked channel at a time. Relinking replaces both cached
    /// pointers, and no managed copy of the native structs is kept between calls.
    /// </summary>
    public class SyreTor_IoItf
    {
        /* ----------------------- DLL API -------------------------*/
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_LinkIoChannel(int linkChannelId);
        /// <summary>
        /// The disconnect entry point takes the same id that LinkIoChannel stored in
        /// m_linkedChannelID.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_DisConnectChannel(int linkChannelId);

        /// <summary>
        /// The native side writes an address into the caller's pointer variable. The struct
        /// therefore stays in native memory, and this class only keeps its address.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static unsafe extern int SyreTorSys_GetIoChannelStateInfoItf(int linkChannelId, EZIoItf_curActState** ppCurActState);
        /// <summary>
        /// Returns through a pointer-to-pointer like the state call. Every Para_ setter later
        /// writes directly into the block found here.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static unsafe extern int SyreTorSys_GetIoChannelParaItf(int linkChannelId, EZIOItf_Parameter** ppPara);

        /// <summary>
        /// The bool parameters use default P/Invoke bool marshalling, a 4-byte Win32 BOOL. The
        /// wrapper methods below turn the result into 0 or 1.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_IoActReadDI(int linkChannelId, ref bool value);
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_IoActReadDO(int linkChannelId, ref bool value);
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_IoActReadDIForSpecial(int linkChannelId, ref bool value);
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_IoActReadDOForSpecial(int linkChannelId, ref bool value);
        /// <summary>
        /// The only pin write in this class. It takes the bool by value, while the read calls take
        /// it by ref.
        /// </summary>
        [DllImport("SyreTor_KitharaMotion_Library.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SyreTorSys_IoActWriteDOForSpecial(int linkChannelId, bool value);
        /* --------------------- DLL API end-------------------------*/

        public bool m_isItfLinked;
        /// <summary>
        /// Set only after a successful link, and reset to -1 after a successful disconnect. Before
        /// any link it holds the default 0.
        /// </summary>
        public int m_linkedChannelID;

        /// <summary>
        /// Null until LinkIoChannel stores a pointer. Each ActState_ property tests it before
        /// dereferencing and otherwise falls back to false or 0.
        /// </summary>
        private unsafe EZIoItf_curActState* m_pCurActStateInfo;
        /// <summary>
        /// Points at the native parameter block. A Para_ setter changes native memory at once, with
        /// no managed copy in between.
        /// </summary>
        private unsafe EZIOItf_Parameter* m_pPara;

        /* --------------------- Parameter -------------------------*/ 

        public unsafe bool ActState_isParaBusy
        {
            get
            {
                // The && short-circuits, so a null pointer yields false before any dereference
                // happens.
                return m_pCurActStateInfo != null && m_pCurActStateInfo->isCurActBusy;
            }
        }

        public unsafe bool ActState_isParaSuccess
        {
            get
            {
                return m_pCurActStateInfo != null && m_pCurActStateInfo->isCurActSuccess;
            }
        }

        public unsafe bool ActState_isParaFailed
        {
            get
            {
                // Busy, success and failed are three independent fields. A caller sees whatever
                // combination the native struct holds at the moment of each read, and three
                // separate reads are not taken together.
                return m_pCurActStateInfo != null && m_pCurActStateInfo->isCurActFailed;
            }
        }

        /// <summary>
        /// While unlinked this returns 0, which looks the same as a native error code of 0; check
        /// m_isItfLinked to tell them apart.
        /// </summary>
        public unsafe int ActState_curActErrCode
        {
            get
            {
                if (m_pCurActStateInfo != null)
                {
                    return m_pCurActStateInfo->errorID;
                }
                else
                {
                    return 0;
                }
            }
        }

        public unsafe DIType Para_DiType
        {
            get
            {
                if (m_pPara != null)
                {
                    return m_pPara->type_DI;
                }
                else
                {
                    // The unlinked default is DI_MultifunctionalInput, a value that a linked
                    // channel could also report. Only m_isItfLinked distinguishes the two cases.
                    return DIType.DI_MultifunctionalInput;
                }
            }
            // While m_pPara is null the assignment is dropped without any signal, so values set
            // before linking are lost.
            set
            {
                if (m_pPara != null)
                {
                    m_pPara->type_DI = value;
                }
            }
        }

        /// <summary>
        /// Reads the detail type from the nested config struct, not from the top-level type_DI
        /// field that Para_DiType uses.
        /// </summary>
        public C_DI Para_DiDetailType
        {
            get
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        return m_pPara->config.diType;
                    }
                    else
                    {
                        // DI_NONE stands in for every detail type while unlinked.
                        return C_DI.DI_NONE;
                    }
                }
            }
            set
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        m_pPara->config.diType = value;
                    }
                }
            }
        }

        /// <summary>
        /// DIPIN_TYPE
        /// </summary>
        public uint Para_DiPinType
        {
            get
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        // The DI pin type lives in config.pin_type. The DO side uses its own
                        // doPinType field, so these two do not overlap.
                        return m_pPara->config.pin_type;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            set
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        m_pPara->config.pin_type = value;
                    }
                }
            }
        }

        /// <summary>
        /// DIPIN_LEVEL
        /// </summary>
        public uint Para_DiPinLevel
        {
            get
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        // config.pin_level is the same field that Para_DoPinLevel reads and
                        // writes, so a change through either property shows in both.
                        return m_pPara->config.pin_level;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            set
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        m_pPara->config.pin_level = value;
                    }
                }
            }
        }

        /// <summary>
        /// DIPIN_CONNECTION
        /// </summary>
        public uint Para_DiPinConnection
        {
            get
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        // config.pin_connection is also exposed as Para_DoPinConnection; both
                        // names view one field.
                        return m_pPara->config.pin_connection;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            set
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        m_pPara->config.pin_connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// DIPIN_FILTER
        /// </summary>
        public uint Para_DiPinFilter
        {
            get
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        return m_pPara->config.pin_filter;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            set
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        m_pPara->config.pin_filter = value;
                    }
                }
            }
        }

        /// <summary>
        /// A float field. The unlinked fallback 0 converts implicitly to 0f.
        /// </summary>
        public float Para_DiPinFilterWidth
        {
             get
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        return m_pPara->config.pinFilterWidth;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            set
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        m_pPara->config.pinFilterWidth = value;
                    }
                }
            }
        }

        /// <summary>
        /// byAxis
        /// </summary>
        public uint Para_DIByAxis
        {
             get
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        return m_pPara->config.byAxis;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            set
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        // The narrowing cast keeps only the low 8 bits: 300 is stored as 44 (300 −
                        // 256) and 256 as 0. Para_DOByAxis writes the same config.byAxis field.
                        m_pPara->config.byAxis = (byte)value;
                    }
                }
            }
        }

        /// <summary>
        /// This is the top-level DO type, kept apart from the detail function in config.doType.
        /// </summary>
        public DO_Type Para_DoType
        {
            get
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        return m_pPara->type_DO;
                    }
                    else
                    {
                        // DO_MultifunctionalOutput is returned when no parameter block is cached,
                        // mirroring the DI default.
                        return DO_Type.DO_MultifunctionalOutput;
                    }
                }
            }
            set
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        m_pPara->type_DO = (DO_Type)value;
                    }
                }
            }
        }

        public DO_Func Para_DODetailType
        {
            get
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        // Reads config.doType, which holds DO_Func values, while Para_DoType holds
                        // DO_Type values.
                        return m_pPara->config.doType;
                    }
                    else
                    {
                        return DO_Func.DO_NONE;
                    }
                }
            }
            set
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        m_pPara->config.doType = (DO_Func)value;
                    }
                }
            }
        }

        /// <summary>
        /// DOPIN_TYPE
        /// </summary>
        public uint Para_DoPinType
        {
            get
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        // The DO pin type and its detail are two separate uint fields. Writing one
                        // leaves the other unchanged.
                        return m_pPara->config.doPinType;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            set
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        m_pPara->config.doPinType = value;
                    }
                }
            }
        }

        /// <summary>
        /// DOPIN_TYPE_DETAIL
        /// </summary>
        public uint Para_DoPinTypeDetail
        {
            get
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        return m_pPara->config.doPinTypeDetail;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            set
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        m_pPara->config.doPinTypeDetail = value;
                    }
                }
            }
        }

        /// <summary>
        /// DOPIN_LEVEL
        /// </summary>
        public uint Para_DoPinLevel
        {
            get
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        // Same config.pin_level as Para_DiPinLevel.
                        return m_pPara->config.pin_level;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            set
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        m_pPara->config.pin_level = value;
                    }
                }
            }
        }

        /// <summary>
        /// DOPIN_CONNECTION
        /// </summary>
        public uint Para_DoPinConnection
        {
            get
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        // Same config.pin_connection as Para_DiPinConnection.
                        return m_pPara->config.pin_connection;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            set
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        m_pPara->config.pin_connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// DOPIN_DRIVE
        /// </summary>
        public uint Para_DoPinDrive
        {
            get
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        // pin_drive has no DI counterpart among these properties.
                        return m_pPara->config.pin_drive;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            set
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        m_pPara->config.pin_drive = value;
                    }
                }
            }
        }
        public float Para_DoPinPulseTimeTrunOn
        {
            get
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        // The pulse on and off times are float fields in config. Unlinked reads
                        // return 0, and writes while unlinked are dropped.
                        return m_pPara->config.pinPulseTimeTrunOn;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            set
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        m_pPara->config.pinPulseTimeTrunOn = value;
                    }
                }
            }
        }

        public float Para_DoPinPulseTimeTrunOff
        {
            get
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        return m_pPara->config.pinPulseTimeTrunOff;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            set
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        m_pPara->config.pinPulseTimeTrunOff = value;
                    }
                }
            }
        }

        /// <summary>
        /// byAxis
        /// </summary>
        public uint Para_DOByAxis
        {
            get
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        // Same config.byAxis as Para_DIByAxis. The uint widens from the stored
                        // byte, so reads never exceed 255.
                        return m_pPara->config.byAxis;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            set
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        m_pPara->config.byAxis = (byte)value;
                    }
                }
            }
        }

        /* --------------------- Parameter end-------------------------*/ 

        public SyreTor_IoItf()
        {
            unsafe
            {
                // Both pointers start null, so every property uses its fallback until
                // LinkIoChannel fills them.
                m_pCurActStateInfo = null;
                m_pPara = null;
            }
        }

        /// <summary>
        /// The finalizer does nothing; it neither disconnects the channel nor touches the native
        /// pointers. DisConnectIoChannel has to be called explicitly.
        /// </summary>
        ~SyreTor_IoItf()
        {
        }

        /// <summary>
        /// Links the channel, then caches the native state and parameter pointers. The return value
        /// is the link error, or else the first fetch that failed, or MC_OK.
        /// </summary>
        public unsafe int LinkIoChannel(int linkIoId)
        {
            // A failed link leaves m_linkedChannelID and m_isItfLinked as they were.
            int iRet = SyreTorSys_LinkIoChannel(linkIoId);
            if (iRet == (int)ErrorCode.MC_OK)
            {
                m_linkedChannelID = linkIoId;
                m_isItfLinked = true;
            }

            // This tests the flag rather than iRet. After an earlier successful link, a failed
            // relink still fetches both pointers again for the previously stored channel id, and
            // the method then returns the link error.
            if (m_isItfLinked)
            {
                EZIoItf_curActState* pCurActState;
                // Both fetches run even if the first one fails. Both pointers are stored whatever
                // their return codes are.
                int stateRet = SyreTorSys_GetIoChannelStateInfoItf(m_linkedChannelID, &pCurActState);
                EZIOItf_Parameter* pPara;
                int paraRet = SyreTorSys_GetIoChannelParaItf(m_linkedChannelID, &pPara);
      
                m_pCurActStateInfo = pCurActState;
                m_pPara = pPara;
                // Fetch results replace iRet only when the link itself returned MC_OK. A
                // state-fetch error wins over a parameter-fetch error. For example, if the state
                // fetch succeeds and the parameter fetch fails, the parameter error is returned;
                // if both fail, the state error is returned.
                if (iRet == (int)ErrorCode.MC_OK)
                {
                    iRet = (stateRet != (int)ErrorCode.MC_OK) ? stateRet : paraRet;
                }
            }

            return iRet;
        }

        public int DisConnectIoChannel()
        {
            // Sends whatever id is stored, even when no channel is linked: -1 after an earlier
            // disconnect, or 0 before any link.
            int iRet = SyreTorSys_DisConnectChannel(m_linkedChannelID);


            // On failure the flag and id keep their values, so the interface still counts as
            // linked.
            if ((int)ErrorCode.MC_OK == iRet)
            {
                m_isItfLinked = false;
                m_linkedChannelID = -1;
            }

            return iRet;
        }

        /// <summary>
        /// Read first DI pin signal. if already connected
        /// SVOFF, SVON, PCON, ALMRST, CLRP,RESET, PCLR,
        /// JOGF,JOGB,REFP,HOMES,SSTART,CSTART,STQP 
        /// for SVSTAT, ALM, INP ,TLMT
        /// and SPD, ZSPD, VLIMT, C_INPS detail pin type for ArInkage
        /// I/O BMU include some multi-function DO pin detail type(above is the ).
        /// </summary>
        /// <param name="iovalue"></param>
        /// <returns></returns>
        public int IoActReadDI(ref int iovalue)
        {
            // Without a link the method returns -1 and does not write iovalue.
            if (m_isItfLinked)
            {
                bool retValue = false;
                // retValue starts false. If the native call does not set it, iovalue becomes 0
                // even when iRet reports an error.
                int iRet = SyreTorSys_IoActReadDI(m_linkedChannelID, ref retValue);
                if (retValue )
                {
                    iovalue = 1;
                }
                else
                {
                    iovalue= 0; 
                }
                // The native return code is passed through unchanged. Check it before trusting
                // iovalue.
                return iRet;
            }
            return -1;
        }

        /// <summary>
        /// Read first DO pin value if already connected to @ TNXT,@SERVO
        /// </summary>
        /// <param name="iovalue"></param>
        /// <returns></returns>
        public int IoActReadDO(ref int iovalue)
        {
            // Same pattern as IoActReadDI, but it reads the DO pin through its own entry point.
            if (m_isItfLinked)
            {
            bool retValue = false;
            // true maps to 1 and false to 0. The native code is returned as it came.
            int iRet = SyreTorSys_IoActReadDO(m_linkedChannelID, ref retValue);
            if (retValue )
            {
                iovalue = 1;
            }
            else
            {
                iovalue= 0; 
            }
                return iRet;
            }
            return -1;
        }
            
        /// <summary>
        /// Read first Read DO pin value for SACCEL, INPOSI, TQLIMIT, SPEEDZERO, DBSTORE, 
        /// HOMELTCH,HOMEFNSH,HOMEERR, PSOVR, LIMITN, LIMITP
        /// for JERK2F and VELO2F in ArInkage 
        /// I/O BMU include some multi-function DO pin detail type(above is the ).
        /// </summary>
        /// <param name="iovalue"></param>
        /// <returns></returns>
        public int IoActReadDIForSpecial(ref int iovalue)
        {
            if (m_isItfLinked)
            {
            bool retValue = false;
            // The special DI read follows the same 0/1 conversion and -1 unlinked result as the
            // plain reads.
            int iRet = SyreTorSys_IoActReadDIForSpecial(m_linkedChannelID, ref retValue);
            if (retValue )
            {
                iovalue = 1;
            }
            else
            {
                iovalue= 0; 
            }
                return iRet;
            }
            return -1;
        }

        /// <summary>
        /// Read first DO pin value for SACCEL, INPOSI, TQLIMIT, SPEEDZERO, DBSTORE, HOMELTCH,HOMEFNSH,HOMEERR, PSOVR, LIMITN, LIMITP for tow or three pin Feed or acc estimation.
        /// </summary>
        /// <param name="iovalue"></param>
        /// <returns></returns>
        public int IoActReadDOForSpecial(ref int iovalue)
        {
            if (m_isItfLinked)
            {
            bool retValue = false;
            // The special DO read. On a native failure iovalue still receives 0 or 1, taken from
            // whatever retValue holds.
            int iRet = SyreTorSys_IoActReadDOForSpecial(m_linkedChannelID, ref retValue);
            if (retValue )
            {
                iovalue = 1;
            }
            else
            {
                iovalue= 0; 
            }
                return iRet;
            }
            return -1;
        }

        /// <summary>
        /// Write first DO pin value for SACCEL, INPOSI, TQLIMIT, SPEEDZERO, DBSTORE, HOMELTCH,HOMEFNSH,HOMEERR, PSOVR, LIMITN, LIMITP for tow or three pin Feed or acc estimation
        /// </summary>
        /// <param name="iovalue"></param>
        /// <returns></returns>
        public int IoActWriteDOForSpecial(int iovalue)
        {
           // Returns -1 without calling the native side when no channel is linked.
           if (m_isItfLinked)
            {
                bool writeValue;
                // Only exactly 1 writes true. 0, 2 and -1 all write false.
                if (iovalue == 1)
                    writeValue = true;
                else
                    writeValue = false;
            int iRet = SyreTorSys_IoActWriteDOForSpecial(m_linkedChannelID, writeValue);
     
                return iRet;
            }
            return -1;
        }


        /// <summary>
        /// Dereferencing copies the native struct, so the returned value does not follow later
        /// native changes. While unlinked it returns a default-initialized struct.
        /// </summary>
        public EZIoItf_curActState ActStateInfo
        {
            get
            {
                unsafe
                {

                    if (m_pCurActStateInfo != null)
                    {
                        return *m_pCurActStateInfo;
                    }
                    else
                    {
                        return new EZIoItf_curActState();
                    }

                }
            }
        }

        public EZIOItf_Parameter Paremeter
        {
            get
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        // The getter returns a copy. Editing fields on that copy changes nothing
                        // until it is assigned back through the setter.
                        return *m_pPara;
                    }
                    else
                    {
                        return new EZIOItf_Parameter();
                    }
                }
            }
            // The setter overwrites the whole native block in one assignment. The usual pattern is
            // to read Paremeter, change fields on the copy, and assign it back; a write while
            // unlinked is dropped.
            set
            {
                unsafe
                {
                    if (m_pPara != null)
                    {
                        *m_pPara = value;
                    }
                }
            }
        }
    }

}
