/*
 * Defines the dispatch contract for an audio input-pin collection: lookups by name and by 16-bit
 * index, a mix-level setter and an enumerator. Calls bind by DispId through IDispatch, so renaming
 * or reordering members is harmless, while changing a DispId breaks the link to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOCAPLib
{
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("1699DFCD-4AED-48A5-8C48-9CF2733F1F07")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface IAudioInputPins : System.Collections.IEnumerable
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		short FindInputPin([MarshalAs(UnmanagedType.BStr)] string strInputPinName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(3)]
		string FindInputPinName(short index);

		/// <summary>
		/// The level travels as a double and the pin as a short index. The bool result comes from
		/// the COM object, with no managed validation before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		bool SetMixLevel(short iIndex, double iMixLevel);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		new System.Collections.IEnumerator GetEnumerator();
	}
}
