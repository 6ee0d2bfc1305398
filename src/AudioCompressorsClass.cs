/*
 * Declares a managed wrapper class for a COM object. Constructing it makes the runtime create the
 * object registered under the class GUID. Each extern method has no managed body and is forwarded
 * to that object by its DispId. The methods repeat the members of IAudioCompressors with the same
 * DispIds, so a change to one must be made to the other as well.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOCAPLib
{
    [Guid("7CC09576-3DB2-45D8-A7CD-3671480B1071")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class AudioCompressorsClass : IAudioCompressors, AudioCompressors
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern short FindAudioCompressor([MarshalAs(UnmanagedType.BStr)] string strName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3)]
        public virtual extern string FindAudioCompressorName(short index);

        /// <summary>
        /// DispId -4 is the standard COM new-enum id. The custom marshaler wraps the COM enumerator
        /// that comes back as an IEnumerator, which is what lets foreach walk the compressors.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
