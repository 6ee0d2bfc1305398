/*
 * Defines the dispatch contract for a WMV profile collection. A profile string maps to a short,
 * and each short index has two separate string lookups plus an enumerator for foreach. Binding is
 * by DispId, so the two string members are told apart only by their ids.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOCAPLib
{
    [Guid("5B0BD413-EBC9-4B48-9F99-414B25C867CE")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IWMVProfiles : System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        short FindWMVProfile([MarshalAs(UnmanagedType.BStr)] string strProfile);

        /// <summary>
        /// The description is DispId 3 and the name DispId 4. Swapping them would silently return
        /// the other string, since both are BSTRs with the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindWMVProfileDesc(short index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindWMVProfileName(short index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
