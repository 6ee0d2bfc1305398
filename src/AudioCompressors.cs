using System.Runtime.InteropServices;

namespace VIDEOCAPLib
{
    /// <summary>
    /// Coclass interface of the audio compressor collection: `new AudioCompressors()` creates
    /// AudioCompressorsClass.
    /// </summary>
    [Guid("84AACB3E-E9E5-4DD2-A677-8A099A5BFF25")]
    [CoClass(typeof(AudioCompressorsClass))]
    [ComImport]
    public interface AudioCompressors : IAudioCompressors
    {
    }
}
