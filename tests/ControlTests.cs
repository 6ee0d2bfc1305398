using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using VIDEOCAPLib;
using VideoCapStandIn;
using Xunit;

namespace VIDEOCAPLib.Tests
{
    /// <summary>
    /// The control's jobs. Creating the control is refused here (it is licensed), so each test
    /// begins behind that check by its own call: it wraps the stand-in's control object as a
    /// VideoCapClass and calls only VideoCapClass's members.
    /// </summary>
    public class ControlTests : IDisposable
    {
        const uint Red = 0x0000FF, Blue = 0xFF0000;
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "videocap-" + Guid.NewGuid())).FullName;

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("VIDEOCAP_HARDWARE", null);
            Environment.SetEnvironmentVariable("VIDEOCAP_LOG", null);
            Directory.Delete(folder, true);
        }

        static VideoCapClass Control()
        {
            var unknown = Marshal.GetIUnknownForObject(new VideoCapControl());
            return (VideoCapClass) Marshal.GetTypedObjectForIUnknown(unknown, typeof(VideoCapClass));
        }

        string PathOf(string name) => Path.Combine(folder, name);

        void UseHardware(params string[] lines)
        {
            File.WriteAllLines(PathOf("hardware.txt"), lines);
            Environment.SetEnvironmentVariable("VIDEOCAP_HARDWARE", PathOf("hardware.txt"));
        }

        Bitmap Snap(VideoCapClass control)
        {
            var file = PathOf(Guid.NewGuid() + ".bmp");
            Assert.True(control.SnapShot(file));
            using (var image = new Bitmap(file))
                return new Bitmap(image);
        }

        static bool Has(Bitmap image, Color colour)
        {
            for (var x = 0; x < image.Width; x++)
                for (var y = 0; y < image.Height; y++)
                    if (image.GetPixel(x, y).ToArgb() == colour.ToArgb())
                        return true;
            return false;
        }

        string WriteImage(string name)
        {
            var file = PathOf(name);
            using (var image = new Bitmap(20, 20))
            {
                for (var x = 0; x < 20; x++)
                    for (var y = 0; y < 20; y++)
                        image.SetPixel(x, y, y >= 15 ? Color.Transparent : x < 10 ? Color.Red : Color.Blue);
                image.Save(file, ImageFormat.Png);
            }
            return file;
        }

        [Fact]
        public void HardwareIsEnumeratedForTheSelectedDevices()
        {
            UseHardware("video|Camera|formats=640x480 YUY2,1280x720 MJPG|inputs=Camera", "video|Tuner|formats=720x576 UYVY|inputs=Tuner,Composite",
                "audio|Microphone|pins=Mic", "audio|Sound Card|pins=Line In,CD", "videocompressor|MJPEG", "audiocompressor|PCM", "wmvprofile|Broadband Video");
            var control = Control();
            Assert.Equal(2, control.GetDeviceCount());
            Assert.Equal("Tuner", control.GetDeviceName(1));
            Assert.Equal("", control.GetDeviceName(2));
            Assert.Equal(2, control.GetAudioDeviceCount());
            Assert.Equal("Sound Card", control.GetAudioDeviceName(1));
            Assert.Equal("MJPEG", control.GetVideoCompressorName(0));
            Assert.Equal("PCM", control.GetAudioCompressorName(0));
            Assert.Equal(1, control.GetWMVProfileCount());
            Assert.Equal("Broadband Video", control.GetWMVProfileName(0));
            Assert.Equal(2, control.GetVideoFormatCount());
            Assert.Equal("1280x720 MJPG", control.GetVideoFormatName(1));
            Assert.Equal("Camera", control.GetVideoInputName(0));
            Assert.Equal("Mic", control.GetAudioInputPinName(0));

            control.RefreshVideoDevice(1);
            Assert.Equal("720x576 UYVY", control.GetVideoFormatName(0));
            Assert.Equal("", control.GetVideoFormatName(1));
            Assert.Equal(2, control.GetVideoInputCount());
            Assert.Equal("Composite", control.GetVideoInputName(1));

            Assert.True(control.RefreshAudioInputPin(1));
            Assert.Equal(2, control.GetAudioInputPinCount());
            Assert.Equal("CD", control.GetAudioInputPinName(1));
            Assert.False(control.RefreshAudioInputPin(2));
            Assert.Equal("Line In", control.GetAudioInputPinName(0));
        }

        [Fact]
        public void CaptureStartsPausesResumesAndStops()
        {
            var control = Control();
            Assert.Equal(1, control.Start());
            control.Pause();
            control.Resume();
            Assert.True(control.SnapShot(PathOf("running.bmp")));
            control.Stop();
            Assert.False(control.SnapShot(PathOf("stopped.bmp")));

            UseHardware("audio|Microphone|pins=Mic");
            Assert.Equal(0, Control().Start());
        }

        [Fact]
        public void SnapshotsAreWrittenAtTheFrameSize()
        {
            var control = Control();
            control.ResizeControl(200, 100);
            Assert.False(control.SnapShot(PathOf("early.bmp")));
            control.Start();
            Assert.True(control.SnapShot(PathOf("frame.bmp")));
            Assert.True(control.SnapShotJPEG(PathOf("frame.jpg"), 80));
            foreach (var file in new[] { "frame.bmp", "frame.jpg" })
                using (var image = new Bitmap(PathOf(file)))
                    Assert.Equal(new Size(200, 100), image.Size);
            Assert.False(control.SnapShot(""));
            Assert.False(control.SnapShotJPEG(PathOf("low.jpg"), 0));
            Assert.False(control.SnapShotJPEG(PathOf("high.jpg"), 101));
            Assert.False(control.SnapShot(PathOf("missing/frame.bmp")));
        }

        [Fact]
        public void SnapshotHandlesAndPicturesAreKeptUntilDropped()
        {
            var control = Control();
            Assert.Equal(0, control.SnapShot2HBITMAP());
            Assert.Null(control.SnapShot2Picture());
            control.Start();
            control.InvertColor(true);
            var handle = control.SnapShot2HBITMAP();
            var picture = control.SnapShot2Picture();
            control.InvertColor(false);
            var plain = Snap(control).GetPixel(5, 5);
            Assert.True(handle > 0);
            Assert.Equal(1, picture.Type);
            Assert.Equal(320 * 2540 / 96, picture.Width);
            Assert.Equal(240 * 2540 / 96, picture.Height);

            control.DeleteImageHandle(handle);
            control.ReleasePictureBox(picture);
            control.DrawImageHandle(0, 0, 0, handle, 0, 255);
            control.DrawImageHandle(1, 0, 0, picture.Handle, 0, 255);
            Assert.Equal(plain, Snap(control).GetPixel(5, 5));
        }

        [Fact]
        public void SampleBufferPicturesAreKeptUntilDeleted()
        {
            var control = Control();
            Assert.Null(control.SampleBuffer2Picture());
            control.Start();
            control.GrayScale(true);
            var handle = control.SampleBuffer2HBITMAP();
            var picture = control.SampleBuffer2Picture();
            control.GrayScale(false);
            var plain = Snap(control).GetPixel(5, 5);
            Assert.True(handle > 0);
            Assert.Equal(320 * 2540 / 96, picture.Width);

            control.DeleteSampleBufferPicture();
            control.DrawImageHandle(0, 0, 0, picture.Handle, 0, 255);
            Assert.Equal(plain, Snap(control).GetPixel(5, 5));
            control.DrawImageHandle(0, 0, 0, handle, 0, 255);
            Assert.NotEqual(plain, Snap(control).GetPixel(5, 5));
        }

        [Fact]
        public void TextAndTimeAreDrawnOnTheFrame()
        {
            var control = Control();
            control.Start();
            control.DrawText(0, 10, 10, "WWW");
            control.TextColor(0, Red);
            control.TextFontSize(0, 24);
            control.TextFontStyle(0, 1);
            Assert.True(Has(Snap(control), Color.Red));
            control.ShowText(0, false);
            var hidden = Snap(control);
            Assert.False(Has(hidden, Color.Red));

            control.DrawTime(10, 200, 0);
            var timed = Snap(control);
            Assert.Contains(Enumerable.Range(0, 320), x => timed.GetPixel(x, 205) != hidden.GetPixel(x, 205));
        }

        [Fact]
        public void ImagesAreDrawnWithoutTheirTransparentColour()
        {
            var control = Control();
            control.Start();
            var background = Snap(control).GetPixel(0, 0);
            control.DrawImage(0, 50, 60, WriteImage("overlay.png"), Blue, 255);
            var shown = Snap(control);
            Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(55, 65).ToArgb());
            Assert.Equal(background, shown.GetPixel(65, 65));
            Assert.Equal(background, shown.GetPixel(55, 77));

            var handle = control.SnapShot2HBITMAP();
            control.ShowImage(0, false);
            Assert.Equal(background, Snap(control).GetPixel(55, 65));
            control.DrawImageHandle(1, 100, 100, handle, Blue, 255);
            var fromHandle = Snap(control);
            Assert.Equal(Color.Red.ToArgb(), fromHandle.GetPixel(155, 165).ToArgb());
            Assert.Equal(background, fromHandle.GetPixel(55, 65));
        }

        [Fact]
        public void PictureAdjustmentsChangeTheFrame()
        {
            var control = Control();
            control.Start();
            var colour = Snap(control).GetPixel(5, 5);
            control.GrayScale(true);
            var gray = Snap(control).GetPixel(5, 5);
            Assert.True(gray.R == gray.G && gray.G == gray.B);
            control.GrayScale(false);
            control.InvertColor(true);
            Assert.Equal(Color.FromArgb(255 - colour.R, 255 - colour.G, 255 - colour.B), Snap(control).GetPixel(5, 5));
            control.Rotate(90);
            Assert.Equal(new Size(240, 320), Snap(control).Size);

            Assert.True(control.ChangeHue(0, 128, 255));
            Assert.False(control.ChangeHue(0, 256, 0));
            Assert.True(control.ChangeLigthness(255, 0, 0));
            Assert.False(control.ChangeLigthness(-1, 0, 0));
        }

        [Fact]
        public void TVChannelsAreScannedOnTheTuner()
        {
            var control = Control();
            Assert.False(control.ScanTVChannels());
            control.RefreshVideoDevice(1);
            Assert.True(control.ScanTVChannels());
        }

        [Fact]
        public async Task TheIPCameraImageBecomesTheSource()
        {
            UseHardware("audio|Microphone|pins=Mic");
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var url = "http://127.0.0.1:" + ((IPEndPoint) probe.LocalEndpoint).Port + "/image.jpg";
            probe.Stop();
            var listener = new HttpListener { AuthenticationSchemes = AuthenticationSchemes.Basic };
            listener.Prefixes.Add(url.Replace("image.jpg", ""));
            listener.Start();
            var served = Task.Run(() =>
            {
                var context = listener.GetContext();
                using (var image = new Bitmap(64, 48))
                using (var g = Graphics.FromImage(image))
                {
                    g.Clear(Color.Lime);
                    image.Save(context.Response.OutputStream, ImageFormat.Jpeg);
                }
                context.Response.Close();
                return ((HttpListenerBasicIdentity) context.User.Identity).Name;
            });

            var control = Control();
            Assert.Equal(1, control.StartIPCamera(url, "viewer", "secret"));
            Assert.Equal("viewer", await served);
            listener.Stop();
            Assert.Equal(1, control.Start());
            var pixel = Snap(control).GetPixel(160, 120);
            Assert.True(pixel.G > 200 && pixel.R < 60 && pixel.B < 60);

            Assert.Equal(0, control.StartIPCamera("", "viewer", "secret"));
            Assert.Equal(0, control.StartIPCamera(url, "viewer", "secret"));
        }

        [Fact]
        public void PropertyPagesNeedTheirDevice()
        {
            var control = Control();
            Assert.True(control.ShowVideoCapturePropertyPage(0));
            Assert.True(control.ShowVideoFormatPropertyPage(0));
            Assert.True(control.ShowAudioCapturePropertyPage(0));
            Assert.False(control.ShowCrossbarPropertyPage(0));
            control.RefreshVideoDevice(1);
            Assert.True(control.ShowCrossbarPropertyPage(0));

            UseHardware("videocompressor|MJPEG");
            control = Control();
            Assert.False(control.ShowVideoCapturePropertyPage(0));
            Assert.False(control.ShowAudioCapturePropertyPage(0));
        }

        [Fact]
        public void PictureInPictureRunsOnceSourcesAreAdded()
        {
            var control = Control();
            Assert.False(control.PIPInitDisplayArea(0, 240));
            Assert.True(control.PIPInitDisplayArea(320, 240));
            Assert.False(control.PIPStart());
            Assert.False(control.PIPAddVideoDevice(0, 2, 0, 255));
            Assert.False(control.PIPAddImage(PathOf("missing.png"), 0, 255));
            Assert.False(control.PIPStart());
            Assert.True(control.PIPAddVideoDevice(1, 0, 0, 255));
            Assert.True(control.PIPAddImage(WriteImage("pip.png"), 0, 128));
            control.PIPAddPIPEffect(0, 5, 10, 10, 80, 60);
            Assert.True(control.PIPStart());
            Assert.True(control.PIPChangePos(1, 20, 20, 80, 60));
            control.PIPStop();
            Assert.False(control.PIPChangePos(2, 20, 20, 80, 60));
        }

        string[] Logged(Action<VideoCapClass> calls)
        {
            Environment.SetEnvironmentVariable("VIDEOCAP_LOG", PathOf("calls.log"));
            calls(Control());
            return File.ReadAllLines(PathOf("calls.log"));
        }

        [Fact]
        public void EffectSettingsReachTheControl()
        {
            var lines = Logged(control =>
            {
                control.EffectPainterZoom(2);
                control.EffectMotionSetDetectedRect(1, 2, 30, 40);
                control.EffectFaceThreshold(10, 20);
                control.EffectFaceCaptureFileName("face.jpg");
                control.EffectChromaKeyClearBgColor();
                control.EffectScrollTextFadeEdge(0, 1);
            });
            Assert.Equal(new[] { "EffectPainterZoom(2)", "EffectMotionSetDetectedRect(1, 2, 30, 40)", "EffectFaceThreshold(10, 20)",
                "EffectFaceCaptureFileName(face.jpg)", "EffectChromaKeyClearBgColor()", "EffectScrollTextFadeEdge(0, 1)" }, lines);
        }

        [Fact]
        public void VirtualScreenSettingsReachTheControl()
        {
            var lines = Logged(control =>
            {
                control.VirtualScreenVideoFormat(640, 480);
                control.VirtualScreenCaptureArea(0, 0, 800, 600);
                control.VirtualScreenCursorFile("arrow.cur");
                control.VirtualScreenHighlightColor(Red);
                control.VirtualScreenShowMouseHighlight(true);
            });
            Assert.Equal(new[] { "VirtualScreenVideoFormat(640, 480)", "VirtualScreenCaptureArea(0, 0, 800, 600)",
                "VirtualScreenCursorFile(arrow.cur)", "VirtualScreenHighlightColor(255)", "VirtualScreenShowMouseHighlight(True)" }, lines);
        }
    }
}
