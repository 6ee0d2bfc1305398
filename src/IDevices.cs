/*
 * Gives the late-bound shape of a general device collection. A device name is passed as a BSTR and
 * a short comes back, a short index maps back to a name, and a DispId -4 enumerator supports
 * foreach. DevicesClass implements the same DispIds, so the interface and the class must stay in
 * step.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOCAPLib
{
    /// <summary>
    /// Dispatch-only interface; members bind by DispId.
    /// </summary>
    [Guid("B0FB0862-4A4F-4395-BB42-8D31903ED98C")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IDevices : System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        short FindDevice([MarshalAs(UnmanagedType.BStr)] string strDeviceName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3)]
        string FindDeviceName(short index);

        /// <summary>
        /// The new modifier replaces IEnumerable.GetEnumerator here, so foreach over an IDevices
        /// reference uses the COM enumerator as converted by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
