// Stand-ins of the four creatable collections (DevicesClass, AudioDevicesClass,
// AudioCompressorsClass, AudioInputPinsClass) over the simulated hardware. Each implements its own
// copy of the library's interface: same Guid, same members in the same order, each PreserveSig,
// with GetEnumerator returning the native IEnumVARIANT that ole32.c makes.
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace VideoCapStandIn
{
    [ComImport, Guid("B0FB0862-4A4F-4395-BB42-8D31903ED98C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDevices
    {
        [PreserveSig] short FindDevice([MarshalAs(UnmanagedType.BStr)] string strDeviceName);
        [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string FindDeviceName(short index);
        [PreserveSig] IntPtr GetEnumerator();
    }

    [ComImport, Guid("D4E1418D-11CD-4AEF-BBBC-5518AB049180"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IAudioDevices
    {
        [PreserveSig] short FindDevice([MarshalAs(UnmanagedType.BStr)] string strDeviceName);
        [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string FindDeviceName(short index);
        [PreserveSig] IntPtr GetEnumerator();
    }

    [ComImport, Guid("84AACB3E-E9E5-4DD2-A677-8A099A5BFF25"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IAudioCompressors
    {
        [PreserveSig] short FindAudioCompressor([MarshalAs(UnmanagedType.BStr)] string strName);
        [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string FindAudioCompressorName(short index);
        [PreserveSig] IntPtr GetEnumerator();
    }

    [ComImport, Guid("1699DFCD-4AED-48A5-8C48-9CF2733F1F07"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IAudioInputPins
    {
        [PreserveSig] short FindInputPin([MarshalAs(UnmanagedType.BStr)] string strInputPinName);
        [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string FindInputPinName(short index);
        [PreserveSig] bool SetMixLevel(short iIndex, double iMixLevel);
        [PreserveSig] IntPtr GetEnumerator();
    }

    /// <summary>A list of names: lookup both ways and a native enumerator.</summary>
    public class NameCollection
    {
        [DllImport("ole32")]
        static extern IntPtr EnumNames(int count, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] names);

        protected readonly string[] Names;

        protected NameCollection(string[] names)
        {
            Names = names;
        }

        protected short Find(string member, string name)
        {
            Hardware.Log(member, name);
            return (short) Array.IndexOf(Names, name);
        }

        protected string Name(string member, short index)
        {
            Hardware.Log(member, index);
            return Hardware.At(Names, index);
        }

        public IntPtr GetEnumerator()
        {
            Hardware.Log("GetEnumerator");
            return EnumNames(Names.Length, Names);
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    public class Devices : NameCollection, IDevices
    {
        public Devices() : base(Hardware.Names(Hardware.Load()["video"])) { }
        public short FindDevice(string strDeviceName) => Find("FindDevice", strDeviceName);
        public string FindDeviceName(short index) => Name("FindDeviceName", index);
    }

    [ClassInterface(ClassInterfaceType.None)]
    public class AudioDevices : NameCollection, IAudioDevices
    {
        public AudioDevices() : base(Hardware.Names(Hardware.Load()["audio"])) { }
        public short FindDevice(string strDeviceName) => Find("FindDevice", strDeviceName);
        public string FindDeviceName(short index) => Name("FindDeviceName", index);
    }

    [ClassInterface(ClassInterfaceType.None)]
    public class AudioCompressors : NameCollection, IAudioCompressors
    {
        public AudioCompressors() : base(Hardware.Names(Hardware.Load()["audiocompressor"])) { }
        public short FindAudioCompressor(string strName) => Find("FindAudioCompressor", strName);
        public string FindAudioCompressorName(short index) => Name("FindAudioCompressorName", index);
    }

    /// <summary>The pins of the first audio device.</summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AudioInputPins : NameCollection, IAudioInputPins
    {
        public AudioInputPins() : base(Hardware.Load()["audio"].Select(d => d["pins"]).FirstOrDefault() ?? new string[0]) { }
        public short FindInputPin(string strInputPinName) => Find("FindInputPin", strInputPinName);
        public string FindInputPinName(short index) => Name("FindInputPinName", index);

        public bool SetMixLevel(short iIndex, double iMixLevel)
        {
            Hardware.Log("SetMixLevel", iIndex, iMixLevel);
            return iIndex >= 0 && iIndex < Names.Length && iMixLevel >= 0 && iMixLevel <= 1;
        }
    }
}
