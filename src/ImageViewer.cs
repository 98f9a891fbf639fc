/*
 * Declares the COM interface whose CoClass attribute makes new ImageViewer() create an
 * ImageViewerClass object.
 */
using System.Runtime.InteropServices;

namespace SCRIBBLELib
{
    [Guid("C9460281-3EED-11D0-A647-00A0C91EF7B9"), CoClass(typeof(ImageViewerClass)), ComImport]
    public interface ImageViewer : _DImageViewer, _DImageViewerEvents_Event
    {
    }
}
