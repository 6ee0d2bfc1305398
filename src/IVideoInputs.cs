/*
 * Defines the dispatch contract for video inputs. An input name maps to a short, a short index
 * maps back to a name, and a DispId -4 enumerator lets foreach walk the inputs. The new
 * GetEnumerator hides the one from IEnumerable so that the custom marshaler is used.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOCAPLib
{
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("A6E98D4D-D86D-47D2-9C88-9C9CDA17B09C")]
    [ComImport]
    public interface IVideoInputs : System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        short FindVideoInput([MarshalAs(UnmanagedType.BStr)] string strVideoInput);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3)]
        string FindVideoInputName(short index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
