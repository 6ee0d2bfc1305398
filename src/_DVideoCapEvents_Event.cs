using System.Runtime.InteropServices;

namespace VIDEOCAPLib
{
    /// <summary>
    /// The control's event interface, named by ComSourceInterfaces; the library hooks no event, so
    /// it has no members.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DVideoCapEvents_Event
    {
    }
}
