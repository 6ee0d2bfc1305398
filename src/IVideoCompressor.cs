/*
 * Defines a dispatch interface with one parameterless member, DispId 2, that returns a bool from
 * the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOCAPLib
{
	[Guid("23A87658-4229-4F90-8E1A-05EBB407B71B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IVideoCompressor
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		bool ShowPropertyPage();
	}
}
