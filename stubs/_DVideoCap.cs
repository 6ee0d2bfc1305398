// The stand-in's copy of the control's dispinterface _DVideoCap: Mono calls a dispinterface through
// its vtable (slot 7 + the member's index), so this copy has the same Guid and the same members in
// the same order, each PreserveSig, with the library's MarshalAs attributes.
using System.Runtime.InteropServices;

namespace VideoCapStandIn
{
    [ComImport, Guid("9658F149-A4E1-4723-9250-C6E9260B15F3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DVideoCap
    {
        [PreserveSig] short Start();
        [PreserveSig] void Stop();
        [PreserveSig] bool SnapShot([MarshalAs(UnmanagedType.BStr)] string strFileName);
        [PreserveSig] bool ScanTVChannels();
        [PreserveSig] void DrawTime(short iX, short iY, short iDateFormat);
        [PreserveSig] bool SnapShotJPEG([MarshalAs(UnmanagedType.BStr)] string strFileName, short iJPEGQuality);
        [PreserveSig] void Pause();
        [PreserveSig] void Resume();
        [PreserveSig] int SnapShot2HBITMAP();
        [PreserveSig] [return: MarshalAs(UnmanagedType.Interface)] stdole.StdPicture SnapShot2Picture();
        [PreserveSig] void ResizeControl(short iwidth, short iheight);
        [PreserveSig] void Rotate(short iValue);
        [PreserveSig] bool RefreshAudioInputPin(short iAudioDeviceIndex);
        [PreserveSig] void RefreshVideoDevice(short iVideoDeviceIndex);
        [PreserveSig] void ShowFullScreen(bool bFullScreen);
        [PreserveSig] void RegisterMsg();
        [PreserveSig] void UnRegisterMsg();
        [PreserveSig] void StopIPCamera();
        [PreserveSig] void ShowImage(short iIndex, bool bShow);
        [PreserveSig] void TextColor(short iIndex, [ComAliasName("stdole.OLE_COLOR")] uint clrColor);
        [PreserveSig] void DrawImage(short iIndex, short iX, short iY, [MarshalAs(UnmanagedType.BStr)] string strImagePath, [ComAliasName("stdole.OLE_COLOR")] uint clrTranColor, short iAlphaValue);
        [PreserveSig] void TextFontName(short iIndex, [MarshalAs(UnmanagedType.BStr)] string strFontName);
        [PreserveSig] void TextFontSize(short iIndex, short iFontSize);
        [PreserveSig] void ShowText(short iIndex, bool bShow);
        [PreserveSig] void DrawText(short iIndex, short iX, short iY, [MarshalAs(UnmanagedType.BStr)] string strText);
        [PreserveSig] void TextFontStyle(short iIndex, short iFontStyle);
        [PreserveSig] void TextStyle(short iIndex, short iTextStyle);
        [PreserveSig] void SetOutlineTextBackColor(short iIndex, [ComAliasName("stdole.OLE_COLOR")] uint clrBack);
        [PreserveSig] void SetOutlineTextBorderColor(short iIndex, [ComAliasName("stdole.OLE_COLOR")] uint clrBorder);
        [PreserveSig] short SetHashBrushValue(short iIndex, short iHatchStyle, [ComAliasName("stdole.OLE_COLOR")] uint clrForeColor, [ComAliasName("stdole.OLE_COLOR")] uint clrBackColor);
        [PreserveSig] void SetTextureBrushImage(short iIndex, [MarshalAs(UnmanagedType.BStr)] string strImage);
        [PreserveSig] void InvertColor(bool bInvert);
        [PreserveSig] void DrawImageHandle(short iIndex, short iX, short iY, int iBitmapHandle, [ComAliasName("stdole.OLE_COLOR")] uint clrTranColor, short iAlphaValue);
        [PreserveSig] bool ShowAudioCapturePropertyPage(int hOwnerHandle);
        [PreserveSig] bool ShowCrossbarPropertyPage(int hOwnerHandle);
        [PreserveSig] bool ShowVideoCapturePropertyPage(int hOwnerHandle);
        [PreserveSig] bool ShowVideoFormatPropertyPage(int hOwnerHandle);
        [PreserveSig] void DeleteImageHandle(int hBitmapHandle);
        [PreserveSig] short StartIPCamera([MarshalAs(UnmanagedType.BStr)] string strURL, [MarshalAs(UnmanagedType.BStr)] string strUserID, [MarshalAs(UnmanagedType.BStr)] string strPassword);
        [PreserveSig] void ReleasePictureBox([MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pic);
        [PreserveSig] [return: MarshalAs(UnmanagedType.Struct)] object GetSampleBufferRGB(ref int iwidth, ref int iheight);
        [PreserveSig] void ShowDualScreen(bool bShow);
        [PreserveSig] void GrayScale(bool bGrayScale);
        [PreserveSig] bool PIPAddImage([MarshalAs(UnmanagedType.BStr)] string strImageFile, short iStretchMode, short iAlphaValue);
        [PreserveSig] void PIPAddPIPEffect(double iStartTime, double iStopTime, int iOffsetX, int iOffsetY, int iwidth, int iheight);
        [PreserveSig] bool PIPAddVideoDevice(short iVideoDeviceIndex, short iVideoFormatIndex, short iStretchMode, short iAlphaValue);
        [PreserveSig] bool PIPInitDisplayArea(short iwidth, short iheight);
        [PreserveSig] void PIPStop();
        [PreserveSig] void Unload();
        [PreserveSig] bool PIPStart();
        [PreserveSig] bool PIPChangePos(double iStartTime, int iOffsetX, int iOffsetY, int iwidth, short iheight);
        [PreserveSig] void EffectPainterClear();
        [PreserveSig] void EffectPainterZoom(double iZoomLevel);
        [PreserveSig] void EffectMotionSetDetectedRect(short iLeft, short iTop, short iwidth, short iheight);
        [PreserveSig] bool ChangeHue(short iR, short iG, short iB);
        [PreserveSig] bool ChangeLigthness(short iR, short iG, short iB);
        [PreserveSig] short GetDeviceCount();
        [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string GetDeviceName(short iIndex);
        [PreserveSig] short GetAudioDeviceCount();
        [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string GetAudioDeviceName(short iIndex);
        [PreserveSig] short GetVideoFormatCount();
        [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string GetVideoFormatName(short iIndex);
        [PreserveSig] short GetVideoCompressorCount();
        [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string GetVideoCompressorName(short iIndex);
        [PreserveSig] short GetAudioCompressorCount();
        [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string GetAudioCompressorName(short iIndex);
        [PreserveSig] short GetVideoInputCount();
        [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string GetVideoInputName(short iIndex);
        [PreserveSig] short GetAudioInputPinCount();
        [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string GetAudioInputPinName(short iIndex);
        [PreserveSig] short GetWMVProfileCount();
        [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string GetWMVProfileName(short iIndex);
        [PreserveSig] void VirtualScreenVideoFormat(short iwidth, short iheight);
        [PreserveSig] void VirtualScreenCaptureArea(short iLeft, short iTop, short iwidth, short iheight);
        [PreserveSig] [return: MarshalAs(UnmanagedType.Interface)] stdole.StdPicture SampleBuffer2Picture();
        [PreserveSig] int SampleBuffer2HBITMAP();
        [PreserveSig] void DeleteSampleBufferPicture();
        [PreserveSig] void EffectFaceTrackBoxColor(short iR, short iG, short iB);
        [PreserveSig] void EffectFaceCaptureFileName([MarshalAs(UnmanagedType.BStr)] string strFileName);
        [PreserveSig] void EffectFaceCaptureToFile(bool bCapture);
        [PreserveSig] void EffectFaceCaptureFaceOnly(bool bCaptureFaceOnly);
        [PreserveSig] void EffectFaceTrackBoxStyle(short iStyle);
        [PreserveSig] void EffectFaceShowBackProjection(bool bShow);
        [PreserveSig] void EffectFaceTemplateFile([MarshalAs(UnmanagedType.BStr)] string strTemplateFile);
        [PreserveSig] void EffectFaceThreshold(short vmin, short smin);
        [PreserveSig] void VirtualScreenCaptureFullScreen(bool bFullScreen);
        [PreserveSig] void VirtualScreenCursorFile([MarshalAs(UnmanagedType.BStr)] string strCursorFile);
        [PreserveSig] void VirtualScreenHighlightColor([ComAliasName("stdole.OLE_COLOR")] uint clrColor);
        [PreserveSig] void VirtualScreenLeftClickColor([ComAliasName("stdole.OLE_COLOR")] uint clrColor);
        [PreserveSig] void VirtualScreenRightClickColor([ComAliasName("stdole.OLE_COLOR")] uint clrColor);
        [PreserveSig] void VirtualScreenShowSystemCursor(bool bShow);
        [PreserveSig] void VirtualScreenShowMouseHighlight(bool bShow);
        [PreserveSig] void EffectChromaKeyShowEyeDropper();
        [PreserveSig] void EffectChromaKeyClearBgColor();
        [PreserveSig] void EffectChromaKeyHideEyeDropper();
        [PreserveSig] void InitControl();
        [PreserveSig] void EffectScrollTextAdd([MarshalAs(UnmanagedType.BStr)] string strText);
        [PreserveSig] void EffectScrollTextFont([MarshalAs(UnmanagedType.BStr)] string strFontName, short iFontSize, short iStyle);
        [PreserveSig] void EffectScrollTextColor(short iRValue, short iGValue, short iBValue, short iAlphaValue);
        [PreserveSig] void EffectScrollTextBgColor(short iRValue, short iGValue, short iBValue, short iAlphaValue);
        [PreserveSig] void EffectScrollTextPos(short iX, short iY);
        [PreserveSig] void EffectScrollTextFadeEdge(double fFadeStart, double fFadeEnd);
        [PreserveSig] short Mp4DetectGPU();
        [PreserveSig] void AboutBox();
    }
}
