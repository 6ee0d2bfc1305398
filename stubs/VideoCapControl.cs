// Stand-in of the native video-capture control (not the control itself): it captures from the
// simulated hardware in hardware.txt, draws a frame with System.Drawing and shows no window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;

namespace VideoCapStandIn
{
    [ClassInterface(ClassInterfaceType.None)]
    public class VideoCapControl : _DVideoCap
    {
        class Text
        {
            public short X, Y, Size = 12;
            public string Value, Font = FontFamily.GenericSansSerif.Name;
            public FontStyle Style;
            public Color Colour = Color.White, Back = Color.Transparent;
            public bool Shown = true;
        }

        class Overlay
        {
            public short X, Y;
            public Bitmap Image;
            public bool Shown = true;
        }

        readonly Dictionary<string, object[]> settings = new Dictionary<string, object[]>();
        List<Device> videos, audios;
        string[] videoCompressors, audioCompressors, profiles;
        int video, audio, width, height, rotation, nextHandle, pipSources;
        bool running, gray, invert, pipArea, pipRunning;
        Dictionary<short, Text> texts;
        Dictionary<short, Overlay> images;
        Point? time;
        List<string> scrollTexts;
        Text scroll;
        Dictionary<int, Bitmap> handles;
        Bitmap ipImage;
        Picture samplePicture;

        public VideoCapControl()
        {
            Reset();
        }

        void Reset()
        {
            var hardware = Hardware.Load();
            videos = hardware["video"].ToList();
            audios = hardware["audio"].ToList();
            videoCompressors = Hardware.Names(hardware["videocompressor"]);
            audioCompressors = Hardware.Names(hardware["audiocompressor"]);
            profiles = Hardware.Names(hardware["wmvprofile"]);
            video = audio = rotation = pipSources = 0;
            width = 320;
            height = 240;
            nextHandle = 1;
            running = gray = invert = pipArea = pipRunning = false;
            texts = new Dictionary<short, Text>();
            images = new Dictionary<short, Overlay>();
            time = null;
            scrollTexts = new List<string>();
            scroll = new Text();
            handles = new Dictionary<int, Bitmap>();
            ipImage = null;
            samplePicture = null;
        }

        /// <summary>Keeps the arguments of the call and writes its line to the VIDEOCAP_LOG log.</summary>
        void Log(string member, params object[] args)
        {
            settings[member] = args;
            Hardware.Log(member, args);
        }

        bool HasVideo => video >= 0 && video < videos.Count;
        bool HasAudio => audio >= 0 && audio < audios.Count;
        Device VideoDevice => HasVideo ? videos[video] : new Device();
        Device AudioDevice => HasAudio ? audios[audio] : new Device();

        static string Name(List<Device> devices, short index) => Hardware.At(Hardware.Names(devices), index);
        static Color Ole(uint colour) => ColorTranslator.FromOle((int) colour);
        static bool InRange(params short[] values) => values.All(v => v >= 0 && v <= 255);

        Text TextAt(short index)
        {
            if (!texts.TryGetValue(index, out var text))
                texts[index] = text = new Text();
            return text;
        }

        /// <summary>
        /// The frame: the device's colour (or the IP camera's image), the shown texts, the time,
        /// the shown images, the scrolling text, then gray, invert and rotation.
        /// </summary>
        Bitmap Frame()
        {
            var frame = new Bitmap(width, height);
            using (var g = Graphics.FromImage(frame))
            {
                g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
                if (ipImage != null)
                    g.DrawImage(ipImage, new Rectangle(0, 0, width, height));
                else
                {
                    var hash = VideoDevice.Name.Aggregate(7, (h, c) => h * 31 + c);
                    g.Clear(Color.FromArgb(hash & 255, hash >> 8 & 255, hash >> 16 & 255));
                }
                foreach (var text in texts.Values.Where(t => t.Shown && t.Value != null))
                    DrawString(g, text, text.Value);
                if (time.HasValue)
                    g.DrawString(DateTime.Now.ToString(), SystemFonts.DefaultFont, Brushes.White, time.Value);
                foreach (var image in images.Values.Where(i => i.Shown))
                    g.DrawImage(image.Image, new Rectangle(image.X, image.Y, image.Image.Width, image.Image.Height));
                if (scrollTexts.Count > 0)
                    DrawString(g, scroll, string.Join("   ", scrollTexts));
            }
            if (gray || invert)
                for (var x = 0; x < width; x++)
                    for (var y = 0; y < height; y++)
                    {
                        var c = frame.GetPixel(x, y);
                        if (gray)
                        {
                            var v = (c.R * 299 + c.G * 587 + c.B * 114) / 1000;
                            c = Color.FromArgb(v, v, v);
                        }
                        frame.SetPixel(x, y, invert ? Color.FromArgb(255 - c.R, 255 - c.G, 255 - c.B) : c);
                    }
            if (rotation % 90 == 0)
                frame.RotateFlip((RotateFlipType) (rotation / 90 & 3));
            return frame;
        }

        static void DrawString(Graphics g, Text text, string value)
        {
            using (var font = new Font(text.Font, text.Size, text.Style))
            using (var back = new SolidBrush(text.Back))
            using (var brush = new SolidBrush(text.Colour))
            {
                g.FillRectangle(back, new RectangleF(new PointF(text.X, text.Y), g.MeasureString(value, font)));
                g.DrawString(value, font, brush, text.X, text.Y);
            }
        }

        /// <summary>Shows a copy of the image in slot iIndex: transparent where it has clrTranColor, else its own alpha scaled by iAlphaValue.</summary>
        void SetImage(short iIndex, short iX, short iY, Bitmap source, uint clrTranColor, short iAlphaValue)
        {
            var transparent = Ole(clrTranColor).ToArgb() & 0xFFFFFF;
            var alpha = Math.Max(0, Math.Min(255, (int) iAlphaValue));
            var image = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
            for (var x = 0; x < source.Width; x++)
                for (var y = 0; y < source.Height; y++)
                {
                    var c = source.GetPixel(x, y);
                    image.SetPixel(x, y, (c.ToArgb() & 0xFFFFFF) == transparent ? Color.Transparent : Color.FromArgb(c.A * alpha / 255, c));
                }
            images[iIndex] = new Overlay { X = iX, Y = iY, Image = image };
        }

        /// <summary>Writes the frame to a file; false when not running, for an empty name or a failed write.</summary>
        bool Save(string strFileName, Action<Bitmap> write)
        {
            if (!running || string.IsNullOrEmpty(strFileName))
                return false;
            try
            {
                using (var frame = Frame())
                    write(frame);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        int KeepHandle(Bitmap bitmap)
        {
            handles[nextHandle] = bitmap;
            return nextHandle++;
        }

        Picture NewPicture()
        {
            var frame = Frame();
            return new Picture(KeepHandle(frame), frame.Width, frame.Height);
        }

        // Capture

        public short Start()
        {
            Log(nameof(Start));
            running = HasVideo || ipImage != null;
            return (short) (running ? 1 : 0);
        }

        public void Stop() { Log(nameof(Stop)); running = false; }
        public void Pause() => Log(nameof(Pause));
        public void Resume() => Log(nameof(Resume));
        public void Unload() { Log(nameof(Unload)); running = false; }
        public void InitControl() { Log(nameof(InitControl)); Reset(); }
        public void ResizeControl(short iwidth, short iheight) { Log(nameof(ResizeControl), iwidth, iheight); width = iwidth; height = iheight; }
        public void ShowFullScreen(bool bFullScreen) => Log(nameof(ShowFullScreen), bFullScreen);
        public void ShowDualScreen(bool bShow) => Log(nameof(ShowDualScreen), bShow);
        public void RegisterMsg() => Log(nameof(RegisterMsg));
        public void UnRegisterMsg() => Log(nameof(UnRegisterMsg));
        public void AboutBox() => Log(nameof(AboutBox));
        public short Mp4DetectGPU() { Log(nameof(Mp4DetectGPU)); return 0; }

        // Hardware

        public void RefreshVideoDevice(short iVideoDeviceIndex) { Log(nameof(RefreshVideoDevice), iVideoDeviceIndex); video = iVideoDeviceIndex; }

        public bool RefreshAudioInputPin(short iAudioDeviceIndex)
        {
            Log(nameof(RefreshAudioInputPin), iAudioDeviceIndex);
            if (iAudioDeviceIndex < 0 || iAudioDeviceIndex >= audios.Count)
                return false;
            audio = iAudioDeviceIndex;
            return true;
        }

        public short GetDeviceCount() { Log(nameof(GetDeviceCount)); return (short) videos.Count; }
        public string GetDeviceName(short iIndex) { Log(nameof(GetDeviceName), iIndex); return Name(videos, iIndex); }
        public short GetAudioDeviceCount() { Log(nameof(GetAudioDeviceCount)); return (short) audios.Count; }
        public string GetAudioDeviceName(short iIndex) { Log(nameof(GetAudioDeviceName), iIndex); return Name(audios, iIndex); }
        public short GetVideoFormatCount() { Log(nameof(GetVideoFormatCount)); return (short) VideoDevice["formats"].Length; }
        public string GetVideoFormatName(short iIndex) { Log(nameof(GetVideoFormatName), iIndex); return Hardware.At(VideoDevice["formats"], iIndex); }
        public short GetVideoCompressorCount() { Log(nameof(GetVideoCompressorCount)); return (short) videoCompressors.Length; }
        public string GetVideoCompressorName(short iIndex) { Log(nameof(GetVideoCompressorName), iIndex); return Hardware.At(videoCompressors, iIndex); }
        public short GetAudioCompressorCount() { Log(nameof(GetAudioCompressorCount)); return (short) audioCompressors.Length; }
        public string GetAudioCompressorName(short iIndex) { Log(nameof(GetAudioCompressorName), iIndex); return Hardware.At(audioCompressors, iIndex); }
        public short GetVideoInputCount() { Log(nameof(GetVideoInputCount)); return (short) VideoDevice["inputs"].Length; }
        public string GetVideoInputName(short iIndex) { Log(nameof(GetVideoInputName), iIndex); return Hardware.At(VideoDevice["inputs"], iIndex); }
        public short GetAudioInputPinCount() { Log(nameof(GetAudioInputPinCount)); return (short) AudioDevice["pins"].Length; }
        public string GetAudioInputPinName(short iIndex) { Log(nameof(GetAudioInputPinName), iIndex); return Hardware.At(AudioDevice["pins"], iIndex); }
        public short GetWMVProfileCount() { Log(nameof(GetWMVProfileCount)); return (short) profiles.Length; }
        public string GetWMVProfileName(short iIndex) { Log(nameof(GetWMVProfileName), iIndex); return Hardware.At(profiles, iIndex); }

        public bool ScanTVChannels() { Log(nameof(ScanTVChannels)); return VideoDevice["channels"].Length > 0; }

        // Property pages: no window is shown; each tells whether its device exists.

        public bool ShowAudioCapturePropertyPage(int hOwnerHandle) { Log(nameof(ShowAudioCapturePropertyPage), hOwnerHandle); return HasAudio; }
        public bool ShowCrossbarPropertyPage(int hOwnerHandle) { Log(nameof(ShowCrossbarPropertyPage), hOwnerHandle); return VideoDevice["inputs"].Length > 1; }
        public bool ShowVideoCapturePropertyPage(int hOwnerHandle) { Log(nameof(ShowVideoCapturePropertyPage), hOwnerHandle); return HasVideo; }
        public bool ShowVideoFormatPropertyPage(int hOwnerHandle) { Log(nameof(ShowVideoFormatPropertyPage), hOwnerHandle); return HasVideo; }

        // Snapshots, handles and pictures

        public bool SnapShot(string strFileName)
        {
            Log(nameof(SnapShot), strFileName);
            return Save(strFileName, frame => frame.Save(strFileName, ImageFormat.Bmp));
        }

        public bool SnapShotJPEG(string strFileName, short iJPEGQuality)
        {
            Log(nameof(SnapShotJPEG), strFileName, iJPEGQuality);
            if (iJPEGQuality < 1 || iJPEGQuality > 100)
                return false;
            var parameters = new EncoderParameters(1);
            parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long) iJPEGQuality);
            var jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            return Save(strFileName, frame => frame.Save(strFileName, jpeg, parameters));
        }

        public int SnapShot2HBITMAP() { Log(nameof(SnapShot2HBITMAP)); return running ? KeepHandle(Frame()) : 0; }
        public int SampleBuffer2HBITMAP() { Log(nameof(SampleBuffer2HBITMAP)); return running ? KeepHandle(Frame()) : 0; }
        public void DeleteImageHandle(int hBitmapHandle) { Log(nameof(DeleteImageHandle), hBitmapHandle); handles.Remove(hBitmapHandle); }
        public stdole.StdPicture SnapShot2Picture() { Log(nameof(SnapShot2Picture)); return running ? NewPicture() : null; }
        public void ReleasePictureBox(stdole.StdPicture pic) { Log(nameof(ReleasePictureBox), pic?.Handle); if (pic != null) handles.Remove(pic.Handle); }
        public stdole.StdPicture SampleBuffer2Picture() { Log(nameof(SampleBuffer2Picture)); return samplePicture = running ? NewPicture() : null; }

        public void DeleteSampleBufferPicture()
        {
            Log(nameof(DeleteSampleBufferPicture));
            if (samplePicture != null)
                handles.Remove(samplePicture.Handle);
            samplePicture = null;
        }

        /// <summary>The frame's pixels as bytes, R, G, B, row by row; Mono can't marshal its VARIANT result.</summary>
        public object GetSampleBufferRGB(ref int iwidth, ref int iheight)
        {
            Log(nameof(GetSampleBufferRGB), iwidth, iheight);
            if (!running)
                return null;
            using (var frame = Frame())
            {
                iwidth = frame.Width;
                iheight = frame.Height;
                var bytes = new byte[iwidth * iheight * 3];
                for (var i = 0; i < iwidth * iheight; i++)
                {
                    var c = frame.GetPixel(i % iwidth, i / iwidth);
                    bytes[i * 3] = c.R;
                    bytes[i * 3 + 1] = c.G;
                    bytes[i * 3 + 2] = c.B;
                }
                return bytes;
            }
        }

        // Text and time overlays

        public void DrawText(short iIndex, short iX, short iY, string strText)
        {
            Log(nameof(DrawText), iIndex, iX, iY, strText);
            var text = TextAt(iIndex);
            text.X = iX;
            text.Y = iY;
            text.Value = strText;
            text.Shown = true;
        }

        public void TextColor(short iIndex, uint clrColor) { Log(nameof(TextColor), iIndex, clrColor); TextAt(iIndex).Colour = Ole(clrColor); }
        public void TextFontName(short iIndex, string strFontName) { Log(nameof(TextFontName), iIndex, strFontName); TextAt(iIndex).Font = strFontName; }
        public void TextFontSize(short iIndex, short iFontSize) { Log(nameof(TextFontSize), iIndex, iFontSize); TextAt(iIndex).Size = iFontSize; }
        public void TextFontStyle(short iIndex, short iFontStyle) { Log(nameof(TextFontStyle), iIndex, iFontStyle); TextAt(iIndex).Style = (FontStyle) (iFontStyle & 15); }
        public void ShowText(short iIndex, bool bShow) { Log(nameof(ShowText), iIndex, bShow); TextAt(iIndex).Shown = bShow; }
        public void TextStyle(short iIndex, short iTextStyle) => Log(nameof(TextStyle), iIndex, iTextStyle);
        public void SetOutlineTextBackColor(short iIndex, uint clrBack) => Log(nameof(SetOutlineTextBackColor), iIndex, clrBack);
        public void SetOutlineTextBorderColor(short iIndex, uint clrBorder) => Log(nameof(SetOutlineTextBorderColor), iIndex, clrBorder);
        public void SetTextureBrushImage(short iIndex, string strImage) => Log(nameof(SetTextureBrushImage), iIndex, strImage);

        public short SetHashBrushValue(short iIndex, short iHatchStyle, uint clrForeColor, uint clrBackColor)
        {
            Log(nameof(SetHashBrushValue), iIndex, iHatchStyle, clrForeColor, clrBackColor);
            return (short) (iHatchStyle >= 0 && iHatchStyle <= 52 ? 1 : 0);
        }

        public void DrawTime(short iX, short iY, short iDateFormat) { Log(nameof(DrawTime), iX, iY, iDateFormat); time = new Point(iX, iY); }

        // Image overlays

        public void DrawImage(short iIndex, short iX, short iY, string strImagePath, uint clrTranColor, short iAlphaValue)
        {
            Log(nameof(DrawImage), iIndex, iX, iY, strImagePath, clrTranColor, iAlphaValue);
            try
            {
                using (var source = new Bitmap(strImagePath))
                    SetImage(iIndex, iX, iY, source, clrTranColor, iAlphaValue);
            }
            catch (Exception)
            {
                // A file that does not load leaves the slot as it was.
            }
        }

        public void DrawImageHandle(short iIndex, short iX, short iY, int iBitmapHandle, uint clrTranColor, short iAlphaValue)
        {
            Log(nameof(DrawImageHandle), iIndex, iX, iY, iBitmapHandle, clrTranColor, iAlphaValue);
            if (handles.TryGetValue(iBitmapHandle, out var source))
                SetImage(iIndex, iX, iY, source, clrTranColor, iAlphaValue);
        }

        public void ShowImage(short iIndex, bool bShow)
        {
            Log(nameof(ShowImage), iIndex, bShow);
            if (images.TryGetValue(iIndex, out var image))
                image.Shown = bShow;
        }

        // Picture adjustments

        public void GrayScale(bool bGrayScale) { Log(nameof(GrayScale), bGrayScale); gray = bGrayScale; }
        public void InvertColor(bool bInvert) { Log(nameof(InvertColor), bInvert); invert = bInvert; }
        public void Rotate(short iValue) { Log(nameof(Rotate), iValue); rotation = iValue; }
        public bool ChangeHue(short iR, short iG, short iB) { Log(nameof(ChangeHue), iR, iG, iB); return InRange(iR, iG, iB); }
        public bool ChangeLigthness(short iR, short iG, short iB) { Log(nameof(ChangeLigthness), iR, iG, iB); return InRange(iR, iG, iB); }

        // IP camera

        public short StartIPCamera(string strURL, string strUserID, string strPassword)
        {
            Log(nameof(StartIPCamera), strURL, strUserID, "***");
            if (string.IsNullOrEmpty(strURL))
                return 0;
            try
            {
                using (var web = new WebClient { Credentials = new NetworkCredential(strUserID, strPassword) })
                using (var stream = new MemoryStream(web.DownloadData(strURL)))
                using (var image = Image.FromStream(stream))
                    ipImage = new Bitmap(image);
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public void StopIPCamera() { Log(nameof(StopIPCamera)); ipImage = null; }

        // Picture in picture

        public bool PIPInitDisplayArea(short iwidth, short iheight) { Log(nameof(PIPInitDisplayArea), iwidth, iheight); return pipArea = iwidth > 0 && iheight > 0; }

        public bool PIPAddVideoDevice(short iVideoDeviceIndex, short iVideoFormatIndex, short iStretchMode, short iAlphaValue)
        {
            Log(nameof(PIPAddVideoDevice), iVideoDeviceIndex, iVideoFormatIndex, iStretchMode, iAlphaValue);
            if (iVideoDeviceIndex < 0 || iVideoDeviceIndex >= videos.Count || iVideoFormatIndex < 0 || iVideoFormatIndex >= videos[iVideoDeviceIndex]["formats"].Length)
                return false;
            pipSources++;
            return true;
        }

        public bool PIPAddImage(string strImageFile, short iStretchMode, short iAlphaValue)
        {
            Log(nameof(PIPAddImage), strImageFile, iStretchMode, iAlphaValue);
            try
            {
                new Bitmap(strImageFile).Dispose();
                pipSources++;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void PIPAddPIPEffect(double iStartTime, double iStopTime, int iOffsetX, int iOffsetY, int iwidth, int iheight) => Log(nameof(PIPAddPIPEffect), iStartTime, iStopTime, iOffsetX, iOffsetY, iwidth, iheight);
        public bool PIPStart() { Log(nameof(PIPStart)); return pipRunning = pipArea && pipSources > 0; }
        public bool PIPChangePos(double iStartTime, int iOffsetX, int iOffsetY, int iwidth, short iheight) { Log(nameof(PIPChangePos), iStartTime, iOffsetX, iOffsetY, iwidth, iheight); return pipRunning; }
        public void PIPStop() { Log(nameof(PIPStop)); pipRunning = false; }

        // Scrolling text

        public void EffectScrollTextAdd(string strText) { Log(nameof(EffectScrollTextAdd), strText); scrollTexts.Add(strText); }

        public void EffectScrollTextFont(string strFontName, short iFontSize, short iStyle)
        {
            Log(nameof(EffectScrollTextFont), strFontName, iFontSize, iStyle);
            scroll.Font = strFontName;
            scroll.Size = iFontSize;
            scroll.Style = (FontStyle) (iStyle & 15);
        }

        public void EffectScrollTextColor(short iRValue, short iGValue, short iBValue, short iAlphaValue) { Log(nameof(EffectScrollTextColor), iRValue, iGValue, iBValue, iAlphaValue); scroll.Colour = Color.FromArgb(iAlphaValue, iRValue, iGValue, iBValue); }
        public void EffectScrollTextBgColor(short iRValue, short iGValue, short iBValue, short iAlphaValue) { Log(nameof(EffectScrollTextBgColor), iRValue, iGValue, iBValue, iAlphaValue); scroll.Back = Color.FromArgb(iAlphaValue, iRValue, iGValue, iBValue); }
        public void EffectScrollTextPos(short iX, short iY) { Log(nameof(EffectScrollTextPos), iX, iY); scroll.X = iX; scroll.Y = iY; }
        public void EffectScrollTextFadeEdge(double fFadeStart, double fFadeEnd) => Log(nameof(EffectScrollTextFadeEdge), fFadeStart, fFadeEnd);

        // Effects and virtual screen: kept, not drawn.

        public void EffectPainterClear() => Log(nameof(EffectPainterClear));
        public void EffectPainterZoom(double iZoomLevel) => Log(nameof(EffectPainterZoom), iZoomLevel);
        public void EffectMotionSetDetectedRect(short iLeft, short iTop, short iwidth, short iheight) => Log(nameof(EffectMotionSetDetectedRect), iLeft, iTop, iwidth, iheight);
        public void EffectFaceTrackBoxColor(short iR, short iG, short iB) => Log(nameof(EffectFaceTrackBoxColor), iR, iG, iB);
        public void EffectFaceCaptureFileName(string strFileName) => Log(nameof(EffectFaceCaptureFileName), strFileName);
        public void EffectFaceCaptureToFile(bool bCapture) => Log(nameof(EffectFaceCaptureToFile), bCapture);
        public void EffectFaceCaptureFaceOnly(bool bCaptureFaceOnly) => Log(nameof(EffectFaceCaptureFaceOnly), bCaptureFaceOnly);
        public void EffectFaceTrackBoxStyle(short iStyle) => Log(nameof(EffectFaceTrackBoxStyle), iStyle);
        public void EffectFaceShowBackProjection(bool bShow) => Log(nameof(EffectFaceShowBackProjection), bShow);
        public void EffectFaceTemplateFile(string strTemplateFile) => Log(nameof(EffectFaceTemplateFile), strTemplateFile);
        public void EffectFaceThreshold(short vmin, short smin) => Log(nameof(EffectFaceThreshold), vmin, smin);
        public void EffectChromaKeyShowEyeDropper() => Log(nameof(EffectChromaKeyShowEyeDropper));
        public void EffectChromaKeyClearBgColor() => Log(nameof(EffectChromaKeyClearBgColor));
        public void EffectChromaKeyHideEyeDropper() => Log(nameof(EffectChromaKeyHideEyeDropper));
        public void VirtualScreenVideoFormat(short iwidth, short iheight) => Log(nameof(VirtualScreenVideoFormat), iwidth, iheight);
        public void VirtualScreenCaptureArea(short iLeft, short iTop, short iwidth, short iheight) => Log(nameof(VirtualScreenCaptureArea), iLeft, iTop, iwidth, iheight);
        public void VirtualScreenCaptureFullScreen(bool bFullScreen) => Log(nameof(VirtualScreenCaptureFullScreen), bFullScreen);
        public void VirtualScreenCursorFile(string strCursorFile) => Log(nameof(VirtualScreenCursorFile), strCursorFile);
        public void VirtualScreenHighlightColor(uint clrColor) => Log(nameof(VirtualScreenHighlightColor), clrColor);
        public void VirtualScreenLeftClickColor(uint clrColor) => Log(nameof(VirtualScreenLeftClickColor), clrColor);
        public void VirtualScreenRightClickColor(uint clrColor) => Log(nameof(VirtualScreenRightClickColor), clrColor);
        public void VirtualScreenShowSystemCursor(bool bShow) => Log(nameof(VirtualScreenShowSystemCursor), bShow);
        public void VirtualScreenShowMouseHighlight(bool bShow) => Log(nameof(VirtualScreenShowMouseHighlight), bShow);
    }

    /// <summary>Stand-in of an OLE picture: a bitmap of the control's handle table, sized in HIMETRIC.</summary>
    public class Picture : stdole.StdPicture
    {
        public Picture(int handle, int width, int height)
        {
            Handle = handle;
            Width = width * 2540 / 96;
            Height = height * 2540 / 96;
        }

        public int Handle { get; }
        public int hPal { get; set; }
        public short Type => 1;
        public int Width { get; }
        public int Height { get; }

        /// <summary>
        /// Render only logs its arguments and draws nothing, unlike an OLE picture, whose Render
        /// draws the picture into the given device context.
        /// </summary>
        public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds)
            => Hardware.Log(nameof(Render), hdc, x, y, cx, cy, xSrc, ySrc, cxSrc, cySrc);
    }
}
