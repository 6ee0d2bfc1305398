using System.Runtime.InteropServices;

namespace VIDEOCAPLib
{
    /// <summary>
    /// Coclass interface of the audio device collection: `new AudioDevices()` creates
    /// AudioDevicesClass.
    /// </summary>
    [Guid("D4E1418D-11CD-4AEF-BBBC-5518AB049180")]
    [CoClass(typeof(AudioDevicesClass))]
    [ComImport]
    public interface AudioDevices : IAudioDevices
    {
    }
}
