// Stand-in for the native image-viewer control: TIFF pages and PDF. Multi-page TIFF is written with
// BitMiracle.LibTiff.NET, since libgdiplus can't add pages to a TIFF.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using BitMiracle.LibTiff.Classic;

namespace SCRIBBLELib.Stubs
{
    public partial class ImageViewerControl
    {
        static void WriteTiff(string file, IList<Bitmap> pages)
        {
            using (var tiff = Tiff.Open(file, "w"))
            {
                for (int i = 0; i < pages.Count; i++)
                {
                    var page = pages[i];
                    bool indexed = (page.PixelFormat & PixelFormat.Indexed) != 0;
                    int bits = indexed ? Image.GetPixelFormatSize(page.PixelFormat) : 8, w = page.Width, h = page.Height;
                    tiff.SetField(TiffTag.SUBFILETYPE, FileType.PAGE);
                    tiff.SetField(TiffTag.PAGENUMBER, i, pages.Count);
                    tiff.SetField(TiffTag.IMAGEWIDTH, w);
                    tiff.SetField(TiffTag.IMAGELENGTH, h);
                    tiff.SetField(TiffTag.ROWSPERSTRIP, h);
                    tiff.SetField(TiffTag.COMPRESSION, Compression.LZW);
                    tiff.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
                    tiff.SetField(TiffTag.XRESOLUTION, page.HorizontalResolution);
                    tiff.SetField(TiffTag.YRESOLUTION, page.VerticalResolution);
                    tiff.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.INCH);
                    tiff.SetField(TiffTag.BITSPERSAMPLE, bits);
                    tiff.SetField(TiffTag.SAMPLESPERPIXEL, indexed ? 1 : 3);
                    tiff.SetField(TiffTag.PHOTOMETRIC, indexed ? Photometric.PALETTE : Photometric.RGB);
                    if (indexed)
                    {
                        var map = new ushort[3][];
                        for (int c = 0; c < 3; c++)
                            map[c] = new ushort[1 << bits];
                        var entries = page.Palette.Entries;
                        for (int j = 0; j < entries.Length && j < map[0].Length; j++)
                        {
                            map[0][j] = (ushort)(entries[j].R * 257);
                            map[1][j] = (ushort)(entries[j].G * 257);
                            map[2][j] = (ushort)(entries[j].B * 257);
                        }
                        tiff.SetField(TiffTag.COLORMAP, map[0], map[1], map[2]);
                    }
                    var data = page.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, indexed ? page.PixelFormat : PixelFormat.Format24bppRgb);
                    var row = new byte[data.Stride];
                    for (int y = 0; y < h; y++)
                    {
                        Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
                        for (int x = 0; !indexed && x < w; x++)
                        {
                            byte blue = row[x * 3];
                            row[x * 3] = row[x * 3 + 2];
                            row[x * 3 + 2] = blue;
                        }
                        tiff.WriteScanline(row, y);
                    }
                    page.UnlockBits(data);
                    tiff.WriteDirectory();
                }
            }
        }
    }
}
