using System.Runtime.InteropServices;

namespace SCRIBBLELib
{
    // _DImageViewerEvents_Event
    [ComVisible(false), TypeLibType((short)16)]
    public interface _DImageViewerEvents_Event
    {
    }
}
