/*
 * Defines the dispatch-only contract for an audio-device collection. Because it is bound through
 * IDispatch, only the DispIds link these members to the COM object, and member order does not
 * matter. The interface derives from IEnumerable, so foreach works through the DispId -4 member,
 * which returns the COM enumerator wrapped by the custom marshaler.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOCAPLib
{
    [Guid("D4E1418D-11CD-4AEF-BBBC-5518AB049180")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IAudioDevices : System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        short FindDevice([MarshalAs(UnmanagedType.BStr)] string strDeviceName);

        /// <summary>
        /// The index is a 16-bit short, so values above 32767 cannot be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3)]
        string FindDeviceName(short index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
