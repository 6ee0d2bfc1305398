using System.Runtime.InteropServices;

namespace VIDEOCAPLib
{
    /// <summary>
    /// Coclass interface of the control: `new VideoCap()` creates VideoCapClass.
    /// </summary>
    [Guid("9658F149-A4E1-4723-9250-C6E9260B15F3")]
    [CoClass(typeof(VideoCapClass))]
    [ComImport]
    public interface VideoCap : _DVideoCap, _DVideoCapEvents_Event
    {
    }
}
