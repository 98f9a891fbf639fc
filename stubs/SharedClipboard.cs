// Stand-in for the system clipboard: a process-wide holder of one image, since Mono's X11 clipboard
// carries no images.
using System.Drawing;

namespace SCRIBBLELib.Stubs
{
    static class SharedClipboard
    {
        public static volatile Bitmap Image;
    }
}
