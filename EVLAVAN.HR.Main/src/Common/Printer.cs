/*
 * Wraps Windows spooler and GDI calls to list printers, read and label their status, get or set
 * the default printer, and add or remove custom paper forms. Printer lists come from
 * EnumPrintersByFlag, which copies each native PRINTER_INFO_2 entry into managed structs before
 * releasing its buffer; GetPrinterList and PrinterInList build on that list. AddCustomPaperSize
 * opens a printer handle, replaces any form with the same name, sets the printer's default DEVMODE
 * form name to the new form, and then broadcasts a message to top-level windows. FormInPrinter and
 * FormSameSize check forms through System.Drawing.Printing rather than the native calls. The class
 * has no fields, so each call works only with its own handles and buffers.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Security;
using System.Security.Permissions;
using System.ComponentModel;
using System.Collections;
using System.Drawing.Printing;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// Static-only helper: the private constructor blocks instances, and every member is either a
    /// native import, a marshalling type or a static method.
    /// </summary>
    public class Printer
    {
        #region DllImports

        /// <summary>
        /// Opens a spooler handle for a named printer; the access requested comes from
        /// structPrinterDefaults.DesiredAccess, and callers pair each successful open with
        /// ClosePrinter.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "OpenPrinter", SetLastError = true, CharSet = CharSet.Unicode,
            CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        internal static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPTStr)] string printerName, out IntPtr phPrinter, ref structPrinterDefaults pd);

        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true, CharSet = CharSet.Unicode,
            CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        internal static extern bool ClosePrinter(IntPtr phPrinter);

        /// <summary>
        /// Bound to the Unicode entry point by exact name, matching FormInfo1, whose name field is
        /// marshalled as a wide string.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "AddFormW", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true,
            CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        internal static extern bool AddForm(IntPtr phPrinter, [MarshalAs(UnmanagedType.I4)] int level, ref FormInfo1 form);

        [DllImport("winspool.Drv", EntryPoint = "DeleteForm", SetLastError = true, CharSet = CharSet.Unicode,
            CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        internal static extern bool DeleteForm(IntPtr phPrinter, [MarshalAs(UnmanagedType.LPTStr)] string pName);

        /// <summary>
        /// Reads the thread's last error directly; its result only feeds the error codes put into
        /// the exception text when opening a printer or adding a form fails.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetLastError", SetLastError = false, ExactSpelling = true,
            CallingConvention = CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int GetLastError();

        /// <summary>
        /// CreateDC, ResetDC and DeleteDC are used only by the non-Win32NT branch of
        /// AddCustomPaperSize, which applies paper size through a device context rather than a
        /// stored form.
        /// </summary>
        [DllImport("GDI32.dll", EntryPoint = "CreateDC", SetLastError = true,
        CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall),
        SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr CreateDC([MarshalAs(UnmanagedType.LPTStr)] string pDrive,
            [MarshalAs(UnmanagedType.LPTStr)] string pName, [MarshalAs(UnmanagedType.LPTStr)] string pOutput,
            ref structDevMode pDevMode);

        [DllImport("GDI32.dll", EntryPoint = "ResetDC", SetLastError = true,
        CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall),
        SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ResetDC(IntPtr hDC, ref structDevMode pDevMode);

        [DllImport("GDI32.dll", EntryPoint = "DeleteDC", SetLastError = true,
        CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall),
        SuppressUnmanagedCodeSecurity]
        internal static extern bool DeleteDC(IntPtr hDC);

        /// <summary>
        /// ANSI SetPrinter entry point taking a raw buffer; AddCustomPaperSize passes it a level-9
        /// block whose pDevMode points at the edited DEVMODE.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "SetPrinterA", SetLastError = true,
				CharSet = CharSet.Auto, ExactSpelling = true,
				CallingConvention = CallingConvention.StdCall),
		 SuppressUnmanagedCodeSecurity]
		internal static extern bool SetPrinter(IntPtr hPrinter, [MarshalAs(UnmanagedType.I4)]int level,
				IntPtr pPrinter, [MarshalAs(UnmanagedType.I4)]int command);
        /// <summary>
        /// ANSI variant, so the device name is marshalled as LPStr; a call with null output and
        /// input buffers returns the size the caller must allocate, and a negative return is
        /// treated as failure.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "DocumentPropertiesA", SetLastError = true,
				ExactSpelling = true,
				CallingConvention = CallingConvention.StdCall)]
		internal static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter,
    [MarshalAs(UnmanagedType.LPStr)] string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput,
    int fMode);

        /// <summary>
        /// Called twice by its users: first with a null buffer and zero size so dwNeeded reports
        /// the byte count, then with a buffer of that size to get the data.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "GetPrinterA", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool GetPrinter(
          IntPtr hPrinter,
          int dwLevel,
          IntPtr pPrinter,
          int dwBuf,
          out int dwNeeded);
        #endregion

        #region enums and structs for calls
        /// <summary>
        /// Level-9 printer info holding only a DEVMODE pointer; AddCustomPaperSize reads it, swaps
        /// in its own DEVMODE pointer and writes it back through SetPrinter.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        internal struct PRINTER_INFO_9
        {
            /// <summary>
            /// Pointer to a DEVMODE structure that describes the default print-device 
            /// environment.
            /// </summary>
            public IntPtr pDevMode;
        }

        /// <summary>
        /// Bit flags for EnumPrinters; values may be OR-ed together.
        /// </summary>
        [Flags]
        internal enum PrinterEnumFlags
        {
            PRINTER_ENUM_DEFAULT = 1,
            PRINTER_ENUM_LOCAL = 2,
            PRINTER_ENUM_CONNECTIONS = 4,
            /// <summary>
            /// Shares the value 4 with PRINTER_ENUM_CONNECTIONS, so the two names are
            /// interchangeable in any mask.
            /// </summary>
            PRINTER_ENUM_FAVORITE = PRINTER_ENUM_CONNECTIONS,
            PRINTER_ENUM_NAME = 8,
            PRINTER_ENUM_REMOTE = 16,
            PRINTER_ENUM_SHARED = 32,
            PRINTER_ENUM_NETWORK = 64,
            PRINTER_ENUM_EXPAND = 16384,
            PRINTER_ENUM_CONTAINER = 32768,
            PRINTER_ENUM_ICONMASK = 16711680,
            PRINTER_ENUM_ICON1 = 65536,
            PRINTER_ENUM_ICON2 = 131072,
            PRINTER_ENUM_ICON3 = 262144,
            PRINTER_ENUM_ICON4 = 524288,
            PRINTER_ENUM_ICON5 = 1048576,
            PRINTER_ENUM_ICON6 = 2097152,
            PRINTER_ENUM_ICON7 = 4194304,
            PRINTER_ENUM_ICON8 = 8388608,
            PRINTER_ENUM_HIDE = 16777216
        }

        /// <summary>
        /// Explicit layout with fixed offsets: Flags at 0, the name pointer at 4, Size (two ints, 8
        /// bytes) at 8, and ImageableArea right after it at 16.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Unicode)]
        internal struct FormInfo1
        {
            [FieldOffset(0), MarshalAs(UnmanagedType.I4)]
            public uint Flags;
            [FieldOffset(4), MarshalAs(UnmanagedType.LPWStr)]
            public string pName;
            [FieldOffset(8)]
            public structSize Size;
            [FieldOffset(16)]
            public structRect ImageableArea;
        }
        /// <summary>
        /// Managed copy of a level-2 printer entry; EnumPrintersByFlag fills it field by field in
        /// this declaration order, so the order must match the native layout it walks.
        /// </summary>
        internal struct PRINTER_INFO_2
        {
            public string pServerName;
            public string pPrinterName;
            public string pShareName;
            public string pPortName;
            public string pDriverName;
            public string pComment;
            public string pLocation;
            public IntPtr pDevMode;
            public string pSepFile;
            public string pPrintProcessor;
            public string pDatatype;
            public string pParameters;
            public IntPtr pSecurityDescriptor;
            public uint Attributes;
            public uint Priority;
            public uint DefaultPriority;
            public uint StartTime;
            public uint UntilTime;
            public uint Status;
            public uint cJobs;
            public uint AveragePPM;

        }
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        internal struct structSize
        {
            public int width;
            public int height;
        }
        /// <summary>
        /// Passed by reference to OpenPrinter; a default-constructed value requests no specific
        /// access, while the form methods set DesiredAccess to 12 before opening.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        internal struct structPrinterDefaults
        {
            [MarshalAs(UnmanagedType.LPTStr)]
            public string pDatatype;
            public IntPtr pDevMode;
            [MarshalAs(UnmanagedType.I4)]
            public int DesiredAccess;
        }
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        internal struct structRect
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }
        /// <summary>
        /// Sequential managed view of a DEVMODE; AddCustomPaperSize reads it from a driver buffer
        /// with PtrToStructure and writes it back with StructureToPtr, so field order and sizes
        /// must match the native block.
        /// </summary>
        internal struct structDevMode
        {
            /// <summary>
            /// CCHDEVICENAME = 32
            /// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
			public string dmDeviceName;
			[MarshalAs(UnmanagedType.U2)]
			public Int16 dmSpecVersion;
			[MarshalAs(UnmanagedType.U2)]
			public Int16 dmDriverVersion;
			[MarshalAs(UnmanagedType.U2)]
			public Int16 dmSize;
			[MarshalAs(UnmanagedType.U2)]
			public Int16 dmDriverExtra;
			[MarshalAs(UnmanagedType.U4)]
			public Int32 dmFields;

			[MarshalAs(UnmanagedType.I2)]
			public Int16 dmOrientation;
			[MarshalAs(UnmanagedType.I2)]
			public Int16 dmPaperSize;
			[MarshalAs(UnmanagedType.I2)]
			public Int16 dmPaperLength;
			[MarshalAs(UnmanagedType.I2)]
			public Int16 dmPaperWidth;
			[MarshalAs(UnmanagedType.I2)]
			public Int16 dmScale;
			[MarshalAs(UnmanagedType.I2)]
			public Int16 dmCopies;
			[MarshalAs(UnmanagedType.I2)]
			public Int16 dmDefaultSource;
			[MarshalAs(UnmanagedType.I2)]
			public Int16 dmPrintQuality;
			[MarshalAs(UnmanagedType.I2)]
			public Int16 dmColor;
			[MarshalAs(UnmanagedType.I2)]
			public Int16 dmDuplex;
			[MarshalAs(UnmanagedType.I2)]
			public Int16 dmYResolution;
			[MarshalAs(UnmanagedType.I2)]
			public Int16 dmTTOption;
			[MarshalAs(UnmanagedType.I2)]
			public Int16 dmCollate;
			/// <summary>
			/// CCHFORMNAME = 32
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
			public string dmFormName;
			[MarshalAs(UnmanagedType.U2)]
			public Int16 dmLogPixels;
			[MarshalAs(UnmanagedType.U4)]
			public Int32 dmBitsPerPel;
			[MarshalAs(UnmanagedType.U4)]
			public Int32 dmPelsWidth;
			[MarshalAs(UnmanagedType.U4)]
			public Int32 dmPelsHeight;
			[MarshalAs(UnmanagedType.U4)]
			public Int32 dmNup;
			[MarshalAs(UnmanagedType.U4)]
			public Int32 dmDisplayFrequency;
			[MarshalAs(UnmanagedType.U4)]
			public Int32 dmICMMethod;
			[MarshalAs(UnmanagedType.U4)]
			public Int32 dmICMIntent;
			[MarshalAs(UnmanagedType.U4)]
			public Int32 dmMediaType;
			[MarshalAs(UnmanagedType.U4)]
			public Int32 dmDitherType;
			[MarshalAs(UnmanagedType.U4)]
			public Int32 dmReserved1;
			[MarshalAs(UnmanagedType.U4)]
			public Int32 dmReserved2;
        }

        /// <summary>
        /// Flags for SendMessageTimeout; AddCustomPaperSize uses SMTO_NORMAL.
        /// </summary>
        [Flags]
		internal enum SendMessageTimeoutFlags : uint
		{
			SMTO_NORMAL = 0x0,
			SMTO_BLOCK = 0x1,
			SMTO_ABORTIFHUNG = 0x2,
			SMTO_NOTIMEOUTIFNOTHUNG = 0x8
		}

        /// <summary>
        /// Single-bit status flags as found in PRINTER_INFO_2.Status; a real status word can hold
        /// several of them OR-ed together.
        /// </summary>
        [Flags]
        internal enum PrinterStatus
        {
            PRINTER_STATUS_BUSY = 512,
            PRINTER_STATUS_DOOR_OPEN = 4194304,
            PRINTER_STATUS_ERROR = 2,
            PRINTER_STATUS_INITIALIZING = 32768,
            PRINTER_STATUS_IO_ACTIVE = 256,
            PRINTER_STATUS_MANUAL_FEED = 32,
            PRINTER_STATUS_NO_TONER = 262144,
            PRINTER_STATUS_NOT_AVAILABLE = 4096,
            PRINTER_STATUS_OFFLINE = 128,
            PRINTER_STATUS_OUT_OF_MEMORY = 2097152,
            PRINTER_STATUS_OUTPUT_BIN_FULL = 2048,
            PRINTER_STATUS_PAGE_PUNT = 524288,
            PRINTER_STATUS_PAPER_JAM = 8,
            PRINTER_STATUS_PAPER_OUT = 16,
            PRINTER_STATUS_PAPER_PROBLEM = 64,
            PRINTER_STATUS_PAUSED = 1,
            PRINTER_STATUS_PENDING_DELETION = 4,
            PRINTER_STATUS_PRINTING = 1024,
            PRINTER_STATUS_PROCESSING = 16384,
            PRINTER_STATUS_TONER_LOW = 131072,
            PRINTER_STATUS_USER_INTERVENTION = 1048576,
            PRINTER_STATUS_WAITING = 536870912,
            PRINTER_STATUS_WARMING_UP = 65536
        }
        #endregion

        /// <summary>
        /// Private so the class cannot be instantiated.
        /// </summary>
        private Printer() : base() { }
        /// <summary>
        /// Returns the raw Status word of a printer, or 0 when the printer cannot be opened, the
        /// size query reports nothing, or the data call fails; 0 is also the value GetPrinterStatus
        /// labels as ready.
        /// </summary>
        internal static int GetPrinterStatusInt(string PrinterName)
        {
            int ret = 0;

            IntPtr hPrinter;
            structPrinterDefaults defaults = new structPrinterDefaults();

            if (OpenPrinter(PrinterName, out hPrinter, ref defaults))
            {
                int Needed = 0;

                // Size query: with a null buffer the call fails but sets Needed to the bytes
                // required for level 2, which includes the strings the structure points to.
                bool bStatus = GetPrinter(hPrinter, 2, IntPtr.Zero, 0, out Needed);
                if (Needed > 0)
                {
                    IntPtr ptrStrct = System.Runtime.InteropServices.Marshal.AllocHGlobal(Needed);
                    // Second call fills the allocated block; the returned structure's string
                    // pointers point into this same block.
                    bStatus = GetPrinter(hPrinter, 2, ptrStrct, Needed, out Needed);
                    if (bStatus == true)
                    {
                        PRINTER_INFO_2 tagPrinterInfo = new PRINTER_INFO_2();
                        // Marshals the block into the managed struct, copying the strings out
                        // before the buffer is freed below.
                        tagPrinterInfo = (PRINTER_INFO_2)Marshal.PtrToStructure(ptrStrct, typeof(PRINTER_INFO_2));
                        ret = Convert.ToInt32(tagPrinterInfo.Status);
                    }
                    // Freed whether or not the data call succeeded, but only after the struct has
                    // been marshalled out.
                    Marshal.FreeHGlobal(ptrStrct);
                }
                // Closed on every path where OpenPrinter succeeded.
                ClosePrinter(hPrinter);
            }
            return ret;
        }
        [DllImport("user32.dll", EntryPoint = "SendMessageTimeout", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern IntPtr SendMessageTimeout(IntPtr windowHandle, uint Msg, IntPtr wParam, IntPtr lParam, SendMessageTimeoutFlags flags, uint timeout, out IntPtr result);

        [DllImport("winspool.Drv", EntryPoint = "EnumPrinters", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool EnumPrinters(PrinterEnumFlags Flags, string Name, uint Level, IntPtr pPrinterEnum, uint cbBuf, ref uint pcbNeeded, ref uint pcReturned);

        /// <summary>
        /// Returns level-2 data for local printers as managed structs; both EnumPrinters calls pass
        /// PRINTER_ENUM_LOCAL with a null name. An empty array comes back when the second call
        /// fails.
        /// </summary>
        internal static PRINTER_INFO_2[] EnumPrintersByFlag(PrinterEnumFlags Flags)
        {
            uint pcbNeeded = 0;
            uint pcReturned = 0;
            //First Call to get needed Buffer-Size
            bool Success = EnumPrinters(PrinterEnumFlags.PRINTER_ENUM_LOCAL, null, 2, IntPtr.Zero, 0, ref pcbNeeded, ref pcReturned);
            // Sized from the first call's pcbNeeded, which covers the entry array plus all the
            // strings it references.
            IntPtr pAddr = Marshal.AllocHGlobal((int)pcbNeeded);
            Success = EnumPrinters(PrinterEnumFlags.PRINTER_ENUM_LOCAL, null, 2, pAddr, pcbNeeded, ref pcbNeeded, ref pcReturned);
            if (Success)
            {
                // pcReturned, set by the second call, is the number of entries in the block.
                PRINTER_INFO_2[] ret = new PRINTER_INFO_2[pcReturned];
                // The entries are read field by field in declaration order, advancing by the
                // pointer size for pointer fields and 4 bytes for DWORD fields. The string pointers
                // are copied into managed strings before the buffer is freed.
                Int64 adjust = pAddr.ToInt64();

                // Each pass consumes 13 pointer-sized fields and 8 four-byte fields, so on a
                // 64-bit process one entry spans 13*8 + 8*4 = 136 bytes and the next entry starts
                // right after it; on 32-bit it is 13*4 + 32 = 84 bytes.
                for (int i = 0; i < pcReturned; i++)
                {
                    ret[i].pServerName = Marshal.PtrToStringAuto(Marshal.ReadIntPtr(new IntPtr(adjust)));
                    adjust += IntPtr.Size;
                    ret[i].pPrinterName = Marshal.PtrToStringAuto(Marshal.ReadIntPtr(new IntPtr(adjust)));
                    adjust += IntPtr.Size;
                    ret[i].pShareName = Marshal.PtrToStringAuto(Marshal.ReadIntPtr(new IntPtr(adjust)));
                    adjust += IntPtr.Size;
                    ret[i].pPortName = Marshal.PtrToStringAuto(Marshal.ReadIntPtr(new IntPtr(adjust)));
                    adjust += IntPtr.Size;
                    ret[i].pDriverName = Marshal.PtrToStringAuto(Marshal.ReadIntPtr(new IntPtr(adjust)));
                    adjust += IntPtr.Size;
                    ret[i].pComment = Marshal.PtrToStringAuto(Marshal.ReadIntPtr(new IntPtr(adjust)));
                    adjust += IntPtr.Size;
                    ret[i].pLocation = Marshal.PtrToStringAuto(Marshal.ReadIntPtr(new IntPtr(adjust)));
                    adjust += IntPtr.Size;
                    // pDevMode and, below, pSecurityDescriptor are kept as raw addresses read from
                    // the block, not converted into structures.
                    ret[i].pDevMode = Marshal.ReadIntPtr(new IntPtr(adjust));
                    adjust += IntPtr.Size;
                    ret[i].pSepFile = Marshal.PtrToStringAuto(Marshal.ReadIntPtr(new IntPtr(adjust)));
                    adjust += IntPtr.Size;
                    ret[i].pPrintProcessor = Marshal.PtrToStringAuto(Marshal.ReadIntPtr(new IntPtr(adjust)));
                    adjust += IntPtr.Size;
                    ret[i].pDatatype = Marshal.PtrToStringAuto(Marshal.ReadIntPtr(new IntPtr(adjust)));
                    adjust += IntPtr.Size;
                    ret[i].pParameters = Marshal.PtrToStringAuto(Marshal.ReadIntPtr(new IntPtr(adjust)));
                    adjust += IntPtr.Size;
                    ret[i].pSecurityDescriptor = Marshal.ReadIntPtr(new IntPtr(adjust));
                    adjust += IntPtr.Size;
                    // The DWORD fields are read as Int32 and cast to uint, which keeps the bit
                    // pattern; Status here uses the PrinterStatus bits.
                    ret[i].Attributes = (uint)Marshal.ReadInt32(new IntPtr(adjust));
                    adjust += 4;
                    ret[i].Priority = (uint)Marshal.ReadInt32(new IntPtr(adjust));
                    adjust += 4;
                    ret[i].DefaultPriority = (uint)Marshal.ReadInt32(new IntPtr(adjust));
                    adjust += 4;
                    ret[i].StartTime = (uint)Marshal.ReadInt32(new IntPtr(adjust));
                    adjust += 4;
                    ret[i].UntilTime = (uint)Marshal.ReadInt32(new IntPtr(adjust));
                    adjust += 4;
                    ret[i].Status = (uint)Marshal.ReadInt32(new IntPtr(adjust));
                    adjust += 4;
                    ret[i].cJobs = (uint)Marshal.ReadInt32(new IntPtr(adjust));
                    adjust += 4;
                    ret[i].AveragePPM = (uint)Marshal.ReadInt32(new IntPtr(adjust));
                    adjust += 4;
                }
                Marshal.FreeHGlobal(pAddr);
                return ret;
            }
            // Reached when the data call fails.
            return new PRINTER_INFO_2[0];
        }
        /// <summary>
        /// Maps a status word to a fixed Chinese label by exact match: 0 and each single
        /// PrinterStatus bit get their own text.
        /// </summary>
        public static string GetPrinterStatus(int intValue)
        {
            string ret = string.Empty;
            // A word with two bits set, for example PAUSED | PAPER_OUT = 1 + 16 = 17, matches no
            // case and falls to the default label, as does any value outside the enum.
            switch (intValue)
            {
                case 0:
                    ret = "就绪";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_PAUSED:
                    ret = "暂停";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_BUSY:
                    ret = "忙碌";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_DOOR_OPEN:
                    ret = "门被打开";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_ERROR:
                    ret = "错误";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_INITIALIZING:
                    ret = "初始化中";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_IO_ACTIVE:
                    ret = "I/O是主动的";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_MANUAL_FEED:
                    ret = "请手动输入";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_NO_TONER:
                    ret = "没墨水";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_NOT_AVAILABLE:
                    ret = "未知";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_OFFLINE:
                    ret = "脱机";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_OUT_OF_MEMORY:
                    ret = "内存不足";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_OUTPUT_BIN_FULL:
                    ret = "输出口已满";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_PAGE_PUNT:
                    ret = "打印机无法打印当前页";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_PAPER_JAM:
                    ret = "卡纸";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_PAPER_OUT:
                    ret = "纸用光了";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_PAPER_PROBLEM:
                    ret = "纸问题";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_PENDING_DELETION:
                    ret = "挂起以准备删除";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_PRINTING:
                    ret = "打印中";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_PROCESSING:
                    ret = "正在处理";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_TONER_LOW:
                    ret = "墨水不足";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_USER_INTERVENTION:
                    ret = "要求用户干涉";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_WAITING:
                    ret = "等待";
                    break;
                case (int)PrinterStatus.PRINTER_STATUS_WARMING_UP:
                    ret = "正在预热";
                    break;
                // Used for combined flags and unknown values alike.
                default:
                    ret = "可用";
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Fills pszBuffer with the default printer's name; size passes in the buffer capacity in
        /// characters.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "GetDefaultPrinter",
        SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern bool GetDefaultPrinter(StringBuilder pszBuffer,
        ref int size);
        /// <summary>
        /// Makes the named printer the default; the result is returned to the caller, but
        /// SetPrinterToDefault drops it.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "SetDefaultPrinter",
        SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern bool SetDefaultPrinter(string Name);

        /// <summary>
        /// 枚举已安装表格信息
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "EnumForms")]
        internal static extern Int32 EnumFormsA
        (
         IntPtr hPrinter,
         Int32 Level,
         ref Byte pForm,
         Int32 cbBuf,
         ref Int32 pcbNeeded,
         ref Int32 pcReturned
        );

        /// <summary>
        /// Opens the printer with DesiredAccess 12 and removes the named form; the form name is
        /// passed as is.
        /// </summary>
        public static void DeleteCustomPaperSize(string PrinterName, string PaperName)
        {
            structPrinterDefaults defaults = new structPrinterDefaults();
            defaults.pDatatype = null;
            defaults.pDevMode = IntPtr.Zero;
            defaults.DesiredAccess = 12;
            IntPtr phPrinter = IntPtr.Zero;
            if (OpenPrinter(PrinterName, out phPrinter, ref defaults))
            {
                try
                {
                    // The result of DeleteForm is not checked, and the empty catch stops any
                    // exception from reaching the caller, so the method reports nothing on
                    // failure.
                    DeleteForm(phPrinter, PaperName);
                    ClosePrinter(phPrinter);
                }
                catch { }
            }
        }

        /// <summary>
        /// Add the specified form to the Printer's list of available forms.
        /// 为打印机增加可用纸张尺寸
        /// </summary>
        /// <param name="PrinterName"></param>
        /// <param name="PaperName"></param>
        /// <param name="WidthInMm"></param>
        /// <param name="HeightInMm"></param>
        public static void AddCustomPaperSize(string PrinterName, string PaperName, float WidthInMm, float HeightInMm) { 

            // On Win32NT the size is stored as a named spooler form and made the printer's
            // default; on other platforms it is only applied to a temporary device context.
            if (PlatformID.Win32NT == Environment.OSVersion.Platform) { 
                structPrinterDefaults defaults = new structPrinterDefaults();
                defaults.pDatatype = null;
                defaults.pDevMode = IntPtr.Zero;
                // The same access value as DeleteCustomPaperSize, since this path both deletes and
                // adds forms and then changes printer settings.
                defaults.DesiredAccess = 12;
                IntPtr phPrinter = IntPtr.Zero;
                if (OpenPrinter(PrinterName, out phPrinter, ref defaults))
                {
                    try
                    {
                        // Removes any existing form with this name first, so a second call with
                        // the same name replaces its size instead of failing in AddForm; the
                        // result is ignored because the form may not exist yet.
                        DeleteForm(phPrinter, PaperName);
                        FormInfo1 formInfo = new FormInfo1();
                        formInfo.Flags = 0;
                        formInfo.pName = PaperName;
                        // Millimetres times 1000 give the form's units, so an A4 width of 210 mm
                        // becomes 210000 and a height of 297 mm becomes 297000; the cast truncates
                        // any fraction.
                        formInfo.Size.width = (int)(WidthInMm * 1000d);
                        formInfo.Size.height = (int)(HeightInMm * 1000d);
                        // The imageable area spans the whole sheet, from (0,0) to (width,height),
                        // so no margins are reserved.
                        formInfo.ImageableArea.left = 0;
                        formInfo.ImageableArea.right = formInfo.Size.width;
                        formInfo.ImageableArea.top = 0;
                        formInfo.ImageableArea.bottom = formInfo.Size.height;
                        // A failed AddForm throws an ApplicationException and skips the DEVMODE
                        // update; the finally block still closes the handle.
                        if (!AddForm(phPrinter, 1, ref formInfo))
                        {
                            StringBuilder strBuilder = new StringBuilder();
                            strBuilder.AppendFormat("{0} 打印机尺寸添加失败! ErrorCode:{1}", PaperName, PrinterName, GetLastError());
                            throw new ApplicationException(strBuilder.ToString());
                        }
                        else
                        {
                            // After the form exists, the printer's default DEVMODE is rewritten so
                            // its form name is the new form.
                            structDevMode DevMode = new structDevMode();
                            IntPtr ptrDevMode;
                            IntPtr ptrPrinterInfo;
                            PRINTER_INFO_9 PrinterInfo;
                            PrinterInfo.pDevMode = IntPtr.Zero;
                            int iNeeded;
                            int iRet;
                            //设置DevMode
                            int iNeed = DocumentProperties(IntPtr.Zero, phPrinter, PrinterName, IntPtr.Zero, IntPtr.Zero, 0);
                            // The first DocumentProperties call passes null output and input
                            // buffers, so its return is the DEVMODE size; a negative value stops
                            // the method with an exception.
                            if (iNeed < 0)
                                throw new ApplicationException("设定打印机状态时发生错误");
                            // Allocates the reported size plus 100 spare bytes, so the managed
                            // struct can be marshalled back even if the driver reports a smaller
                            // block.
                            ptrDevMode = Marshal.AllocCoTaskMem(iNeed + 100);
                            // Second call writes the current DEVMODE into ptrDevMode.
                            iRet = DocumentProperties(IntPtr.Zero, phPrinter, PrinterName, ptrDevMode, IntPtr.Zero, 2);
                            if (iRet < 0)
                                throw new ApplicationException("设定打印机状态时发生错误");
                            DevMode = (structDevMode)Marshal.PtrToStructure(ptrDevMode, DevMode.GetType());
                            // Replaces dmFields with a single bit and writes the form name, so the
                            // DEVMODE now only marks the form name field as set; the name is
                            // truncated to the 32-character field.
                            DevMode.dmFields = 0x10000;
                            DevMode.dmFormName = PaperName;
                            // The last argument frees the old contents' marshalled data before
                            // overwriting; the driver-private bytes after the public DEVMODE are
                            // left as they were.
                            Marshal.StructureToPtr(DevMode, ptrDevMode, true);
                            // The buffer is passed as both input and output, so the driver merges
                            // the change and writes the result back into the same block.
                            iRet = DocumentProperties(IntPtr.Zero, phPrinter, PrinterName, ptrDevMode, ptrDevMode, 10);
                            if (iRet < 0)
                                throw new ApplicationException("设定打印机状态时发生错误");
                            //设置PrinterInfo
                            GetPrinter(phPrinter, 9, IntPtr.Zero, 0, out iNeed);
                            // After the level-9 size query, a zero size throws an exception before
                            // any buffer is allocated.
                            if (iNeed == 0)
                                throw new ApplicationException("设定打印机状态时发生错误");
                            ptrPrinterInfo = Marshal.AllocCoTaskMem(iNeed + 100);
                            bool bSuccess = GetPrinter(phPrinter, 9, ptrPrinterInfo, iNeed, out iNeeded);
                            if (!bSuccess)
                                throw new ApplicationException("设定打印机状态时发生错误");
                            // The level-9 block's own DEVMODE pointer is replaced with ptrDevMode,
                            // so SetPrinter reads the edited DEVMODE rather than the one the
                            // spooler returned.
                            PrinterInfo = (PRINTER_INFO_9)Marshal.PtrToStructure(ptrPrinterInfo, PrinterInfo.GetType());
                            PrinterInfo.pDevMode = ptrDevMode;
                            Marshal.StructureToPtr(PrinterInfo, ptrPrinterInfo, true);
                            // Command 0 means the level-9 data is applied as a settings change; a
                            // failure throws a Win32Exception carrying Marshal.GetLastWin32Error.
                            bSuccess = SetPrinter(phPrinter, 9, ptrPrinterInfo, 0);
                            if (!bSuccess)
                                throw new Win32Exception(Marshal.GetLastWin32Error(), "打印机状态添加失败!");
                            IntPtr iResult;
                            // Broadcasts a message to top-level windows with a 1000 ms timeout so
                            // other applications can reread settings; its return value and result
                            // are ignored.
                            SendMessageTimeout(new IntPtr(0xffff), 0x001A, IntPtr.Zero, IntPtr.Zero, SendMessageTimeoutFlags.SMTO_NORMAL, 1000, out iResult);
                        }
                    }
                    finally
                    {
                        // Runs on success and on every exception thrown above, so the printer
                        // handle opened on this path is always closed.
                        ClosePrinter(phPrinter);
                    }
                }
                else
                {
                    // Reached when OpenPrinter fails; the exception text includes the printer name
                    // and the value of GetLastError.
                    StringBuilder strBuilder = new StringBuilder();
                    strBuilder.AppendFormat("{0} 打印机没有准备好! ErrorCode:{1}", PrinterName, GetLastError());
                    throw new ApplicationException(strBuilder.ToString());
                }
            }
            else
            {
                // Non-Win32NT path: the size goes into a DEVMODE applied to a temporary device
                // context, so nothing is saved as a form and the change ends when the DC is
                // deleted.
                structDevMode DevMode = new structDevMode();
                // The empty DEVMODE is passed only as the initial device data; when CreateDC
                // returns zero nothing else is done and no error is raised.
                IntPtr hc = CreateDC(null, PrinterName, null, ref DevMode);
                if (hc != IntPtr.Zero)
                {
                    // Marks paper size, length and width as set and selects paper-size code 256,
                    // with width and length taken from the millimetre values times 1000 and cast
                    // to Int16.
                    DevMode.dmFields = 14;
                    DevMode.dmPaperSize = 256;
                    DevMode.dmPaperWidth = (Int16)(WidthInMm * 1000d);
                    DevMode.dmPaperLength = (Int16)(HeightInMm * 1000d);
                    ResetDC(hc, ref DevMode);
                    DeleteDC(hc);
                }
            }
        }

        /// <summary>
        /// 获取打印机列表
        /// </summary>
        /// <returns></returns>
        public static ArrayList GetPrinterList()
        {
            // Builds the list from EnumPrintersByFlag, so it holds only the local printers that
            // call returns, in the same order; an empty list comes back on failure.
            ArrayList PrinterList = new ArrayList();
            PRINTER_INFO_2[] tandps = EnumPrintersByFlag(PrinterEnumFlags.PRINTER_ENUM_LOCAL);
            for (int i = 0; i < tandps.Length; i++)
            {
                PrinterList.Add(tandps[i].pPrinterName);
            }
            return PrinterList;
        }

        /// <summary>
        /// 获取默认打印机
        /// </summary>
        /// <returns></returns>
        public static string GetDeaultPrinterName()
        {
            // Room for 256 characters; size carries that capacity in and the needed length out.
            StringBuilder dp = new StringBuilder(256);
            int size = dp.Capacity;
            // On failure, including a name longer than the buffer, an empty string is returned
            // instead.
            if (GetDefaultPrinter(dp, ref size))
            {
                return dp.ToString();
            }
            else
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// 设置默认打印机
        /// </summary>
        /// <param name="PrinterName">打印机名称</param>
        public static void SetPrinterToDefault(string PrinterName)
        {
            // The bool returned by SetDefaultPrinter is discarded, so the caller cannot tell
            // whether the change took effect.
            SetDefaultPrinter(PrinterName);
        }

        /// <summary>
        /// 判断打印机是否存在
        /// </summary>
        /// <param name="PrinterName"></param>
        /// <returns></returns>
        public static bool PrinterInList(string PrinterName)
        {
            // Scans the local printer list and stops at the first match; a printer missing from
            // that list gives false.
            bool blnrt = false;
            ArrayList tmpList = GetPrinterList();
            for (int i = 0; i < tmpList.Count; i++)
            {
                // Ordinal, case-sensitive comparison, so names differing only in letter case do
                // not match.
                if (PrinterName == tmpList[i].ToString())
                {
                    blnrt = true;
                    break;
                }
            }
            // Clearing the list and setting it to null has no effect on the result, since the list
            // is local to this call.
            tmpList.Clear();
            tmpList = null;
            return blnrt;
        }

        /// <summary>
        /// 判断打印机可用纸张中，是用包含指定纸张
        /// </summary>
        /// <param name="PrinterName">打印机名称</param>
        /// <param name="PaperName">打印纸张名称</param>
        /// <returns></returns>
        public static bool FormInPrinter(string PrinterName, string PaperName)
        {
            bool blnrt = false;
            // PrintDocument is used only to reach PrinterSettings; it is disposed before
            // returning.
            PrintDocument objPrintDocument = new PrintDocument();
            // Setting PrinterName makes PaperSizes list the forms of that printer instead of the
            // default printer.
            objPrintDocument.PrinterSettings.PrinterName = PrinterName;
            // Exact, case-sensitive match on the paper name; the first match ends the loop.
            foreach (PaperSize pkSize in objPrintDocument.PrinterSettings.PaperSizes)
            {
                if (pkSize.PaperName == PaperName)
                {
                    blnrt = true;
                    break;
                }
            }
            objPrintDocument.Dispose();
            return blnrt;
        }

        /// <summary>
        /// 将打印机纸张和尺寸对比
        /// </summary>
        /// <param name="PrinterName">打印机名称</param>
        /// <param name="FormName">打印纸张名称</param>
        /// <param name="Width">打印纸张宽度（厘米）</param>
        /// <param name="Height">打印纸张高度（厘米）</param>
        /// <returns></returns>
        public static bool FormSameSize(string PrinterName, string FormName, decimal Width, decimal Height)
        {
            // Finds the first paper whose name equals FormName and compares its size with Width
            // and Height in centimetres, rounded to whole centimetres; a missing name or
            // mismatched size gives false.
            bool blnrt = false;
            PrintDocument objPrintDocument = new PrintDocument();
            objPrintDocument.PrinterSettings.PrinterName = PrinterName;
            foreach (PaperSize pkSize in objPrintDocument.PrinterSettings.PaperSizes)
            {
                if (pkSize.PaperName == FormName)
                {
                    // PaperSize sizes are in hundredths of an inch, and FromInchToCM divides by
                    // 100 before multiplying by 2.54, so 827 becomes 8.27 * 2.54 = 21.0058,
                    // rounded to 21.01 cm.
                    decimal width = FromInchToCM(Convert.ToDecimal(pkSize.Width));
                    decimal height = FromInchToCM(Convert.ToDecimal(pkSize.Height));
                    // Both sides are rounded to whole centimetres, so 21.01 and a requested 21.0
                    // both become 21 and match; decimal rounding here sends exact halves to the
                    // even neighbour, so 20.5 becomes 20.
                    if (Math.Round(width, 0) == Math.Round(Width, 0) && Math.Round(height, 0) == Math.Round(Height, 0))
                        blnrt = true;
                    // Only the first paper with this name is checked; if its size differs, the
                    // result stays false even when a later entry with the same name would match.
                    break;
                }
            }
            objPrintDocument.Dispose();
            return blnrt;
        }

        /// <summary>
        /// 英寸转换为厘米
        /// </summary>
        /// <param name="inch">输入的英寸</param>
        /// <returns></returns>
        public static decimal FromInchToCM(decimal inch)
        {
            //  2.54厘米 =1英寸
            return Math.Round(Convert.ToDecimal(inch / 100) * Convert.ToDecimal(2.54), 2);
        }
    }
}
