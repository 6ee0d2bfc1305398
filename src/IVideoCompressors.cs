/*
 * Defines the dispatch contract for a video-compressor list. It provides a lookup from a name to a
 * short, from a short index to a name, and two bool members keyed by that short index. It has no
 * enumerator, so access is by index only.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOCAPLib
{
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("19534C76-9593-4369-B2EF-7163D0AC5553")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IVideoCompressors
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        short FindVideoCompressor([MarshalAs(UnmanagedType.BStr)] string strName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindVideoCompressorName(short index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        bool ShowPropertyPage(short iIndex);

        /// <summary>
        /// The bool comes back from the COM object with no managed checking of the index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        bool HasPropertyPage(short iIndex);
    }
}
