/*
 * Declares Excel's worksheet COM interface under its fixed GUID. With ComImport and
 * TypeIdentifier, the runtime treats it as equivalent to the same-GUID interop type in other
 * assemblies.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;

    [ComImport, Guid("000208D8-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface _Worksheet
    {
        /// <summary>
        /// LCIDConversion(0) makes the runtime pass a locale identifier as the first unmanaged
        /// argument.
        /// </summary>
        [DispId(0x130), LCIDConversion(0)]
        void Activate();
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x6e)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x6e)] set; }
        Range Cells { [DispId(0xee)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        Range UsedRange { [LCIDConversion(0), DispId(0x19c)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// IndexerName makes this indexer appear as a Range property; Cell2 may be omitted for a
        /// single cell.
        /// </summary>
        [IndexerName("Range")]
        Range this[[MarshalAs(UnmanagedType.Struct), In] object Cell1, [Optional, MarshalAs(UnmanagedType.Struct), In] object Cell2] { [DispId(0xc5)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
