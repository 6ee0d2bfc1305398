using System.Linq;
using System.Runtime.InteropServices;
using VIDEOCAPLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VIDEOCAPLib.Tests
{
    /// <summary>The creatable collections, made with `new` as callers make them, and the licensed control.</summary>
    public class CollectionTests
    {
        [Fact]
        public void DevicesListsAndFindsTheVideoDevices()
        {
            var devices = new DevicesClass();
            Assert.Equal(new[] { "USB Camera", "TV Tuner" }, devices.Cast<string>());
            Assert.Equal(1, devices.FindDevice("TV Tuner"));
            Assert.Equal("USB Camera", devices.FindDeviceName(0));
            Assert.Equal(-1, devices.FindDevice("tv tuner"));
            Assert.Equal("", devices.FindDeviceName(2));
        }

        [Fact]
        public void AudioDevicesListsAndFindsTheAudioDevices()
        {
            var devices = new AudioDevicesClass();
            Assert.Equal(new[] { "Microphone" }, devices.Cast<string>());
            Assert.Equal(0, devices.FindDevice("Microphone"));
            Assert.Equal("Microphone", devices.FindDeviceName(0));
            Assert.Equal(-1, devices.FindDevice("USB Camera"));
            Assert.Equal("", devices.FindDeviceName(-1));
        }

        [Fact]
        public void AudioCompressorsListsAndFindsTheCompressors()
        {
            var compressors = new AudioCompressorsClass();
            Assert.Equal(new[] { "PCM" }, compressors.Cast<string>());
            Assert.Equal(0, compressors.FindAudioCompressor("PCM"));
            Assert.Equal("PCM", compressors.FindAudioCompressorName(0));
            Assert.Equal(-1, compressors.FindAudioCompressor("MJPEG Compressor"));
            Assert.Equal("", compressors.FindAudioCompressorName(1));
        }

        [Fact]
        public void AudioInputPinsListsFindsAndMixesTheFirstAudioDevicesPins()
        {
            var pins = new AudioInputPinsClass();
            Assert.Equal(new[] { "Mic", "Line In" }, pins.Cast<string>());
            Assert.Equal(1, pins.FindInputPin("Line In"));
            Assert.Equal("Mic", pins.FindInputPinName(0));
            Assert.Equal(-1, pins.FindInputPin("Line"));
            Assert.Equal("", pins.FindInputPinName(2));
            Assert.True(pins.SetMixLevel(1, 0.5));
            Assert.True(pins.SetMixLevel(0, 1));
            Assert.False(pins.SetMixLevel(2, 0.5));
            Assert.False(pins.SetMixLevel(0, 1.5));
            Assert.False(pins.SetMixLevel(0, -0.1));
        }

        [Fact]
        public void CreatingTheControlIsRefusedWithoutItsLicense()
        {
            var refused = Assert.Throws<COMException>(() => new VideoCapClass());
            Assert.Equal(unchecked((int) 0x80040112), refused.ErrorCode);
        }
    }
}
