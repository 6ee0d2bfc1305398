using System.Runtime.InteropServices;

namespace VIDEOCAPLib
{
    /// <summary>
    /// Coclass interface of the audio input pin collection: `new AudioInputPins()` creates
    /// AudioInputPinsClass.
    /// </summary>
    [Guid("1699DFCD-4AED-48A5-8C48-9CF2733F1F07")]
    [CoClass(typeof(AudioInputPinsClass))]
    [ComImport]
    public interface AudioInputPins : IAudioInputPins
    {
    }
}
