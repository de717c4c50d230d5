/*
 * Managed copies of the native PRINTER_INFO_1 and PRINTER_INFO_2 printer records, laid out field
 * for field so native memory can be marshaled into them. String fields are marshaled from native
 * string pointers, while the device mode and security descriptor stay raw pointers.
 */
namespace FenteVo.Printer.Common
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Field order and types set the native offsets, so adding, removing or reordering fields here
    /// breaks marshaling.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto)]
    public struct PRINTER_INFO_1
    {
        /// <summary>
        /// Private, so callers cannot read it, but it must stay to hold the string pointers at
        /// their offsets.
        /// </summary>
        private int flags;
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pDescription;
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pName;
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pComment;
    }

    /// <summary>
    /// A C# struct without a StructLayout attribute still gets sequential layout, so declaration
    /// order sets the offsets here too.
    /// </summary>
    public struct PRINTER_INFO_2
    {
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pServerName;
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pPrinterName;
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pShareName;
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pPortName;
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pDriverName;
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pComment;
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pLocation;
        /// <summary>
        /// Kept as an IntPtr, so reading the device mode takes a separate marshal from this
        /// pointer.
        /// </summary>
        public IntPtr pDevMode;
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pSepFile;
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pPrintProcessor;
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pDatatype;
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pParameters;
        public IntPtr pSecurityDescriptor;
        /// <summary>
        /// The fixed 32-bit unsigned fields after the pointers must match the native field sizes.
        /// </summary>
        public uint Attributes;
        public uint Priority;
        public uint DefaultPriority;
        public uint StartTime;
        public uint UntilTime;
        public uint Status;
        public uint cJobs;
        public uint AveragePPM;
    }
}
