/*
 * Declares the C# side of a native real-time driver library: the partial class LinkControl holds
 * integer constants for error codes, option flags, event contexts and command numbers, plus static
 * extern methods that call into LinkControl.dll through P/Invoke with the StdCall convention.
 * Error codes put a category in the top byte and a specific index in the next byte. Event codes
 * are an area base such as CAN_BASE plus a small offset. So these constants are meant to be ORed,
 * masked or compared rather than read as plain counts. Objects made on the native side come back
 * through Handle* out slots and are then passed by value to the other calls of the same area. Data
 * moves through raw pointers, ref structs or ANSI strings, and every extern hands back the native
 * return value unchanged.
 */
using System;
using System.Runtime.InteropServices;


public partial class LinkControl
{
	
	/**
	 * ERROR Object
	 */
	public const int KS_INVALID_HANDLE                = 0;
	/// <summary>
	/// Category values live in the top byte, and each specific error adds an index shifted left by
	/// 16 into the next byte. For example KSERROR_BAD_PARAM is 0x10060000, which is
	/// KSERROR_CATEGORY_BASE 0x10000000 plus (6 &lt;&lt; 16). Masking any code with 0xff000000
	/// gives its category back: 0x10060000 &amp; 0xff000000 = 0x10000000. A code whose top byte is
	/// 0 falls in this operating-system category.
	/// </summary>
	public const int KSERROR_CATEGORY_OPERATING_SYSTEM= 0x00000000;  /* value is retrieved from system */
	/// <summary>
	/// The user category 0x0f000000 is the only one below the base category, so a masked value of
	/// 0x0f000000 separates user-defined errors from every library category.
	/// </summary>
	public const int KSERROR_CATEGORY_USER            = 0x0f000000;  /* see LinkControl_User.h */
	public const int KSERROR_CATEGORY_BASE            = 0x10000000;  /* see LinkControl.h */
	/// <summary>
	/// The categories are not declared in numeric order: HANDLING (0x17) comes before IOPORT (0x14)
	/// and MEMORY (0x12). To check whether a value is free, compare it against the whole list, not
	/// just the last line.
	/// </summary>
	public const int KSERROR_CATEGORY_DEAL            = 0x11000000;  /* see LinkControl_Dealer.h */
	public const int KSERROR_CATEGORY_HANDLING        = 0x17000000;  /* see LinkControl_Handling.h */
	public const int KSERROR_CATEGORY_IOPORT          = 0x14000000;  /* see LinkControl_IoPort.h */
	public const int KSERROR_CATEGORY_MEMORY          = 0x12000000;  /* see LinkControl_Memory.h */
	/// <summary>
	/// KERNEL is 0x18000000. The kernel-specific error KSERROR_RTX_TOO_MANY_FUNCTIONS below has
	/// this exact value, with index 0.
	/// </summary>
	public const int KSERROR_CATEGORY_KERNEL          = 0x18000000;  /* see LinkControl_Kernel.h */
	public const int KSERROR_CATEGORY_KEYBOARD        = 0x1a000000;  /* see LinkControl_Keyboard.h */
	public const int KSERROR_CATEGORY_INTERRUPT       = 0x13000000;  /* see LinkControl_Interrupt.h */
	public const int KSERROR_CATEGORY_TIMER           = 0x16000000;  /* see LinkControl_Timer.h */
	public const int KSERROR_CATEGORY_USB             = 0x19000000;  /* see LinkControl_Usb.h */
	public const int KSERROR_CATEGORY_IDT             = 0x1b000000;  /* see LinkControl_Idt.h */
	/// <summary>
	/// NODE has a category value here, but no specific NODE error constants appear in this class.
	/// </summary>
	public const int KSERROR_CATEGORY_NODE            = 0x1c000000;  /* see LinkControl_Node.h */
	public const int KSERROR_CATEGORY_SOCKET          = 0x1d000000;  /* see LinkControl_Socket.h */
	public const int KSERROR_CATEGORY_SYSTEM          = 0x1e000000;  /* see LinkControl_System.h */
	public const int KSERROR_CATEGORY_ETHERCAT        = 0x1f000000;  /* see LinkControl_Ethercat.h */
	public const int KSERROR_CATEGORY_MF              = 0x20000000;  /* see LinkControl_MF.h */
	public const int KSERROR_CATEGORY_CAN             = 0x21000000;  /* see LinkControl_Can.h */
	public const int KSERROR_CATEGORY_PROFIBUS        = 0x22000000;  /* see LinkControl_Profibus.h */
	public const int KSERROR_CATEGORY_PLC             = 0x23000000;  /* see LinkControl_Plc.h */
	public const int KSERROR_CATEGORY_CANOPEN         = 0x24000000;  /* see LinkControl_Canopen.h */
	public const int KSERROR_CATEGORY_FLEXRAY         = 0x25000000;  /* see LinkControl_Flexray.h */
	/// <summary>
	/// PACKET and NETWORK both use 0x26000000. A masked error code therefore cannot tell the two
	/// categories apart, and the specific values declared under the network heading also count as
	/// packet errors.
	/// </summary>
	public const int KSERROR_CATEGORY_PACKET          = 0x26000000;  /* see LinkControl_Packet.h */
	public const int KSERROR_CATEGORY_NETWORK         = 0x26000000;  /* see LinkControl_Network.h */
	public const int KSERROR_CATEGORY_CAMERA          = 0x27000000;  /* see LinkControl_Camera.h */
	public const int KSERROR_CATEGORY_TASK            = 0x28000000;  /* see LinkControl_Task.h */
	/// <summary>
	/// SPECIAL has a single specific error in this class, KSERROR_NO_RDTSC_AVAILABLE at index 1
	/// (0x29010000).
	/// </summary>
	public const int KSERROR_CATEGORY_SPECIAL         = 0x29000000;  /* see LinkControl.h */
	public const int KSERROR_CATEGORY_XHCI            = 0x2a000000;  /* see LinkControl_Xhci.h */
	public const int KSERROR_CATEGORY_DISK            = 0x2b000000;  /* see LinkControl_Disk.h */
	public const int KSERROR_CATEGORY_FILE            = 0x2c000000;  /* see LinkControl_File.h */
	/// <summary>
	/// DEVELOPER (0x2d) is the highest regular category in this list. NEXT sits one step above it,
	/// and EXCEPTION is set far higher at 0x3f.
	/// </summary>
	public const int KSERROR_CATEGORY_DEVELOPER       = 0x2d000000;  /* internal and user defined */
	/// <summary>
	/// NEXT 0x2e000000 is the first category value after DEVELOPER. It is a marker and has no
	/// specific errors of its own here.
	/// </summary>
	public const int KSERROR_CATEGORY_NEXT            = 0x2e000000;  /* next category */
	/// <summary>
	/// EXCEPTION 0x3f000000 is the largest category. Its specific codes below run from index 0x00
	/// to 0x13, so every exception code lies between 0x3f000000 and 0x3f130000.
	/// </summary>
	public const int KSERROR_CATEGORY_EXCEPTION       = 0x3f000000;  /* see LinkControl_X86.h */
	
	/* KSERROR_CATEGORY_BASE specific values */
	public const int KSERROR_OPERATING_SYSTEM         = 0x10000000;
	/// <summary>
	/// The base-category codes count up by one index per line: 0x10010000 is index 1.
	/// KSERROR_OPERATING_SYSTEM, just above, is index 0 and has the same value as
	/// KSERROR_CATEGORY_BASE.
	/// </summary>
	public const int KSERROR_UNKNOWN_ERROR_CODE       = 0x10010000; 
	public const int KSERROR_UNKNOWN_ERROR_CATEGORY   = 0x10020000; 
	public const int KSERROR_UNKNOWN_ERROR_LANGUAGE   = 0x10030000; 
	public const int KSERROR_CANNOT_FIND_LIBRARY      = 0x10040000; 
	public const int KSERROR_CANNOT_FIND_ADDRESS      = 0x10050000; 
	/// <summary>
	/// The index byte is the second hex pair: 0x10060000 &gt;&gt; 16 &amp; 0xff = 6.
	/// </summary>
	public const int KSERROR_BAD_PARAM                = 0x10060000;
	public const int KSERROR_BAD_VERSION              = 0x10070000; 
	public const int KSERROR_INTERNAL                 = 0x10080000; 
	public const int KSERROR_UNKNOWN                  = 0x10090000; 
	public const int KSERROR_FUNCTION_NOT_AVAILABLE   = 0x100a0000; 
	public const int KSERROR_DRIVER_NOT_OPENED        = 0x100b0000; 
	public const int KSERROR_NOT_ENOUGH_MEMORY        = 0x100c0000; 
	public const int KSERROR_CANNOT_OPEN_KERNEL       = 0x100d0000;
	public const int KSERROR_CANNOT_CLOSE_KERNEL      = 0x100e0000; 
	public const int KSERROR_BAD_KERNEL_VERSION       = 0x100f0000; 
	public const int KSERROR_CANNOT_FIND_KERNEL       = 0x10100000; 
	/// <summary>
	/// This is an error code in the base category. It is not related to KS_INVALID_HANDLE, which is
	/// the handle value 0, so the two names must not be swapped in comparisons.
	/// </summary>
	public const int KSERROR_INVALID_HANDLE           = 0x10110000; 
	public const int KSERROR_DEVICE_IO_FAILED         = 0x10120000; 
	public const int KSERROR_REGISTRY_FAILURE         = 0x10130000; 
	public const int KSERROR_CANNOT_START_KERNEL      = 0x10140000; 
	public const int KSERROR_CANNOT_STOP_KERNEL       = 0x10150000; 
	public const int KSERROR_ACCESS_DENIED            = 0x10160000; 
	public const int KSERROR_DEVICE_NOT_OPENED        = 0x10170000; 
	public const int KSERROR_FUNCTION_DENIED          = 0x10180000; 
	public const int KSERROR_DEVICE_ALREADY_USED      = 0x10190000; 
	public const int KSERROR_OUT_OF_MEMORY            = 0x101a0000; 
	public const int KSERROR_TOO_MANY_OPEN_PROCESSES  = 0x101b0000; 
	public const int KSERROR_SIGNAL_OVERFLOW          = 0x101c0000; 
	public const int KSERROR_CANNOT_SIGNAL            = 0x101d0000; 
	public const int KSERROR_FILE_NOT_FOUND           = 0x101e0000; 
	public const int KSERROR_DEVICE_NOT_FOUND         = 0x101f0000; 
	public const int KSERROR_ASSERTION_FAILED         = 0x10200000; 
	public const int KSERROR_FUNCTION_FAILED          = 0x10210000; 
	public const int KSERROR_OPERATION_ABORTED        = 0x10220000; 
	/// <summary>
	/// This general timeout (0x10230000) differs from KSERROR_WAIT_TIMEOUT (0x17080000) in the
	/// handling category. A check for one does not match the other.
	/// </summary>
	public const int KSERROR_TIMEOUT                  = 0x10230000; 
	public const int KSERROR_REBOOT_NECESSARY         = 0x10240000; 
	public const int KSERROR_DEVICE_DISABLED          = 0x10250000; 
	public const int KSERROR_ATTACH_FAILED            = 0x10260000; 
	public const int KSERROR_DEVICE_REMOVED           = 0x10270000; 
	public const int KSERROR_TYPE_MISMATCH            = 0x10280000; 
	public const int KSERROR_FUNCTION_NOT_IMPLEMENTED = 0x10290000; 
	public const int KSERROR_COMMUNICATION_BROKEN     = 0x102a0000; 
	/// <summary>
	/// The index jumps from 0x2a on the line above to 0x37 here. The index therefore does not equal
	/// the number of declared entries.
	/// </summary>
	public const int KSERROR_DEVICE_NOT_READY         = 0x10370000; 
	public const int KSERROR_NO_RESPONSE              = 0x10380000; 
	public const int KSERROR_OPERATION_PENDING        = 0x10390000; 
	public const int KSERROR_PORT_BUSY                = 0x103a0000; 
	public const int KSERROR_UNKNOWN_SYSTEM           = 0x103b0000; 
	public const int KSERROR_BAD_CONTEXT              = 0x103c0000; 
	public const int KSERROR_END_OF_FILE              = 0x103d0000;
	public const int KSERROR_INTERRUPT_ACTIVATION_FAILED=0x103e0000;
	public const int KSERROR_INTERRUPT_IS_SHARED      = 0x103f0000;
	public const int KSERROR_NO_REALTIME_ACCESS       = 0x10400000;
	public const int KSERROR_HARDWARE_NOT_SUPPORTED   = 0x10410000;
	public const int KSERROR_TIMER_ACTIVATION_FAILED  = 0x10420000;
	public const int KSERROR_SOCKET_FAILURE           = 0x10430000;
	public const int KSERROR_LINE_ERROR               = 0x10440000;
	public const int KSERROR_STACK_CORRUPTION         = 0x10450000;
	public const int KSERROR_INVALID_ARGUMENT         = 0x10460000;
	public const int KSERROR_PARSE_ERROR              = 0x10470000;
	public const int KSERROR_INVALID_IDENTIFIER       = 0x10480000;
	public const int KSERROR_REALTIME_ALREADY_USED    = 0x10490000;
	public const int KSERROR_COMMUNICATION_FAILED     = 0x104a0000;
	public const int KSERROR_INVALID_SIZE             = 0x104b0000;
	public const int KSERROR_OBJECT_NOT_FOUND         = 0x104c0000;
	public const int KSERROR_REALTIME_CONNECTOR_FAILURE=0x104d0000;
	public const int KSERROR_NO_PACKETS_AVAILABLE     = 0x104e0000;
	public const int KSERROR_RPC_NOT_AVAILABLE        = 0x104f0000;
	public const int KSERROR_UNHANDLED_EXCEPTION      = 0x10500000;
	/// <summary>
	/// At index 0x51 this is the highest base-category code declared. The extra tabs before the
	/// equals sign do not change the value.
	/// </summary>
	public const int KSERROR_NOT_ENOUGH_INTERRUPT_VECTORS_FOUND		= 0x10510000;
	
	/* KSERROR_CATEGORY_HANDLING specific values  */
	public const int KSERROR_CANNOT_CREATE_EVENT      = 0x17000000;
	/// <summary>
	/// KSERROR_CANNOT_CREATE_EVENT, just above, is 0x17000000, the bare HANDLING category value.
	/// The same pattern holds for KERNEL, IOPORT, MEMORY, USB, TIMER, TASK and others, so a code
	/// equal to a category constant can also be a real specific error.
	/// </summary>
	public const int KSERROR_CANNOT_CREATE_THREAD     = 0x17010000;
	public const int KSERROR_CANNOT_BLOCK_THREAD      = 0x17020000;
	public const int KSERROR_CANNOT_SIGNAL_EVENT      = 0x17030000;
	public const int KSERROR_CANNOT_POST_MESSAGE      = 0x17040000;
	public const int KSERROR_CANNOT_CREATE_SHARED     = 0x17050000;
	public const int KSERROR_SHARED_DIFFERENT_SIZE    = 0x17060000;
	public const int KSERROR_BAD_SHARED_MEM           = 0x17070000;
	/// <summary>
	/// This code is specific to handling (category 0x17). It is separate from KSERROR_TIMEOUT in
	/// the base category, so code that treats timeouts alike must test both values.
	/// </summary>
	public const int KSERROR_WAIT_TIMEOUT             = 0x17080000;
	public const int KSERROR_EVENT_NOT_SIGNALED       = 0x17090000;
	public const int KSERROR_CANNOT_CREATE_CALLBACK   = 0x170a0000;
	public const int KSERROR_NO_DATA_AVAILABLE        = 0x170b0000;
	public const int KSERROR_REQUEST_NESTED           = 0x170c0000;
	
	/* KSERROR_CATEGORY_DEAL specific values  */
	public const int KSERROR_BAD_CUSTNUM              = 0x11030000;
	/// <summary>
	/// Licence-related indices are sparse (0x03, 0x06, 0x08, 0x09, 0x0a, 0x0c, 0x0f, 0x10, 0x11,
	/// 0x12). Code cannot step through them by adding 0x10000.
	/// </summary>
	public const int KSERROR_KEY_BAD_FORMAT           = 0x11060000;
	public const int KSERROR_KEY_BAD_DATA             = 0x11080000;
	public const int KSERROR_KEY_PERMISSION_EXPIRED   = 0x11090000;
	public const int KSERROR_BAD_LICENCE              = 0x110a0000;
	public const int KSERROR_CANNOT_LOAD_KEY          = 0x110c0000;
	public const int KSERROR_BAD_NAME_OR_FIRM         = 0x110f0000;
	public const int KSERROR_NO_LICENCES_FOUND        = 0x11100000;
	public const int KSERROR_LICENCE_CAPACITY_EXHAUSTED=0x11110000;
	public const int KSERROR_FEATURE_NOT_LICENSED     = 0x11120000;
	
	/* KSERROR_CATEGORY_EXCEPTION specific values */
	public const int KSERROR_DIVIDE_BY_ZERO           = 0x3f000000;
	/// <summary>
	/// Each exception code is 0x3f000000 plus an index shifted left by 16. KSERROR_DIVIDE_BY_ZERO,
	/// just above, has index 0 and so equals KSERROR_CATEGORY_EXCEPTION.
	/// </summary>
	public const int KSERROR_DEBUG_EXCEPTION          = 0x3f010000;
	public const int KSERROR_NONMASKABLE_INTERRUPT    = 0x3f020000;
	public const int KSERROR_BREAKPOINT               = 0x3f030000;
	public const int KSERROR_OVERFLOW                 = 0x3f040000;
	public const int KSERROR_BOUND_RANGE              = 0x3f050000;
	public const int KSERROR_INVALID_OPCODE           = 0x3f060000;
	public const int KSERROR_NO_MATH                  = 0x3f070000;
	public const int KSERROR_DOUBLE_FAULT             = 0x3f080000;
	public const int KSERROR_COPROCESSOR_SEGMENT_OVERRUN=0x3f090000;
	public const int KSERROR_INVALID_TSS              = 0x3f0a0000;
	public const int KSERROR_SEGMENT_NOT_PRESENT      = 0x3f0b0000;
	public const int KSERROR_STACK_FAULT              = 0x3f0c0000;
	public const int KSERROR_PROTECTION_FAULT         = 0x3f0d0000;
	public const int KSERROR_PAGE_FAULT               = 0x3f0e0000;
	/// <summary>
	/// The index goes from 0x0e on the line above to 0x10 here.
	/// </summary>
	public const int KSERROR_FPU_FAULT                = 0x3f100000;
	public const int KSERROR_ALIGNMENT_CHECK          = 0x3f110000;
	public const int KSERROR_MACHINE_CHECK            = 0x3f120000;
	public const int KSERROR_SIMD_FAULT               = 0x3f130000;
	
	
	/* Predefined flags */
	public const int KSF_OPENED                       = 0x01000000;
	/// <summary>
	/// KSF_ACTIVE and KSF_RUNNING share bit 0x02000000. A test written with either name also
	/// matches the other.
	/// </summary>
	public const int KSF_ACTIVE                       = 0x02000000;
	public const int KSF_RUNNING                      = 0x02000000;
	/// <summary>
	/// The state bits OPENED through REQUESTED each take one bit between 0x01000000 and 0x20000000,
	/// so they combine with OR. For example FINISHED|CANCELED = 0x0c000000.
	/// </summary>
	public const int KSF_FINISHED                     = 0x04000000;
	public const int KSF_CANCELED                     = 0x08000000;
	/// <summary>
	/// KSF_DISABLED has the same value as KSERROR_CATEGORY_BASE and KSF_DEBUG (0x10000000), so only
	/// context tells a flag apart from an error code.
	/// </summary>
	public const int KSF_DISABLED                     = 0x10000000;
	public const int KSF_REQUESTED                    = 0x20000000;
	/// <summary>
	/// KSF_TERMINATE is 0, so ORing it in leaves a flag word unchanged. It can be recognised only
	/// by the absence of other bits.
	/// </summary>
	public const int KSF_TERMINATE                    = 0x0;
	/// <summary>
	/// Bit 0x1 is reused by KSF_USE_SSE, KSF_ISA_BUS and KSF_READ_ACCESS. The function that
	/// receives the flags decides which meaning applies.
	/// </summary>
	public const int KSF_DONT_WAIT                    = 0x1;
	/// <summary>
	/// KSF_KERNEL_EXEC (0x4) is a subset of the value 0xC below.
	/// </summary>
	public const int KSF_KERNEL_EXEC                  = 0x4;
	/// <summary>
	/// ASYNC_EXEC and DIRECT_EXEC are both 0xC, which includes the KERNEL_EXEC bit 0x4. Testing
	/// (flags &amp; KSF_KERNEL_EXEC) != 0 is therefore also true for them; to single them out, test
	/// (flags &amp; 0xC) == 0xC.
	/// </summary>
	public const int KSF_ASYNC_EXEC                   = 0xC;
	public const int KSF_DIRECT_EXEC                  = 0xC;
	public const int KSF_DONT_START                   = 0x10;
	/// <summary>
	/// ONE_SHOT and SINGLE_SHOT are the same bit 0x20.
	/// </summary>
	public const int KSF_ONE_SHOT                     = 0x20;
	public const int KSF_SINGLE_SHOT                  = 0x20;
	public const int KSF_SAVE_FPU                     = 0x40;
	public const int KSF_USE_SSE                      = 0x1;
	public const int KSF_USER_EXEC                    = 0x80;
	public const int KSF_REALTIME_EXEC                = 0x100;
	/// <summary>
	/// WAIT and ACCEPT_INCOMPLETE are both 0x200. Likewise REPORT_RESOURCE and USE_TIMEOUTS below
	/// are both 0x400.
	/// </summary>
	public const int KSF_WAIT                         = 0x200;
	public const int KSF_ACCEPT_INCOMPLETE            = 0x200;
	public const int KSF_REPORT_RESOURCE              = 0x400;
	public const int KSF_USE_TIMEOUTS                 = 0x400;
	/// <summary>
	/// Bit 0x1000 is also used by OPTION_ON, MESSAGE_PIPE, LOAD_DEPENDENCIES, RISING_EDGE, NO_FIFO
	/// and CAMERA_NO_GENICAM. Its meaning depends on the call it is passed to.
	/// </summary>
	public const int KSF_FORCE_OVERRIDE               = 0x1000;
	public const int KSF_OPTION_ON                    = 0x1000;
	/// <summary>
	/// OPTION_OFF and FORCE_OPEN share 0x2000, and UNLIMITED and DONT_USE_SMP share 0x4000. Setting
	/// OPTION_ON and OPTION_OFF together gives 0x3000.
	/// </summary>
	public const int KSF_OPTION_OFF                   = 0x2000;
	public const int KSF_FORCE_OPEN                   = 0x2000;
	public const int KSF_UNLIMITED                    = 0x4000;
	public const int KSF_DONT_USE_SMP                 = 0x4000;
	public const int KSF_NO_CONTEXT                   = 0x8000;
	public const int KSF_HIGH_PRECISION               = 0x8000;
	/// <summary>
	/// CONTINUOUS equals TX_PDO (0x10000), and ZERO_INIT equals RX_PDO (0x20000).
	/// </summary>
	public const int KSF_CONTINUOUS                   = 0x00010000;
	public const int KSF_ZERO_INIT                    = 0x00020000;
	public const int KSF_TX_PDO                       = 0x00010000;
	public const int KSF_RX_PDO                       = 0x00020000;
	/// <summary>
	/// READ equals PDO (0x40000). WRITE, USE_SMP and SDO are all 0x80000, so one bit carries all
	/// three names.
	/// </summary>
	public const int KSF_READ                         = 0x00040000;
	public const int KSF_WRITE                        = 0x00080000;
	public const int KSF_USE_SMP                      = 0x00080000;
	/// <summary>
	/// ALTERNATIVE, MANUAL_RESET and DONT_RAISE are all 0x00200000.
	/// </summary>
	public const int KSF_ALTERNATIVE                  = 0x00200000;
	public const int KSF_PDO                          = 0x00040000;
	public const int KSF_SDO                          = 0x00080000;
	public const int KSF_IDN                          = 0x00100000;
	public const int KSF_MANUAL_RESET                 = 0x00200000;
	public const int KSF_RESET_STATE                  = 0x00800000;
	/// <summary>
	/// ISA_BUS is 0x1 and PCI_BUS is 0x5. The PCI value also has bit 0x1 set, so (v &amp;
	/// KSF_ISA_BUS) is true for PCI too. Compare the whole value instead.
	/// </summary>
	public const int KSF_ISA_BUS                      = 0x1;
	public const int KSF_PCI_BUS                      = 0x5;
	/// <summary>
	/// These four priorities are plain numbers 0 to 3, not bits: PRIO_LOW | PRIO_LOWER gives 3,
	/// which is PRIO_LOWEST. Pass exactly one of them.
	/// </summary>
	public const int KSF_PRIO_NORMAL                  = 0;
	public const int KSF_PRIO_LOW                     = 1;
	public const int KSF_PRIO_LOWER                   = 2;
	public const int KSF_PRIO_LOWEST                  = 3;
	/// <summary>
	/// The pipe flags MESSAGE_PIPE 0x1000, NOTIFY_GET 0x2000 and NOTIFY_PUT 0x4000 are separate
	/// bits and can be ORed together.
	/// </summary>
	public const int KSF_MESSAGE_PIPE                 = 0x1000;
	public const int KSF_PIPE_NOTIFY_GET              = 0x2000;
	public const int KSF_PIPE_NOTIFY_PUT              = 0x4000;
	/// <summary>
	/// ALL_CPUS is 0, so it adds no bits to a flag word.
	/// </summary>
	public const int KSF_ALL_CPUS                     = 0;
	/// <summary>
	/// READ_ACCESS 1 and WRITE_ACCESS 2 combine into 3 for both directions.
	/// </summary>
	public const int KSF_READ_ACCESS                  = 0x1;
	public const int KSF_WRITE_ACCESS                 = 0x2;
	/// <summary>
	/// One bit per access width: 8-bit 0x10000, 16-bit 0x20000, 32-bit 0x40000. The seven-digit
	/// spelling 0x0010000 has the same value as 0x00010000.
	/// </summary>
	public const int KSF_SIZE_8_BIT                   = 0x0010000;
	public const int KSF_SIZE_16_BIT                  = 0x0020000;
	public const int KSF_SIZE_32_BIT                  = 0x0040000;
	/// <summary>
	/// 32BIT 0x400 and 64BIT 0x800 are in a lower range than the SIZE_ bits, so the two sets do not
	/// overlap.
	/// </summary>
	public const int KSF_32BIT                        = 0x0400;
	public const int KSF_64BIT                        = 0x0800;
	/// <summary>
	/// ACCEPT_PENDING has the same value as WRITE_ACCESS (0x2).
	/// </summary>
	public const int KSF_ACCEPT_PENDING               = 0x2;
	public const int KSF_DONT_RAISE                   = 0x00200000;
	
	/* KSReturn */
	public const int KS_OK                            = 0;
	
	/* KSLanguage */
	public const int KSLNG_DEFAULT                    = 0;
	/* contexts are specific */
	public const int USER_CONTEXT                     = 0x0;
	/// <summary>
	/// Each area owns a block of 0x100 context values, and its event codes are base plus offset.
	/// For example CAN_BASE 0x0d00 gives KS_CAN_RECV 0xd00 up to KS_CAN_FD_XMIT_RTR 0xd09.
	/// </summary>
	public const int INTERRUPT_CONTEXT                = 0x0100;
	public const int TIMER_CONTEXT                    = 0x0200;
	public const int KEYBOARD_CONTEXT                 = 0x0300;
	/// <summary>
	/// USB_BASE is 0x506. Unlike the other bases it is not a multiple of 0x100, so the USB events
	/// below run from 0x506 to 0x50C.
	/// </summary>
	public const int USB_BASE                         = 0x506;
	/// <summary>
	/// PACKET_BASE and NETWORK_BASE are both 0x0700. This matches KS_PACKET_RECV and
	/// KS_NETWORK_RECV, which are both 0x700.
	/// </summary>
	public const int PACKET_BASE                      = 0x0700;
	public const int NETWORK_BASE                     = 0x0700;
	public const int DEVICE_BASE                      = 0x0800;
	public const int ETHERCAT_BASE                    = 0x0900;
	/// <summary>
	/// SOCKET_BASE 0x0a00 is the value of KS_SOCKET_CONNECTED, and the other socket contexts follow
	/// it at +1 to +5.
	/// </summary>
	public const int SOCKET_BASE                      = 0x0a00;
	/// <summary>
	/// TASK_BASE 0x0b00 equals TASK_CONTEXT (0xB00) declared further down.
	/// </summary>
	public const int TASK_BASE                        = 0x0b00;
	public const int MULTIFUNCTION_BASE               = 0x0c00;
	public const int CAN_BASE                         = 0x0d00;
	public const int PROFIBUS_BASE                    = 0x0e00;
	public const int CANOPEN_BASE                     = 0x0f00;
	/// <summary>
	/// From FLEXRAY onward the bases continue at 0x1000, 0x1100 and 0x1200, then jump to PLC at
	/// 0x2000.
	/// </summary>
	public const int FLEXRAY_BASE                     = 0x1000;
	public const int XHCI_BASE                        = 0x1100;
	public const int V86_BASE                         = 0x1200;
	/// <summary>
	/// PLC contexts start at base+1 (KS_PLC_COMPILE_ERROR 0x2001), not at the base itself.
	/// </summary>
	public const int PLC_BASE                         = 0x2000;
	
	/* KSConfigDriverType */
	public const int KSCONFIG_DRIVER_NAME             = 1;
	/// <summary>
	/// DRIVER_NAME and DISABLE_MESSAGE_LOGGING are both 1, and FUNCTION_LOGGING and
	/// ENABLE_MESSAGE_LOGGING are both 2. Which meaning applies depends on the configType argument
	/// they are passed as.
	/// </summary>
	public const int KSCONFIG_FUNCTION_LOGGING        = 2;
	public const int KSCONFIG_DISABLE_MESSAGE_LOGGING = 1;
	public const int KSCONFIG_ENABLE_MESSAGE_LOGGING  = 2;
	public const int KSCONFIG_FLUSH_MESSAGE_PIPE      = 3;
	
	/* KSEnableCommand, KSEnablePacketCommand */
	public const int KS_ABORT_XMIT_CMD                = 1;
	/// <summary>
	/// Together with the COM-port commands further down, these commands fill one numbering space
	/// from 1 to 19 with no value used twice: 1 to 3, 9 and 12 here, and 4 to 8, 10, 11 and 13 to
	/// 19 there.
	/// </summary>
	public const int KS_ABORT_RECV_CMD                = 2;
	public const int KS_FLUSH_XMIT_BUF                = 3;
	public const int KS_FLUSH_RECV_BUF                = 9;
	public const int KS_SET_BAUD_RATE                 = 12;
	
	/* KSPipeContext */
	public const int PIPE_PUT_CONTEXT                 = 0x40;
	/// <summary>
	/// The two pipe contexts are adjacent values, 0x40 for put and 0x41 for get.
	/// </summary>
	public const int PIPE_GET_CONTEXT                 = 0x41;
	
	/* KSMachineLevel */
	public const int KS_APP_LEVEL                     = 0;
	/// <summary>
	/// The machine levels are ordered numbers from 0 to 4, so comparisons such as level &gt;=
	/// KS_ISR_LEVEL work on them.
	/// </summary>
	public const int KS_DPC_LEVEL                     = 1;
	public const int KS_ISR_LEVEL                     = 2;
	public const int KS_RTX_LEVEL                     = 3;
	public const int KS_CPU_LEVEL                     = 4;
	
	/* KSDataType */
	public const int KS_DATATYPE_UNKNOWN              = 0x00;
	/// <summary>
	/// The data type codes are not declared in numeric order. UINTEGER8 is 0x05 while INTEGER16 is
	/// 0x03, so the line order says nothing about size.
	/// </summary>
	public const int KS_DATATYPE_BOOLEAN              = 0x01;
	public const int KS_DATATYPE_INTEGER8             = 0x02;
	public const int KS_DATATYPE_UINTEGER8            = 0x05;
	public const int KS_DATATYPE_INTEGER16            = 0x03;
	public const int KS_DATATYPE_UINTEGER16           = 0x06;
	public const int KS_DATATYPE_INTEGER32            = 0x04;
	public const int KS_DATATYPE_UINTEGER32           = 0x07;
	public const int KS_DATATYPE_INTEGER64            = 0x15;
	public const int KS_DATATYPE_UNSIGNED64           = 0x1b;
	public const int KS_DATATYPE_REAL32               = 0x08;
	public const int KS_DATATYPE_REAL64               = 0x11;
	/* aliases */
	public const int KS_DATATYPE_TINY                 = 0x02;
	public const int KS_DATATYPE_BYTE                 = 0x05;
	public const int KS_DATATYPE_SHORT                = 0x03;
	public const int KS_DATATYPE_USHORT               = 0x06;
	public const int KS_DATATYPE_INT                  = 0x04;
	public const int KS_DATATYPE_UINT                 = 0x07;
	public const int KS_DATATYPE_LLONG                = 0x15;
	public const int KS_DATATYPE_ULONG                = 0x1b;
	
	/// <summary>
	/// String, time and domain types take 0x09 to 0x0f and 0x1c to 0x1f. These codes come between
	/// the numeric ones, not after them.
	/// </summary>
	public const int KS_DATATYPE_VISIBLE_STRING       = 0x09;
	public const int KS_DATATYPE_OCTET_STRING         = 0x0a;
	public const int KS_DATATYPE_UNICODE_STRING       = 0x0b;
	public const int KS_DATATYPE_TIME_OF_DAY          = 0x0c;
	public const int KS_DATATYPE_TIME_DIFFERENCE      = 0x0d;
	public const int KS_DATATYPE_DOMAIN               = 0x0f;
	public const int KS_DATATYPE_TIME_OF_DAY32        = 0x1c;
	public const int KS_DATATYPE_DATE32               = 0x1d;
	public const int KS_DATATYPE_DATE_AND_TIME64      = 0x1e;
	public const int KS_DATATYPE_TIME_DIFFERENCE64    = 0x1f;
	/// <summary>
	/// The bit-field types run consecutively: BITn = 0x2f + n, so BIT1 is 0x30 and BIT8 is 0x37.
	/// </summary>
	public const int KS_DATATYPE_BIT1                 = 0x30;
	public const int KS_DATATYPE_BIT2                 = 0x31;
	public const int KS_DATATYPE_BIT3                 = 0x32;
	public const int KS_DATATYPE_BIT4                 = 0x33;
	public const int KS_DATATYPE_BIT5                 = 0x34;
	public const int KS_DATATYPE_BIT6                 = 0x35;
	public const int KS_DATATYPE_BIT7                 = 0x36;
	public const int KS_DATATYPE_BIT8                 = 0x37;
	/// <summary>
	/// The odd-width integers take 0x10 and 0x12 to 0x14 (signed) and 0x16 and 0x18 to 0x1a
	/// (unsigned). They are spread between the 64-bit codes 0x15 and 0x1b.
	/// </summary>
	public const int KS_DATATYPE_INTEGER24            = 0x10;
	public const int KS_DATATYPE_UNSIGNED24           = 0x16;
	public const int KS_DATATYPE_INTEGER40            = 0x12;
	public const int KS_DATATYPE_UNSIGNED40           = 0x18;
	public const int KS_DATATYPE_INTEGER48            = 0x13;
	public const int KS_DATATYPE_UNSIGNED48           = 0x19;
	public const int KS_DATATYPE_INTEGER56            = 0x14;
	public const int KS_DATATYPE_UNSIGNED56           = 0x1a;
	/// <summary>
	/// The handle type 0x40 is above every other data type code in this list.
	/// </summary>
	public const int KS_DATATYPE_KSHANDLE             = 0x40;
	
	/* predefined flags */
	public const int KS_DATAOBJ_READABLE              = 0x00010000;
	/// <summary>
	/// READABLE and WRITEABLE are the bits 0x10000 and 0x20000, and ARRAY, ENUM and STRUCT sit in
	/// the top byte. The low 16 bits of an object flag word are therefore never set by these
	/// constants.
	/// </summary>
	public const int KS_DATAOBJ_WRITEABLE             = 0x00020000;
	public const int KS_DATAOBJ_ARRAY                 = 0x01000000;
	public const int KS_DATAOBJ_ENUM                  = 0x02000000;
	public const int KS_DATAOBJ_STRUCT                = 0x04000000;
	
	/* KSERROR_CATEGORY_KERNEL specific */
	public const int KSERROR_RTX_TOO_MANY_FUNCTIONS   = 0x18000000;
	/// <summary>
	/// The kernel errors use category 0x18 with indices 0x00 to 0x0b.
	/// </summary>
	public const int KSERROR_CANNOT_EXECUTE_RTX_CALL  = 0x18010000;
	public const int KSERROR_CANNOT_PREPARE_RTX       = 0x18020000;
	public const int KSERROR_RTX_BAD_SYSTEM_CALL      = 0x18030000;
	public const int KSERROR_CANNOT_LOAD_KERNEL       = 0x18040000;
	public const int KSERROR_CANNOT_RELOCATE_KERNEL   = 0x18050000;
	public const int KSERROR_KERNEL_ALREADY_LOADED    = 0x18060000;
	public const int KSERROR_KERNEL_NOT_LOADED        = 0x18070000;
	public const int KSERROR_KERNEL_NO_SIGNATURE      = 0x18080000;
	public const int KSERROR_KERNEL_BAD_SIGNATURE_DATA= 0x18090000;
	public const int KSERROR_KERNEL_BAD_SIGNATURE     = 0x180a0000;
	public const int KSERROR_KERNEL_NOT_ALLOWED       = 0x180b0000;
	
	/* LoadKernelFlags */
	public const int KSF_ANALYSE_ONLY                 = 0x00010000;
	/// <summary>
	/// ANALYSE_ONLY, FUNC_TABLE_GIVEN and FORCE_RELOC use bits 16 to 18. LOAD_DEPENDENCIES and
	/// EXEC_ENTRY_POINT reuse bits 0x1000 and 0x2000.
	/// </summary>
	public const int KSF_FUNC_TABLE_GIVEN             = 0x00020000;
	public const int KSF_FORCE_RELOC                  = 0x00040000;
	public const int KSF_LOAD_DEPENDENCIES            = 0x1000;
	public const int KSF_EXEC_ENTRY_POINT             = 0x2000;
	
	/* KSGetKernelCommand */
	public const int KS_GET_KERNEL_BASE_ADDRESS       = 1;
	
	/* BUS context specific base */
	public const int KSERROR_CANNOT_ENABLE_IO_RANGE   = 0x14000000;
	/// <summary>
	/// The bus errors use the IOPORT category 0x14, with indices 0 to 2.
	/// </summary>
	public const int KSERROR_BUS_NOT_FOUND            = 0x14010000;
	public const int KSERROR_BAD_SLOT_NUMBER          = 0x14020000;
	
	/* Bus address and command registers */
	public const int KS_PCI_TYPE0_ADDRESSES           = 6;
	public const int KS_PCI_TYPE1_ADDRESSES           = 2;
	public const int KS_PCI_TYPE2_ADDRESSES           = 4;
	
	/* KSPciBusFlags */
	public const int KSF_PCI_MULTIFUNCTION            = 0x80;
	/// <summary>
	/// Header types 0, 1 and 2 sit in the low bits, and bit 0x80 marks a multifunction device,
	/// following the PCI header-type byte. For example, for a byte of 0x81, (b &amp; 0x7f) gives 1,
	/// a bridge, and (b &amp; 0x80) shows it is multifunction.
	/// </summary>
	public const int KSF_PCI_DEVICE_TYPE              = 0;
	public const int KSF_PCI_PCI_BRIDGE_TYPE          = 1;
	public const int KSF_PCI_CARDBUS_BRIDGE_TYPE      = 2;
	/// <summary>
	/// The command-register bits take 0x0001 to 0x0200 and are ORed together. Enabling IO space,
	/// memory space and bus mastering gives 0x0007.
	/// </summary>
	public const int KSF_PCI_ENABLE_IO_SPACE          = 0x0001;
	public const int KSF_PCI_ENABLE_MEMORY_SPACE      = 0x0002;
	public const int KSF_PCI_ENABLE_BUS_MASTER        = 0x0004;
	public const int KSF_PCI_ENABLE_SPECIAL_CYCLES    = 0x0008;
	public const int KSF_PCI_ENABLE_WRITE_AND_INVALIDATE = 0x0010;
	public const int KSF_PCI_ENABLE_VGA_COMPATIBLE_PALETTE = 0x0020;
	public const int KSF_PCI_ENABLE_PARITY            = 0x0040;
	public const int KSF_PCI_ENABLE_WAIT_CYCLE        = 0x0080;
	public const int KSF_PCI_ENABLE_SERR              = 0x0100;
	public const int KSF_PCI_ENABLE_FAST_BACK_TO_BACK = 0x0200;
	/// <summary>
	/// Most status entries are single bits. DEVSEL 0x0600 is a two-bit field, read as (status &amp;
	/// 0x0600) &gt;&gt; 9.
	/// </summary>
	public const int KSF_PCI_STATUS_CAPABILITIES_LIST = 0x0010;
	public const int KSF_PCI_STATUS_FAST_BACK_TO_BACK = 0x0080;
	public const int KSF_PCI_STATUS_DATA_PARITY_DETECTED = 0x0100;
	public const int KSF_PCI_STATUS_DEVSEL            = 0x0600;
	public const int KSF_PCI_STATUS_SIGNALED_TARGET_ABORT = 0x0800;
	public const int KSF_PCI_STATUS_RECEIVED_TARGET_ABORT = 0x1000;
	public const int KSF_PCI_STATUS_RECEIVED_MASTER_ABORT = 0x2000;
	public const int KSF_PCI_STATUS_SIGNALED_SYSTEM_ERROR = 0x4000;
	public const int KSF_PCI_STATUS_DETECTED_PARITY_ERROR = 0x8000;
	/// <summary>
	/// The low bits of a base address decode as follows, e.g. for 0xFEB0000C: bit 0 is clear, so it
	/// is memory rather than IO space; (v &amp; 0x06) is 4, matching KSF_PCI_TYPE_64BIT; and bit
	/// 0x08 is set, so it is prefetchable.
	/// </summary>
	public const int KSF_PCI_ADDRESS_IO_SPACE         = 0x0001;
	public const int KSF_PCI_ADDRESS_MEMORY_TYPE_MASK = 0x06;
	public const int KSF_PCI_ADDRESS_MEMORY_PREFETCHABLE = 0x08;
	/// <summary>
	/// The three type values are meant to be compared after masking with
	/// KSF_PCI_ADDRESS_MEMORY_TYPE_MASK, not tested as bits, because TYPE_32BIT is 0.
	/// </summary>
	public const int KSF_PCI_TYPE_32BIT               = 0x0;
	public const int KSF_PCI_TYPE_20BIT               = 0x2;
	public const int KSF_PCI_TYPE_64BIT               = 0x4;
	
	/* KSResourceType */
	public const int KSRESOURCE_TYPE_NONE             = 0;
	/// <summary>
	/// The resource types 0 to 3 are consecutive, and STRING is set apart at 255.
	/// </summary>
	public const int KSRESOURCE_TYPE_PORT             = 1;
	public const int KSRESOURCE_TYPE_INTERRUPT        = 2;
	public const int KSRESOURCE_TYPE_MEMORY           = 3;
	public const int KSRESOURCE_TYPE_STRING           = 255;
	
	/* KSResourceShareType predefined */
	public const int KSRESOURCE_SHARE_UNDETERMINED    = 0;
	/// <summary>
	/// The share types are plain numbers 0 to 3, not bits.
	/// </summary>
	public const int KSRESOURCE_SHARE_DEVICEEXCLUSIVE = 1;
	public const int KSRESOURCE_SHARE_DRIVEREXCLUSIVE = 2;
	public const int KSRESOURCE_SHARE_SHARED          = 3;
	
	/* KSResourceModeFlags predefined */
	public const int KSRESOURCE_MODE_MEMORY           = 0x0;
	/// <summary>
	/// MEMORY, LEVELSENSITIVE and READ_WRITE are all 0, and IO, LATCHED and READ_ONLY are all 1.
	/// The same mode number means different things for each resource type.
	/// </summary>
	public const int KSRESOURCE_MODE_IO               = 0x1;
	public const int KSRESOURCE_MODE_LEVELSENSITIVE   = 0x0;
	public const int KSRESOURCE_MODE_LATCHED          = 0x1;
	public const int KSRESOURCE_MODE_READ_WRITE       = 0x0;
	public const int KSRESOURCE_MODE_READ_ONLY        = 0x1;
	/// <summary>
	/// WRITE_ONLY is 2, so READ_ONLY|WRITE_ONLY gives 3. That value does not equal READ_WRITE (0).
	/// </summary>
	public const int KSRESOURCE_MODE_WRITE_ONLY       = 0x2;
	
	/* MEMORY context specific base */
	public const int KSERROR_CANNOT_MAP_PHYSMEM       = 0x12000000;
	/// <summary>
	/// The memory errors use category 0x12 with indices 0 to 5.
	/// </summary>
	public const int KSERROR_CANNOT_UNMAP_PHYSMEM     = 0x12010000;
	public const int KSERROR_PHYSMEM_DIFFERENT_SIZE   = 0x12020000;
	public const int KSERROR_CANNOT_ALLOC_PHYSMEM     = 0x12030000;
	public const int KSERROR_CANNOT_LOCK_MEM          = 0x12040000;
	public const int KSERROR_CANNOT_UNLOCK_MEM        = 0x12050000;
	
	/* KSMapPhysMemoryFlags predefined */
	public const int KSF_MAP_INTERNAL                 = 0x0;
	
	/* KSERROR_CATEGORY_SPECIAL specific */
	public const int KSERROR_NO_RDTSC_AVAILABLE       = 0x29010000;
	/* You can pass KSF_USE_GIVEN_FREQ to KS_getClock if you already
	   know the frequency (ticks/second) */
	public const int KSF_USE_GIVEN_FREQ               = 0x00010000;
	
	/* KSClockConvert predefined */
	public const int KSF_CLOCK_DELEGATE               = 0x00000001;
	/// <summary>
	/// DELEGATE 0x1 and CONVERT_ONLY 0x2 are separate bits.
	/// </summary>
	public const int KSF_CLOCK_CONVERT_ONLY           = 0x00000002;
	
	/* KsClockId predefined */
	public const int KS_CLOCK_DEFAULT                 = 0;
	/// <summary>
	/// The clock ids count from 0 to 24 without gaps, and KS_CLOCK_FIRST_USER (24) is the first id
	/// after the predefined ones. KS_CLOCK_SYSTEM_TIME at the end reuses 11.
	/// </summary>
	public const int KS_CLOCK_MEASURE_SYSTEM_TIMER    = 1;
	public const int KS_CLOCK_MEASURE_CPU_COUNTER     = 2;
	public const int KS_CLOCK_MEASURE_APIC_TIMER      = 3;
	public const int KS_CLOCK_MEASURE_PM_TIMER        = 4;
	public const int KS_CLOCK_MEASURE_PC_TIMER        = 5;
	public const int KS_CLOCK_MEASURE_INTERVAL_COUNTER= 6;
	public const int KS_CLOCK_MEASURE_HPET            = 7;
	public const int KS_CLOCK_MEASURE_HIGHEST         = 8;
	public const int KS_CLOCK_CONVERT_HIGHEST         = 9;
	public const int KS_CLOCK_PC_TIMER                = 10;
	public const int KS_CLOCK_MACHINE_TIME            = 11;
	public const int KS_CLOCK_ABSOLUTE_TIME           = 12;
	public const int KS_CLOCK_ABSOLUTE_TIME_LOCAL     = 13;
	public const int KS_CLOCK_MICROSECONDS            = 14;
	public const int KS_CLOCK_UNIX_TIME               = 15;
	public const int KS_CLOCK_UNIX_TIME_LOCAL         = 16;
	public const int KS_CLOCK_MILLISECONDS            = 17;
	public const int KS_CLOCK_DOS_TIME                = 18;
	public const int KS_CLOCK_DOS_TIME_LOCAL          = 19;
	public const int KS_CLOCK_IEEE1588_TIME           = 20;
	public const int KS_CLOCK_IEEE1588_CONVERT        = 21;
	public const int KS_CLOCK_TIME_OF_DAY             = 22;
	public const int KS_CLOCK_TIME_OF_DAY_LOCAL       = 23;
	public const int KS_CLOCK_FIRST_USER              = 24;
	/// <summary>
	/// Defined from KS_CLOCK_MACHINE_TIME, so both names pass the id 11.
	/// </summary>
	public const int KS_CLOCK_SYSTEM_TIME             = KS_CLOCK_MACHINE_TIME;
	
	/* KSERROR_CATEGORY_SYSTEM specific */
	public const int SYSTEMHANDLER_CONTEXT            = 0x30;
	/// <summary>
	/// The system event values are bits that can be ORed into a mask. CRASH|SHUTDOWN gives 0x3, and
	/// the three process events give 0x70 together.
	/// </summary>
	public const int KS_SYSTEM_CRASH                  = 0x1;
	public const int KS_SYSTEM_SHUTDOWN               = 0x2;
	public const int KS_SYSTEM_PROCESS_ATTACH         = 0x10;
	public const int KS_SYSTEM_PROCESS_DETACH         = 0x20;
	public const int KS_SYSTEM_PROCESS_ABORT          = 0x40;
	/// <summary>
	/// KSF_SERIAL_PORT shares bit 0x00200000 with KSF_ALTERNATIVE, KSF_MANUAL_RESET and several
	/// other flags.
	/// </summary>
	public const int KSF_SERIAL_PORT                  = 0x00200000;
	
	/* KSDeviceContext */
	public const int KS_DEVICE_CREATE                 = 0;
	/// <summary>
	/// The device contexts 0 to 5 are plain numbers. KS_DEVICE_CANCEL_REQUEST is a single bit
	/// (0x10000) above that range, so it can be ORed onto one of them.
	/// </summary>
	public const int KS_DEVICE_CLOSE                  = 1;
	public const int KS_DEVICE_READ                   = 2;
	public const int KS_DEVICE_WRITE                  = 3;
	public const int KS_DEVICE_CONTROL                = 4;
	public const int KS_DEVICE_CLEANUP                = 5;
	public const int KS_DEVICE_CANCEL_REQUEST         = 0x00010000;
	
	/* KSReturnCode */
	public const int KS_RETURN_SUCCESS                = 0;
	/// <summary>
	/// The return codes are consecutive from 0 to 8, with 0 for success.
	/// </summary>
	public const int KS_RETURN_UNSUCCESSFUL           = 1;
	public const int KS_RETURN_INVALID_DEVICE_REQUEST = 2;
	public const int KS_RETURN_INVALID_PARAMETER      = 3;
	public const int KS_RETURN_TIMEOUT                = 4;
	public const int KS_RETURN_CANCELLED              = 5;
	public const int KS_RETURN_PENDING                = 6;
	public const int KS_RETURN_DELETE_PENDING         = 7;
	public const int KS_RETURN_BUFFER_TOO_SMALL       = 8;
	
	/* INTERRUPT context specific base */
	public const int KSERROR_IRQ_ALREADY_USED         = 0x13000000;
	/// <summary>
	/// The interrupt errors use category 0x13 with indices 0 to 8.
	/// </summary>
	public const int KSERROR_CANNOT_INSTALL_HANDLER   = 0x13010000;
	public const int KSERROR_BAD_IRQ_INSTALLATION     = 0x13020000;
	public const int KSERROR_NO_HANDLER_INSTALLED     = 0x13030000;
	public const int KSERROR_NOBODY_IS_WAITING        = 0x13040000;
	public const int KSERROR_IRQ_DISABLED             = 0x13050000;
	public const int KSERROR_IRQ_ENABLED              = 0x13060000;
	public const int KSERROR_IRQ_IN_SERVICE           = 0x13070000;
	public const int KSERROR_IRQ_HANDLER_REMOVED      = 0x13080000;
	
	/* KSInterruptFlags predefined */
	public const int KSF_DONT_PASS_NEXT               = 0x00020000;
	/// <summary>
	/// DONT_PASS_NEXT 0x20000 and PCI_INTERRUPT 0x40000 are separate bits.
	/// </summary>
	public const int KSF_PCI_INTERRUPT                = 0x00040000;
	
	/* KSInterruptContext */
	public const int KS_INTERRUPT_CONTEXT             = 0x0100;
	
	/* KSERROR_CATEGORY_IOPORT specific */
	
	/* KSOpenComPortFlags */
	public const int KSF_CHECK_LINE_ERROR             = 0x00008000;
	/// <summary>
	/// The COM-port open flags are single bits. TOGGLE_DTR, TOGGLE_RTS and TOGGLE_INVERSE take
	/// 0x100000, 0x200000 and 0x400000.
	/// </summary>
	public const int KSF_NO_FIFO                      = 0x00001000;
	public const int KSF_USE_FIFO                     = 0x00040000;
	public const int KSF_9_BIT_MODE                   = 0x00080000;
	public const int KSF_TOGGLE_DTR                   = 0x00100000;
	public const int KSF_TOGGLE_RTS                   = 0x00200000;
	public const int KSF_TOGGLE_INVERSE               = 0x00400000;
	
	/* KSEnableCommand, KSEnableComPortXxx */
	public const int KS_CLR_DTR                       = 4;
	/// <summary>
	/// These continue the shared command numbers from the packet group above: 4 to 8, then 10 and
	/// 11, then 13 to 19.
	/// </summary>
	public const int KS_SET_DTR                       = 5;
	public const int KS_CLR_RTS                       = 6;
	public const int KS_SET_RTS                       = 7;
	public const int KS_CLR_BREAK                     = 8;
	public const int KS_SET_BREAK                     = 10;
	public const int KS_SKIP_NEXT                     = 11;
	public const int KS_CHANGE_LINE_CONTROL           = 13;
	public const int KS_SET_BAUD_RATE_MAX             = 14;
	public const int KS_ENABLE_FIFO                   = 15;
	public const int KS_DISABLE_FIFO                  = 16;
	public const int KS_ENABLE_INTERRUPTS             = 17;
	public const int KS_DISABLE_INTERRUPTS            = 18;
	public const int KS_SET_RECV_FIFO_SIZE            = 19;
	
	/* KSDeviceState */
	/* LineErrors predefined by UART */
	public const int KS_UART_ERROR_PARITY             = 1;
	/// <summary>
	/// The UART line errors are one bit each, so a reported value of 6 means FRAME and OVERRUN
	/// together.
	/// </summary>
	public const int KS_UART_ERROR_FRAME              = 2;
	public const int KS_UART_ERROR_OVERRUN            = 4;
	public const int KS_UART_ERROR_BREAK              = 8;
	public const int KS_UART_ERROR_FIFO               = 16;
	/* LineErrors predefined by COMM */
	public const int KS_COMM_ERROR_PARITY             = 1;
	/// <summary>
	/// The COMM line errors have exactly the same values as the UART ones.
	/// </summary>
	public const int KS_COMM_ERROR_FRAME              = 2;
	public const int KS_COMM_ERROR_OVERRUN            = 4;
	public const int KS_COMM_ERROR_BREAK              = 8;
	public const int KS_COMM_ERROR_FIFO               = 16;
	
	/* IOPORT driver events for KSCreateUart and KSCreateComm */
	/* KSEventCode predefined */
	public const int KS_UART_RECV                     = 0;
	/// <summary>
	/// The UART event codes run from 0 to 6. The COMM codes below repeat them one for one.
	/// </summary>
	public const int KS_UART_RECV_ERROR               = 1;
	public const int KS_UART_XMIT                     = 2;
	public const int KS_UART_XMIT_EMPTY               = 3;
	public const int KS_UART_LSR_CHANGE               = 4;
	public const int KS_UART_MSR_CHANGE               = 5;
	public const int KS_UART_BREAK                    = 6;
	/// <summary>
	/// These equal the KS_UART_ event values of the same suffix.
	/// </summary>
	public const int KS_COMM_RECV                     = 0;
	public const int KS_COMM_RECV_ERROR               = 1;
	public const int KS_COMM_XMIT                     = 2;
	public const int KS_COMM_XMIT_EMPTY               = 3;
	public const int KS_COMM_LSR_CHANGE               = 4;
	public const int KS_COMM_MSR_CHANGE               = 5;
	public const int KS_COMM_BREAK                    = 6;
	
	/* KSERROR_CATEGORY_USB specific base */
	public const int KSERROR_USB_REQUEST_FAILED       = 0x19000000;
	
	/* KSOpenUsbPipeFlags */
	public const int KSF_SOCKET_MODE                  = 0x00080000;  /* allow multiple applications */
	
	/* KSUsbEnableCommand */
	public const int KS_USB_RESET_PORT                = 4;
	/// <summary>
	/// The USB enable commands are 4, 5, 7 and 8.
	/// </summary>
	public const int KS_USB_SET_ISO_PACKET_SIZE       = 5;
	public const int KS_USB_GET_PACKET_SIZE           = 7;
	public const int KS_USB_SET_PACKET_TIMEOUT        = 8;
	/* USB control commands */
	public const int KS_USB_GET_DEVICE_DESCRIPTOR     = 0x00020000;
	/// <summary>
	/// The USB control commands step by 0x10000, from 0x20000 for the device descriptor up to
	/// 0x170000 for class endpoint requests. Their low 16 bits stay clear.
	/// </summary>
	public const int KS_USB_GET_CONFIG_DESCRIPTOR     = 0x00030000;
	public const int KS_USB_GET_STRING_DESCRIPTOR     = 0x00040000;
	public const int KS_USB_SELECT_CONFIG             = 0x00050000;
	public const int KS_USB_SELECT_INTERFACE          = 0x00060000;
	public const int KS_USB_GET_CONFIG                = 0x00070000;
	public const int KS_USB_GET_INTERFACE             = 0x00080000;
	public const int KS_USB_CLR_DEVICE_FEATURE        = 0x00090000;
	public const int KS_USB_SET_DEVICE_FEATURE        = 0x000a0000;
	public const int KS_USB_CLR_INTERFACE_FEATURE     = 0x000b0000;
	public const int KS_USB_SET_INTERFACE_FEATURE     = 0x000c0000;
	public const int KS_USB_CLR_ENDPOINT_FEATURE      = 0x000d0000;
	public const int KS_USB_SET_ENDPOINT_FEATURE      = 0x000e0000;
	public const int KS_USB_GET_STATUS_FROM_DEVICE    = 0x000f0000;
	public const int KS_USB_GET_STATUS_FROM_INTERFACE = 0x00100000;
	public const int KS_USB_GET_STATUS_FROM_ENDPOINT  = 0x00110000;
	public const int KS_USB_VENDOR_DEVICE_REQUEST     = 0x00120000;
	public const int KS_USB_VENDOR_INTERFACE_REQUEST  = 0x00130000;
	public const int KS_USB_VENDOR_ENDPOINT_REQUEST   = 0x00140000;
	public const int KS_USB_CLASS_DEVICE_REQUEST      = 0x00150000;
	public const int KS_USB_CLASS_INTERFACE_REQUEST   = 0x00160000;
	public const int KS_USB_CLASS_ENDPOINT_REQUEST    = 0x00170000;
	/* descriptor types */
	public const int KS_USB_DEVICE                    = 0x0001;
	/// <summary>
	/// The descriptor types are 1 to 5.
	/// </summary>
	public const int KS_USB_CONFIGURATION             = 0x0002;
	public const int KS_USB_STRING                    = 0x0003;
	public const int KS_USB_INTERFACE                 = 0x0004;
	public const int KS_USB_ENDPOINT                  = 0x0005;
	/* USB transfer types */
	public const int KS_USB_CONTROL                   = 0;
	/// <summary>
	/// The transfer types are 0 to 3.
	/// </summary>
	public const int KS_USB_ISOCHRONOUS               = 1;
	public const int KS_USB_BULK                      = 2;
	public const int KS_USB_INTERRUPT                 = 3;
	/* USB Events */
	public const int KS_USB_SURPRISE_REMOVAL          = USB_BASE;
	/// <summary>
	/// Derived from USB_BASE 0x506, the USB events are 0x506 for surprise removal through 0x50C for
	/// timeout.
	/// </summary>
	public const int KS_USB_RECV                      = USB_BASE+1;
	public const int KS_USB_RECV_ERROR                = USB_BASE+2;
	public const int KS_USB_XMIT                      = USB_BASE+3;
	public const int KS_USB_XMIT_EMPTY                = USB_BASE+4;
	public const int KS_USB_XMIT_ERROR                = USB_BASE+5;
	public const int KS_USB_TIMEOUT                   = USB_BASE+6;
	
	/* KSERROR_CATEGORY_XHCI specific base */
	public const int KSERROR_XHCI_REQUEST_FAILED      = 0x2a000000;
	/// <summary>
	/// The XHCI errors use category 0x2a with indices 0 to 5.
	/// </summary>
	public const int KSERROR_XHCI_HOST_CONTROLLER_ERROR = 0x2a010000;
	public const int KSERROR_XHCI_CONFIGURATION_ERROR = 0x2a020000;
	public const int KSERROR_XHCI_INTERFACE_ERROR     = 0x2a030000;
	public const int KSERROR_XHCI_PACKET_DROPPED      = 0x2a040000;
	public const int KSERROR_XHCI_PACKET_ERROR        = 0x2a050000;
	
	/* KSXhciEnableCommand */
	public const int KS_XHCI_RESET_ENDPOINT            = 1;
	/// <summary>
	/// The XHCI enable commands are 1 to 3.
	/// </summary>
	public const int KS_XHCI_GET_PACKET_SIZE           = 2;
	public const int KS_XHCI_CLEAR_RECEIVE_QUEUE       = 3;
	/* XHCI control commands */
	public const int KS_XHCI_GET_DEVICE_DESCRIPTOR     = 0x10001;
	/// <summary>
	/// The descriptor and config requests are 0x10001 to 0x10007. SET_POWER_ROOT_HUB is in the
	/// 0x2xxxx range, so the high word separates the two groups.
	/// </summary>
	public const int KS_XHCI_GET_CONFIG_DESCRIPTOR     = 0x10002;
	public const int KS_XHCI_GET_STRING_DESCRIPTOR     = 0x10003;
	public const int KS_XHCI_SET_CONFIG                = 0x10004;
	public const int KS_XHCI_GET_CONFIG                = 0x10005;
	public const int KS_XHCI_SET_INTERFACE             = 0x10006;
	public const int KS_XHCI_GET_INTERFACE             = 0x10007;
	public const int KS_XHCI_SET_POWER_ROOT_HUB        = 0x20001;
	/* Xhci descriptor types */
	public const int KS_XHCI_DEVICE_DESCRIPTOR         = 0x0001;
	/// <summary>
	/// The descriptor types are 1 to 5, plus 0x0b and 0x30 for the two extra kinds.
	/// </summary>
	public const int KS_XHCI_CONFIGURATION_DESCRIPTOR  = 0x0002;
	public const int KS_XHCI_STRING_DESCRIPTOR         = 0x0003;
	public const int KS_XHCI_INTERFACE_DESCRIPTOR      = 0x0004;
	public const int KS_XHCI_ENDPOINT_DESCRIPTOR       = 0x0005;
	public const int KS_XHCI_INTERFACE_ASSOCIATION_DESCRIPTOR = 0x000b;
	public const int KS_XHCI_ENDPOINT_COMPANION_DESCRIPTOR =0x0030;
	/* Xhci transfer types */
	public const int KS_XHCI_CONTROL_ENDPOINT          = 0;
	/// <summary>
	/// The endpoint types are 0 to 3, in the same order as the KS_USB_ transfer types.
	/// </summary>
	public const int KS_XHCI_ISOCHRONOUS_ENDPOINT      = 1;
	public const int KS_XHCI_BULK_ENDPOINT             = 2;
	public const int KS_XHCI_INTERRUPT_ENDPOINT        = 3;
	/* Xhci Events */
	public const int KS_XHCI_ADD_DEVICE                = XHCI_BASE;
	/// <summary>
	/// The XHCI events are XHCI_BASE 0x1100 plus 0 to 6, ending at 0x1106.
	/// </summary>
	public const int KS_XHCI_REMOVE_DEVICE             = XHCI_BASE+1;
	public const int KS_XHCI_RECV                      = XHCI_BASE+2;
	public const int KS_XHCI_RECV_ERROR                = XHCI_BASE+3;
	public const int KS_XHCI_XMIT_LOW                  = XHCI_BASE+4;
	public const int KS_XHCI_XMIT_EMPTY                = XHCI_BASE+5;
	public const int KS_XHCI_XMIT_ERROR                = XHCI_BASE+6;
	
	/* KSERROR_CATEGORY_TIMER specific base */
	public const int KSERROR_TIMER_NOT_INSTALLED      = 0x16000000;
	/// <summary>
	/// The timer errors use category 0x16 with indices 0 to 9.
	/// </summary>
	public const int KSERROR_TIMER_REMOVED            = 0x16010000;
	public const int KSERROR_TIMER_DISABLED           = 0x16020000;
	public const int KSERROR_TIMER_NOT_DISABLED       = 0x16030000;
	public const int KSERROR_CANNOT_INSTALL_TIMER     = 0x16040000;
	public const int KSERROR_NO_TIMER_AVAILABLE       = 0x16050000;
	public const int KSERROR_WAIT_CANCELLED           = 0x16060000;
	public const int KSERROR_TIMER_ALREADY_RUNNING    = 0x16070000;
	public const int KSERROR_TIMER_ALREADY_STOPPED    = 0x16080000;
	public const int KSERROR_CANNOT_START_TIMER       = 0x16090000;
	
	/* KSTimerConfig */
	public const int KSF_DISTINCT_MODE                = 0x00040000;
	/// <summary>
	/// KSF_DISTINCT_MODE and KSF_USE_IEEE1588_TIME, on the lines around this one, are both
	/// 0x00040000. Setting one sets the other.
	/// </summary>
	public const int KSF_DRIFT_CORRECTION             = 0x00010000;
	public const int KSF_DISABLE_PROTECTION           = 0x00020000;
	public const int KSF_USE_IEEE1588_TIME            = 0x00040000;
	
	/* KSDriverConfigType */
	public const int KSCONFIG_SOFTWARE_TIMER          = 1;
	
	/* KSTimerContext */
	public const int KS_TIMER_CONTEXT                 = 0x0200;
	
	/* KSERROR_CATEGORY_TASK specific base */
	public const int KSERROR_CPU_BOOT_FAILURE         = 0x28000000;
	
	/* KSTaskState */
	public const int KS_TASK_DORMANT                  = 0x00000001;
	/// <summary>
	/// Each task state is one bit from 0x1 to 0x20, so a group such as READY|WAITING (0x0a) can be
	/// tested with a single AND.
	/// </summary>
	public const int KS_TASK_READY                    = 0x00000002;
	public const int KS_TASK_RUNNING                  = 0x00000004;
	public const int KS_TASK_WAITING                  = 0x00000008;
	public const int KS_TASK_SUSPENDED                = 0x00000010;
	public const int KS_TASK_TERMINATED               = 0x00000020;
	
	/* KSTaskConfig */
	public const int KSF_NUM_PROCESSORS               = 0x00000040;
	/// <summary>
	/// The task config flags NUM_PROCESSORS 0x40, CUSTOM_STACK_SIZE 0x4000 and NON_INTERRUPTABLE
	/// 0x40000 are separate bits.
	/// </summary>
	public const int KSF_NON_INTERRUPTABLE            = 0x00040000;
	public const int KSF_CUSTOM_STACK_SIZE            = 0x00004000;
	
	/* KSErrorContext */
	public const int TASK_CONTEXT                     = 0xB00;
	
	/* KSERROR_CATEGORY_NETWORK specific base */
	public const int KSERROR_INIT_PHY_ERROR           = 0x26000000;
	/// <summary>
	/// The network errors share category 0x26 with PACKET, using indices 0 to 3.
	/// </summary>
	public const int KSERROR_INIT_MAC_ERROR           = 0x26010000;
	public const int KSERROR_MAC_STARTUP_ERROR        = 0x26020000;
	public const int KSERROR_NO_CONNECTION            = 0x26030000;
	
	/* KSOpenNetAdapterFlags */
	public const int KSF_SAFE_START                   = 0x00200000;
	/// <summary>
	/// SAFE_START 0x200000 and WINDOWS_CONNECTION 0x4000 are separate bits.
	/// </summary>
	public const int KSF_WINDOWS_CONNECTION           = 0x00004000;
	
	/* KSOpenNWConnectionFlags */
	public const int KSF_CLIENT                       = 0x00000020;  /* looking for server */
	/// <summary>
	/// CLIENT 0x20 and SERVER 0x40 are distinct bits. They have the same values as
	/// KSF_NO_RECEIVE_INTERRUPT and KSF_NO_TRANSMIT_INTERRUPT.
	/// </summary>
	public const int KSF_SERVER                       = 0x00000040;  /* looking for clients */
	
	/* KSOpenNetBusFlags */
	public const int KSF_ACCEPT_BROADCAST             = 0x00800000;
	
	/* KSNetRoomFlags */
	public const int KSF_INSERT_CHECKSUM              = 0x00200000;
	/// <summary>
	/// INSERT_CHECKSUM 0x200000 and CHECK_CHECKSUM 0x400000 can be ORed for both directions
	/// (0x600000).
	/// </summary>
	public const int KSF_CHECK_CHECKSUM               = 0x00400000;
	
	/* KSNetAdapterContext */
	public const int KS_NETWORK_RECV                  = 0x700;
	/// <summary>
	/// The network contexts 0x700 to 0x703 match the KS_PACKET_ contexts value for value.
	/// </summary>
	public const int KS_NETWORK_LINK_CHANGE           = 0x701;
	public const int KS_NETWORK_SEND_EMPTY            = 0x702;
	public const int KS_NETWORK_SEND_LOW              = 0x703;
	
	/* KSNwConnectionCommand */
	public const int KS_NETWORK_ABORT_SEND            = 1;
	/// <summary>
	/// The network commands run from 1 to 10. The KS_PACKET_ commands below use the same numbers in
	/// the same order.
	/// </summary>
	public const int KS_NETWORK_ADD_ARP_TABLE_ENTRY   = 2;
	public const int KS_NETWORK_SET_IP_CONFIG         = 3;
	public const int KS_NETWORK_SET_MAC_MULTICAST     = 4;
	public const int KS_NETWORK_SET_IP_MULTICAST      = 5;
	public const int KS_NETWORK_SET_MAC_CONFIG        = 6;
	public const int KS_NETWORK_CLEAR_RECEIVE_QUEUE   = 7;
	public const int KS_NETWORK_GET_IP_CONFIG         = 8;
	public const int KS_NETWORK_GET_MAC_CONFIG        = 9;
	public const int KS_NETWORK_GET_PACKET_SIZE       = 10;
	/* same as KS_NETWORK_SET_IP_MULTICAST, use whatever sounds better */
	public const int KS_NETWORK_ADD_IP_ADDRESS        = KS_NETWORK_SET_IP_MULTICAST;
	/* same as KS_NETWORK_SET_MAC_MULTICAST, use whatever sounds better */
	public const int KS_NETWORK_ADD_MAC_ADDRESS       = KS_NETWORK_SET_MAC_MULTICAST;
	
	/* KSNetAdapterCapabilities */
	public const int KS_NETWORK_ACCEPT_ALL            = 0x00000001 ;
	/// <summary>
	/// The feature bits take the low nibble and the speed bits take 0x10000 to 0x200000. A mask of
	/// 0x003f0000 selects all speeds.
	/// </summary>
	public const int KS_NETWORK_CHECK_IP_CHECKSUM     = 0x00000002 ;
	public const int KS_NETWORK_SUPPORT_JUMBO_FRAMES  = 0x00000004 ;
	public const int KS_NETWORK_TAKE_TIMESTAMPS       = 0x00000008 ;
	public const int KS_NETWORK_SPEED_10_MBIT         = 0x00010000 ;
	public const int KS_NETWORK_SPEED_100_MBIT        = 0x00020000 ;
	public const int KS_NETWORK_SPEED_1000_MBIT       = 0x00040000 ;
	public const int KS_NETWORK_SPEED_2500_MBIT       = 0x00080000 ;
	public const int KS_NETWORK_SPEED_5000_MBIT       = 0x00100000 ;
	public const int KS_NETWORK_SPEED_10_GBIT         = 0x00200000 ;
	/// <summary>
	/// DUPLEX_FULL, DUPLEX_HALF, MASTER and SLAVE reuse the values 1, 2, 4 and 8 of the feature
	/// bits above. They belong in a different field.
	/// </summary>
	public const int KS_NETWORK_DUPLEX_FULL           = 1;
	public const int KS_NETWORK_DUPLEX_HALF           = 2;
	public const int KS_NETWORK_MASTER                = 4;
	public const int KS_NETWORK_SLAVE                 = 8;
	
	/* KSSocketFamily */
	public const int KS_FAMILY_IPV4                   = 4;
	
	/* KSSocketProto */
	public const int KS_PROTOCOL_RAW                  = 0;
	/// <summary>
	/// The protocol ids are RAW 0, UDP 1 and TCP 2.
	/// </summary>
	public const int KS_PROTOCOL_UDP                  = 1;
	public const int KS_PROTOCOL_TCP                  = 2;
	
	/* KSSocketContext */
	public const int KS_SOCKET_CONNECTED              = 0xa00;
	/// <summary>
	/// The socket contexts are SOCKET_BASE 0xa00 plus 0 to 5.
	/// </summary>
	public const int KS_SOCKET_DISCONNECTED           = 0xa01;
	public const int KS_SOCKET_RECV                   = 0xa02;
	public const int KS_SOCKET_CLEAR_TO_SEND          = 0xa03;
	public const int KS_SOCKET_SEND_EMPTY             = 0xa04;
	public const int KS_SOCKET_SEND_LOW               = 0xa05;
	
	/* KSSocketCommand */
	public const int KS_SOCKET_SET_MTU                = 1;
	
	/* PACKET context specific base */
	/* KSNetAdapterFlags */
	public const int KSF_SUPPORT_JUMBO_FRAMES         = 0x00008000;
	/// <summary>
	/// DELAY_RECEIVE_INTERRUPT 0x80000, RAW_ETHERNET_PACKET 0x100000, CHECK_IP_CHECKSUM 0x400000
	/// and ACCEPT_ALL 0x800000 are each one bit.
	/// </summary>
	public const int KSF_DELAY_RECEIVE_INTERRUPT      = 0x00080000;
	public const int KSF_NO_RECEIVE_INTERRUPT         = 0x00000020;
	public const int KSF_NO_TRANSMIT_INTERRUPT        = 0x00000040;
	public const int KSF_RAW_ETHERNET_PACKET          = 0x00100000;
	public const int KSF_CHECK_IP_CHECKSUM            = 0x00400000;
	public const int KSF_ACCEPT_ALL                   = 0x00800000;
	
	/* KSNwConnectionFlags */
	public const int KSF_FORCE_MASTER                 = 0x00000001;
	/// <summary>
	/// FORCE_MASTER 1 and FORCE_100_MBIT 2 can be combined into 3.
	/// </summary>
	public const int KSF_FORCE_100_MBIT               = 0x00000002;
	
	/* KSPacketContext */
	public const int KS_PACKET_RECV                   = 0x700;
	/// <summary>
	/// These are the same values, 0x700 to 0x703, as the KS_NETWORK_ contexts above.
	/// </summary>
	public const int KS_PACKET_LINK_CHANGE            = 0x701;
	public const int KS_PACKET_SEND_EMPTY             = 0x702;
	public const int KS_PACKET_SEND_LOW               = 0x703;
	
	/* KSPacketCommand */
	public const int KS_PACKET_ABORT_SEND             = 1;
	/// <summary>
	/// The packet commands 1 to 10 mirror the network commands. GET_MAXIMUM_SIZE takes the slot
	/// where the network group has GET_PACKET_SIZE.
	/// </summary>
	public const int KS_PACKET_ADD_ARP_TABLE_ENTRY    = 2;
	public const int KS_PACKET_SET_IP_CONFIG          = 3;
	public const int KS_PACKET_SET_MAC_MULTICAST      = 4;
	public const int KS_PACKET_SET_IP_MULTICAST       = 5;
	public const int KS_PACKET_SET_MAC_CONFIG         = 6;
	public const int KS_PACKET_CLEAR_RECEIVE_QUEUE    = 7;
	public const int KS_PACKET_GET_IP_CONFIG          = 8;
	public const int KS_PACKET_GET_MAC_CONFIG         = 9;
	public const int KS_PACKET_GET_MAXIMUM_SIZE       = 10;
	
	/* KSPacketCapabilities */
	public const int KS_PACKET_SPEED_10_MBIT          = 0x00010000;
	/// <summary>
	/// In this group 10 GBit is 0x80000. In KS_NETWORK_ speeds 0x80000 means 2500 MBit, so the two
	/// sets of speed bits cannot be mixed.
	/// </summary>
	public const int KS_PACKET_SPEED_100_MBIT         = 0x00020000;
	public const int KS_PACKET_SPEED_1000_MBIT        = 0x00040000;
	public const int KS_PACKET_SPEED_10_GBIT          = 0x00080000;
	public const int KS_PACKET_DUPLEX_FULL            = 1;
	public const int KS_PACKET_DUPLEX_HALF            = 2;
	public const int KS_PACKET_MASTER                 = 4;
	public const int KS_PACKET_SLAVE                  = 8;
	
	/* KSERROR_CATEGORY_ETHERCAT specific base */
	public const int KSERROR_EMERGENCY_REQUEST        = 0x1f000000;
	/// <summary>
	/// The EtherCAT errors use category 0x1f, with indices from 0x00 to 0x12.
	/// </summary>
	public const int KSERROR_LINK_CHANGE              = 0x1f010000;
	public const int KSERROR_TOPOLOGY_CHANGE          = 0x1f020000;
	public const int KSERROR_SLAVE_ERROR              = 0x1f030000;
	public const int KSERROR_DATA_INCOMPLETE          = 0x1f040000;
	public const int KSERROR_PHYSICAL_ACCESS_FAILED   = 0x1f050000;
	public const int KSERROR_FMMU_ERROR               = 0x1f060000;
	public const int KSERROR_DATA_LINK_ERROR          = 0x1f070000;
	public const int KSERROR_SII_ERROR                = 0x1f080000;
	public const int KSERROR_MAILBOX_ERROR            = 0x1f090000;
	public const int KSERROR_APPLICATION_LAYER_ERROR  = 0x1f0a0000;
	public const int KSERROR_SYNC_MANAGER_ERROR       = 0x1f0b0000;
	public const int KSERROR_DC_CONTROL_ERROR         = 0x1f0c0000;
	public const int KSERROR_SOE_REQUEST_ERROR        = 0x1f0e0000;
	public const int KSERROR_MISSING_XML_INFORMATION  = 0x1f0f0000;
	public const int KSERROR_SAFETY_ERROR             = 0x1f100000;
	public const int KSERROR_DC_CONFIGURATION_ERROR   = 0x1f110000;
	public const int KSERROR_COE_ERROR                = 0x1f120000;
	
	/* KSCreateEcatNodeFlags */
	public const int KSF_FORCE_UPDATE                 = 0x8;
	/// <summary>
	/// FORCE_UPDATE 0x8, SECONDARY 0x20 and SYNC_DC_GLOBAL 0x40 are low bits, and SYNC_DC_LOCAL is
	/// 0x800000.
	/// </summary>
	public const int KSF_SECONDARY                    = 0x20;
	public const int KSF_SYNC_DC_GLOBAL               = 0x40;
	public const int KSF_SYNC_DC_LOCAL                = 0x00800000;
	
	/* KSCreateEcatMasterFlags */
	public const int KSF_BIG_DATASET                  = 0x4000;       /* images larger than 80 KBytes */
	/// <summary>
	/// STARTUP_WITHOUT_INIT_STATE shares bit 0x8000 with KSF_NO_CONTEXT and KSF_HIGH_PRECISION.
	/// </summary>
	public const int KSF_STARTUP_WITHOUT_INIT_STATE   = 0x8000;
	public const int KSF_COMPLETE_ACCESS              = 0x00200000;
	public const int KSF_IGNORE_INIT_CMDS             = 0x01000000;
	public const int KSF_STRICT_XML_CHECK             = 0x40;
	
	/* predefined flags */
	public const int KS_DATAOBJ_PDO_TYPE              = 0x1;
	/// <summary>
	/// PDO 1, SDO 2 and IDN 3 are type numbers. IDN equals PDO|SDO, so test them with == and not
	/// with AND.
	/// </summary>
	public const int KS_DATAOBJ_SDO_TYPE              = 0x2;
	public const int KS_DATAOBJ_IDN_TYPE              = 0x3;
	/// <summary>
	/// ACTIVE, MAPPABLE and SAFETY are bits 0x40000, 0x80000 and 0x100000. They do not overlap the
	/// type numbers above.
	/// </summary>
	public const int KS_DATAOBJ_ACTIVE                = 0x00040000;
	public const int KS_DATAOBJ_MAPPABLE             = 0x00080000;
	public const int KS_DATAOBJ_SAFETY                = 0x00100000;
	
	/* KSEcatMasterState */
	public const int KS_ECAT_STATE_INIT               = 0x1;
	/// <summary>
	/// The state values are 1, 2, 3, 4 and 8. BOOT (3) equals INIT|PREOP, so compare states with ==
	/// rather than masking.
	/// </summary>
	public const int KS_ECAT_STATE_PREOP              = 0x2;
	public const int KS_ECAT_STATE_BOOT               = 0x3;
	public const int KS_ECAT_STATE_SAFEOP             = 0x4;
	public const int KS_ECAT_STATE_OP                 = 0x8;
	/* KSEcatSlaveState */
	public const int KS_STATE_INIT                    = 0x1;
	/// <summary>
	/// The slave states have the same values as the master states above.
	/// </summary>
	public const int KS_STATE_PREOP                   = 0x2;
	public const int KS_STATE_BOOT                    = 0x3;
	public const int KS_STATE_SAFEOP                  = 0x4;
	public const int KS_STATE_OP                      = 0x8;
	
	/* Predefined DataSyncIndex */
	public const int KS_ECAT_SYNC_ALL                 = -1;
	/// <summary>
	/// The negative sync indices stand for a group: -1 all, -2 inputs, -3 outputs. A non-negative
	/// value is an actual index.
	/// </summary>
	public const int KS_ECAT_SYNC_INPUT               = -2;
	public const int KS_ECAT_SYNC_OUTPUT              = -3;
	
	/* KSEcatMasterContext */
	public const int KS_ETHERCAT_ERROR                = 0x900;
	/// <summary>
	/// The master contexts are ETHERCAT_BASE 0x900 plus 0 to 2. The slave contexts below reuse
	/// 0x900 to 0x902 and extend to 0x907.
	/// </summary>
	public const int KS_DATASET_SIGNAL                = 0x901;
	public const int KS_TOPOLOGY_CHANGE               = 0x902;
	/* KSEcatSlaveContext */
	public const int KS_ECAT_ERROR                    = 0x900;
	/// <summary>
	/// The slave contexts are 0x900 to 0x907. The first three equal the master contexts of the same
	/// meaning.
	/// </summary>
	public const int KS_ECAT_DATASET_SIGNAL           = 0x901;
	public const int KS_ECAT_TOPOLOGY_CHANGE          = 0x902;
	public const int KS_ECAT_STATE_CHANGE             = 0x903;
	public const int KS_ECAT_OBJECT_ACCESS            = 0x904;
	public const int KS_ECAT_FILE_ACCESS              = 0x905;
	public const int KS_ECAT_PROCESS_DATA_ACCESS      = 0x906;
	public const int KS_ECAT_REDUNDANCY_EFFECTIVE     = 0x907;
	
	/* Subtypes for KS_ECAT_TOPOLOGY_CHANGE events */
	public const int KS_ECAT_TOPOLOGY_MASTER_CONNECTED   = 0;
	/// <summary>
	/// The topology subtypes count from 0 to 4. The CANopen subtypes further down use the same
	/// numbers.
	/// </summary>
	public const int KS_ECAT_TOPOLOGY_MASTER_DISCONNECTED= 1;
	public const int KS_ECAT_TOPOLOGY_SLAVE_COUNT_CHANGED= 2;
	public const int KS_ECAT_TOPOLOGY_SLAVE_ONLINE       = 3;
	public const int KS_ECAT_TOPOLOGY_SLAVE_OFFLINE      = 4;
	
	/* KSEcatMasterCommand */
	public const int KS_ECAT_GET_BUFFER_SIZE          = 1;
	/* KSEcatSlaveCommand */
	public const int KS_ECAT_READ_SYNC0_STATUS        = 1;
	/// <summary>
	/// The slave commands are numbered from 1 to 10 without gaps.
	/// </summary>
	public const int KS_ECAT_READ_SYNC1_STATUS        = 2;
	public const int KS_ECAT_READ_LATCH0_STATUS       = 3;
	public const int KS_ECAT_READ_LATCH1_STATUS       = 4;
	public const int KS_ECAT_READ_LATCH_TIMESTAMPS    = 5;
	public const int KS_ECAT_ENABLE_CYCLIC_MAILBOX_CHECK = 6;
	public const int KS_ECAT_GET_PDO_OVERSAMPLING_FACTOR = 7;
	public const int KS_ECAT_SET_SYNCMANAGER_WATCHDOGS   = 8;
	public const int KS_ECAT_GET_SYNCMANAGER_WATCHDOGS   = 9;
	public const int KS_ECAT_HAS_XML_INFORMATION      = 10;
	
	/* KSEcatObjectCommand */
	public const int KS_ECAT_SIGNAL_AL_ERROR          = 1;
	
	/* KSERROR_CATEGORY_CAN specific base */
	public const int KSERROR_BAD_IDENTIFIER           = 0x21000000;
	/// <summary>
	/// The CAN errors use category 0x21 with indices 0 to 7.
	/// </summary>
	public const int KSERROR_RECV_BUFFER_FULL         = 0x21010000;
	public const int KSERROR_XMIT_BUFFER_FULL         = 0x21020000;
	public const int KSERROR_BUS_OFF                  = 0x21030000;
	public const int KSERROR_BUS_PASSIVE              = 0x21040000;
	public const int KSERROR_ERROR_COUNTER_WARNING    = 0x21050000;
	public const int KSERROR_PORT_DATA_BUFFER_OVERRUN = 0x21060000;
	public const int KSERROR_BUS_ERROR                = 0x21070000;
	
	/* KSCanModeFlags */
	public const int KS_CAN_NORMAL_MODE               = 0x00000001; /* Sending and receiving messages */
	/// <summary>
	/// The modes are single bits 1, 2 and 4.
	/// </summary>
	public const int KS_CAN_RESET_MODE                = 0x00000002; /* Port is in init mode */
	public const int KS_CAN_LISTEN_ONLY_MODE          = 0x00000004; /* Just receiving messages */
	
	/* KSCanUartStatusFlags */
	public const int KS_CAN_BUS_ON                    = 0x00000001;
	/// <summary>
	/// The CAN status word uses bits 0x1 to 0x40, so several conditions can be reported together.
	/// For example 0x09 means BUS_ON and RECV_AVAIL.
	/// </summary>
	public const int KS_CAN_BUS_HEAVY                 = 0x00000002;
	public const int KS_CAN_BUS_OFF                   = 0x00000004;
	public const int KS_CAN_RECV_AVAIL                = 0x00000008; /* At least one message can be read */
	public const int KS_CAN_XMIT_PENDING              = 0x00000010; /* A message is waiting for transmit request */
	public const int KS_CAN_WARN_LIMIT_REACHED        = 0x00000020;
	public const int KS_CAN_DATA_BUFFER_OVERRUN       = 0x00000040;
	
	/* KSCanSignal */
	public const int KS_SIGNAL_XMIT_EMPTY             = 4;
	/* KSCanCommand */
	public const int KS_SET_LISTEN_ONLY		      = 5;
	/// <summary>
	/// The CAN commands are 5, 6, 7, 8 and 10. The signal KS_SIGNAL_XMIT_EMPTY above is 4.
	/// </summary>
	public const int KS_RESET_PORT                    = 6;
	public const int KS_GET_ERROR_CODE_CAPTURE        = 7;
	public const int KS_CAN_SET_XMIT_TIMEOUT          = 8;
	public const int KS_CAN_CLEAR_BUS_OFF             = 10;
	
	/* KSCanBaudRate predefined */
	public const int KS_CAN_BAUD_1M                   = 1000000;
	/// <summary>
	/// The baud rates are written in bits per second. 666K is 666666, and KS_CAN_BAUD_CUSTOM uses
	/// 0.
	/// </summary>
	public const int KS_CAN_BAUD_800K                 = 800000;
	public const int KS_CAN_BAUD_666K                 = 666666;
	public const int KS_CAN_BAUD_500K                 = 500000;
	public const int KS_CAN_BAUD_250K                 = 250000;
	public const int KS_CAN_BAUD_125K                 = 125000;
	public const int KS_CAN_BAUD_100K                 = 100000;
	public const int KS_CAN_BAUD_50K                  = 50000;
	public const int KS_CAN_BAUD_20K                  = 20000;
	public const int KS_CAN_BAUD_10K                  = 10000;
	/// <summary>
	/// The CAN FD data rates range from 2000000 to 12000000.
	/// </summary>
	public const int KS_CAN_FD_BAUD_12M               = 12000000;
	public const int KS_CAN_FD_BAUD_10M               = 10000000;
	public const int KS_CAN_FD_BAUD_8M                = 8000000;
	public const int KS_CAN_FD_BAUD_6M                = 6000000;
	public const int KS_CAN_FD_BAUD_4M                = 4000000;
	public const int KS_CAN_FD_BAUD_2M                = 2000000;
	public const int KS_CAN_BAUD_CUSTOM               = 0;
	/* KSCanMessageFlags */
	public const int KS_CAN_MSGTYPE_STANDARD          = 0x00000001;
	/// <summary>
	/// STANDARD and EXTENDED are separate bits, and RTR (4) is ORed onto either one. An extended
	/// remote frame is 0x6.
	/// </summary>
	public const int KS_CAN_MSGTYPE_EXTENDED          = 0x00000002;
	public const int KS_CAN_MSGTYPE_RTR               = 0x00000004; /* Used for transmit and receive */
	public const int KS_CAN_MSGTYPE_FD                = 0x00000008; /* only used internally for xmit */
	public const int KS_CAN_MSGTYPE_BRS               = 0x00000010; /* only used internally for xmit */
	/* KSCanEventCode */
	public const int KS_CAN_RECV                      = CAN_BASE;
	/// <summary>
	/// The CAN events are CAN_BASE 0xd00 plus 0 to 9. The FD variants take offsets 6 to 9.
	/// </summary>
	public const int KS_CAN_XMIT_EMPTY                = CAN_BASE+1;
	public const int KS_CAN_XMIT_RTR                  = CAN_BASE+2;
	public const int KS_CAN_ERROR                     = CAN_BASE+3;
	public const int KS_CAN_FILTER                    = CAN_BASE+4;
	public const int KS_CAN_TIMEOUT                   = CAN_BASE+5;
	public const int KS_CAN_FD_RECV                   = CAN_BASE+6;
	public const int KS_CAN_FD_XMIT_EMPTY             = CAN_BASE+7;
	public const int KS_CAN_FD_ERROR                  = CAN_BASE+8;
	public const int KS_CAN_FD_XMIT_RTR               = CAN_BASE+9;
	
	/* KSERROR_CATEGORY_CANOPEN specific base */
	public const int KSERROR_CANO_EMERGENCY_REQUEST   = 0x24000000;
	/// <summary>
	/// The CANopen errors use category 0x24 with indices 0x00 and 0x02 to 0x06.
	/// </summary>
	public const int KSERROR_CANO_TOPOLOGY_CHANGE     = 0x24020000;
	public const int KSERROR_CANO_SLAVE_ERROR         = 0x24030000;
	public const int KSERROR_CANO_DATA_INCOMPLETE     = 0x24040000;
	public const int KSERROR_CANO_RECEIVED_SYNC       = 0x24050000;
	public const int KSERROR_CANO_PDO_NOT_VALID       = 0x24060000;
	
	/* predefined data flags */
	public const int KS_CANO_DATAOBJ_PDO_TYPE         = 0x00000001;
	/// <summary>
	/// The type numbers 1 and 2 sit in the low bits. READABLE, WRITEABLE, ACTIVE and MAPPABLE use
	/// 0x10000 to 0x80000, the same bits as the KS_DATAOBJ_ flags.
	/// </summary>
	public const int KS_CANO_DATAOBJ_SDO_TYPE         = 0x00000002;
	public const int KS_CANO_DATAOBJ_READABLE         = 0x00010000;
	public const int KS_CANO_DATAOBJ_WRITEABLE        = 0x00020000;
	public const int KS_CANO_DATAOBJ_ACTIVE           = 0x00040000;
	public const int KS_CANO_DATAOBJ_MAPPABLE         = 0x00080000;
	
	/* predefined module flags */
	public const int KS_CANO_SIMPLE_BOOTUP_MASTER     = 0x00000001;
	/// <summary>
	/// The module flags are single bits 0x1 to 0x10.
	/// </summary>
	public const int KS_CANO_SIMPLE_BOOTUP_SLAVE      = 0x00000002;
	public const int KS_CANO_DYNAMIC_CHANNELS         = 0x00000004;
	public const int KS_CANO_GROUP_MESSAGING          = 0x00000008;
	public const int KS_CANO_LAYER_SETTINGS           = 0x00000010;
	
	/* KSCanoSlaveState */
	public const int KS_CANO_STATE_INIT               = 0x1;
	/// <summary>
	/// The CANopen slave states are consecutive numbers 1 to 4, not bits, unlike the EtherCAT
	/// states where OP is 8.
	/// </summary>
	public const int KS_CANO_STATE_PREOP              = 0x2;
	public const int KS_CANO_STATE_STOP               = 0x3;
	public const int KS_CANO_STATE_OP                 = 0x4;
	
	/* KSCanoModuleCommand */
	public const int KS_CANO_XMIT_TIME_STAMP          = 1;
	
	/* Predefined DataSyncIndex */
	public const int KS_CANO_INDEX_ALL                = -1;
	/// <summary>
	/// As with EtherCAT, -1, -2 and -3 select all, inputs or outputs instead of one index.
	/// </summary>
	public const int KS_CANO_INDEX_INPUT              = -2;
	public const int KS_CANO_INDEX_OUTPUT             = -3;
	
	/* KSCanoMasterContext */
	public const int KS_CANO_ERROR                    = 0xf00;
	/// <summary>
	/// The CANopen master contexts are CANOPEN_BASE 0xf00 plus 0 to 2.
	/// </summary>
	public const int KS_CANO_DATASET_SIGNAL           = 0xf01;
	public const int KS_CANO_TOPOLOGY_CHANGE          = 0xf02;
	
	/* KSCanoTopologyChangeContext */
	public const int KS_CANO_TOPOLOGY_MASTER_CONNECTED   = 0;
	/// <summary>
	/// These topology subtypes repeat the EtherCAT values 0 to 4.
	/// </summary>
	public const int KS_CANO_TOPOLOGY_MASTER_DISCONNECTED= 1;
	public const int KS_CANO_TOPOLOGY_SLAVE_COUNT_CHANGED= 2;
	public const int KS_CANO_TOPOLOGY_SLAVE_ONLINE       = 3;
	public const int KS_CANO_TOPOLOGY_SLAVE_OFFLINE      = 4;
	
	/* KSERROR_CATEGORY_MULTIFUNCTION */
	
	/* KSAnalogConfigFlags */
	public const int KSF_UNIPOLAR                     = 0x0001;
	/// <summary>
	/// BIPOLAR and SINGLE_ENDED are 0, so they mean "bit clear". UNIPOLAR|DIFFERENTIAL gives 3.
	/// </summary>
	public const int KSF_BIPOLAR                      = 0x0000;
	public const int KSF_DIFFERENTIAL                 = 0x0002;
	public const int KSF_SINGLE_ENDED                 = 0x0000;
	
	/* KSEnableCommand */
	public const int KSF_RISING_EDGE                  = 0x00001000;
	/// <summary>
	/// FALLING_EDGE is 0, so it is chosen by leaving RISING_EDGE (0x1000) clear.
	/// </summary>
	public const int KSF_FALLING_EDGE                 = 0x00000000;
	public const int KSF_NORMALIZE                    = 0x00000800;
	public const int KSF_STOP_ANALOG_STREAM           = 0x00000400;
	
	/* KSMultifunctionContext */
	public const int KS_MULTIFUNCTION_INTERRUPT       = MULTIFUNCTION_BASE;
	/// <summary>
	/// The multifunction contexts are MULTIFUNCTION_BASE 0xc00 plus offsets. ANALOG_STREAM is
	/// base+6 (0xc06) and BUFFER_FULL is base+8 (0xc08).
	/// </summary>
	public const int KS_MULTIFUNCTION_ANALOGWATCHDOG  = MULTIFUNCTION_BASE+1;
	public const int KS_MULTIFUNCTION_DIGITALWATCHDOG = MULTIFUNCTION_BASE+2;
	public const int KS_MULTIFUNCTION_TIMER           = MULTIFUNCTION_BASE+3;
	public const int KS_MULTIFUNCTION_ANALOG_SEQUENCE = MULTIFUNCTION_BASE+4;
	public const int KS_MULTIFUNCTION_ANALOG_STREAM   = MULTIFUNCTION_BASE+6;
	public const int KS_MULTIFUNCTION_DIGITAL_IN      = MULTIFUNCTION_BASE+7;
	public const int KS_MULTIFUNCTION_BUFFER_FULL     = MULTIFUNCTION_BASE+8;
	
	/* KSMfCommand */
	public const int KS_BOARD_RESET                   = 0;
	/// <summary>
	/// The board commands are RESET 0 and SEQUENCE_READY 1.
	/// </summary>
	public const int KS_BOARD_SEQUENCE_READY          = 1;
	
	/* KSERROR_CATEGORY_PLC specific base */
	public const int KSERROR_PLC_SCAN_ERROR           = 0x23000000;
	/// <summary>
	/// The PLC errors use category 0x23, with indices 0 to 4, 6 and 7.
	/// </summary>
	public const int KSERROR_PLC_TYPE_ERROR           = 0x23010000;
	public const int KSERROR_PLC_BACKEND              = 0x23020000;
	public const int KSERROR_PLC_LINKER_ERROR         = 0x23030000;
	public const int KSERROR_PLC_INVALID_CONFIG_NUMBER= 0x23040000;
	public const int KSERROR_PLC_INVALID_RESOURCE_NUMBER= 0x23060000;
	public const int KSERROR_PLC_INVALID_TASK_NUMBER  = 0x23070000;
	
	/* KSPlcLanguage */
	public const int KS_PLC_BYTECODE                  = 0;  /* IEC 1131-3 intermediate representation */
	/// <summary>
	/// The source languages are numbered 0 to 2.
	/// </summary>
	public const int KS_PLC_INSTRUCTION_LIST          = 1;  /* IEC 1131-3 language L */
	public const int KS_PLC_STRUCTURED_TEXT           = 2;  /* IEC 1131-3 language ST */
	
	/* KSPlcCompileFlags */
	public const int KSF_USE_KITHARA_PRIORITY         = 0x2000;
	/// <summary>
	/// KSF_DEBUG is 0x10000000, the same value as KSF_DISABLED and KSERROR_CATEGORY_BASE.
	/// </summary>
	public const int KSF_DEBUG                        = 0x10000000;
	
	/* KSPlcCommand */
	public const int KSF_PLC_START			          = 0x4000;
	/// <summary>
	/// START 0x4000 and STOP 0x8000 are separate bits.
	/// </summary>
	public const int KSF_PLC_STOP			          = 0x8000;
	
	/* KSPlcCompilerSettings */
	public const int KSF_IGNORE_CASE                  = 0x00000010;
	/* KSPlcCommand */
	public const int KS_PLC_ABORT_COMPILE             = 1;
	
	/* KSPlcDiagnostics */
	public const int KS_ERROR_LEVEL_IGNORE            = 0;
	/// <summary>
	/// The diagnostic levels are ordered from 0 to 3, so level &gt;= KS_ERROR_LEVEL_ERROR selects
	/// errors and fatal errors.
	/// </summary>
	public const int KS_ERROR_LEVEL_WARNING           = 1;
	public const int KS_ERROR_LEVEL_ERROR             = 2;
	public const int KS_ERROR_LEVEL_FATAL             = 3;
	public const int KS_PLCERROR_NONE                 = 0;
	/// <summary>
	/// Compile diagnostics are numbered 1 to 94, with 0 meaning none.
	/// </summary>
	public const int KS_PLCERROR_SYNTAX               = 1;
	public const int KS_PLCERROR_EXPECTED_ID          = 2;
	public const int KS_PLCERROR_EXPECTED_RESCOURCE_ID= 3;
	public const int KS_PLCERROR_EXPECTED_PROG_ID     = 4;
	public const int KS_PLCERROR_EXPECTED_FB_ID       = 5;
	public const int KS_PLCERROR_EXPECTED_FB_INSTANCE = 6;
	public const int KS_PLCERROR_EXPECTED_FUNCTION_ID = 7;
	public const int KS_PLCERROR_EXPECTED_SINGLE_ID   = 8;
	public const int KS_PLCERROR_EXPECTED_INTEGER     = 9;
	public const int KS_PLCERROR_EXPECTED_STRUCT      = 10;
	public const int KS_PLCERROR_EXPECTED_STMT        = 11;
	public const int KS_PLCERROR_EXPECTED_OPERAND     = 12;
	public const int KS_PLCERROR_EXPECTED_VAR         = 13;
	public const int KS_PLCERROR_EXPECTED_TYPE        = 14;
	public const int KS_PLCERROR_EXPECTED_STRING      = 15;
	public const int KS_PLCERROR_EXPECTED_VALUE       = 16;
	public const int KS_PLCERROR_EXPECTED_NUMERAL     = 17;
	public const int KS_PLCERROR_EXPECTED_BOOL        = 18;
	public const int KS_PLCERROR_EXPECTED_CONST       = 19;
	public const int KS_PLCERROR_EXPECTED_READ_ONLY   = 20;
	public const int KS_PLCERROR_EXPECTED_VAR_INPUT   = 21;
	public const int KS_PLCERROR_EXPECTED_VAR_OUTPUT  = 22;
	public const int KS_PLCERROR_EXPECTED_SIMPLE_TYPE = 23;
	public const int KS_PLCERROR_EXPECTED_TIME        = 24;
	public const int KS_PLCERROR_EXPECTED_GLOBAL      = 25;
	public const int KS_PLCERROR_EXPECTED_LABEL       = 26;
	public const int KS_PLCERROR_EXPECTED_INCOMPLETE_DECL = 27;
	public const int KS_PLCERROR_EXPECTED_VAR_CONFIG  = 28;
	public const int KS_PLCERROR_ID_DEFINED           = 29;
	public const int KS_PLCERROR_ID_UNKNOWN           = 30;
	public const int KS_PLCERROR_ID_CONST             = 31;
	public const int KS_PLCERROR_ID_TOO_MANY          = 32;
	public const int KS_PLCERROR_UNKNOWN_LOCATION     = 33;
	public const int KS_PLCERROR_UNKNOWN_SIZE         = 34;
	public const int KS_PLCERROR_TYPE_MISMATCH        = 35;
	public const int KS_PLCERROR_INDEX_VIOLATION      = 36;
	public const int KS_PLCERROR_FORMAT_MISMATCH      = 37;
	public const int KS_PLCERROR_OVERFLOW             = 38;
	public const int KS_PLCERROR_DATA_LOSS            = 39;
	public const int KS_PLCERROR_NOT_SUPPORTED        = 40;
	public const int KS_PLCERROR_NEGATIVE_SIZE        = 41;
	public const int KS_PLCERROR_MISSING_ARRAY_ELEM_TYPE=42;
	public const int KS_PLCERROR_MISSING_RETURN_VALUE = 43;
	public const int KS_PLCERROR_BAD_VAR_USE          = 44;
	public const int KS_PLCERROR_BAD_DIRECT_VAR_INOUT = 45;
	public const int KS_PLCERROR_BAD_LABEL            = 46;
	public const int KS_PLCERROR_BAD_SUBRANGE         = 47;
	public const int KS_PLCERROR_BAD_DATETIME         = 48;
	public const int KS_PLCERROR_BAD_ARRAY_SIZE       = 49;
	public const int KS_PLCERROR_BAD_CASE             = 50;
	public const int KS_PLCERROR_DIV_BY_ZERO          = 51;
	public const int KS_PLCERROR_AMBIGUOUS            = 52;
	public const int KS_PLCERROR_INTERNAL             = 53;
	public const int KS_PLCERROR_PARAMETER_MISMATCH   = 54;
	public const int KS_PLCERROR_PARAMETER_TOO_MANY   = 55;
	public const int KS_PLCERROR_PARAMETER_FEW        = 56;
	public const int KS_PLCERROR_INIT_MANY            = 57;
	public const int KS_PLCERROR_BAD_ACCESS           = 58;
	public const int KS_PLCERROR_BAD_CONFIG           = 59;
	public const int KS_PLCERROR_READ_ONLY            = 60;
	public const int KS_PLCERROR_WRITE_ONLY           = 61;
	public const int KS_PLCERROR_BAD_EXIT             = 62;
	public const int KS_PLCERROR_BAD_RECURSION        = 63;
	public const int KS_PLCERROR_BAD_PRIORITY         = 64;
	public const int KS_PLCERROR_BAD_FB_OPERATOR      = 65;
	public const int KS_PLCERROR_BAD_INIT             = 66;
	public const int KS_PLCERROR_BAD_CONTINUE         = 67;
	public const int KS_PLCERROR_DUPLICATE_CASE       = 68;
	public const int KS_PLCERROR_UNEXPECTED_TYPE      = 69;
	public const int KS_PLCERROR_CASE_MISSING         = 70;
	public const int KS_PLCERROR_DEAD_INSTRUCTION     = 71;
	public const int KS_PLCERROR_FOLD_EXPRESSION      = 72;
	public const int KS_PLCERROR_NOT_IMPLEMENTED      = 73;
	public const int KS_PLCERROR_BAD_CONNECTED_PARAM_VAR=74;
	public const int KS_PLCERROR_PARAMETER_MIX        = 75;
	public const int KS_PLCERROR_EXPECTED_PROGRAM_DECL= 76;
	public const int KS_PLCERROR_EXPECTED_INTERFACE   = 77;
	public const int KS_PLCERROR_EXPECTED_METHOD      = 78;
	public const int KS_PLCERROR_ABSTRACT             = 79;
	public const int KS_PLCERROR_FINAL                = 80;
	public const int KS_PLCERROR_MISSING_ABSTRACT_METHOD = 81;
	public const int KS_PLCERROR_ABSTRACT_INCOMPLETE  = 82;
	public const int KS_PLCERROR_BAD_ACCESS_MODIFIER  = 83;
	public const int KS_PLCERROR_BAD_METHOD_ACCESS    = 84;
	public const int KS_PLCERROR_ID_INPUT             = 85;
	public const int KS_PLCERROR_BAD_THIS             = 86;
	public const int KS_PLCERROR_MISSING_MODULE       = 87;
	public const int KS_PLCERROR_EXPECTED_DNV         = 88;
	public const int KS_PLCERROR_EXPECTED_DIRECT_VAR  = 89;
	public const int KS_PLCERROR_BAD_VAR_DECL         = 90;
	public const int KS_PLCERROR_HAS_ABSTRACT_BODY    = 91;
	public const int KS_PLCERROR_BAD_MEMBER_ACCESS    = 92;
	public const int KS_PLCERROR_EXPECTED_FORMAL_CALL = 93;
	public const int KS_PLCERROR_EXPECTED_INTERFACE_VAR=94;
	/// <summary>
	/// Runtime errors start at 300, so a test of n &gt;= 300 separates them from the compile-time
	/// numbers 1 to 94.
	/// </summary>
	public const int KS_PLCERROR_DIVIDED_BY_ZERO      = 300;
	public const int KS_PLCERROR_ARRAY_INDEX_VIOLATION= 301;
	public const int KS_PLCERROR_MEMORY_ACCESS_VIOLATION=302;
	public const int KS_PLCERROR_IO_VARIABLE_ACCESS   = 303;
	public const int KS_PLCERROR_BAD_VAR_EXTERNAL     = 304;
	public const int KS_PLCERROR_BAD_SUB_RANGE        = 305;
	
	/* KSPlcContext */
	public const int KS_PLC_COMPILE_ERROR             = 0x2001;
	/// <summary>
	/// The PLC contexts are PLC_BASE 0x2000 plus 1 to 4.
	/// </summary>
	public const int KS_PLC_COMPILE_FINISHED          = 0x2002;
	public const int KS_PLC_RUNTIME_ERROR             = 0x2003;
	public const int KS_PLC_CONFIG_RESSOURCE          = 0x2004;
	
	/* KSERROR_CATEGORY_STORAGE */
	/* KSDiskError */
	public const int KSERROR_DISK_NO_PARTITION_TABLE  = 0x2b000000;
	/// <summary>
	/// The disk errors use category 0x2b with indices 0 to 2.
	/// </summary>
	public const int KSERROR_DISK_PARTITION_NOT_SUPPORTED= 0x2b010000;
	public const int KSERROR_DISK_END                 = 0x2b020000;
	/* KSFileError */
	public const int KSERROR_FILE_NO_FILESYSTEM       = 0x2c000000;
	/// <summary>
	/// The file errors use category 0x2c with indices 0 to 3.
	/// </summary>
	public const int KSERROR_FILE_DIRECTORY_NOT_EMPTY = 0x2c010000;
	public const int KSERROR_FILE_ALREADY_EXISTS      = 0x2c020000;
	public const int KSERROR_FILE_ALREADY_USED        = 0x2c030000;
	/* KSFileFlags */
	public const int KSF_FILE_TRUNCATE                = 0x04;
	/// <summary>
	/// KSF_FILE_TRUNCATE is 0x04, while KS_FILE_TRUNCATE below is 8. The two names differ in value
	/// and go to different parameters.
	/// </summary>
	public const int KSF_FILE_EXCLUSIVE               = 0x8000;
	public const int KSF_FILE_RECURSIVE               = 0x4000;
	/* KSEnableCommand */
	public const int KS_DISK_FLUSH                    = 1;
	/// <summary>
	/// The disk commands are FLUSH 1 and FORMAT 2.
	/// </summary>
	public const int KS_DISK_FORMAT                   = 2;
	/* KSPartitionContext */
	public const int KS_FILE_SYSTEM_UDF               = 1;
	/* KSFileContext */
	public const int KS_FILE_CREATE                   = 1;
	/// <summary>
	/// The file modes are bits 1 to 32, so they combine. For example OPEN|READ gives 0x12 and
	/// CREATE|WRITE gives 0x21.
	/// </summary>
	public const int KS_FILE_OPEN                     = 2;
	public const int KS_FILE_APPEND                   = 4;
	public const int KS_FILE_TRUNCATE                 = 8;
	public const int KS_FILE_READ                     = 16;
	public const int KS_FILE_WRITE                    = 32;
	/* KSSeekMode */
	public const int KS_FILE_BEGIN                    = 0;
	/// <summary>
	/// The seek origins are BEGIN 0, CURRENT 1 and END 2.
	/// </summary>
	public const int KS_FILE_CURRENT                  = 1;
	public const int KS_FILE_END                      = 2;
	/* KSfileRecord */
	public const int KS_FILE_DIRECTORY                = 1; /* is a directory */
	
	/* KSERROR_CATEGORY_CAMERA specific base */
	public const int KSERROR_CAMERA_COMMAND_ERROR		  = 0x27010000;
	/// <summary>
	/// The camera errors use category 0x27 with indices 0x01 to 0x04 and 0x0f to 0x15.
	/// </summary>
	public const int KSERROR_CAMERA_COMMAND_TIMEOUT		  = 0x27020000;
	public const int KSERROR_CAMERA_COMMAND_FAILED		  = 0x27030000;
	public const int KSERROR_CAMERA_COMMAND_BAD_ALIGNMENT = 0x27040000;
	public const int KSERROR_CAMERA_RECONNECTED			  = 0x270f0000;
	public const int KSERROR_CAMERA_STREAM_INVALID_DATA   = 0x27100000;
	public const int KSERROR_CAMERA_STREAM_NO_BUFFER	  = 0x27110000;
	public const int KSERROR_CAMERA_STREAM_NOT_TRANSMITTED  = 0x27120000;
	public const int KSERROR_CAMERA_STREAM_INCOMPLETE_TRANSMISSION  = 0x27130000;
	public const int KSERROR_CAMERA_STREAM_BUFFER_OVERRUN  = 0x27140000;
	public const int KSERROR_CAMERA_STREAM_BUFFER_QUEUED  = 0x27150000;
	/* KSCameraContext genicam error codes */
	public const int KSERROR_GENICAM_ERROR			  = 0x27800000;
	/// <summary>
	/// The GenICam errors stay in category 0x27 but start at index 0x80 (0x27800000). A test of
	/// (code &amp; 0x00ff0000) &gt;= 0x00800000 picks them out.
	/// </summary>
	public const int KSERROR_GENICAM_FEATURE_NOT_IMPLEMENTED  = 0x27810000;
	public const int KSERROR_GENICAM_FEATURE_NOT_AVAILABLE	  = 0x27820000;
	public const int KSERROR_GENICAM_FEATURE_ACCESS_DENIED	  = 0x27830000;
	public const int KSERROR_GENICAM_FEATURE_NOT_FOUND		  = 0x27840000;
	public const int KSERROR_GENICAM_ENUM_ENTRY_NOT_FOUND	  = 0x27850000;
	public const int KSERROR_GENICAM_SUBNODE_NOT_REACHABLE	  = 0x27860000;
	public const int KSERROR_GENICAM_PORT_NOT_REACHABLE		  = 0x27870000;
	public const int KSERROR_GENICAM_FEATURE_NOT_SUPPORTED	  = 0x27880000;
	public const int KSERROR_GENICAM_VALUE_TOO_LARGE		  = 0x27890000;
	public const int KSERROR_GENICAM_VALUE_TOO_SMALL		  = 0x278a0000;
	public const int KSERROR_GENICAM_VALUE_BAD_INCREMENT	  = 0x278b0000;
	public const int KSERROR_GENICAM_BAD_REGISTER_DESCRIPTION = 0x278c0000;
	/* KSOpenCameraFlags */
	public const int KSF_NO_DISCOVERY                 = 0x00000800; /* use unicast discovery only */
	public const int KSF_CAMERA_NO_GENICAM            = 0x00001000; /* no genicam access only basic access */
	public const int KSF_CAMERA_BROADCAST_DISCOVERY   = 0x00800000; /* use broadcast discovery for GigE cameras */
	/* KSCameraContext */
	public const int KS_CAMERA_IMAGE_RECEIVED         = 1;
	/// <summary>
	/// Unlike most areas, the camera contexts are small numbers from 1 to 7 with no *_BASE offset.
	/// </summary>
	public const int KS_CAMERA_IMAGE_DROPPED          = 2;
	public const int KS_CAMERA_ERROR                  = 3;
	public const int KS_CAMERA_GEV_ATTACHED           = 4;
	public const int KS_CAMERA_GEV_DETACHED           = 5;
	public const int KS_CAMERA_ATTACHED               = 6;
	public const int KS_CAMERA_DETACHED               = 7;
	/* KSModifyCameraCommand */
	public const int KS_CAMERA_READREG                = 1;
	/// <summary>
	/// The camera commands are numbered 1 to 14 with no gaps.
	/// </summary>
	public const int KS_CAMERA_READMEM                = 2;
	public const int KS_CAMERA_WRITEREG               = 3;
	public const int KS_CAMERA_SET_TIMEOUTS           = 4;
	public const int KS_CAMERA_GET_TIMEOUTS           = 5;
	public const int KS_CAMERA_GET_XML_FILE           = 6;
	public const int KS_CAMERA_GET_XML_INFO           = 7;
	public const int KS_CAMERA_SET_DISCOVERY_INTERVAL = 8;
	public const int KS_CAMERA_RESIZE_BUFFERS         = 9;
	public const int KS_CAMERA_GET_INFO               = 10;
	public const int KS_CAMERA_SET_CHUNK_DATA         = 11;
	public const int KS_CAMERA_SEND_TO_SOURCE_PORT    = 12;
	public const int KS_CAMERA_FORCEIP                = 13;
	public const int KS_CAMERA_WRITEMEM               = 14;
	/* KSCameraConfigCommand*/
	public const int KS_CAMERA_CONFIG_GET			  = 1;
	/// <summary>
	/// The config commands are 1 to 7. KS_CAMERA_CONFIG_LENGTH is the bit 0x10000, above that
	/// range, so it does not collide with them.
	/// </summary>
	public const int KS_CAMERA_CONFIG_SET			  = 2;
	public const int KS_CAMERA_CONFIG_TYPE			  = 3;
	public const int KS_CAMERA_CONFIG_ENUMERATE		  = 4;
	public const int KS_CAMERA_CONFIG_MIN			  = 5;
	public const int KS_CAMERA_CONFIG_MAX			  = 6;
	public const int KS_CAMERA_CONFIG_INC			  = 7;
	public const int KS_CAMERA_CONFIG_LENGTH		  = 0x00010000;
	/* KSCameraConfigType */
	public const int KS_CAMERA_CONFIG_CATEGORY		  = 1;
	/// <summary>
	/// The config value types are 1 to 8.
	/// </summary>
	public const int KS_CAMERA_CONFIG_BOOLEAN		  = 2;
	public const int KS_CAMERA_CONFIG_ENUMERATION	  = 3;
	public const int KS_CAMERA_CONFIG_INTEGER		  = 4;
	public const int KS_CAMERA_CONFIG_COMMAND		  = 5;
	public const int KS_CAMERA_CONFIG_FLOAT			  = 6;
	public const int KS_CAMERA_CONFIG_STRING		  = 7;
	public const int KS_CAMERA_CONFIG_REGISTER		  = 8;
	/* number of frames for basler cameras*/
	public const int KS_CAMERA_CONTINUOUS             = -1;
	/// <summary>
	/// PRESERVE and MULTI_FRAME are both 0. CONTINUOUS is -1, so it can be told apart from any
	/// frame count.
	/// </summary>
	public const int KS_CAMERA_PRESERVE               = 0;
	public const int KS_CAMERA_SINGLE_FRAME           = 1;
	public const int KS_CAMERA_MULTI_FRAME            = 0;
	/* Block Type for genicam cameras*/
	public const int KS_CAMERA_BLOCKTYPE_NONE         = 0;  /* received block is neither image nor buffer */
	/// <summary>
	/// The block types run from 0 to 4.
	/// </summary>
	public const int KS_CAMERA_BLOCKTYPE_IMAGE        = 1;  /* received block is image */
	public const int KS_CAMERA_BLOCKTYPE_CHUNK        = 2;  /* received block is chunk image */
	public const int KS_CAMERA_BLOCKTYPE_JPEG         = 3;  /* received block is jpg image */
	public const int KS_CAMERA_BLOCKTYPE_JPEG2000     = 4;  /* received block is jpg2000 image */
	
	/* GEV register */
	public const int KS_CAMERA_REGISTER_STREAM_CHANNELS = 0x0904;  /* number of output channels */
	
	/* pixel format supported by Matrox Iris PTZ */
	public const int KS_CAMERA_PIXEL_MONO_8               = 0x01080001;
	/// <summary>
	/// The low 16 bits of the pixel-format values rise by one per line, from 0x0001 to 0x0045, so
	/// no two formats share a value.
	/// </summary>
	public const int KS_CAMERA_PIXEL_MONO_8S              = 0x01080002;
	public const int KS_CAMERA_PIXEL_MONO_10              = 0x01100003;
	public const int KS_CAMERA_PIXEL_MONO_10_PACKED       = 0x010C0004;
	public const int KS_CAMERA_PIXEL_MONO_12              = 0x01100005;
	public const int KS_CAMERA_PIXEL_MONO_12_PACKED       = 0x010C0006;
	public const int KS_CAMERA_PIXEL_MONO_16              = 0x01100007;
	public const int KS_CAMERA_PIXEL_BAYER_GR_8           = 0x01080008;
	public const int KS_CAMERA_PIXEL_BAYER_RG_8           = 0x01080009;
	public const int KS_CAMERA_PIXEL_BAYER_GB_8           = 0x0108000A;
	public const int KS_CAMERA_PIXEL_BAYER_BG_8           = 0x0108000B;
	public const int KS_CAMERA_PIXEL_BAYER_GR_10          = 0x0110000C;
	public const int KS_CAMERA_PIXEL_BAYER_RG_10          = 0x0110000D;
	public const int KS_CAMERA_PIXEL_BAYER_GB_10          = 0x0110000E;
	public const int KS_CAMERA_PIXEL_BAYER_BG_10          = 0x0110000F;
	public const int KS_CAMERA_PIXEL_BAYER_GR_12          = 0x01100010;
	public const int KS_CAMERA_PIXEL_BAYER_RG_12          = 0x01100011;
	public const int KS_CAMERA_PIXEL_BAYER_GB_12          = 0x01100012;
	public const int KS_CAMERA_PIXEL_BAYER_BG_12          = 0x01100013;
	public const int KS_CAMERA_PIXEL_RGB_8                = 0x02180014;
	public const int KS_CAMERA_PIXEL_BGR_8                = 0x02180015;
	public const int KS_CAMERA_PIXEL_RGBA_8               = 0x02200016;
	public const int KS_CAMERA_PIXEL_BGRA_8               = 0x02200017;
	public const int KS_CAMERA_PIXEL_RGB_10               = 0x02300018;
	public const int KS_CAMERA_PIXEL_BGR_10               = 0x02300019;
	public const int KS_CAMERA_PIXEL_RGB_12               = 0x0230001A;
	public const int KS_CAMERA_PIXEL_BGR_12               = 0x0230001B;
	public const int KS_CAMERA_PIXEL_RGB_10_V1_PACKED     = 0x0220001C;
	public const int KS_CAMERA_PIXEL_RGB_10_P_32          = 0x0220001D;
	public const int KS_CAMERA_PIXEL_YUV_411_8_UYYVYY     = 0x020C001E;
	public const int KS_CAMERA_PIXEL_YUV_422_8_UYVY       = 0x0210001F;
	public const int KS_CAMERA_PIXEL_YUV_8_UYV            = 0x02180020;
	public const int KS_CAMERA_PIXEL_RGB_8_PLANAR         = 0x02180021;
	public const int KS_CAMERA_PIXEL_RGB_10_PLANAR        = 0x02300022;
	public const int KS_CAMERA_PIXEL_RGB_12_PLANAR        = 0x02300023;
	public const int KS_CAMERA_PIXEL_RGB_16_PLANAR        = 0x02300024;
	public const int KS_CAMERA_PIXEL_MONO_14              = 0x01100025;
	public const int KS_CAMERA_PIXEL_BAYER_GR_10_PACKED   = 0x010C0026;
	public const int KS_CAMERA_PIXEL_BAYER_RG_10_PACKED   = 0x010C0027;
	public const int KS_CAMERA_PIXEL_BAYER_GB_10_PACKED   = 0x010C0028;
	public const int KS_CAMERA_PIXEL_BAYER_BG_10_PACKED   = 0x010C0029;
	public const int KS_CAMERA_PIXEL_BAYER_GR_12_PACKED   = 0x010C002A;
	public const int KS_CAMERA_PIXEL_BAYER_RG_12_PACKED   = 0x010C002B;
	public const int KS_CAMERA_PIXEL_BAYER_GB_12_PACKED   = 0x010C002C;
	public const int KS_CAMERA_PIXEL_BAYER_BG_12_PACKED   = 0x010C002D;
	public const int KS_CAMERA_PIXEL_BAYER_GR_16          = 0x0110002E;
	public const int KS_CAMERA_PIXEL_BAYER_RG_16          = 0x0110002F;
	public const int KS_CAMERA_PIXEL_BAYER_GB_16          = 0x01100030;
	public const int KS_CAMERA_PIXEL_BAYER_BG_16          = 0x01100031;
	public const int KS_CAMERA_PIXEL_YUV_422_8            = 0x02100032;
	public const int KS_CAMERA_PIXEL_RGB_16               = 0x02300033;
	public const int KS_CAMERA_PIXEL_RGB_12_V1_PACKED     = 0x02240034;
	public const int KS_CAMERA_PIXEL_RGB_565_P            = 0x02100035;
	public const int KS_CAMERA_PIXEL_BGR_565_P            = 0x02100036;
	public const int KS_CAMERA_PIXEL_MONO_1P              = 0x01010037;
	public const int KS_CAMERA_PIXEL_MONO_2P              = 0x01020038;
	public const int KS_CAMERA_PIXEL_MONO_4P              = 0x01040039;
	public const int KS_CAMERA_PIXEL_YCBCR_8_CBYCR        = 0x0218003A;
	public const int KS_CAMERA_PIXEL_YCBCR_422_8          = 0x0210003B;
	public const int KS_CAMERA_PIXEL_YCBCR_411_8_CBYYCRYY = 0x020C003C;
	public const int KS_CAMERA_PIXEL_YCBCR_601_8_CBYCR    = 0x0218003D;
	public const int KS_CAMERA_PIXEL_YCBCR_601_422_8      = 0x0210003E;
	public const int KS_CAMERA_PIXEL_YCBCR_601_411_8_CBYYCRYY = 0x020C003F;
	public const int KS_CAMERA_PIXEL_YCBCR_709_8_CBYCR    = 0x02180040;
	public const int KS_CAMERA_PIXEL_YCBCR_709_422_8      = 0x02100041;
	public const int KS_CAMERA_PIXEL_YCBCR_709_411_8_CBYYCRYY = 0x020C0042;
	public const int KS_CAMERA_PIXEL_YCBCR_422_8_CBYCRY   = 0x02100043;
	public const int KS_CAMERA_PIXEL_YCBCR_601_422_8_CBYCRY = 0x02100044;
	public const int KS_CAMERA_PIXEL_YCBCR_709_422_8_CBYCRY = 0x02100045;
	/* Config keys */
	public const int KSCONFIG_OVERRIDE_CAMERA_XML_FILE   = 1;
	
	/* KSErrorCamera Context */
	public const int KS_VISION_TASK_CREATED           = 1;
	/// <summary>
	/// The vision contexts are CREATED 1 and CLOSED 2.
	/// </summary>
	public const int KS_VISION_TASK_CLOSED            = 2;
	
	
	
	/* CORE */
    
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_openDriver(string customerNumber);
    /// <summary>
    /// None of the externs has a CharSet, so string arguments such as the customer number in
    /// KS_openDriver, just above, are marshalled as temporary null-terminated ANSI copies. These
    /// copies live only for the duration of the call.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_closeDriver();
    /// <summary>
    /// The version is written through an int pointer. A typical call is int v;
    /// KS_getDriverVersion(&amp;v); inside an unsafe block.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int	KS_getDriverVersion(int* pVersion);
    /// <summary>
    /// The native side stores a pointer to the message text into *msg. KSLNG_DEFAULT is an int
    /// constant, and because it is non-negative it converts to the uint language parameter without
    /// a cast.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)]  // non-async
    public static unsafe extern int	KS_getErrorString(int code, byte **msg, uint language);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)]  // non-async
    public static extern int	KS_addErrorString(int code, string msg, uint language);
    /// <summary>
    /// pData is untyped. What it must point to, and how large it is, depends on the configType
    /// passed, such as KSCONFIG_DRIVER_NAME.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int	KS_getDriverConfig(string module, int configType, void* pData);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int	KS_setDriverConfig(string module, int configType, void* pData);
    /// <summary>
    /// A ref struct is passed as its address. Whatever the native side writes into it shows up in
    /// the caller's variable after the call.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_getSystemInformation(ref KSSystemInformation pSystemInfo, int flags);
    /// <summary>
    /// The processor information is selected by a zero-based index and written into the ref struct.
    /// The flags argument is passed through unchanged.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_getProcessorInformation(int index, ref KSProcessorInformation pProcessorInfo, int flags); 
    /// <summary>
    /// The handle is passed by value. Handle must be an unmanaged type, since other declarations
    /// take Handle* pointers.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_closeHandle(Handle handle, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_showMessage(int ksError, string msg);  
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_logMessage(int msgType, string msgText);
    /// <summary>
    /// Of the four message calls, only this one takes a raw buffer and a length.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int	KS_bufMessage(int msgType, void* pBuffer, int length, string msgText);
    /// <summary>
    /// The file name and line number are separate arguments, so the caller supplies them. One way
    /// is CallerFilePath and CallerLineNumber in a wrapper.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_dbgMessage(string fileName, int line, string msgText);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_beep(int freq, int duration);
    /// <summary>
    /// The error code and the two strings are passed as arguments. The return value is an int like
    /// the others, not an exception.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_throwException(int error, string pText, string pFile, int line);

    /** object macros **/
    
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int	KS_enumDevices(string deviceType, int index, byte* pDeviceNameBuf, int flags);
    /// <summary>
    /// No buffer length is passed with pDeviceNameBuf, so the caller's buffer must be large enough
    /// for whatever the native side writes.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int	KS_enumDevicesEx(string className, string busType, Handle hEnumerator, int index, byte* pDeviceNameBuf, int flags);
    /// <summary>
    /// pCount receives a count and pBuf receives a pointer written by the native side. Both must
    /// point to writable caller variables.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int	KS_getDevices(string className, string busType, Handle hEnumerator, int* pCount, void** pBuf, int size, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_getDeviceInfo(string deviceName, ref KSDeviceInfo pDeviceInfo, int flags);
    /// <summary>
    /// Both the device name and the file name are marshalled as temporary ANSI strings.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_updateDriver(string deviceName, string fileName, int flags);

	/** process handling **/
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] // async
    public static unsafe extern int KS_createThread(CallBackProc procName, void* pArgs, Handle* phThread);
    /// <summary>
    /// Removing the thread takes no arguments at all, not even a handle.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] // async
    public static extern int	KS_removeThread();
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_setThreadPrio(int prio);
    /// <summary>
    /// The priority comes back through an int pointer, while KS_setThreadPrio above takes it by
    /// value.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int	KS_getThreadPrio(int* pPrio);
    /// <summary>
    /// Two pointers are returned through ppAppPtr and ppSysPtr. The size is an int, so a single
    /// shared block can be at most int.MaxValue bytes here.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int	KS_createSharedMem(void **ppAppPtr, void **ppSysPtr, string name, int size, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int	KS_freeSharedMem(void* pAppPtr);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int	KS_getSharedMem(void** ppPtr, string name);
    /// <summary>
    /// The buffer pointer comes before the shared pointer, and the offset comes last. In
    /// KS_writeMem below the order of pointers is the same.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int	KS_readMem(void* pBuffer, void* pAppPtr, int size, int offset);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int	KS_writeMem(void* pBuffer, void* pAppPtr, int size, int offset);

/** creating and managing kernel resources  **/

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int			KS_createSharedMemEx(Handle* phHandle, string name, int size, int flags);
    /// <summary>
    /// The handle-based variant: KS_createSharedMemEx, just above, returns a Handle, and
    /// KS_getSharedMemEx below maps it to a pointer.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int			KS_freeSharedMemEx(Handle hHandle, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int			KS_getSharedMemEx(Handle hHandle, void** pPtr, int flags);
    /// <summary>
    /// The new event handle is written through phEvent. A null name marshals as a null pointer.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int			KS_createEvent(Handle* phEvent, string name, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int			KS_closeEvent(Handle hEvent);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int			KS_setEvent(Handle hEvent);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int			KS_resetEvent(Handle hEvent);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int			KS_pulseEvent(Handle hEvent);
    /// <summary>
    /// Flags come before timeout in this signature. Both are int, so swapping them still compiles.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int			KS_waitForEvent(Handle hEvent, int flags, int timeout);
    /// <summary>
    /// The event state is written to an int through pState.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int			KS_getEventState(Handle hEvent, int* pState);
    /// <summary>
    /// The message and both parameters are uint, so negative int values need an unchecked cast.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int			KS_postMessage(Handle hWnd, uint msg, uint wP, uint lP);   
    /// <summary>
    /// The routine delegate is turned into a native function pointer. It stays valid only while the
    /// delegate object is reachable, so keep a reference, for example in a field, for as long as
    /// the native side may call it.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int			KS_createCallBack(Handle* phCallBack, CallBackRoutine routine, void* pArgs, int flags, int prio);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int			KS_removeCallBack(Handle hCallBack);
    /// <summary>
    /// pContext is an untyped pointer handed through to the callback along with flags.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int			KS_execCallBack(Handle hCallBack, void* pContext, int flags);
    /// <summary>
    /// HandlerState is filled in through the ref parameter. The same struct type is used by the
    /// interrupt and timer state calls.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int			KS_getCallState(Handle hSignal, ref HandlerState pState);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int			KS_signalObject(Handle hObject, void* pContext, int flags);
    /// <summary>
    /// Item size and item count are separate ints. hNotify is a handle to signal, and flags may
    /// include KSF_MESSAGE_PIPE or the notify bits.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int			KS_createPipe(Handle* phPipe, string name, int itemSize, int itemCount, Handle hNotify, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int			KS_removePipe(Handle hPipe);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int			KS_flushPipe(Handle hPipe, int flags);
    /// <summary>
    /// length is passed by value and pLength by address. Only pLength can carry a count back to the
    /// caller. The same pattern holds for KS_putPipe below.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int			KS_getPipe(Handle hPipe, void* pBuffer, int length, int* pLength, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int			KS_putPipe(Handle hPipe, void* pBuffer, int length, int* pLength, int flags);
    /// <summary>
    /// The level argument takes one of the KS_*_LEVEL machine levels from 0 to 4.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int			KS_createQuickMutex(Handle* phMutex, int level, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int			KS_removeQuickMutex(Handle hMutex);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int			KS_requestQuickMutex(Handle hMutex);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int			KS_releaseQuickMutex(Handle hMutex);

/** extended kernel modules **/
    
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_registerKernelAddress(string name, CallBackProc appFunction, CallBackProc sysFunction, int flags);
    /// <summary>
    /// The kernel handle is written through phKernel. The dll name and the init procedure name are
    /// passed as ANSI strings.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_loadKernel(Handle* phKernel, string dllName, string initProcName, void* pArgs, int flags);
    /// <summary>
    /// Same as KS_loadKernel, but the image comes from pBuffer with its length. The dll name still
    /// has to be given.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_loadKernelFromBuffer(Handle* phKernel, string dllName, void* pBuffer, int length, string initProcName, void* pArgs, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_freeKernel(Handle hKernel);
    /// <summary>
    /// The function is found by name at call time. pArgs and pContext are passed through untyped.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_execKernelFunction(Handle hKernel, string name, void* pArgs, void* pContext, int flags);
    /// <summary>
    /// The address of the named function is written into *pRelocated.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_getKernelFunction(Handle hKernel, string name, void** pRelocated, int flags);
    /// <summary>
    /// pName is a caller buffer with no length argument, filled for the given zero-based index.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_enumKernelFunctions(Handle hKernel, int index, byte* pName, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_execKernelCommand(Handle hKernel, int command, void* pParam, int flags);
    /// <summary>
    /// The callback is named by a string inside the loaded kernel, not given as a delegate.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createKernelCallBack(Handle* phCallBack, Handle hKernel, string name, void* pArgs, int flags, int prio);

    /** helper functions **/

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_execSyncFunction(Handle hHandler, CallBackProc proc, void* pArgs, int flags);
    /// <summary>
    /// memCpy and memMove take destination first and source second, with the size as an int.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_memCpy(void* pDst, void* pSrc, int size, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_memMove(void* pDst, void* pSrc, int size, int flags);
    /// <summary>
    /// The fill value is an int, even though memory is usually filled bytewise.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_memSet(void* pMem, int value, int size, int flags);

    /* device specific objects */
	
/** I/O PORT access **/

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_enableIoRange(uint ioPortBase, int count, int flags);
    /// <summary>
    /// The value comes back through int* pValue. KS_writeIoPort below takes the value as uint, so
    /// read and write use different signedness.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_readIoPort(uint ioPort, int* pValue, int flags);
    /// <summary>
    /// The port and value are uint, so a negative int must be cast with unchecked((uint)x).
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_writeIoPort(uint ioPort, uint value, int flags);
    /* simple KS_inp, KS_inpw and KS_inpd replacements */
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern uint		KS_inpb(uint ioPort);
    /// <summary>
    /// KS_inpb, KS_inpw and KS_inpd return the port value directly as uint, with no status code.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern uint		KS_inpw(uint ioPort);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern uint		KS_inpd(uint ioPort);
    /// <summary>
    /// The KS_outp functions return void, so any failure cannot be reported through their return
    /// value.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern void		KS_outpb(uint ioPort, uint value);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern void		KS_outpw(uint ioPort, uint value);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern void		KS_outpd(uint ioPort, uint value);

/** creating and managing bus resources **/

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int			KS_getBusData(ref KSPciBusData pBusData, int busNumber, int slotNumber, int flags);
    /// <summary>
    /// KS_setBusData uses the same ref struct layout as KS_getBusData above, so a read-modify-write
    /// can reuse one variable.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int			KS_setBusData(ref KSPciBusData pBusData, int busNumber, int slotNumber, int flags);

/** create and manage physical memory **/

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int			KS_getResourceInfoEx(string name, ref KSResourceInfoEx pInfo);
    /// <summary>
    /// The device memory is selected by index among the ranges in the resource info struct. The
    /// results come back through the two pointer-to-pointer arguments.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int			KS_mapDeviceMem(void** ppAppPtr, void** ppSysPtr, ref KSResourceInfoEx pInfo, int index, int flags);
    /// <summary>
    /// physAddr is a uint, so only addresses from 0 to 0xFFFFFFFF can be expressed in this
    /// parameter.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int			KS_mapPhysMem(void** ppAppPtr, void** ppSysPtr, uint physAddr, int size, int flags);
    /// <summary>
    /// Unmapping takes only the application pointer, not the system pointer.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int			KS_unmapPhysMem(void* pAppPtr);
    /// <summary>
    /// The physical address is returned as int. A value at or above 0x80000000 therefore reads back
    /// negative, and (uint)physAddr recovers the unsigned number.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int			KS_allocPhysMem(void** ppAppPtr, void** ppSysPtr, int* physAddr, int size, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int			KS_freePhysMem(void* pAppPtr);
    /// <summary>
    /// The address, size and offset are all uint. The offset is counted from physAddr.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int			KS_copyPhysMem(uint physAddr, void* pBuffer, uint size, uint offset, int flags);

/** KS_Clock access **/
    
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_calibrateMachineTime(int* pFrequency, int flags);
    /// <summary>
    /// Each of these clock calls writes a 64-bit value through a long pointer.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_getSystemTicks(long* pSystemTicks);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_getSystemTime(long* pSystemTime);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_getMachineTime(long* pMachineTime);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_getAbsTime(long* pAbsTime);
    /// <summary>
    /// clockId takes one of the KS_CLOCK_ ids from 0 to 24, or a user id from KS_CLOCK_FIRST_USER
    /// onward.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_getClock(long* pClock, int clockId);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_getClockSource(ref KSClockSource pClockSource, int clockId);
    /// <summary>
    /// Get and set use the same struct type, so a source can be read, changed and written back.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_setClockSource(ref KSClockSource pClockSource, int clockId);
    /// <summary>
    /// The delay is an int passed by value, and the result is the status.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_microDelay(int delay);
    /// <summary>
    /// The value is converted in place through the long pointer, from clockIdFrom to clockIdTo.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_convertClock(long* pValue, int clockIdFrom, int clockIdTo, int flags);

/** KSSystem macros */

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_installSystemHandler(int eventMask, Handle hSignal, int flags);
    /// <summary>
    /// The event mask is made of KS_SYSTEM_ bits. Removal takes only the mask, not a handle.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_removeSystemHandler(int eventMask);
    
/** KSDevice macros */
	
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createDevice(Handle* phDevice, string name, ref KSDeviceFunctions pFunctions, int flags);
    /// <summary>
    /// KS_createDevice, just above, writes the device handle. pFunctions is a ref struct, so a
    /// wrapper has to fill it before the call.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closeDevice(Handle hDevice);
    /// <summary>
    /// The size and returnCode are ints. returnCode takes the KS_RETURN_ values from 0 to 8.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_resumeDevice(Handle hDevice, Handle hRequest, byte* pBuffer, int size, int returnCode, int flags);
  
/** KSInterrupt macros */
	
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createDeviceInterrupt(Handle* phInterrupt, ref KSResourceInfoEx pInfo, Handle hSignal, int flags);
    /// <summary>
    /// Device interrupts are selected either by resource info (just above) or by device name
    /// (here). KS_createInterrupt below uses an IRQ number instead.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createDeviceInterruptEx(Handle* phInterrupt, string deviceName, Handle hSignal, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createInterrupt(Handle* phInterrupt, int irq, Handle hSignal, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_removeInterrupt(Handle hInterrupt);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_disableInterrupt(Handle hInterrupt);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_enableInterrupt(Handle hInterrupt);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_simulateInterrupt(Handle hInterrupt);
    /// <summary>
    /// The interrupt state comes back in a HandlerState struct through ref.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_getInterruptState(Handle hInterrupt, ref HandlerState pState);
	
/** KSComPort macros */

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openUart(Handle* phUart, string name, int port, ref KSUartProperties pProperties, int recvBufferLength, int xmitBufferLength, int flags);
    /// <summary>
    /// The Ex variant takes a connection handle in place of a name, with otherwise the same
    /// parameter order.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openUartEx(Handle* phUart, Handle hConnection, int port, ref KSUartProperties pProperties, int recvBufferLength, int xmitBufferLength, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closeUart(Handle hUart, int flags);
    /// <summary>
    /// The value to send is an int, one item per call. KS_xmitUartBlock below sends a buffer.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_xmitUart(Handle hUart, int value, int flags);
    /// <summary>
    /// pLineError receives the KS_UART_ERROR_ bits. For example 5 means PARITY and OVERRUN.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_recvUart(Handle hUart, int* pValue, int* pLineError, int flags);
    /// <summary>
    /// length is the input size, and pLength is an int pointer the native side can write a count
    /// into.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_xmitUartBlock(Handle hUart, void* pBytes, int length, int* pLength, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_recvUartBlock(Handle hUart, void* pBytes, int length, int* pLength, int flags);
    /// <summary>
    /// eventCode takes the KS_UART_ event numbers from 0 to 6.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_installUartHandler(Handle hUart, int eventCode, Handle hSignal, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_getUartState(Handle hUart, ref KSUartState pUartState, int flags);
    /// <summary>
    /// command takes the shared KS_ command numbers 1 to 19 declared above. pParam is untyped.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_execUartCommand(Handle hUart, int command, void* pParam, int flags);
    /// <summary>
    /// The COMM functions take the same shapes as the UART ones, minus the port number.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openComm(Handle* phComm, string name, ref KSCommProperties pProperties, int recvBufferLength, int xmitBufferLength, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closeComm(Handle hComm, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_xmitComm(Handle hComm, int value, int flags);
    /// <summary>
    /// pLineError takes the KS_COMM_ERROR_ bits, which have the same values as the UART ones.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_recvComm(Handle hComm, int* pValue, int* pLineError, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_xmitCommBlock(Handle hComm, void* pBytes, int length, int* pLength, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_recvCommBlock(Handle hComm, void* pBytes, int length, int* pLength, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_installCommHandler(Handle hComm, int eventCode, Handle hSignal, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_getCommState(Handle hComm, ref KSCommState pCommState, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_execCommCommand(Handle hComm, int command, void* pParam, int flags);
		
/** KSUsbDevice macros */

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openUsb(Handle* phUsbDevice, string deviceName, int flags);
    /// <summary>
    /// The endpoint handle is the second argument here, after the device handle. In other create
    /// calls it comes first.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openUsbEndPoint(Handle hUsbDevice, Handle* phUsbEndPoint, int endPointAddress, int packetSize, int packetCount, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closeUsb(Handle hUsb, int flags);
    /// <summary>
    /// xmit and recv share the pattern of an untyped buffer, a length and an int* for the count.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_xmitUsb(Handle hUsb, void* pData, int length, int* pLength, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_recvUsb(Handle hUsb, void* pData, int length, int* pLength, int flags);
    /// <summary>
    /// eventCode takes the KS_USB_ events from 0x506 to 0x50C.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_installUsbHandler(Handle hUsb, int eventCode, Handle hSignal, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_getUsbState(Handle hUsb, ref KSUsbState pUsbState, int flags);
    /// <summary>
    /// Unlike most exec calls, this one carries index and size as well as a data pointer.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_execUsbCommand(Handle hUsb, int command, int index, void* pData, int size, int flags);

/** KSXhci macros */

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openXhciController(Handle* phXhciController, string deviceName, int flags);
    /// <summary>
    /// Controllers and devices are opened by name and return separate handles.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openXhciDevice(Handle* phXhciDevice, string deviceName, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openXhciEndPoint(Handle hXhciDevice, Handle* phXhciEndPoint, int endPointAddress, int packetSize, int packetCount, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closeXhci(Handle hXhci, int flags);
    /// <summary>
    /// A packet pointer is written through ppXhciPacket. The same pointer is the one passed back to
    /// the release and xmit calls below.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_requestXhciPacket(Handle hXhciEndPoint, void **ppXhciPacket, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_releaseXhciPacket(Handle hXhciEndPoint, void* pXhciPacket, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_xmitXhciPacket(Handle hXhciEndPoint, void* pXhciPacket, int size, int flags);
    /// <summary>
    /// The received packet pointer and its size both come back through out pointers.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_recvXhciPacket(Handle hXhciEndPoint, void** ppXhciPacket, int* pSize, int flags);
    /// <summary>
    /// The request struct goes by ref, with a separate data buffer, a length and an int* for the
    /// count.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_sendXhciControlRequest(Handle hXhciDevice, ref KSXhciControlRequest pRequestData, void* pData, int length, int* pLength, int flags);
    /// <summary>
    /// eventCode takes the KS_XHCI_ events from 0x1100 to 0x1106.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_installXhciHandler(Handle hXhci, int eventCode, Handle hSignal, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_getXhciEndPointState(Handle hXhciEndPoint, ref KSXhciEndPointState pState, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_execXhciCommand(Handle hXhci, int command, int index, void* pParam, int flags);

/** KSTimer macros */

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createTimer(Handle* phTimer, int delay, Handle hSignal, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_removeTimer(Handle hTimer);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_cancelTimer(Handle hTimer);
    /// <summary>
    /// The order here is handle, flags, delay, while KS_createTimer takes delay before flags. Both
    /// are int, so a swap still compiles.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_startTimer(Handle hTimer, int flags, int delay);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_stopTimer(Handle hTimer);
    /// <summary>
    /// The start time is a long passed by address. period and flags follow it as ints.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_startTimerDelayed(Handle hTimer, ref long start, int period, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_adjustTimer(Handle hTimer, int period, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_disableTimer(Handle hTimer);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_enableTimer(Handle hTimer);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_getTimerState(Handle hTimer, ref HandlerState pState);
    /// <summary>
    /// The resolution is a uint by value, and KS_getTimerResolution below returns an int through a
    /// pointer.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_setTimerResolution(uint resolution, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_getTimerResolution(int* pResolution, int flags);

/** task management **/

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createTask(Handle *phTask, Handle hCallBack, int priority, int flags);
    /// <summary>
    /// KS_createTask, just above, takes an existing callback handle and an int priority.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_removeTask(Handle hTask);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_exitTask(Handle hTask, int exitCode);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_killTask(Handle hTask, int exitCode);
    /// <summary>
    /// terminateTask takes a timeout and flags, while exitTask and killTask take an exit code.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_terminateTask(Handle hTask, int timeout, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_suspendTask(Handle hTask);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_resumeTask(Handle hTask);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_triggerTask(Handle hTask);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_yieldTask();
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_sleepTask(int delay);
    /// <summary>
    /// The timeout comes before the flags here, the reverse of KS_waitForEvent.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_waitForTask(Handle hTask, int timeout, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_setTaskPriority(Handle hObject, int priority, int flags);
    /// <summary>
    /// distance is an int offset applied relative to the priority of hRelative.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_setTaskPriorityRelative(Handle hObject, Handle hRelative, int distance, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_getTaskPriority(Handle hObject, int* pPriority, int flags);
    /// <summary>
    /// The task state comes back as KS_TASK_ bits. The exit code comes through a second pointer.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_getTaskState(Handle hTask, int* pTaskState, int* pExitCode);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_setTaskStackSize(int size, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_setTargetProcessor(int processor, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_getCurrentProcessor(int* pProcessor, int flags);
    /// <summary>
    /// The context information is filled in through the ref struct.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_getCurrentContext(ref KSContextInformation pContextInfo, int flags);
    /// <summary>
    /// maxCount comes before initCount.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createSemaphore(Handle* phSemaphore, int maxCount, int initCount, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_removeSemaphore(Handle hSemaphore);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_requestSemaphore(Handle hSemaphore, int timeout);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_releaseSemaphore(Handle hSemaphore);
    /// <summary>
    /// The old priority is written through pOldPrio while the new one is set.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_setTaskPrio(Handle hTask, int newPrio, int *pOldPrio);

/** KSNetwork macros */

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openNetworkAdapter(Handle *phAdapter, string name, ref KSNetworkAdapterConfig pConfig, int flags);
    /// <summary>
    /// Opened either by name (just above) or by an existing connection handle (here), with the same
    /// config struct.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openNetworkAdapterEx(Handle *phAdapter, Handle hConnection, ref KSNetworkAdapterConfig pConfig, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closeNetwork(Handle hAdapter, int flags);
    /// <summary>
    /// request, release, send and recv all pass the same KSNetworkPacket struct by ref.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_requestNetworkPacket(Handle hAdapter, ref KSNetworkPacket pNetworkPacket, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_releaseNetworkPacket(Handle hAdapter, ref KSNetworkPacket pNetworkPacket, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_sendNetworkPacket(Handle hAdapter, ref KSNetworkPacket pNetworkPacket, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_recvNetworkPacket(Handle hAdapter, ref KSNetworkPacket pNetworkPacket, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_getNetworkAdapterState(Handle hAdapter, ref KSNetworkAdapterState pState, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_aggregateNetworkAdapter(Handle hAdapter, Handle hLink, int flags);
    /// <summary>
    /// command takes KS_NETWORK_ command numbers 1 to 10. pParam is untyped.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_execNetworkCommand(Handle hAdapter, int command, void *pParam, int flags);
    /// <summary>
    /// eventCode takes the KS_NETWORK_ contexts 0x700 to 0x703.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_installNetworkHandler(Handle hAdapter, int eventCode, Handle hSignal, int flags);

/** KSSocket macros */

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openSocket(Handle* phSocket, Handle hAdapter, ref KSSocketAddr pSocketAddr, int protocol, int flags);
    /// <summary>
    /// KS_openSocket, just above, takes a ref address struct and a protocol from KS_PROTOCOL_ (0 to
    /// 2).
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closeSocket(Handle hSocket);
    /// <summary>
    /// The source address struct is filled through ref alongside the data.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_recvFromSocket(Handle hSocket, ref KSSocketAddr pSourceAddr, void* pBuffer, int length, int* pLength, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_sendToSocket(Handle hSocket, ref KSSocketAddr pTargetAddr, void* pBuffer, int length, int* pLength, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_recvSocket(Handle hSocket, void* pBuffer, int length, int* pLength, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_sendSocket(Handle hSocket, void* pBuffer, int length, int* pLength, int flags);
    /// <summary>
    /// eventCode takes the KS_SOCKET_ contexts 0xa00 to 0xa05.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_installSocketHandler(Handle hSocket, int eventCode, Handle hSignal, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_connectSocket(Handle hClient, ref KSSocketAddr pServerAddr, int flags);
    /// <summary>
    /// acceptSocket fills only the client address. acceptSocketEx below also writes a new socket
    /// handle.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_acceptSocket(Handle hServer, ref KSSocketAddr pClientAddr, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_acceptSocketEx(Handle hServer, Handle* phAcceptSocket, ref KSSocketAddr pClientAddr, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_execSocketCommand(Handle hSocket, int command, void* pParam, int flags);

/** KSPacket macros */

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openAdapter(Handle* phAdapter, string name, int recvPoolLength, int sendPoolLength, int flags);
    /// <summary>
    /// The pool lengths are ints, passed identically in both open variants.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openAdapterEx(Handle* phAdapter, Handle hConnection, int recvPoolLength, int sendPoolLength, int flags);
    /// <summary>
    /// Unlike KS_closeNetwork, closing an adapter takes no flags.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closeAdapter(Handle hAdapter);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_getAdapterState(Handle hAdapter, ref KSAdapterState pAdapterState, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_execAdapterCommand(Handle hAdapter, int command, void* pParam, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_aggregateAdapter(Handle hAdapter, Handle hLink, int flags);
    /// <summary>
    /// Packets are exchanged as raw void pointers, not as a struct.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_requestPacket(Handle hAdapter, void** ppPacket, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_releasePacket(Handle hAdapter, void* pPacket, int flags);
    /// <summary>
    /// The size is a uint here, unlike the int lengths elsewhere.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_sendPacket(Handle hAdapter, void* pPacket, uint size, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_recvPacket(Handle hAdapter, void** ppPacket, int flags);
    /// <summary>
    /// recvPacketEx also returns the length through pLength.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_recvPacketEx(Handle hAdapter, void** ppPacket, int *pLength, int flags);
    /// <summary>
    /// eventCode takes the KS_PACKET_ contexts 0x700 to 0x703.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_installPacketHandler(Handle hAdapter, int eventCode, Handle hSignal, int flags);

/** EtherCAT macros */

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createEcatMaster(Handle* phMaster, Handle hConnection, string libraryPath, string topologyFile, int flags);
    /// <summary>
    /// KS_createEcatMaster, just above, takes a library path and a topology file name as ANSI
    /// strings.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closeEcatMaster(Handle hMaster);
    /// <summary>
    /// eventCode takes the master contexts 0x900 to 0x902.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_installEcatMasterHandler(Handle hMaster, int eventCode, Handle hSignal, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_queryEcatMasterState(Handle hMaster, ref KSEcatMasterState pMasterState, int flags);
    /// <summary>
    /// state takes the KS_ECAT_STATE_ values. Compare them with ==, since BOOT is 3.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_changeEcatMasterState(Handle hMaster, int state, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_addEcatRedundancy(Handle hMaster, Handle hConnection, int flags);
    /// <summary>
    /// vendor, product and revision are int here, whereas the CANopen variant uses uint. Ids at or
    /// above 0x80000000 need unchecked((int)x).
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createEcatSlave(Handle hMaster, Handle* phSlave, int id, int position, int vendor, int product, int revision, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createEcatSlaveIndirect(Handle hMaster, Handle* phSlave, ref KSEcatSlaveState pSlaveState, int flags);
    /// <summary>
    /// The slaves are enumerated by zero-based index into the ref state struct.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_enumEcatSlaves(Handle hMaster, int index, ref KSEcatSlaveState pSlaveState, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_deleteEcatSlave(Handle hSlave);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_writeEcatSlaveId(Handle hSlave, int id, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_queryEcatSlaveState(Handle hSlave, ref KSEcatSlaveState pSlaveState, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_changeEcatSlaveState(Handle hSlave, int state, int flags);
    /// <summary>
    /// ref KSEcatSlaveInfo* passes the address of the caller's pointer variable. The native side
    /// stores a struct address there, and fields are read through that pointer.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_queryEcatSlaveInfo(Handle hSlave, ref KSEcatSlaveInfo* ppSlaveInfo, int flags);
    /// <summary>
    /// Object info is looked up by object index, and variable info below by object and variable
    /// index. Both come back as pointers through ref.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_queryEcatDataObjInfo(Handle hSlave, int objIndex, ref KSEcatDataObjInfo* ppDataObjInfo, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_queryEcatDataVarInfo(Handle hSlave, int objIndex, int varIndex, ref KSEcatDataVarInfo* ppDataVarInfo, int flags);
    /// <summary>
    /// The enum variants take enumeration indices instead of object indices, with the same pointer
    /// out pattern.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_enumEcatDataObjInfo(Handle hSlave, int objEnumIndex, ref KSEcatDataObjInfo* ppDataObjInfo, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_enumEcatDataVarInfo(Handle hSlave, int objEnumIndex, int varEnumIndex, ref KSEcatDataVarInfo* ppDataVarInfo, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_loadEcatInitCommands(Handle hSlave, string filename, int flags);
    /// <summary>
    /// The data set handle and its two pointers are written through out pointers. hObject may be a
    /// master or slave handle.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createEcatDataSet(Handle hObject, Handle *phSet, void **ppAppPtr, void **ppSysPtr, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_deleteEcatDataSet(Handle hSet);
    /// <summary>
    /// syncIndex accepts a real index or KS_ECAT_SYNC_ALL, INPUT or OUTPUT (-1, -2, -3).
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_assignEcatDataSet(Handle hSet, Handle hObject, int syncIndex, int placement, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_readEcatDataSet(Handle hSet, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_postEcatDataSet(Handle hSet, int flags);
    /// <summary>
    /// eventCode takes values such as KS_ECAT_DATASET_SIGNAL (0x901).
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_installEcatDataSetHandler(Handle hSet, int eventCode, Handle hSignal, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_changeEcatState(Handle hObject, int state, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_installEcatHandler(Handle hObject, int eventCode, Handle hSignal, int flags);
    /// <summary>
    /// The bit offset and bit length come back with the pointers. With the usual split into bytes,
    /// an offset of 13 lies in byte 1 at bit 5 (13 &gt;&gt; 3, 13 &amp; 7).
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_getEcatDataObjAddress(Handle hSet, Handle hObject, int pdoIndex, int varIndex, void **ppAppPtr, void **ppSysPtr, int *pBitOffset, int *pBitLength, int flags);
    /// <summary>
    /// The read takes int* pSize for the size, while the post below takes the size by value.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_readEcatDataObj(Handle hObject, int objIndex, int varIndex, void* pData, int* pSize, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_postEcatDataObj(Handle hObject, int objIndex, int varIndex, void* pData, int size, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_setEcatPdoAssign(Handle hObject, int syncIndex, int pdoIndex, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_setEcatPdoMapping(Handle hObject, int pdoIndex, int objIndex, int varIndex, int bitLength, int flags);
    /// <summary>
    /// The password is an int. Upload fills the data and size through pointers, and download below
    /// takes the size by value.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_uploadEcatFile(Handle hObject, string fileName, int password, void* pData, int* pSize, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_downloadEcatFile(Handle hObject, string fileName, int password, void* pData, int size, int flags);
    /// <summary>
    /// The slave memory address is an int, with a raw buffer and size.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_readEcatSlaveMem(Handle hSlave, int address, void* pData, int size, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_writeEcatSlaveMem(Handle hSlave, int address, void* pData, int size, int flags);
    /// <summary>
    /// The start time is a long passed by address, the cycle and shift times are ints, and the
    /// timer handle is optional input.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_activateEcatDcMode(Handle hObject, ref long startTime, int cycleTime, int shiftTime, Handle hTimer, int flags);
    /// <summary>
    /// Two caller buffers with no lengths receive the mode name and its description for the given
    /// index.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_enumEcatDcOpModes(Handle hSlave, int index, byte* pDcOpModeBuf, byte* pDescriptionBuf, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_lookupEcatDcOpMode(Handle hSlave, string dcOpMode, ref KSEcatDcParams pDcParams, int flags);
    /// <summary>
    /// lookup and config share the same signature. Both take a mode name and a ref params struct.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_configEcatDcOpMode(Handle hSlave, string dcOpMode, ref KSEcatDcParams pDcParams, int flags);
    /// <summary>
    /// command takes the KS_ECAT_ slave command numbers 1 to 10.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_execEcatCommand(Handle hObject, int command, void* pParam, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_getEcatAlias(Handle hObject, int objIndex, int varIndex, byte* pAliasBuf, int flags);
    /// <summary>
    /// The alias is set from a string, and getEcatAlias above reads into a byte buffer instead.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_setEcatAlias(Handle hObject, int objIndex, int varIndex, string alias, int flags);
			
/** rt connector macros **/

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openEcatSlaveDevice(Handle* phSlaveDevice, string name, int flags);
    /// <summary>
    /// The slave device, EAP node and EAP proxy each have their own close or delete call and query
    /// call with a ref state struct.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closeEcatSlaveDevice(Handle hSlaveDevice, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_queryEcatSlaveDeviceState(Handle hSlaveDevice, ref KSEcatSlaveDeviceState pSlaveState, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createEcatEapNode(Handle* phNode, Handle hConnection, string networkFile, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closeEcatEapNode(Handle hNode, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_queryEcatEapNodeState(Handle hNode, ref KSEcatEapNodeState pNodeState, int flags);
    /// <summary>
    /// The proxy handle is the second argument, after the node handle.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createEcatEapProxy(Handle hNode, Handle* phProxy, ref KSEcatEapNodeId pNodeId, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_deleteEcatEapProxy(Handle hProxy, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_queryEcatEapProxyState(Handle hProxy, ref KSEcatEapProxyState pProxyState, int flags);

/** CANFD macros */

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openCanFd(Handle* phCanFd, string name, int port, ref KSCanFdConfig pCanFdConfig, int flags);
    /// <summary>
    /// Closing CAN FD takes flags, while KS_closeCan below does not.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closeCanFd(Handle hCanFd, int flags);
    /// <summary>
    /// The message struct is passed by ref for both send and receive.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_xmitCanFdMsg(Handle hCanFd, ref KSCanFdMsg pCanFdMsg, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_recvCanFdMsg(Handle hCanFd, ref KSCanFdMsg pCanFdMsg, int flags);
    /// <summary>
    /// eventCode takes the KS_CAN_FD_ events CAN_BASE+6 to +9.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_installCanFdHandler(Handle hCanFd, int eventCode, Handle hSignal, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_getCanFdState(Handle hCanFd, ref KSCanFdState pCanFdState, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_execCanFdCommand(Handle hCanFd, int command, void* pParam, int flags);

/** CAN mapping and macros */

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openCan(Handle* phCan, string name, int port, int baudRate, int flags);
    /// <summary>
    /// The baud rate is an int taken from the KS_CAN_BAUD_ values, or 0 for custom.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openCanEx(Handle* phCan, Handle hConnection, int port, int baudRate, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closeCan(Handle hCan);
    /// <summary>
    /// KSCanMsg goes by ref, and its flags use the KS_CAN_MSGTYPE_ bits.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_xmitCanMsg(Handle hCan, ref KSCanMsg pCanMsg, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_recvCanMsg(Handle hCan, ref KSCanMsg pCanMsg, int flags);
    /// <summary>
    /// eventCode takes the KS_CAN_ events from 0xd00 upward.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_installCanHandler(Handle hCan, int eventCode, Handle hSignal, int flags);
    /// <summary>
    /// getCanState has no flags parameter, unlike most state queries here.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_getCanState(Handle hCan, ref KSCanState pCanState); 
    /// <summary>
    /// command takes KS_SET_LISTEN_ONLY through KS_CAN_CLEAR_BUS_OFF (5 to 10).
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_execCanCommand(Handle hCan, int command, void* pParam, int flags);

/** CANopen macros */

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createCanoMaster(Handle* phMaster, Handle hConnection, string libraryPath, string topologyFile, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closeCanoMaster(Handle hMaster);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_installCanoMasterHandler(Handle hMaster, int eventCode, Handle hSignal, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_queryCanoMasterState(Handle hMaster, ref KSCanoMasterState pMasterState, int flags);
    /// <summary>
    /// state takes the KS_CANO_STATE_ numbers from 1 to 4.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_changeCanoMasterState(Handle hMaster, int state, int flags);
    /// <summary>
    /// vendor, product and revision are uint here, unlike the int parameters of KS_createEcatSlave.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createCanoSlave(Handle hMaster, Handle* phSlave, int id, int position, uint vendor, uint product, uint revision, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createCanoSlaveIndirect(Handle hMaster, Handle* phSlave, ref KSCanoSlaveState pSlaveState, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_enumCanoSlaves(Handle hMaster, int index, ref KSCanoSlaveState pSlaveState, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_deleteCanoSlave(Handle hSlave);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_queryCanoSlaveState(Handle hSlave, ref KSCanoSlaveState pSlaveState, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_changeCanoSlaveState(Handle hSlave, int state, int flags);
    /// <summary>
    /// The info queries pass ref pointers. The native side writes a struct address into the
    /// caller's pointer variable.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_queryCanoSlaveInfo(Handle hSlave, ref KSCanoSlaveInfo* ppSlaveInfo, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_queryCanoDataObjInfo(Handle hSlave, int objIndex, ref KSCanoDataObjInfo* ppDataObjInfo, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_queryCanoDataVarInfo(Handle hSlave, int objIndex, int varIndex, ref KSCanoDataVarInfo* ppDataVarInfo, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_enumCanoDataObjInfo(Handle hSlave, int objIndex, ref KSCanoDataObjInfo* ppDataObjInfo, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_enumCanoDataVarInfo(Handle hSlave, int objIndex, int varIndex, ref KSCanoDataVarInfo* ppDataVarInfo, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createCanoDataSet(Handle hMaster, Handle* phSet, void** ppAppPtr, void** ppSysPtr, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_deleteCanoDataSet(Handle hSet);
    /// <summary>
    /// assignCanoDataSet takes a PDO index where the EtherCAT version takes a sync index.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_assignCanoDataSet(Handle hSet, Handle hSlave, int pdoIndex, int placement, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_readCanoDataSet(Handle hSet, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_postCanoDataSet(Handle hSet, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_installCanoDataSetHandler(Handle hSet, int eventCode, Handle hSignal, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_changeCanoState(Handle hObject, int state, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_installCanoHandler(Handle hObject, int eventCode, Handle hSignal, int flags);
    /// <summary>
    /// Returns app and sys pointers plus bit offset and length, the same as the EtherCAT address
    /// call.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_getCanoDataObjAddress(Handle hSet, Handle hSlave, int pdoIndex, int subIndex, void** ppAppPtr, void** ppSysPtr, int* pBitOffset, int* pBitLength, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_readCanoDataObj(Handle hSlave, int index, int subIndex, void* pData, int* pSize, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_postCanoDataObj(Handle hSlave, int index, int subIndex, void* pData, int size, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_execCanoCommand(Handle hObject, int command, void* pParam, int flags);

/** MULTIFUNCTION macros */

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openBoard(Handle* phBoard, string name, Handle hKernel, int flags);
    /// <summary>
    /// KS_openBoard, just above, takes a kernel handle that can be given as input.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closeBoard(Handle hBoard, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_getBoardInfo(Handle hBoard, ref KSMfBoardInfo pBoardInfo, int flags);
    /// <summary>
    /// Two untyped addresses are stored, and KS_getBoardObject below returns one through a pointer
    /// to a pointer.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_setBoardObject(Handle hBoard, void* pAppAddr, void* pSysAddr);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_getBoardObject(Handle hBoard, void **ppAddr);
    /// <summary>
    /// eventCode takes the multifunction contexts from 0xc00.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_installBoardHandler(Handle hBoard, int eventCode, Handle hSignal, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_execBoardCommand(Handle hBoard, int command, void* pParam, int flags);
    /// <summary>
    /// A register is selected by range index and offset. The read comes back through int* and the
    /// write below takes an int.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_readBoardRegister(Handle hBoard, int rangeIndex, int offset, int* pValue, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_writeBoardRegister(Handle hBoard, int rangeIndex, int offset, int value, int flags);
/** digital IO **/

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_getDigitalBit(Handle hBoard, int channel, int* pValue, int flags);
    /// <summary>
    /// Bits and ports are read into an int through a pointer.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_getDigitalPort(Handle hBoard, int port, int* pValue, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_setDigitalBit(Handle hBoard, int channel, uint value, int flags);
    /// <summary>
    /// value and mask are both uint.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_setDigitalPort(Handle hBoard, int port, uint value, uint mask, int flags);

/** analog IO **/

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_configAnalogChannel(Handle hBoard, int channel, int gain, int mode, int flags);
    /// <summary>
    /// The analog value comes back as an int through a pointer.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_getAnalogValue(Handle hBoard, int channel, int* pValue, int flags);
    /// <summary>
    /// The channel sequence is an int array passed by pointer, with its length, repeat count and
    /// period.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_initAnalogStream(Handle hBoard, int* pChannelSequence, int sequenceLength, int sequenceCount, int period, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_startAnalogStream(Handle hBoard, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_getAnalogStream(Handle hBoard, void* pBuffer, int length, int* pLength, int flags);
    /// <summary>
    /// The raw value is uint and the result is a float written through pVolt. KS_voltToValue below
    /// does the reverse conversion.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_valueToVolt(Handle hBoard, int gain, int mode, uint value, float* pVolt, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_setAnalogValue(Handle hBoard, int channel, int mode, int value, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_voltToValue(Handle hBoard, int mode, float volt, int* pValue, int flags);
	
/** PLC macros */

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createPlcCompiler(Handle *phCompiler, int flags);
    /// <summary>
    /// The compiler handle comes from KS_createPlcCompiler, just above.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closePlcCompiler(Handle hCompiler, int flags);
    /// <summary>
    /// sourceLanguage takes KS_PLC_BYTECODE, INSTRUCTION_LIST or STRUCTURED_TEXT (0 to 2).
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_compilePlcFile(Handle hCompiler, string sourcePath, int sourceLanguage, string destinationPath, int flags);
    /// <summary>
    /// The destination buffer's capacity and the result length share pDestLength, since it is the
    /// only size passed for the output.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_compilePlcBuffer(Handle hCompiler, void* pSourceBuffer, int sourceLength, int sourceLang, void *pDestBuffer, int* pDestLength, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createPlcFromFile(Handle* phPlc, string binaryPath, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createPlcFromBuffer(Handle* phPlc, void *pBinaryBuffer, int bufferLength, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closePlc(Handle hPlc, int flags);
    /// <summary>
    /// configIndex picks a configuration, and the start time is a long passed by address.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_startPlc(Handle hPlc, int configIndex, ref long start, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_stopPlc(Handle hPlc, int flags);
    /// <summary>
    /// Configurations, resources and tasks are enumerated by nested indices into caller byte
    /// buffers that have no length argument.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_enumPlcConfigurations(Handle hPlc, int configIndex, byte* pNameBuf, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_enumPlcResources(Handle hPlc, int configIndex, int resourceIndex, byte* pNameBuf, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_enumPlcTasks(Handle hPlc, int configIndex, int resourceIndex, int taskIndex, byte* pNameBuf, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_execPlcCommand(Handle hPlc, int command, void *pData, int flags);
    /// <summary>
    /// eventCode takes the PLC contexts 0x2001 to 0x2004.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_installPlcHandler(Handle hPlc, int eventCode, Handle hSignal, int flags);

/** KSDisk macros */

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openDisk(Handle* phDisk, string name, ref KSDiskConfig pDiskConfig, int flags);
    /// <summary>
    /// KS_openDisk, just above, takes a ref config struct.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closeDisk(Handle hStorage, int flags);
    /// <summary>
    /// The start block is a long passed by address, and the block count is an int.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_readDisk(Handle hStorage, ref long startBlock, int blockCount, void* pBuffer, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_writeDisk(Handle hStorage, ref long startBlock, int blockCount, void* pBuffer, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_queryDiskInfo(Handle hDisk, ref KSDiskInfo pDiskInfo, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_execDiskCommand(Handle hStorage, int command, void* pParam, int flags);
    /// <summary>
    /// Disk packets move as raw pointers, the same as network packets.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_requestDiskPacket(Handle hStorage, void** ppDiskPacket, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_releaseDiskPacket(Handle hStorage, void* pDiskPacket, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_writeDiskPacket(Handle hStorage, ref long startBlock, int blockCount, void* pDiskPacket, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_readDiskPacket(Handle hStorage, ref long startBlock, int blockCount, void** ppDiskPacket, int flags);
    /// <summary>
    /// Partitions are enumerated by index into a ref KSPartitionInfo. The same struct selects one
    /// to create, remove or open.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_enumDiskPartitions(Handle hDisk, int index, ref KSPartitionInfo pInfo, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_createDiskPartition(Handle hDisk, ref KSPartitionInfo pInfo, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_removeDiskPartition(Handle hDisk, ref KSPartitionInfo pInfo, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openDiskPartition(Handle hDisk, Handle *phPartition, ref KSPartitionInfo pInfo, int flags);

/** KSFile macros */

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_enumFiles(Handle hPartition, string pathName, int index, ref KSFileInfo pInfo, int flags);
    /// <summary>
    /// Paths are passed as ANSI strings relative to the partition handle.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_createFileDirectory(Handle hPartition, string pathName, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_removeFile(Handle hPartition, string pathName, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_queryFileSystemInfo(Handle hPartition, ref KSFileSystemInfo pInfo, int flags);
    /// <summary>
    /// mode takes KS_FILE_ bits such as OPEN|READ (0x12). maxSize is a long passed by address.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openFile(Handle *phFile, Handle hPartition, string pathName, int mode, ref long maxSize, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closeFile(Handle hFile, int flags);
    /// <summary>
    /// read and write take a length and an int* for the count.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_readFile(Handle hFile, void* pBuffer, int length, int* pLength, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_writeFile(Handle hFile, void* pBuffer, int length, int* pLength, int flags);
    /// <summary>
    /// The offset is a long passed by address, and seekMode takes KS_FILE_BEGIN, CURRENT or END. An
    /// offset of 0 with END refers to the end of the file.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_setFileOffset(Handle hFile, ref long offset, int seekMode, int flags);
    /// <summary>
    /// The current offset is written through a long pointer.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_getFileOffset(Handle hFile, long* pOffset, int flags);

/** KSCamera macros
/** discovery of GenIcam compliant cameras */
    
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_enumCameras(Handle hObject, int index, ref KSCameraInfo pCameraInfo, int flags);
    /// <summary>
    /// The address is a uint, and the length is in and out through int* pLength.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_execCameraCommand(Handle hObject, int command, uint address, void *pData, int* pLength, int flags);
    /// <summary>
    /// eventType takes the camera contexts 1 to 7.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_installCameraHandler(Handle hHandle, int eventType, Handle hSignal, int flags);
    /// <summary>
    /// A camera is opened by hardware id string (here) or by a ref info struct (the Ex variant
    /// below).
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openCamera(Handle *phCamera, Handle hObject, string pHardwareId, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_openCameraEx(Handle *phCamera, Handle hObject, ref KSCameraInfo pCameraInfo, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closeCamera(Handle hCamera, int flags);
    /// <summary>
    /// The camera memory address is a long passed by address, followed by the buffer and length.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_readCameraMem(Handle hCamera, ref long address, void *pData, int length, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_writeCameraMem(Handle hCamera, ref long address, void *pData, int length, int flags);
    /// <summary>
    /// acquisitionMode takes KS_CAMERA_CONTINUOUS (-1), PRESERVE or MULTI_FRAME (0), or
    /// SINGLE_FRAME (1).
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_startCameraAcquisition(Handle hCamera, int acquisitionMode, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_stopCameraAcquisition(Handle hCamera, int flags);
    /// <summary>
    /// configCommand takes 1 to 7, optionally ORed with KS_CAMERA_CONFIG_LENGTH. The feature is
    /// named by pName.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_configCamera(Handle hCamera, int configCommand, string pName, int index, void *pData, int length, int flags);
    /// <summary>
    /// The channel number, buffer count and buffer size are ints.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_createCameraStream(Handle *phStream, Handle hCamera, int channelNumber, int numBuffers, int bufferSize, int flags);
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int		KS_closeCameraStream(Handle hStream, int flags);
    /// <summary>
    /// The image data pointer and a KSCameraBlock pointer both come back. The block pointer comes
    /// through ref.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_recvCameraImage(Handle hStream, void **ppData, ref KSCameraBlock* ppBlockInfo, int flags);
    /// <summary>
    /// Release takes the same data pointer that the receive call returned.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_releaseCameraImage(Handle hStream, void *pData, int flags);

/** vision macros **/

    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static unsafe extern int		KS_loadVisionKernel(Handle* phKernel, string dllName, string initProcName, void* pArgs, int flags);
    /// <summary>
    /// The vision handler takes an event type and a signal handle, with no object handle.
    /// </summary>
    [DllImport("LinkControl.dll", CallingConvention=CallingConvention.StdCall)] 
    public static extern int	KS_installVisionHandler(int eventType, Handle hSignal, int flags); 

}
