/*
 * Wraps a COM ActiveX video capture control so that .NET code can create it and call its members
 * as ordinary methods. No method has a managed body: each is an extern call that the runtime
 * forwards to the underlying COM object. The interop marshaler converts strings, pictures, colors
 * and handles on the way in and out. The control's outgoing event interface is exposed through the
 * implemented _DVideoCapEvents_Event interface. Members fall into related groups, such as
 * count-and-name pairs for listing devices and formats, and snapshot calls that return handles
 * which other members accept as parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace VIDEOCAPLib
{
    /// <summary>
    /// The Guid is the COM class identifier the runtime uses to create the object, so it must match
    /// the registered server or creation fails. The flags mark the type as creatable, licensed and
    /// a control, so creating it may require a license. ComSourceInterfaces names the event source
    /// interface in a string list that ends with two null characters, and the runtime wires those
    /// events to the event members. ClassInterfaceType.None means no class interface is generated,
    /// so callers reach the members only through the interfaces the class lists.
    /// </summary>
    [ComImport, Guid("77787F1F-5E58-46A1-B8E0-436101496A91"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComSourceInterfaces("VIDEOCAPLib._DVideoCapEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class VideoCapClass : _DVideoCap, VideoCap, _DVideoCapEvents_Event
    {
        /// <summary>
        /// Every member is extern with InternalCall, so the runtime routes the call to the COM
        /// object, and PreserveSig asks for the signature to be used exactly as declared. Each
        /// DispId must match the control's type library, because late-bound callers invoke members
        /// by that number. The ids run consecutively from 0x7b up to 0xe1 in declaration order, so
        /// a new member cannot reuse one of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7b)]
        public virtual extern short Start();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7c)]
        public virtual extern void Stop();

        /// <summary>
        /// The managed string is marshaled as a BSTR: the runtime allocates a BSTR copy for the
        /// duration of the call and frees it afterward. A null string is passed as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7d)]
        public virtual extern bool SnapShot([MarshalAs(UnmanagedType.BStr)] string strFileName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7e)]
        public virtual extern bool ScanTVChannels();

        /// <summary>
        /// All three arguments are 16-bit shorts, limited to -32768..32767. For example, 1920 fits,
        /// but 40000 needs an explicit cast, which wraps it in an unchecked context to 40000 -
        /// 65536 = -25536.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7f)]
        public virtual extern void DrawTime(short iX, short iY, short iDateFormat);

        /// <summary>
        /// The quality value travels as a short next to the BSTR file name. Any range check on it
        /// happens inside the control, not in this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x80)]
        public virtual extern bool SnapShotJPEG([MarshalAs(UnmanagedType.BStr)] string strFileName, short iJPEGQuality);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x81)]
        public virtual extern void Pause();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x82)]
        public virtual extern void Resume();

        /// <summary>
        /// The handle comes back as a 32-bit int. DrawImageHandle and DeleteImageHandle take an int
        /// handle of the same type, so this result can be passed straight to them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x83)]
        public virtual extern int SnapShot2HBITMAP();

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// stdole.StdPicture. ReleasePictureBox takes that same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x84)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern stdole.StdPicture SnapShot2Picture();

        /// <summary>
        /// Width and height are shorts, so sizes above 32767 cannot be expressed without wrapping
        /// to negative values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x85)]
        public virtual extern void ResizeControl(short iwidth, short iheight);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x86)]
        public virtual extern void Rotate(short iValue);

        /// <summary>
        /// The index has the same short type that GetAudioDeviceCount returns and
        /// GetAudioDeviceName takes.
        /// </summary>
        [DispId(0x87), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool RefreshAudioInputPin(short iAudioDeviceIndex);

        /// <summary>
        /// The video device index uses the same short type as GetDeviceCount and GetDeviceName.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x88)]
        public virtual extern void RefreshVideoDevice(short iVideoDeviceIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x89)]
        public virtual extern void ShowFullScreen(bool bFullScreen);

        [DispId(0x8a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RegisterMsg();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b)]
        public virtual extern void UnRegisterMsg();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8c)]
        public virtual extern void StopIPCamera();

        /// <summary>
        /// This member takes a short iIndex as its first argument, as DrawImage, DrawImageHandle
        /// and the text and brush members below do.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8d)]
        public virtual extern void ShowImage(short iIndex, bool bShow);

        /// <summary>
        /// OLE_COLOR travels as an unsigned 32-bit value, and ComAliasName keeps the stdole type
        /// name visible to tools. Red sits in the low byte, then green, then blue, so pure red is
        /// 0x000000FF.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8e)]
        public virtual extern void TextColor(short iIndex, [ComAliasName("stdole.OLE_COLOR")] uint clrColor);

        /// <summary>
        /// The image path is marshaled as a BSTR. The transparent color uses the same OLE_COLOR
        /// layout as TextColor, and the alpha value is a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8f)]
        public virtual extern void DrawImage(short iIndex, short iX, short iY, [MarshalAs(UnmanagedType.BStr)] string strImagePath, [ComAliasName("stdole.OLE_COLOR")] uint clrTranColor, short iAlphaValue);

        [DispId(0x90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void TextFontName(short iIndex, [MarshalAs(UnmanagedType.BStr)] string strFontName);

        [DispId(0x91), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void TextFontSize(short iIndex, short iFontSize);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x92)]
        public virtual extern void ShowText(short iIndex, bool bShow);

        /// <summary>
        /// The text is copied into a BSTR for the call. The position uses shorts, like DrawTime.
        /// </summary>
        [DispId(0x93), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DrawText(short iIndex, short iX, short iY, [MarshalAs(UnmanagedType.BStr)] string strText);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x94)]
        public virtual extern void TextFontStyle(short iIndex, short iFontStyle);

        [DispId(0x95), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void TextStyle(short iIndex, short iTextStyle);

        [DispId(0x96), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetOutlineTextBackColor(short iIndex, [ComAliasName("stdole.OLE_COLOR")] uint clrBack);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x97)]
        public virtual extern void SetOutlineTextBorderColor(short iIndex, [ComAliasName("stdole.OLE_COLOR")] uint clrBorder);

        /// <summary>
        /// Unlike the other text setters, this one returns a short to the caller along with taking
        /// two OLE_COLOR values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x98)]
        public virtual extern short SetHashBrushValue(short iIndex, short iHatchStyle, [ComAliasName("stdole.OLE_COLOR")] uint clrForeColor, [ComAliasName("stdole.OLE_COLOR")] uint clrBackColor);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x99)]
        public virtual extern void SetTextureBrushImage(short iIndex, [MarshalAs(UnmanagedType.BStr)] string strImage);

        [DispId(0x9a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void InvertColor(bool bInvert);

        /// <summary>
        /// iBitmapHandle is the same int handle type that SnapShot2HBITMAP and SampleBuffer2HBITMAP
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9b)]
        public virtual extern void DrawImageHandle(short iIndex, short iX, short iY, int iBitmapHandle, [ComAliasName("stdole.OLE_COLOR")] uint clrTranColor, short iAlphaValue);

        /// <summary>
        /// The owner window handle is passed as a 32-bit int. The same parameter shape is shared by
        /// the three property page members that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9c)]
        public virtual extern bool ShowAudioCapturePropertyPage(int hOwnerHandle);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9d)]
        public virtual extern bool ShowCrossbarPropertyPage(int hOwnerHandle);

        [DispId(0x9e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ShowVideoCapturePropertyPage(int hOwnerHandle);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9f)]
        public virtual extern bool ShowVideoFormatPropertyPage(int hOwnerHandle);

        /// <summary>
        /// This takes the same int handle type that the HBITMAP-returning members produce.
        /// </summary>
        [DispId(0xa0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DeleteImageHandle(int hBitmapHandle);

        /// <summary>
        /// All three strings are copied into separate BSTRs for the call, and the result comes back
        /// as a short. StopIPCamera is a separate parameterless member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa1)]
        public virtual extern short StartIPCamera([MarshalAs(UnmanagedType.BStr)] string strURL, [MarshalAs(UnmanagedType.BStr)] string strUserID, [MarshalAs(UnmanagedType.BStr)] string strPassword);

        /// <summary>
        /// The picture is passed back as a COM interface pointer of the same type that
        /// SnapShot2Picture and SampleBuffer2Picture return.
        /// </summary>
        [DispId(0xa2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ReleasePictureBox([MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pic);

        /// <summary>
        /// UnmanagedType.Struct on an object return means the control returns a VARIANT. The
        /// runtime type of the managed object depends on what that VARIANT holds; for example, a
        /// SAFEARRAY becomes a managed array. Both ints are passed by reference, so after the call
        /// the caller's variables hold whatever values the control wrote into them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetSampleBufferRGB(ref int iwidth, ref int iheight);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa4)]
        public virtual extern void ShowDualScreen(bool bShow);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa5)]
        public virtual extern void GrayScale(bool bGrayScale);

        /// <summary>
        /// The image file is marshaled as a BSTR, and the stretch mode and alpha value are shorts,
        /// the same types PIPAddVideoDevice uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa6)]
        public virtual extern bool PIPAddImage([MarshalAs(UnmanagedType.BStr)] string strImageFile, short iStretchMode, short iAlphaValue);

        /// <summary>
        /// The start and stop times are doubles, while the offsets and size here are 32-bit ints
        /// rather than the shorts used by most other members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa7)]
        public virtual extern void PIPAddPIPEffect(double iStartTime, double iStopTime, int iOffsetX, int iOffsetY, int iwidth, int iheight);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa8)]
        public virtual extern bool PIPAddVideoDevice(short iVideoDeviceIndex, short iVideoFormatIndex, short iStretchMode, short iAlphaValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa9)]
        public virtual extern bool PIPInitDisplayArea(short iwidth, short iheight);

        [DispId(0xaa), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void PIPStop();

        [DispId(0xab), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Unload();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xac)]
        public virtual extern bool PIPStart();

        /// <summary>
        /// iStartTime has the same double type as in PIPAddPIPEffect.
        /// </summary>
        [DispId(0xad), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PIPChangePos(double iStartTime, int iOffsetX, int iOffsetY, int iwidth, short iheight);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xae)]
        public virtual extern void EffectPainterClear();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xaf)]
        public virtual extern void EffectPainterZoom(double iZoomLevel);

        [DispId(0xb0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EffectMotionSetDetectedRect(short iLeft, short iTop, short iwidth, short iheight);

        /// <summary>
        /// The red, green and blue parts are passed as three separate shorts rather than as one
        /// OLE_COLOR value.
        /// </summary>
        [DispId(0xb1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ChangeHue(short iR, short iG, short iB);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb2)]
        public virtual extern bool ChangeLigthness(short iR, short iG, short iB);

        /// <summary>
        /// This member forms one of eight count-and-name pairs below. Each count is returned as a
        /// short, and each name member takes a short index and returns a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb3)]
        public virtual extern short GetDeviceCount();

        /// <summary>
        /// The marshaler converts the returned BSTR into a managed string and frees the BSTR, so
        /// callers receive an ordinary string.
        /// </summary>
        [DispId(0xb4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDeviceName(short iIndex);

        [DispId(0xb5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetAudioDeviceCount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAudioDeviceName(short iIndex);

        [DispId(0xb7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetVideoFormatCount();

        [DispId(0xb8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVideoFormatName(short iIndex);

        [DispId(0xb9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetVideoCompressorCount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xba)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVideoCompressorName(short iIndex);

        [DispId(0xbb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetAudioCompressorCount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xbc)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAudioCompressorName(short iIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xbd)]
        public virtual extern short GetVideoInputCount();

        [DispId(0xbe), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVideoInputName(short iIndex);

        [DispId(0xbf), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetAudioInputPinCount();

        [DispId(0xc0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAudioInputPinName(short iIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc1)]
        public virtual extern short GetWMVProfileCount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetWMVProfileName(short iIndex);

        [DispId(0xc3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VirtualScreenVideoFormat(short iwidth, short iheight);

        /// <summary>
        /// The rectangle is given as left, top, width and height shorts, the same order
        /// EffectMotionSetDetectedRect uses.
        /// </summary>
        [DispId(0xc4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VirtualScreenCaptureArea(short iLeft, short iTop, short iwidth, short iheight);

        /// <summary>
        /// This has the same return marshaling as SnapShot2Picture, and SampleBuffer2HBITMAP
        /// mirrors SnapShot2HBITMAP with an int handle.
        /// </summary>
        [DispId(0xc5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern stdole.StdPicture SampleBuffer2Picture();

        [DispId(0xc6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SampleBuffer2HBITMAP();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc7)]
        public virtual extern void DeleteSampleBufferPicture();

        /// <summary>
        /// The color is given as three shorts, so red is (255, 0, 0) here. TextColor would instead
        /// take it as the single OLE_COLOR value 0x000000FF.
        /// </summary>
        [DispId(0xc8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EffectFaceTrackBoxColor(short iR, short iG, short iB);

        [DispId(0xc9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EffectFaceCaptureFileName([MarshalAs(UnmanagedType.BStr)] string strFileName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xca)]
        public virtual extern void EffectFaceCaptureToFile(bool bCapture);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcb)]
        public virtual extern void EffectFaceCaptureFaceOnly(bool bCaptureFaceOnly);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcc)]
        public virtual extern void EffectFaceTrackBoxStyle(short iStyle);

        [DispId(0xcd), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EffectFaceShowBackProjection(bool bShow);

        [DispId(0xce), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EffectFaceTemplateFile([MarshalAs(UnmanagedType.BStr)] string strTemplateFile);

        /// <summary>
        /// Both thresholds are shorts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcf)]
        public virtual extern void EffectFaceThreshold(short vmin, short smin);

        [DispId(0xd0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VirtualScreenCaptureFullScreen(bool bFullScreen);

        [DispId(0xd1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VirtualScreenCursorFile([MarshalAs(UnmanagedType.BStr)] string strCursorFile);

        /// <summary>
        /// The highlight color and the left-click and right-click colors below all use the packed
        /// OLE_COLOR form, unlike the R, G, B shorts of the face-tracking and scroll-text colors.
        /// </summary>
        [DispId(0xd2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VirtualScreenHighlightColor([ComAliasName("stdole.OLE_COLOR")] uint clrColor);

        [DispId(0xd3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VirtualScreenLeftClickColor([ComAliasName("stdole.OLE_COLOR")] uint clrColor);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd4)]
        public virtual extern void VirtualScreenRightClickColor([ComAliasName("stdole.OLE_COLOR")] uint clrColor);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd5)]
        public virtual extern void VirtualScreenShowSystemCursor(bool bShow);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd6)]
        public virtual extern void VirtualScreenShowMouseHighlight(bool bShow);

        [DispId(0xd7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EffectChromaKeyShowEyeDropper();

        [DispId(0xd8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EffectChromaKeyClearBgColor();

        [DispId(0xd9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EffectChromaKeyHideEyeDropper();

        [DispId(0xda), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void InitControl();

        /// <summary>
        /// The text is copied into a BSTR for the call.
        /// </summary>
        [DispId(0xdb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EffectScrollTextAdd([MarshalAs(UnmanagedType.BStr)] string strText);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xdc)]
        public virtual extern void EffectScrollTextFont([MarshalAs(UnmanagedType.BStr)] string strFontName, short iFontSize, short iStyle);

        /// <summary>
        /// The color is split into four shorts, with alpha last. The same order is used by
        /// EffectScrollTextBgColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xdd)]
        public virtual extern void EffectScrollTextColor(short iRValue, short iGValue, short iBValue, short iAlphaValue);

        [DispId(0xde), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EffectScrollTextBgColor(short iRValue, short iGValue, short iBValue, short iAlphaValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xdf)]
        public virtual extern void EffectScrollTextPos(short iX, short iY);

        /// <summary>
        /// The fade start and end are doubles.
        /// </summary>
        [DispId(0xe0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EffectScrollTextFadeEdge(double fFadeStart, double fFadeEnd);

        /// <summary>
        /// The result comes back as a short.
        /// </summary>
        [DispId(0xe1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short Mp4DetectGPU();

        /// <summary>
        /// This dispatch id is negative and falls outside the consecutive 0x7b..0xe1 run. COM
        /// reserves negative dispatch ids for standard members that hosts can call by number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
    }
}
