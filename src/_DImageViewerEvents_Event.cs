/*
 * An empty event interface that ImageViewer inherits, hidden in the type library and not visible
 * to COM.
 */
using System.Runtime.InteropServices;

namespace SCRIBBLELib
{
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DImageViewerEvents_Event
    {
    }
}
