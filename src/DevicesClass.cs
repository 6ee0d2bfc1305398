/*
 * Wraps the COM device collection named by the class GUID, with extern members that the runtime
 * forwards by DispId. These are a name lookup returning a short, a name lookup by short index, and
 * the DispId -4 enumerator. The members and DispIds match IDevices.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOCAPLib
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so the members are reachable
    /// only through this class or the interfaces it implements.
    /// </summary>
    [Guid("72A4219D-8FC1-4E2B-A9C1-77654FD3B5BB")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class DevicesClass : IDevices, Devices
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern short FindDevice([MarshalAs(UnmanagedType.BStr)] string strDeviceName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindDeviceName(short index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
