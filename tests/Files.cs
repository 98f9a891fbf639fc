/*
 * Shared helpers for all test classes: a temporary folder per run, fresh viewers, PNG and
 * multipage TIFF files drawn on demand, and reading back what a viewer saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using SCRIBBLELib;
using SCRIBBLELib.Stubs;

static class Files
{
    /// <summary>
    /// A new GUID per run keeps separate runs from sharing files.
    /// </summary>
    static readonly string Folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "scribble-tests-" + Guid.NewGuid().ToString("N"));

    /// <summary>
    /// Runs once before any member is used, so the server stub is registered and the folder exists
    /// before the first Viewer or Path call.
    /// </summary>
    static Files()
    {
        ImageViewerServer.Register();
        Directory.CreateDirectory(Folder);
    }

    public static ImageViewer Viewer()
    {
        return new ImageViewer();
    }

    public static string Path(string name)
    {
        // A GUID prefix makes each path unique, so tests can reuse names like out.png.
        return System.IO.Path.Combine(Folder, Guid.NewGuid().ToString("N") + "-" + name);
    }

    public static string Png(int width, int height, Color colour, Action<Graphics> draw = null)
    {
        var file = Path("in.png");
        using (var bmp = new Bitmap(width, height))
        {
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(colour);
                draw?.Invoke(g);
            }
            bmp.Save(file, ImageFormat.Png);
        }
        return file;
    }

    // An uncompressed TIFF of grey pages, each (width, height, grey level).
    public static string Tiff(params int[][] pages)
    {
        var file = Path("in.tif");
        using (var output = new BinaryWriter(File.Create(file)))
        {
            // The bytes "II" and 42 make a little-endian TIFF header, and the next int places the
            // first IFD at offset 8.
            output.Write(0x002A4949);
            output.Write(8);
            for (int i = 0; i < pages.Length; i++)
            {
                // Pixel data starts right after the IFD: 2 count bytes, 9 entries of 12 bytes each
                // and a 4-byte next-IFD offset.
                int w = pages[i][0], h = pages[i][1], ifd = (int)output.BaseStream.Position, pixels = ifd + 2 + 9 * 12 + 4;
                output.Write((short)9);
                // Width, length, 8 bits per sample, no compression, photometric 1, strip offset,
                // one sample, one strip of h rows, and w·h strip bytes.
                foreach (var entry in new[] { new[] { 256, 4, w }, new[] { 257, 4, h }, new[] { 258, 3, 8 }, new[] { 259, 3, 1 },
                    new[] { 262, 3, 1 }, new[] { 273, 4, pixels }, new[] { 277, 3, 1 }, new[] { 278, 4, h }, new[] { 279, 4, w * h } })
                {
                    output.Write((short)entry[0]);
                    output.Write((short)entry[1]);
                    // Each entry has count 1 and keeps its value in the 4-byte field; a SHORT
                    // value sits in the low two bytes, which little-endian order writes first.
                    output.Write(1);
                    output.Write(entry[2]);
                }
                // The next IFD follows this page's pixels, and 0 ends the chain on the last page.
                output.Write(i + 1 < pages.Length ? pixels + w * h : 0);
                for (int p = 0; p < w * h; p++)
                    output.Write((byte)pages[i][2]);
            }
        }
        return file;
    }

    public static List<Bitmap> Frames(string file)
    {
        var frames = new List<Bitmap>();
        // Reading the file into memory leaves it unlocked, and copying each frame to a new Bitmap
        // keeps it usable after the Image is disposed.
        using (var img = Image.FromStream(new MemoryStream(File.ReadAllBytes(file))))
        {
            var dimension = new FrameDimension(img.FrameDimensionsList[0]);
            for (int i = 0; i < img.GetFrameCount(dimension); i++)
            {
                img.SelectActiveFrame(dimension, i);
                frames.Add(new Bitmap(img));
            }
        }
        return frames;
    }

    public static Bitmap Saved(ImageViewer viewer)
    {
        var file = Path("out.png");
        // Asserts that Save returned 1 before reading the PNG, so a failed save fails the test
        // here.
        Xunit.Assert.Equal(1, viewer.Save(file, "PNG"));
        return Frames(file)[0];
    }
}
