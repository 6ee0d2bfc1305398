/*
 * Defines the dispatch contract for capture video formats. A format string maps to a short, a
 * short index gives the height, width and name, and the DispId -4 enumerator supports foreach. All
 * binding is by DispId through IDispatch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOCAPLib
{
    [Guid("DD55C4EB-00E7-46AD-8137-E5A3EFA206E8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IVideoFormats : System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        short FindVideoFormat([MarshalAs(UnmanagedType.BStr)] string strVideoFormat);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        int FindVideoFormatHeight(short index);

        /// <summary>
        /// Width is DispId 4 and the name DispId 5 here, which is the reverse of
        /// IStillPinVideoFormats. Each interface must keep its own numbering for its calls to reach
        /// the right COM member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        int FindVideoFormatWidth(short index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5)]
        string FindVideoFormatName(short index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
