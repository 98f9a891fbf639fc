// Stand-in for an OLE picture object (stdole.StdPicture) holding a bitmap handle of BitmapHandles.
using System;
using System.Runtime.InteropServices;
using stdole;

namespace SCRIBBLELib.Stubs
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class OlePicture : StdPicture
    {
        public OlePicture(int handle, int width, int height)
        {
            Handle = handle;
            Width = width * 2540 / 96;
            Height = height * 2540 / 96;
        }

        public int Handle { get; }
        public int hPal { get; set; }
        public short Type => 1;
        public int Width { get; }
        public int Height { get; }

        /// <summary>
        /// Always throws here, whereas a real StdPicture draws itself into the given device
        /// context.
        /// </summary>
        public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds)
        {
            throw new NotSupportedException("There are no device contexts to render into here.");
        }
    }
}
