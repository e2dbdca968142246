public partial class LinkControl
{
    // Packed structures
    /// <summary>
    /// A kernel object handle, as wide as a pointer in the running process.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct Handle
    {
        /// <summary>
        /// IntPtr is 4 bytes in a 32-bit process and 8 in a 64-bit one. Every struct here that
        /// embeds Handle or a raw pointer therefore changes size with bitness, and so do the
        /// offsets of the fields after it. The native side only agrees on the layout when it is
        /// built for the same bitness. Because Handle is its own struct type, a Handle cannot be
        /// passed where a plain IntPtr is expected without reading value.
        /// </summary>
        public System.IntPtr value;
    }

    /// <summary>
    /// No UnmanagedFunctionPointer attribute is given, so a function pointer made from this
    /// delegate uses the platform default calling convention, which is stdcall on 32-bit Windows.
    /// The delegate instance must stay reachable for as long as native code may call it. Otherwise
    /// the collector can free the thunk behind the pointer.
    /// </summary>
    public unsafe delegate int CallBackProc(void* pArgs);

    /// <summary>
    /// Both arguments are untyped pointers and nothing here checks them. The called method must
    /// know what pArgs and pContext point at before it dereferences either one. Its int result goes
    /// back to whoever invoked the pointer.
    /// </summary>
    public unsafe delegate int CallBackRoutine(void* pArgs, void* pContext);

    // Passed to the driver only; their fields are not used on this side.
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct HandlerState
    {
    }

    /// <summary>
    /// A struct with no fields reports 1 byte from both sizeof and Marshal.SizeOf. It can therefore
    /// serve only as a pointer or ref target type, never to size or copy the native record.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSAdapterState
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSCameraBlock
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSCameraInfo
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSCanFdConfig
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSCanFdMsg
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSCanFdState
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSCanMsg
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSCanState
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSCanoDataObjInfo
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSCanoDataVarInfo
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSCanoMasterState
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSCanoSlaveInfo
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSCanoSlaveState
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSClockSource
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSCommProperties
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSCommState
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSContextInformation
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSDeviceFunctions
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSDeviceInfo
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSDiskConfig
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSDiskInfo
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSEcatDataObjInfo
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSEcatDataVarInfo
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSEcatDcParams
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSEcatEapNodeId
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSEcatEapNodeState
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSEcatEapProxyState
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSEcatMasterState
    {
    }

    /// <summary>
    /// Three 4-byte ints make 12 bytes, so Marshal.SizeOf gives 12. structSize sits at offset 0,
    /// which is also where KSEcatSlaveState below puts it, and both structs end with slaveState
    /// followed by statusCode.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSEcatSlaveDeviceState
    {
        public int structSize;
        public int slaveState;
        public int statusCode;
    }

    /// <summary>
    /// The offsets are fixed by Pack=1. The four ints fill 0 to 15, and group starts at 16. On
    /// 32-bit, image, order, name and objCount fall at 20, 24, 28 and 32, for a total of 36. On
    /// 64-bit they fall at 24, 32, 40 and 48, for a total of 52.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSEcatSlaveInfo
    {
        public int vendorId;
        public int productId;
        public int revision;
        public int serial;
        /// <summary>
        /// A char* reads 2-byte UTF-16 units, and new string(ptr) scans until a zero char. The
        /// struct holds only the address, so the text it points at must stay valid for as long as
        /// these fields are read.
        /// </summary>
        public unsafe char* group;
        public unsafe char* image;
        public unsafe char* order;
        public unsafe char* name;
        public int objCount;
    }

    /// <summary>
    /// Twelve 4-byte ints give 48 bytes with no padding. The struct has no arrays or references, so
    /// it is blittable: sizeof works on it, and it can be pinned or read through a pointer
    /// directly.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSEcatSlaveState
    {
        public int structSize;
        public int online;
        public int created;
        public int vendor;
        public int product;
        public int revision;
        public int id;
        public int relPosition;
        public int absPosition;
        public int linkState;
        public int slaveState;
        public int statusCode;
    }

    /// <summary>
    /// Offsets run as follows: structSize at 0, fileName from 4 to 259, attributes at 260, then
    /// four longs at 264, 272, 280 and 288, for a total of 296. Because the struct contains a
    /// byte[], it is not blittable. It must go through Marshal.PtrToStructure or StructureToPtr
    /// rather than a pointer cast.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSFileInfo
    {
        public int structSize;
        /// <summary>
        /// ByValArray copies exactly 256 bytes inline. When the struct is marshalled to native
        /// memory, the managed array must have that length, or the marshaller throws.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] fileName;
        public uint attributes;
        public long fileSize;
        public long creationTime;
        public long modificationTime;
        public long accessTime;
    }


    /// <summary>
    /// Two ints and two longs give 24 bytes. capacity starts at 8 and freeSpace at 16, so no
    /// padding is needed even without Pack=1.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSFileSystemInfo
    {
        public int structSize;
        public int fileSystemType;
        public long capacity;
        public long freeSpace;
    }






    /// <summary>
    /// Three uints give 12 bytes. Each holds four address bytes in whatever order the native side
    /// wrote them. For example, the bytes C0 A8 00 01 stored in that order read as 0x0100A8C0 on a
    /// little-endian host.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSIPConfig
    {
        public uint localAddress;
        public uint subnetMask;
        public uint gatewayAddress;
    }

    /// <summary>
    /// Six uints give 24 bytes. srcIpAddress lands at offset 12 and dstIpAddress at offset 16, the
    /// same offsets the IPv4 header uses for these addresses.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSIPHeader
    {
        public uint header1;
        public uint header2;
        public uint header3;
        public uint srcIpAddress;
        public uint dstIpAddress;
        public uint header6;
    }

    /// <summary>
    /// At 16 bytes this is the same size as KSRangeResourceItem and KSResourceItem. That lets it
    /// occupy one item slot in KSResourceInfoEx.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSInterruptResourceItem
    {
        public uint flags;
        public uint level;
        public uint vector;
        public uint affinity;
    }

    /// <summary>
    /// Six bytes, six bytes and a ushort make 14 bytes, the length of an Ethernet header. Pack=1
    /// keeps it at 14, where default packing would round it up to 16.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSMACHeader
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] destination;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] source;
        /// <summary>
        /// If these are raw frame bytes, which are big-endian, a ushort read on a little-endian
        /// host sees them swapped. For example, the wire bytes 08 00 read as 0x0008.
        /// </summary>
        public ushort typeOrLength;
    }

    /// <summary>
    /// Offsets: structSize at 0, pBoardName from 4 to 67, pBoardSpec from 68 to 323, and analogInp
    /// at 324. The seven ints end at 352. Both arrays must have exactly their SizeConst length when
    /// marshalled out.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSMfBoardInfo
    {
        public int structSize;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] pBoardName;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] pBoardSpec;
        public int analogInp;
        public int analogOut;
        public int digitalInOut;
        public int digitalInp;
        public int digitalOut;
        public int digitalPortSize;
        public int analogValueSize;
    }

    /// <summary>
    /// Offsets: six 4-byte fields fill 0 to 23, macAddress takes 24 to 29, reserved takes 30 and
    /// 31, and recvInterruptInterval, sendInterruptInterval and interruptSizeThreshold fall at 32,
    /// 36 and 40, for a total of 44.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSNetworkAdapterConfig
    {
        public int structSize;
        public int recvPoolLength;
        public int sendPoolLength;
        public uint configFlags;
        public uint connectionParams;
        public int packetSizeLimit;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] macAddress;
        /// <summary>
        /// This 2-byte field follows the 6-byte MAC address. It moves the next int to offset 32, a
        /// multiple of 4, which matches a native layout that keeps ints aligned.
        /// </summary>
        public ushort reserved;
        public int recvInterruptInterval;
        public int sendInterruptInterval;
        public int interruptSizeThreshold;
    }

    /// <summary>
    /// Nine 4-byte fields fill 0 to 35, and macAddress follows at 36 to 41. The struct totals 42
    /// bytes, with no trailing padding because Pack=1.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSNetworkAdapterState
    {
        public int structSize;
        public int numPacketsSendOk;
        public int numPacketsSendError;
        public int numPacketsSendARPTimeout;
        public int numPacketsWaitingForARP;
        public int numPacketsRecvOk;
        public int numPacketsRecvError;
        public int numPacketsRecvDropped;
        public uint connection;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] macAddress;
    }

    /// <summary>
    /// Many context structs in this class open with an int ctxType, often followed by a Handle.
    /// Reading the first 4 bytes as ctxType therefore works the same whichever of these layouts the
    /// memory holds. Here the total is 8 bytes on 32-bit and 12 on 64-bit.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSNetworkContext
    {
        public int ctxType;
        public Handle hAdapter;
    }

    /// <summary>
    /// With Pack=1, timestamp sits at 12 on 32-bit, giving a 20-byte total, and at 16 on 64-bit,
    /// giving 24. Default packing would move it to 16 even on 32-bit, so the attribute decides
    /// where the long is read from.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSNetworkPacket
    {
        public int structSize;
        public int length;
        public unsafe void* pData;
        public long timestamp;
    }

    /// <summary>
    /// Offsets: structSize at 0 and hDisk at 4. The remaining fields move with bitness. index sits
    /// at 8 or 12, partitionType at 12 or 16, startBlock at 16 or 20 and blockCount at 24 or 28,
    /// for a total of 32 or 36.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSPartitionInfo
    {
        public int structSize;
        public Handle hDisk;
        public int index;
        public int partitionType;
        public long startBlock;
        public long blockCount;
    }

    /// <summary>
    /// The fields up to maximumLatency fill exactly 64 bytes, in the order of the PCI type-0
    /// configuration header. For example, the six base-address registers occupy 16 to 39, and
    /// interruptLine is at 60. pDeviceSpecific then brings the total to the full 256-byte
    /// configuration space.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSPciBusData
    {
        public ushort vendorID;
        public ushort deviceID;
        public ushort command;
        public ushort status;
        public byte revisionID;
        public byte progIf;
        public byte subClass;
        public byte baseClass;
        public byte cacheLineSize;
        public byte latencyTimer;
        public byte headerType;
        public byte BIST;
        /// <summary>
        /// Six uints occupy 24 bytes, from offset 16 to 39. The managed array must hold exactly 6
        /// elements when the struct is marshalled to native memory.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 6)]
        public uint[] pBaseAddresses;
        public uint CIS;
        public ushort subVendorID;
        public ushort subSystemID;
        public uint baseROMAddress;
        public uint capabilityList;
        public uint reserved;
        public byte interruptLine;
        public byte interruptPin;
        public byte minimumGrant;
        public byte maximumLatency;
        /// <summary>
        /// This array covers offsets 64 to 255. It must be exactly 192 bytes long for 64 plus 192
        /// to equal the 256-byte total.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 192)]
        public byte[] pDeviceSpecific;
    }

    /// <summary>
    /// Six ints give 24 bytes. The struct is blittable, so it can be read through a pointer without
    /// the marshaller.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSProcessorInformation
    {
        public int structSize;
        public int index;
        public int group;
        public int number;
        public int currentTemperature;
        public int allowedTemperature;
    }





    /// <summary>
    /// Four uints give 16 bytes. flags comes first, as in the other two resource item structs, so
    /// the first 4 bytes of any item slot read as flags.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSRangeResourceItem
    {
        public uint flags;
        public uint address;
        public uint reserved;
        public uint length;
    }

    /// <summary>
    /// A 16-byte header and eight 16-byte items give 144 bytes. The array has room for 8 items
    /// whatever the value of itemCount.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSResourceInfo
    {
        public uint busType;
        public uint busNumber;
        public uint version;
        public uint itemCount;
        /// <summary>
        /// The marshaller copies all 8 KSResourceItem elements inline. The managed array must have
        /// exactly 8 entries when the struct is marshalled to native memory.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 8)]
        public KSResourceItem[] pItems;
    }

    /// <summary>
    /// The total is 16 + 6 × 16 + 16 + 16 = 144 bytes, the same as KSResourceInfo. Each slot lines
    /// up with one pItems entry, so the same buffer can be read through either layout. The header
    /// here uses int where KSResourceInfo uses uint, but the widths are equal, so values below 2^31
    /// read the same in both.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSResourceInfoEx
    {
        public int busType;
        public int busNumber;
        public int version;
        public int itemCount;
        /// <summary>
        /// range0 begins at offset 16, the same place as pItems[0]. range5 ends at offset 111.
        /// </summary>
        public KSRangeResourceItem range0;
        public KSRangeResourceItem range1;
        public KSRangeResourceItem range2;
        public KSRangeResourceItem range3;
        public KSRangeResourceItem range4;
        public KSRangeResourceItem range5;
        /// <summary>
        /// interruptItem sits at offset 112, the position of pItems[6]. reserved sits at 128, the
        /// position of pItems[7].
        /// </summary>
        public KSInterruptResourceItem interruptItem;
        public KSResourceItem reserved;
    }

    /// <summary>
    /// This is the generic 16-byte slot: flags followed by three data words. Both other item
    /// layouts fit the same 16 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSResourceItem
    {
        public uint flags;
        public uint data0;
        public uint data1;
        public uint data2;
    }

    /// <summary>
    /// Offsets: structSize at 0 and hHandle at 4. pName starts at 8 or 12, size at 264 or 268, and
    /// pThisPtr at 268 or 272. The total is 272 on 32-bit and 280 on 64-bit.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSSharedMemInfo
    {
        public int structSize;
        public Handle hHandle;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] pName;
        public int size;
        public unsafe void* pThisPtr;
    }



    /// <summary>
    /// The struct is 8 bytes: family at 0, port at 2 and address at 4. This matches the order of
    /// the first 8 bytes of a sockaddr_in.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSSocketAddr
    {
        public ushort family;
        public ushort port;
        public uint address;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSSocketContext
    {
        public int ctxType;
        public Handle hSocket;
    }

    /// <summary>
    /// Offsets: the four ints fill 0 to 15, the four byte flags fill 16 to 19, and the five version
    /// ints fill 20 to 39. pSystemName covers 40 to 103, pServicePack 104 to 167, pDllPath 168 to
    /// 423 and pSysPath 424 to 679, for a total of 680.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSSystemInformation
    {
        public int structSize;
        public int numberOfCPUs;
        public int numberOfSharedCPUs;
        /// <summary>
        /// As an int this tops out at 2^31 − 1 KiB, about 2 TiB. For example, 16 GiB reads as
        /// 16777216.
        /// </summary>
        public int kiloBytesOfRAM;
        /// <summary>
        /// These are bytes rather than bool, so each takes exactly one byte. A bool field would
        /// marshal as 4 bytes by default and push dllVersion off offset 20.
        /// </summary>
        public byte isDll64Bit;
        public byte isSys64Bit;
        public byte isStableVersion;
        public byte isLogVersion;
        public int dllVersion;
        public int dllBuildNumber;
        public int sysVersion;
        public int sysBuildNumber;
        public int systemVersion;
        /// <summary>
        /// Each name array must be exactly its SizeConst length, 64 or 256, when the struct is
        /// marshalled out. A shorter array would shift every later offset.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] pSystemName;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] pServicePack;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] pDllPath;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] pSysPath;
    }

    /// <summary>
    /// Two ints give 8 bytes. The struct is blittable and has the same size in either bitness.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSTimeOut
    {
        public int baseTime;
        public int charTime;
    }

    /// <summary>
    /// Four ushorts give 8 bytes, in the order of a UDP header. Values stored big-endian read
    /// byte-swapped on a little-endian host.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSUDPHeader
    {
        public ushort srcPort;
        public ushort dstPort;
        public ushort msgLength;
        public ushort checkSum;
    }

    /// <summary>
    /// The layout is identical to UartUserContext below: ctxType, then hUart, then value at 8 or 12
    /// and lineError at 12 or 16. The total is 16 or 20, so memory can be read through either type.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSUartContext
    {
        public int ctxType;
        public Handle hUart;
        public int value;
        public int lineError;
    }

    /// <summary>
    /// An int and four bytes give 8 bytes. baudRate sits at 0, and parity, dataBit and stopBit at
    /// 4, 5 and 6.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSUartProperties
    {
        public int baudRate;
        public byte parity;
        public byte dataBit;
        public byte stopBit;
        public byte reserved;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSUartRegisterContext
    {
        public int ctxType;
        public Handle hUart;
        public byte reg;
    }

    /// <summary>
    /// Offsets: structSize at 0 and the embedded properties at 4 to 11. modemState and lineState
    /// take 12 and 13, and reserved fills 14 and 15, so xmitCount starts at 16 and recvLostCount at
    /// 36. The total is 40.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSUartState
    {
        public int structSize;
        public KSUartProperties properties;
        public byte modemState;
        public byte lineState;
        public ushort reserved;
        public int xmitCount;
        public int xmitFree;
        public int recvCount;
        public int recvAvail;
        public int recvErrorCount;
        public int recvLostCount;
    }

    /// <summary>
    /// Ten ints give 40 bytes with no pointers, so the size is the same in 32-bit and 64-bit
    /// processes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSUsbState
    {
        public int structSize;
        public int xmitCount;
        public int xmitFree;
        public int xmitErrorCount;
        public int recvCount;
        public int recvAvail;
        public int recvErrorCount;
        public int packetSize;
        public int isoPacketSize;
        public int packetTimeout;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSVisionTaskContext
    {
        public int ctxType;
        public Handle hTask;
    }

    /// <summary>
    /// deviceName starts right after the Handle, at 8 or 12. The total is 264 or 268 bytes. The
    /// 256-byte array must have exactly that length when marshalled out.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSXhciAddDeviceContext
    {
        public int ctxType;
        public Handle hXhciController;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] deviceName;
    }

    /// <summary>
    /// Every USB descriptor begins with these two bytes. Reading a descriptor through this 2-byte
    /// view gives its length and type before it is reinterpreted as a specific layout.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSXhciCommonDescriptor
    {
        public byte bLength;
        public byte bDescriptorType;
    }

    /// <summary>
    /// These are the 9 bytes of a USB configuration descriptor. wTotalLength, at offset 2, counts
    /// this descriptor plus all interface and endpoint descriptors that follow it.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSXhciConfigurationDescriptor
    {
        public byte bLength;
        public byte bDescriptorType;
        public ushort wTotalLength;
        public byte bNumInterfaces;
        public byte bConfigurationValue;
        public byte iConfiguration;
        public byte bmAttributes;
        public byte MaxPower;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSXhciContext
    {
        public int ctxType;
        public Handle hXhci;
    }

    /// <summary>
    /// Four ints give 16 bytes. This is not the 8-byte USB setup packet, so the fields cannot be
    /// copied byte-for-byte onto the wire.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSXhciControlRequest
    {
        public int requestType;
        public int request;
        public int value;
        public int index;
    }

    /// <summary>
    /// These are the 18 bytes of a USB device descriptor. USB stores multi-byte fields
    /// little-endian, so bcdUSB, idVendor, idProduct and bcdDevice read directly on a little-endian
    /// host.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSXhciDeviceDescriptor
    {
        public byte bLength;
        public byte bDescriptorType;
        public ushort bcdUSB;
        public byte bDeviceClass;
        public byte bDeviceSubClass;
        public byte bDeviceProtocol;
        public byte bMaxPacketSize0;
        public ushort idVendor;
        public ushort idProduct;
        public ushort bcdDevice;
        public byte iManufacturer;
        public byte iProduct;
        public byte iSerialNumber;
        public byte bNumConfigurations;
    }

    /// <summary>
    /// Ten ints give 40 bytes, the same size as KSUsbState, but the field order differs after
    /// structSize. The two cannot stand in for each other.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSXhciEndPointState
    {
        public int structSize;
        public int endPointType;
        public int packetSize;
        public int xmitCount;
        public int xmitFree;
        public int xmitErrorCount;
        public int recvCount;
        public int recvAvail;
        public int recvErrorCount;
        public int recvDroppedCount;
    }

    /// <summary>
    /// This is the 6-byte SuperSpeed endpoint companion descriptor. wBytesPerInterval sits at
    /// offset 4.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSXhciEndpointCompanionDescriptor
    {
        public byte bLength;
        public byte bDescriptorType;
        public byte bMaxBurst;
        public byte bmAttributes;
        public ushort wBytesPerInterval;
    }

    /// <summary>
    /// This is the 7-byte USB endpoint descriptor. Pack=1 keeps the size at 7, where default
    /// packing would round it to 8 because of the ushort field.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSXhciEndpointDescriptor
    {
        public byte bLength;
        public byte bDescriptorType;
        public byte bEndpointAddress;
        public byte bmAttributes;
        public ushort wMaxPacketSize;
        public byte bInterval;
    }

    /// <summary>
    /// ctxType and hXhci are followed by error at 8 or 12, for a total of 12 or 16 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSXhciErrorContext
    {
        public int ctxType;
        public Handle hXhci;
        public int error;
    }

    /// <summary>
    /// Eight single-byte fields give 8 bytes, the size of a USB interface association descriptor.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSXhciInterfaceAssociationDescriptor
    {
        public byte bLength;
        public byte bDescriptorType;
        public byte bFirstInterface;
        public byte bNumInterfaces;
        public byte bFunctionClass;
        public byte bFunctionSubClass;
        public byte bFunctionProtocol;
        public byte iFunction;
    }

    /// <summary>
    /// Nine single-byte fields give 9 bytes, the size of a USB interface descriptor.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSXhciInterfaceDescriptor
    {
        public byte bLength;
        public byte bDescriptorType;
        public byte bInterfaceNumber;
        public byte bAlternateSetting;
        public byte bNumEndpoints;
        public byte bInterfaceClass;
        public byte bInterfaceSubClass;
        public byte bInterfaceProtocol;
        public byte iInterface;
    }

    /// <summary>
    /// Offsets: ctxType at 0 and hXhciEndPoint at 4. pXhciPacketApp sits at 8 or 12, pXhciPacketSys
    /// at 12 or 20, and packetSize at 16 or 28. The total is 20 or 32.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSXhciRecvContext
    {
        public int ctxType;
        public Handle hXhciEndPoint;
        public unsafe void* pXhciPacketApp;
        public unsafe void* pXhciPacketSys;
        public int packetSize;
    }

    /// <summary>
    /// bString holds only the first UTF-16 unit. The rest of the string follows in memory up to
    /// bLength bytes, so the unit count is (bLength − 2) / 2. For example, bLength 10 gives 4
    /// units.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KSXhciStringDescriptor
    {
        public byte bLength;
        public byte bDescriptorType;
        public ushort bString;
    }

    /// <summary>
    /// Each KS_USB_ struct below has the same field order and size as its KSXhci counterpart:
    /// common 2, configuration 9, device 18, endpoint 7, interface 9 and string 4 bytes. The same
    /// bytes can be read through either one.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KS_USB_COMMON_DESCRIPTOR
    {
        public byte bLength;
        public byte bDescriptorType;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KS_USB_CONFIGURATION_DESCRIPTOR
    {
        public byte bLength;
        public byte bDescriptorType;
        public ushort wTotalLength;
        public byte bNumInterfaces;
        public byte bConfigurationValue;
        public byte iConfiguration;
        public byte bmAttributes;
        public byte MaxPower;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KS_USB_DEVICE_DESCRIPTOR
    {
        public byte bLength;
        public byte bDescriptorType;
        public ushort bcdUSB;
        public byte bDeviceClass;
        public byte bDeviceSubClass;
        public byte bDeviceProtocol;
        public byte bMaxPacketSize0;
        public ushort idVendor;
        public ushort idProduct;
        public ushort bcdDevice;
        public byte iManufacturer;
        public byte iProduct;
        public byte iSerialNumber;
        public byte bNumConfigurations;
    }

    /// <summary>
    /// These are the 10 bytes of a USB device qualifier descriptor. It is the device descriptor
    /// without the vendor, product and string-index fields, plus bReserved at the end.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KS_USB_DEVICE_QUALIFIER_DESCRIPTOR
    {
        public byte bLength;
        public byte bDescriptorType;
        public ushort bcdUSB;
        public byte bDeviceClass;
        public byte bDeviceSubClass;
        public byte bDeviceProtocol;
        public byte bMaxPacketSize0;
        public byte bNumConfigurations;
        public byte bReserved;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KS_USB_ENDPOINT_DESCRIPTOR
    {
        public byte bLength;
        public byte bDescriptorType;
        public byte bEndpointAddress;
        public byte bmAttributes;
        public ushort wMaxPacketSize;
        public byte bInterval;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KS_USB_INTERFACE_DESCRIPTOR
    {
        public byte bLength;
        public byte bDescriptorType;
        public byte bInterfaceNumber;
        public byte bAlternateSetting;
        public byte bNumEndpoints;
        public byte bInterfaceClass;
        public byte bInterfaceSubClass;
        public byte bInterfaceProtocol;
        public byte iInterface;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct KS_USB_STRING_DESCRIPTOR
    {
        public byte bLength;
        public byte bDescriptorType;
        public ushort bString;
    }

    /// <summary>
    /// The layout is the same as KSNetworkContext: ctxType followed by a Handle, 8 or 12 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct PacketAdapterUserContext
    {
        public int ctxType;
        public Handle hAdapter;
    }

    /// <summary>
    /// connection follows the Handle at offset 8 or 12, for a total of 12 or 16 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct PacketLinkChangeUserContext
    {
        public int ctxType;
        public Handle hAdapter;
        public uint connection;
    }

    /// <summary>
    /// The shape matches KSXhciRecvContext: an int, a Handle, two pointers and a trailing int, 20
    /// or 32 bytes in total. length sits at 16 on 32-bit and 28 on 64-bit.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct PacketUserContext
    {
        public int ctxType;
        public Handle hAdapter;
        public unsafe void* pPacketApp;
        public unsafe void* pPacketSys;
        public int length;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct PipeUserContext
    {
        public int ctxType;
        public Handle hPipe;
    }

    /// <summary>
    /// ksError and id follow the Handle at 8 and 12 on 32-bit, or 12 and 16 on 64-bit. The total is
    /// 16 or 20.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct PlcCompileContext
    {
        public int ctxType;
        public Handle hCompiler;
        public int ksError;
        public int id;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct PlcConfigContext
    {
        public int ctxType;
        public Handle hPlc;
        public int configIndex;
        public int resourceIndex;
        public int flags;
    }

    /// <summary>
    /// Offsets: line at 8 or 12, with column, errorCode, errorLevel and flags each 4 bytes further
    /// on. pMsg starts at 28 or 32, giving a total of 228 or 232. pMsg must be exactly 200 bytes
    /// when marshalled out.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct PlcErrorMsgContext
    {
        public int ctxType;
        public Handle hCompiler;
        public int line;
        public int column;
        public int errorCode;
        public int errorLevel;
        public int flags;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 200)]
        public byte[] pMsg;
    }

    /// <summary>
    /// The first seven fields match PlcErrorMsgContext up to flags, with hPlc in place of
    /// hCompiler. ksError then takes offset 28 or 32, for a total of 32 or 36.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct PlcRuntimeErrorContext
    {
        public int ctxType;
        public Handle hPlc;
        public int line;
        public int column;
        public int errorCode;
        public int errorLevel;
        public int flags;
        public int ksError;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct SocketUserContext
    {
        public int ctxType;
        public Handle hSocket;
    }

    /// <summary>
    /// Four ints and no Handle make this 16 bytes in either bitness, unlike the other context
    /// structs.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct SystemHandlerUserContext
    {
        public int ctxType;
        public int eventType;
        public int handlerProcessId;
        public int currentProcessId;
    }

    /// <summary>
    /// Offsets: ctxType at 0 and error at 4. param1 to param4 fill 8 to 39, and hTask sits at 40.
    /// kernel starts at 44 or 48, functionName at 108 or 112 and functionOffset at 172 or 176. The
    /// total is 176 or 180.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct TaskErrorUserContext
    {
        public int ctxType;
        public int error;
        /// <summary>
        /// ulong is always 8 bytes, so the four params keep the same offsets in a 32-bit process.
        /// Only the fields after hTask shift.
        /// </summary>
        public ulong param1;
        public ulong param2;
        public ulong param3;
        public ulong param4;
        public Handle hTask;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] kernel;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] functionName;
        public int functionOffset;
    }

    /// <summary>
    /// ctxType, a Handle and an int give 12 or 16 bytes. TimerUserContext has the same shape.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct TaskUserContext
    {
        public int ctxType;
        public Handle hTask;
        public int priority;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct TimerUserContext
    {
        public int ctxType;
        public Handle hTimer;
        public int delay;
    }

    /// <summary>
    /// The layout is identical to KSUartRegisterContext. With Pack=1 the trailing byte leaves no
    /// padding, so the size is 9 on 32-bit and 13 on 64-bit.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct UartRegisterUserContext
    {
        public int ctxType;
        public Handle hUart;
        public byte reg;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct UartUserContext
    {
        public int ctxType;
        public Handle hUart;
        public int value;
        public int lineError;
    }

    /// <summary>
    /// Offsets: request, value and index at 0, 4 and 8, then pData at 12. size and write follow at
    /// 16 and 20 on 32-bit, or 20 and 24 on 64-bit, for a total of 24 or 28.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct UsbClassOrVendorRequest
    {
        public int request;
        public int value;
        public int index;
        public unsafe void* pData;
        public int size;
        public int write;
    }

    /// <summary>
    /// error follows the Handle at offset 8 or 12, for a total of 12 or 16 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct UsbUserContext
    {
        public int ctxType;
        public Handle hUsb;
        public int error;
    }
};
