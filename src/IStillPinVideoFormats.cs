/*
 * Defines the dispatch contract for still-pin video formats: a name lookup and, by short index,
 * the format's height, name and width. It does not derive from IEnumerable, so callers cannot use
 * foreach and must work by index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOCAPLib
{
    [Guid("D75BBF1B-BF82-4449-A616-AEC2EC167FE6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IStillPinVideoFormats
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        short FindVideoFormat([MarshalAs(UnmanagedType.BStr)] string strVideoFormat);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        int FindVideoFormatHeight(short index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(4)]
        string FindVideoFormatName(short index);

        /// <summary>
        /// Width is DispId 5 and the name is DispId 4 here, which is the reverse of IVideoFormats,
        /// so members copied between the two interfaces must keep their own DispIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        int FindVideoFormatWidth(short index);
    }
}
