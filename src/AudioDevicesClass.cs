/*
 * Wraps the COM audio-device collection object whose CLSID is given on the class, so new
 * AudioDevicesClass() creates it through COM. Its extern members carry the same DispIds as
 * IAudioDevices. A name lookup and an index-to-name lookup both use 16-bit values, and an
 * enumerator lets callers iterate the devices.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOCAPLib
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("251E3BA8-6D98-49E5-B5B5-B69A176602B9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class AudioDevicesClass : IAudioDevices, AudioDevices
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern short FindDevice([MarshalAs(UnmanagedType.BStr)] string strDeviceName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3)]
        public virtual extern string FindDeviceName(short index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
