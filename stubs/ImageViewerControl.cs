// Stand-in for the native image-viewer control: a managed replacement that does its work behind the
// interop assembly's COM declarations. This part holds the image, loading and saving.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace SCRIBBLELib.Stubs
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public partial class ImageViewerControl : ImageViewer
    {
        Bitmap image, loaded;
        byte[] source;
        int totalPages, currentPage;
        PixelFormat format = PixelFormat.Format32bppArgb;
        Color[] palette;

        public short LoadMultiPage(string strFileName, short iPage)
        {
            return Load(File.ReadAllBytes(strFileName), iPage) ? (short)1 : (short)0;
        }

        public short GetTotalPage()
        {
            return (short)totalPages;
        }

        public bool LoadFromByteArray(object pBuffer)
        {
            return Load((byte[])pBuffer, 1);
        }

        public bool LoadFromStream(object pStream)
        {
            var stream = (IStream)pStream;
            var data = new MemoryStream();
            var buffer = new byte[65536];
            var read = Marshal.AllocHGlobal(4);
            try
            {
                int n;
                do
                {
                    stream.Read(buffer, buffer.Length, read);
                    n = Marshal.ReadInt32(read);
                    data.Write(buffer, 0, n);
                }
                while (n > 0);
            }
            finally
            {
                Marshal.FreeHGlobal(read);
            }
            return Load(data.ToArray(), 1);
        }

        public bool LoadImageFromURL(string strURL, short iPageNo)
        {
            using (var client = new WebClient())
                return Load(client.DownloadData(strURL), iPageNo);
        }

        public short Save(string strFileName, string strFileType)
        {
            if (!IsTif(strFileType) || totalPages < 2 || source == null)
                return WriteEncoded(strFileName, strFileType, Composite(image, true));
            var pages = ReadPages(source);
            pages[currentPage - 1] = image;
            for (int page = 1; page <= pages.Count; page++)
            {
                ROTATE_TYPE rotation;
                var turn = (RotateFlipType)(rotatePages.TryGetValue(page, out rotation) ? rotation : rotateAll);
                pages[page - 1] = Encode(Turned(Composite(pages[page - 1], pageOnly == 0 || pageOnly == page), turn), format, palette);
            }
            return Write(strFileName, strFileType, pages) ? (short)1 : (short)0;
        }

        public short SaveBySize(string strFileName, string strFileType, short iUserWidth, short iUserHeight)
        {
            return WriteEncoded(strFileName, strFileType, new Bitmap(Composite(image, true), iUserWidth, iUserHeight));
        }

        public short CreateThumbnail(string strFileName, string strFileType, short iThumbnailWidth, short iThumbnailHeight, uint clrBackColor)
        {
            var bmp = new Bitmap(iThumbnailWidth, iThumbnailHeight, PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Ole(clrBackColor));
                g.DrawImage(Composite(image, true), Fit(image.Size, new Rectangle(0, 0, iThumbnailWidth, iThumbnailHeight)));
            }
            return WriteEncoded(strFileName, strFileType, bmp);
        }

        bool Load(byte[] data, int page)
        {
            var pages = ReadPages(data);
            if (page < 1 || page > pages.Count)
                return false;
            Show(pages[page - 1], data, pages.Count, page);
            exif = ReadExif(data, page);
            exifBigEndian = BigEndianExif(data);
            return true;
        }

        void Show(Bitmap bmp, byte[] data = null, int pages = 1, int page = 1)
        {
            lock (slideshowLock)
                if (slideshow != Thread.CurrentThread)
                    slideshow = null;
            image = bmp;
            loaded = Copy(bmp);
            source = data;
            totalPages = pages;
            currentPage = page;
            format = PixelFormat.Format32bppArgb;
            palette = null;
            backup = null;
            selection = Rectangle.Empty;
            overlays.Clear();
            exif.Clear();
            rotateAll = ROTATE_TYPE.ROTATE_NONE;
            rotatePages.Clear();
            scale = 1;
            Scroll(0, 0);
        }

        static Bitmap To32(Image img)
        {
            var bmp = Blank(img.Width, img.Height, img);
            using (var g = Graphics.FromImage(bmp))
                g.DrawImage(img, 0, 0, img.Width, img.Height);
            return bmp;
        }

        // A 32bpp bitmap with like's resolution.
        static Bitmap Blank(int width, int height, Image like)
        {
            var bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            bmp.SetResolution(Dpi(like.HorizontalResolution), Dpi(like.VerticalResolution));
            return bmp;
        }

        // A resolution, 96 dpi when there is none.
        static float Dpi(float resolution)
        {
            return resolution > 0 ? resolution : 96;
        }

        static Bitmap Copy(Bitmap bmp)
        {
            return To32(bmp);
        }

        static List<Bitmap> ReadPages(byte[] data)
        {
            var pages = new List<Bitmap>();
            using (var img = Image.FromStream(new MemoryStream(data)))
            {
                var dimension = new FrameDimension(img.FrameDimensionsList[0]);
                for (int i = 0; i < img.GetFrameCount(dimension); i++)
                {
                    img.SelectActiveFrame(dimension, i);
                    pages.Add(To32(img));
                }
            }
            return pages;
        }

        static List<Bitmap> ReadPages(string file)
        {
            return ReadPages(File.ReadAllBytes(file));
        }

        static bool IsTif(string type)
        {
            type = type.ToUpperInvariant();
            return type == "TIF" || type == "TIFF";
        }

        static bool Write(string file, string type, IList<Bitmap> pages)
        {
            if (IsTif(type))
            {
                WriteTiff(file, pages);
                return true;
            }
            var upper = type.ToUpperInvariant();
            var imageFormat = upper == "BMP" ? ImageFormat.Bmp : upper == "PNG" ? ImageFormat.Png : upper == "GIF" ? ImageFormat.Gif
                : upper == "JPG" || upper == "JPEG" ? ImageFormat.Jpeg : null;
            if (imageFormat == null)
                return false;
            var bits = (pages[0].Tag as PixelFormat?) ?? pages[0].PixelFormat;
            if (imageFormat == ImageFormat.Bmp && (bits == PixelFormat.Format16bppRgb555 || bits == PixelFormat.Format16bppRgb565))
                WriteBmp16(file, pages[0], bits == PixelFormat.Format16bppRgb565);
            else
                pages[0].Save(file, imageFormat);
            return true;
        }

        // One page in the control's pixel format.
        short WriteEncoded(string file, string type, Bitmap bmp)
        {
            return Write(file, type, new[] { Encode(bmp, format, palette) }) ? (short)1 : (short)0;
        }

        static Bitmap Encode(Bitmap src, PixelFormat target, Color[] colours)
        {
            if (target == PixelFormat.Format32bppArgb)
                return src;
            Bitmap bmp;
            if (target == PixelFormat.Format16bppRgb555 || target == PixelFormat.Format16bppRgb565)
            {
                bmp = Copy(src);
                bmp.Tag = target;
                return bmp;
            }
            bmp = new Bitmap(src.Width, src.Height, target);
            bmp.SetResolution(Dpi(src.HorizontalResolution), Dpi(src.VerticalResolution));
            if (colours == null)
            {
                using (var g = Graphics.FromImage(bmp))
                    g.DrawImage(src, 0, 0, src.Width, src.Height);
                return bmp;
            }
            var entries = bmp.Palette;
            Array.Copy(colours, entries.Entries, colours.Length);
            bmp.Palette = entries;
            int bits = Image.GetPixelFormatSize(target), w = src.Width;
            var px = Pixels(src);
            var nearest = new Dictionary<int, int>();
            var data = bmp.LockBits(new Rectangle(0, 0, w, src.Height), ImageLockMode.WriteOnly, target);
            var row = new byte[data.Stride];
            for (int y = 0; y < src.Height; y++)
            {
                Array.Clear(row, 0, row.Length);
                for (int x = 0; x < w; x++)
                {
                    int index;
                    if (!nearest.TryGetValue(px[y * w + x], out index))
                        nearest[px[y * w + x]] = index = Nearest(colours, Color.FromArgb(px[y * w + x]));
                    row[x * bits / 8] |= (byte)(index << (8 - bits - x * bits % 8));
                }
                Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
            }
            bmp.UnlockBits(data);
            return bmp;
        }

        static int Nearest(Color[] colours, Color c)
        {
            int best = 0, bestDistance = int.MaxValue;
            for (int i = 0; i < colours.Length; i++)
            {
                int dr = colours[i].R - c.R, dg = colours[i].G - c.G, db = colours[i].B - c.B, distance = dr * dr + dg * dg + db * db;
                if (distance < bestDistance)
                {
                    best = i;
                    bestDistance = distance;
                }
            }
            return best;
        }

        static int[] Pixels(Bitmap bmp)
        {
            var data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            var px = new int[bmp.Width * bmp.Height];
            Marshal.Copy(data.Scan0, px, 0, px.Length);
            bmp.UnlockBits(data);
            return px;
        }

        static void SetPixels(Bitmap bmp, int[] px)
        {
            var data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(px, 0, data.Scan0, px.Length);
            bmp.UnlockBits(data);
        }

        static void WriteBmp16(string file, Bitmap bmp, bool rgb565)
        {
            int w = bmp.Width, h = bmp.Height, stride = (w * 2 + 3) & ~3;
            var px = Pixels(bmp);
            using (var output = new BinaryWriter(File.Create(file)))
            {
                output.Write(new[] { (byte)'B', (byte)'M' });
                foreach (int field in new[] { 66 + stride * h, 0, 66, 40, w, h, 1 | 16 << 16, 3, stride * h, 2835, 2835, 0, 0,
                    rgb565 ? 0xF800 : 0x7C00, rgb565 ? 0x07E0 : 0x03E0, 0x001F })
                    output.Write(field);
                for (int y = h - 1; y >= 0; y--)
                {
                    for (int x = 0; x < w; x++)
                    {
                        var c = Color.FromArgb(px[y * w + x]);
                        output.Write((ushort)(rgb565 ? (c.R >> 3) << 11 | (c.G >> 2) << 5 | c.B >> 3 : (c.R >> 3) << 10 | (c.G >> 3) << 5 | c.B >> 3));
                    }
                    output.Write(new byte[stride - w * 2]);
                }
            }
        }

        // The largest rectangle of size's aspect ratio that fits in area, centred in it.
        static Rectangle Fit(Size size, Rectangle area)
        {
            double fit = Math.Min((double)area.Width / size.Width, (double)area.Height / size.Height);
            int w = (int)Math.Round(size.Width * fit), h = (int)Math.Round(size.Height * fit);
            return new Rectangle(area.X + (area.Width - w) / 2, area.Y + (area.Height - h) / 2, w, h);
        }

        static Color Ole(uint colour)
        {
            return ColorTranslator.FromOle((int)colour);
        }
    }
}
