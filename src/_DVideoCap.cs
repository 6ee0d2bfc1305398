/*
 * Declares the managed view of a native COM automation object so that .NET code can call its
 * members. Because the interface is InterfaceIsIDispatch, each call is late bound through
 * IDispatch::Invoke using the DispId on the member, not its slot in a vtable. That means the
 * DispIds, not the declaration order, must match the native type library. Arguments cross as
 * VARIANTs: strings as BSTRs, colours as OLE_COLOR values held in uint, and pictures as
 * stdole.StdPicture interfaces.
 */
using System;
using System.Runtime.InteropServices;
namespace VIDEOCAPLib
{
	
	/// <summary>
	/// ComImport means the runtime never implements this interface itself. It wraps a COM object in
	/// a runtime-callable wrapper. That object must answer QueryInterface for the Guid below, or a
	/// cast to this type throws InvalidCastException. FHidden keeps the interface out of type
	/// browsers, and FDispatchable marks it as callable through IDispatch.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[System.Runtime.InteropServices.Guid("9658F149-A4E1-4723-9250-C6E9260B15F3")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DVideoCap
	{
		
		/// <summary>
		/// The result comes back inside a VARIANT and is coerced to a 16-bit short by the wrapper.
		/// Nothing here gives its values a meaning.
		/// </summary>
		[System.Runtime.InteropServices.DispId(123)]
		short Start();
		
		[System.Runtime.InteropServices.DispId(124)]
		void Stop();
		
		/// <summary>
		/// MarshalAs BStr makes the runtime allocate a BSTR copy of strFileName for the call and
		/// free it afterwards. A null string goes across as a null BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispId(125)]
		bool SnapShot([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);
		
		[System.Runtime.InteropServices.DispId(126)]
		bool ScanTVChannels();
		
		/// <summary>
		/// Coordinates are 16-bit shorts, so positions range from -32768 to 32767. A larger int
		/// must be narrowed, with an explicit cast, before the call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(127)]
		void DrawTime(short iX, short iY, short iDateFormat);
		
		/// <summary>
		/// The file name and the quality value are marshalled independently. The quality is a plain
		/// short, with no range enforced on this side.
		/// </summary>
		[System.Runtime.InteropServices.DispId(128)]
		bool SnapShotJPEG([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, short iJPEGQuality);
		
		[System.Runtime.InteropServices.DispId(129)]
		void Pause();
		
		[System.Runtime.InteropServices.DispId(130)]
		void Resume();
		
		/// <summary>
		/// A handle-sized result is carried here as a 32-bit int rather than an IntPtr.
		/// </summary>
		[System.Runtime.InteropServices.DispId(131)]
		int SnapShot2HBITMAP();
		
		/// <summary>
		/// The picture returns as an interface pointer, so the caller receives a runtime-callable
		/// wrapper. The native picture stays referenced until that wrapper is released or
		/// collected.
		/// </summary>
		[System.Runtime.InteropServices.DispId(132)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		stdole.StdPicture SnapShot2Picture();
		
		/// <summary>
		/// Both sizes are shorts. For example, a width of 40000 cannot be passed and would wrap to
		/// -25536 under an unchecked cast.
		/// </summary>
		[System.Runtime.InteropServices.DispId(133)]
		void ResizeControl(short iwidth, short iheight);
		
		[System.Runtime.InteropServices.DispId(134)]
		void Rotate(short iValue);
		
		[System.Runtime.InteropServices.DispId(135)]
		bool RefreshAudioInputPin(short iAudioDeviceIndex);
		
		[System.Runtime.InteropServices.DispId(136)]
		void RefreshVideoDevice(short iVideoDeviceIndex);
		
		[System.Runtime.InteropServices.DispId(137)]
		void ShowFullScreen(bool bFullScreen);
		
		[System.Runtime.InteropServices.DispId(138)]
		void RegisterMsg();
		
		[System.Runtime.InteropServices.DispId(139)]
		void UnRegisterMsg();
		
		[System.Runtime.InteropServices.DispId(140)]
		void StopIPCamera();
		
		[System.Runtime.InteropServices.DispId(141)]
		void ShowImage(short iIndex, bool bShow);
		
		/// <summary>
		/// ComAliasName only records for tools that the uint is an OLE_COLOR. The raw 0x00BBGGRR
		/// value is what crosses. For example, (uint)ColorTranslator.ToOle(Color.Red) is 255, with
		/// red in the low byte.
		/// </summary>
		[System.Runtime.InteropServices.DispId(142)]
		void TextColor(short iIndex, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrColor);
		
		/// <summary>
		/// Combines an index, a short position, a BSTR path, an OLE_COLOR and a short alpha in one
		/// call. Each argument is converted separately into its VARIANT.
		/// </summary>
		[System.Runtime.InteropServices.DispId(143)]
		void DrawImage(short iIndex, short iX, short iY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strImagePath, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrTranColor, short iAlphaValue);
		
		[System.Runtime.InteropServices.DispId(144)]
		void TextFontName(short iIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFontName);
		
		[System.Runtime.InteropServices.DispId(145)]
		void TextFontSize(short iIndex, short iFontSize);
		
		[System.Runtime.InteropServices.DispId(146)]
		void ShowText(short iIndex, bool bShow);
		
		[System.Runtime.InteropServices.DispId(147)]
		void DrawText(short iIndex, short iX, short iY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText);
		
		[System.Runtime.InteropServices.DispId(148)]
		void TextFontStyle(short iIndex, short iFontStyle);
		
		[System.Runtime.InteropServices.DispId(149)]
		void TextStyle(short iIndex, short iTextStyle);
		
		[System.Runtime.InteropServices.DispId(150)]
		void SetOutlineTextBackColor(short iIndex, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrBack);
		
		[System.Runtime.InteropServices.DispId(151)]
		void SetOutlineTextBorderColor(short iIndex, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrBorder);
		
		/// <summary>
		/// Takes two packed OLE_COLOR values and returns a short that the wrapper coerces from the
		/// returned VARIANT.
		/// </summary>
		[System.Runtime.InteropServices.DispId(152)]
		short SetHashBrushValue(short iIndex, short iHatchStyle, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrForeColor, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrBackColor);
		
		[System.Runtime.InteropServices.DispId(153)]
		void SetTextureBrushImage(short iIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strImage);
		
		[System.Runtime.InteropServices.DispId(154)]
		void InvertColor(bool bInvert);
		
		[System.Runtime.InteropServices.DispId(155)]
		void DrawImageHandle(short iIndex, short iX, short iY, int iBitmapHandle, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrTranColor, short iAlphaValue);
		
		/// <summary>
		/// The owner window handle goes across as an int. From Windows Forms, Handle.ToInt32()
		/// produces it, and that call throws OverflowException in a 64-bit process if the handle
		/// value does not fit in 32 bits.
		/// </summary>
		[System.Runtime.InteropServices.DispId(156)]
		bool ShowAudioCapturePropertyPage(int hOwnerHandle);
		
		[System.Runtime.InteropServices.DispId(157)]
		bool ShowCrossbarPropertyPage(int hOwnerHandle);
		
		[System.Runtime.InteropServices.DispId(158)]
		bool ShowVideoCapturePropertyPage(int hOwnerHandle);
		
		[System.Runtime.InteropServices.DispId(159)]
		bool ShowVideoFormatPropertyPage(int hOwnerHandle);
		
		/// <summary>
		/// The handle parameter is an int, the same width as the int returned by SnapShot2HBITMAP
		/// and SampleBuffer2HBITMAP.
		/// </summary>
		[System.Runtime.InteropServices.DispId(160)]
		void DeleteImageHandle(int hBitmapHandle);
		
		/// <summary>
		/// All three strings are copied into separate BSTRs for the duration of the call, the user
		/// ID and password included.
		/// </summary>
		[System.Runtime.InteropServices.DispId(161)]
		short StartIPCamera([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strURL, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUserID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPassword);
		
		/// <summary>
		/// Passes the picture wrapper back as an interface pointer. The runtime hands the native
		/// object the underlying COM interface, not a copy of the image.
		/// </summary>
		[System.Runtime.InteropServices.DispId(162)]
		void ReleasePictureBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture pic);
		
		/// <summary>
		/// UnmanagedType.Struct on an object return means a VARIANT. The runtime converts it to the
		/// matching .NET type; a one-dimensional byte SAFEARRAY, for instance, arrives as byte[].
		/// The ref ints go as by-reference VARIANTs, so values the callee writes come back in
		/// iwidth and iheight.
		/// </summary>
		[System.Runtime.InteropServices.DispId(163)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		object GetSampleBufferRGB(ref int iwidth, ref int iheight);
		
		[System.Runtime.InteropServices.DispId(164)]
		void ShowDualScreen(bool bShow);
		
		[System.Runtime.InteropServices.DispId(165)]
		void GrayScale(bool bGrayScale);
		
		[System.Runtime.InteropServices.DispId(166)]
		bool PIPAddImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strImageFile, short iStretchMode, short iAlphaValue);
		
		/// <summary>
		/// Times are doubles, while the offsets and sizes are 32-bit ints rather than the shorts
		/// used elsewhere.
		/// </summary>
		[System.Runtime.InteropServices.DispId(167)]
		void PIPAddPIPEffect(double iStartTime, double iStopTime, int iOffsetX, int iOffsetY, int iwidth, int iheight);
		
		[System.Runtime.InteropServices.DispId(168)]
		bool PIPAddVideoDevice(short iVideoDeviceIndex, short iVideoFormatIndex, short iStretchMode, short iAlphaValue);
		
		[System.Runtime.InteropServices.DispId(169)]
		bool PIPInitDisplayArea(short iwidth, short iheight);
		
		[System.Runtime.InteropServices.DispId(170)]
		void PIPStop();
		
		/// <summary>
		/// DispIds need not follow declaration order. Invoke locates this member by 171, wherever
		/// it sits in the interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(171)]
		void Unload();

		[System.Runtime.InteropServices.DispId(172)]
		bool PIPStart();
		
		/// <summary>
		/// iheight is a short here, unlike the int iwidth beside it, so heights above 32767 cannot
		/// be passed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(173)]
		bool PIPChangePos(double iStartTime, int iOffsetX, int iOffsetY, int iwidth, short iheight);
		
		[System.Runtime.InteropServices.DispId(174)]
		void EffectPainterClear();
		
		[System.Runtime.InteropServices.DispId(175)]
		void EffectPainterZoom(double iZoomLevel);
		
		[System.Runtime.InteropServices.DispId(176)]
		void EffectMotionSetDetectedRect(short iLeft, short iTop, short iwidth, short iheight);
		
		/// <summary>
		/// The colour arrives as three separate short channels, not as one packed OLE_COLOR.
		/// </summary>
		[System.Runtime.InteropServices.DispId(177)]
		bool ChangeHue(short iR, short iG, short iB);

		[System.Runtime.InteropServices.DispId(178)]
		bool ChangeLigthness(short iR, short iG, short iB);
		
		[System.Runtime.InteropServices.DispId(179)]
		short GetDeviceCount();
		
		/// <summary>
		/// The native BSTR result is copied into a managed string, and the marshaller then frees
		/// the BSTR. The caller never handles that memory. The same holds for every Get…Name member
		/// below.
		/// </summary>
		[System.Runtime.InteropServices.DispId(180)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string  GetDeviceName(short iIndex);
		
		[System.Runtime.InteropServices.DispId(181)]
		short GetAudioDeviceCount();
		
		[System.Runtime.InteropServices.DispId(182)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string  GetAudioDeviceName(short iIndex);
		
		[System.Runtime.InteropServices.DispId(183)]
		short GetVideoFormatCount();
		
		[System.Runtime.InteropServices.DispId(184)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string  GetVideoFormatName(short iIndex);
		
		[System.Runtime.InteropServices.DispId(185)]
		short GetVideoCompressorCount();
		
		[System.Runtime.InteropServices.DispId(186)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string  GetVideoCompressorName(short iIndex);
		
		[System.Runtime.InteropServices.DispId(187)]
		short GetAudioCompressorCount();

		[System.Runtime.InteropServices.DispId(188)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string  GetAudioCompressorName(short iIndex);
		
		[System.Runtime.InteropServices.DispId(189)]
		short GetVideoInputCount();

		[System.Runtime.InteropServices.DispId(190)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string  GetVideoInputName(short iIndex);
		
		[System.Runtime.InteropServices.DispId(191)]
		short GetAudioInputPinCount();
		
		[System.Runtime.InteropServices.DispId(192)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string  GetAudioInputPinName(short iIndex);
		
		[System.Runtime.InteropServices.DispId(193)]
		short GetWMVProfileCount();
		
		[System.Runtime.InteropServices.DispId(194)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string  GetWMVProfileName(short iIndex);
		
		/// <summary>
		/// Both dimensions are shorts, which limits them to 32767.
		/// </summary>
		[System.Runtime.InteropServices.DispId(195)]
		void VirtualScreenVideoFormat(short iwidth, short iheight);
		
		[System.Runtime.InteropServices.DispId(196)]
		void VirtualScreenCaptureArea(short iLeft, short iTop, short iwidth, short iheight);

		/// <summary>
		/// Like SnapShot2Picture, this returns a StdPicture wrapper whose native object lives until
		/// the wrapper is released.
		/// </summary>
		[System.Runtime.InteropServices.DispId(197)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		stdole.StdPicture SampleBuffer2Picture();
		
		[System.Runtime.InteropServices.DispId(198)]
		int SampleBuffer2HBITMAP();

		[System.Runtime.InteropServices.DispId(199)]
		void DeleteSampleBufferPicture();
		
		/// <summary>
		/// The colour is given as separate short channels. A value such as (0, 255, 0) is passed as
		/// three arguments.
		/// </summary>
		[System.Runtime.InteropServices.DispId(200)]
		void EffectFaceTrackBoxColor(short iR, short iG, short iB);
		
		[System.Runtime.InteropServices.DispId(201)]
		void EffectFaceCaptureFileName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);
		
		[System.Runtime.InteropServices.DispId(202)]
		void EffectFaceCaptureToFile(bool bCapture);
		
		[System.Runtime.InteropServices.DispId(203)]
		void EffectFaceCaptureFaceOnly(bool bCaptureFaceOnly);
		
		[System.Runtime.InteropServices.DispId(204)]
		void EffectFaceTrackBoxStyle(short iStyle);
		
		[System.Runtime.InteropServices.DispId(205)]
		void EffectFaceShowBackProjection(bool bShow);
		
		[System.Runtime.InteropServices.DispId(206)]
		void EffectFaceTemplateFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strTemplateFile);
		
		[System.Runtime.InteropServices.DispId(207)]
		void EffectFaceThreshold(short vmin, short smin);
		
		[System.Runtime.InteropServices.DispId(208)]
		void VirtualScreenCaptureFullScreen(bool bFullScreen);
		
		[System.Runtime.InteropServices.DispId(209)]
		void VirtualScreenCursorFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCursorFile);
		
		/// <summary>
		/// Takes a packed OLE_COLOR. Build it as for TextColor, casting the int from
		/// ColorTranslator.ToOle to uint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(210)]
		void VirtualScreenHighlightColor([System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrColor);
		
		[System.Runtime.InteropServices.DispId(211)]
		void VirtualScreenLeftClickColor([System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrColor);
		
		[System.Runtime.InteropServices.DispId(212)]
		void VirtualScreenRightClickColor([System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrColor);
		
		[System.Runtime.InteropServices.DispId(213)]
		void VirtualScreenShowSystemCursor(bool bShow);
		
		[System.Runtime.InteropServices.DispId(214)]
		void VirtualScreenShowMouseHighlight(bool bShow);
		
		[System.Runtime.InteropServices.DispId(215)]
		void EffectChromaKeyShowEyeDropper();
		
		[System.Runtime.InteropServices.DispId(216)]
		void EffectChromaKeyClearBgColor();
		
		[System.Runtime.InteropServices.DispId(217)]
		void EffectChromaKeyHideEyeDropper();
		
		/// <summary>
		/// Takes no arguments and returns nothing, so any failure can only surface as a
		/// COMException raised from the failed Invoke.
		/// </summary>
		[System.Runtime.InteropServices.DispId(218)]
		void InitControl();
		
		[System.Runtime.InteropServices.DispId(219)]
		void EffectScrollTextAdd([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText);
		
		[System.Runtime.InteropServices.DispId(220)]
		void EffectScrollTextFont([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFontName, short iFontSize, short iStyle);
		
		/// <summary>
		/// Unlike the uint OLE_COLOR members, this splits colour and alpha into four shorts.
		/// </summary>
		[System.Runtime.InteropServices.DispId(221)]
		void EffectScrollTextColor(short iRValue, short iGValue, short iBValue, short iAlphaValue);
		
		[System.Runtime.InteropServices.DispId(222)]
		void EffectScrollTextBgColor(short iRValue, short iGValue, short iBValue, short iAlphaValue);
		
		[System.Runtime.InteropServices.DispId(223)]
		void EffectScrollTextPos(short iX, short iY);
		
		/// <summary>
		/// The two fade values are doubles, passed as VT_R8 VARIANTs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(224)]
		void EffectScrollTextFadeEdge(double fFadeStart, double fFadeEnd);
		
		/// <summary>
		/// Returns a short coerced from the VARIANT result. No mapping of its values is declared
		/// here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(225)]
		short Mp4DetectGPU();
		
		/// <summary>
		/// -552 is the standard OLE stock DISPID_ABOUTBOX, so containers can call this member
		/// without knowing the control's own DispIds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-552)]
		void AboutBox();
	}
}
