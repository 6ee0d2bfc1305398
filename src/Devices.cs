using System.Runtime.InteropServices;

namespace VIDEOCAPLib
{
    /// <summary>
    /// Coclass interface of the capture device collection: `new Devices()` creates DevicesClass.
    /// </summary>
    [Guid("B0FB0862-4A4F-4395-BB42-8D31903ED98C")]
    [CoClass(typeof(DevicesClass))]
    [ComImport]
    public interface Devices : IDevices
    {
    }
}
