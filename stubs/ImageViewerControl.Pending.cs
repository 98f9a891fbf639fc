// Stand-in for the native image-viewer control: the members whose issues are still open.
using System;
using stdole;

namespace SCRIBBLELib.Stubs
{
    public partial class ImageViewerControl
    {
        public short PrintImage(bool bShow) { throw new NotImplementedException(); }
        public short PrintImage2Printer(string strPrintName) { throw new NotImplementedException(); }
    }
}
