// Stand-in for the native image-viewer control: overlays drawn over the image wherever it is shown,
// saved, copied, printed or cropped.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace SCRIBBLELib.Stubs
{
    public partial class ImageViewerControl
    {
        readonly List<Tuple<string, Action<Graphics>>> overlays = new List<Tuple<string, Action<Graphics>>>();

        Bitmap Composite(Bitmap src, bool withOverlays)
        {
            if (!withOverlays || overlays.Count == 0)
                return src;
            var bmp = Copy(src);
            using (var g = Graphics.FromImage(bmp))
                foreach (var overlay in overlays)
                    overlay.Item2(g);
            return bmp;
        }
    }
}
