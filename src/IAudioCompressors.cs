/*
 * Defines the late-bound contract of an audio-compressor collection: a lookup from a name to a
 * 16-bit value, a lookup from a 16-bit index to a name, and an enumerator. AudioCompressorsClass
 * implements it with the same DispIds, so callers can hold the object as this interface and
 * iterate it with foreach.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOCAPLib
{
    /// <summary>
    /// Dispatch-only interface (InterfaceIsIDispatch), so calls bind through the DispIds below, not
    /// vtable order.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("84AACB3E-E9E5-4DD2-A677-8A099A5BFF25")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IAudioCompressors : System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        short FindAudioCompressor([MarshalAs(UnmanagedType.BStr)] string strName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3)]
        string FindAudioCompressorName(short index);

        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator, so enumeration through this interface
        /// goes to DispId -4 and the custom marshaler rather than to a plain managed enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
