/*
 * Builds a JPEG by hand with an Exif APP1 segment in either byte order, and checks that the viewer
 * lists its tags by name with formatted values. It also checks that SetExifStringValue changes
 * only named ASCII tags. Tag looks a name up through the count, name and value methods, and Single
 * makes it throw if the name is missing or listed twice.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

public class ExifTests
{
    // A JPEG whose APP1 block, in either byte order, holds Make "TestCam" and Orientation 6 in IFD0 and ExposureTime 1/250
    // in the Exif IFD.
    static string ExifJpeg(bool bigEndian = false)
    {
        var tiff = new MemoryStream();
        // Writes the first size bytes of the int's BitConverter form, the low-order ones on a
        // little-endian machine, and reverses them for the MM order.
        Action<int, int> put = (value, size) =>
        {
            var raw = BitConverter.GetBytes(value).Take(size).ToArray();
            if (bigEndian)
                Array.Reverse(raw);
            tiff.Write(raw, 0, size);
        };
        tiff.Write(Encoding.ASCII.GetBytes(bigEndian ? "MM" : "II"), 0, 2);
        // (value, size) pairs: the header, IFD0 at 8 with three entries, the Exif IFD at 50 with one.
        var fields = new[] { 42, 2, 8, 4, 3, 2, 0x010F, 2, 2, 2, 8, 4, 68, 4, 0x0112, 2, 3, 2, 1, 4, 6, 2, 0, 2, 0x8769, 2, 4, 2, 1, 4, 50, 4,
            0, 4, 1, 2, 0x829A, 2, 5, 2, 1, 4, 76, 4, 0, 4 };
        // Offsets follow from the sizes: the 8-byte header, then IFD0 of 2 + 3·12 + 4 = 42 bytes
        // ending at 50. The 18-byte Exif IFD ends at 68, where Make's 8 characters go, and the
        // rational sits at 76.
        for (int i = 0; i < fields.Length; i += 2)
            put(fields[i], fields[i + 1]);
        tiff.Write(Encoding.ASCII.GetBytes("TestCam\0"), 0, 8);
        // ExposureTime as numerator 1 and denominator 250.
        put(1, 4);
        put(250, 4);
        var jpeg = new MemoryStream();
        new Bitmap(8, 8).Save(jpeg, ImageFormat.Jpeg);
        var bytes = jpeg.ToArray();
        // The APP1 length counts its own two bytes, the six bytes of "Exif\0\0" and the 84-byte
        // TIFF block, 92 in all, which fits in the low byte.
        var app1 = new byte[] { 0xFF, 0xE1, 0, (byte)(8 + tiff.Length) }.Concat(Encoding.ASCII.GetBytes("Exif\0\0")).Concat(tiff.ToArray());
        var file = Files.Path("exif.jpg");
        // The segment goes right after the 2-byte start-of-image marker.
        File.WriteAllBytes(file, bytes.Take(2).Concat(app1).Concat(bytes.Skip(2)).ToArray());
        return file;
    }

    static string Tag(SCRIBBLELib.ImageViewer viewer, string name)
    {
        var index = Enumerable.Range(0, viewer.GetExifTagsCount()).Single(i => viewer.GetExifTagsName((short)i) == name);
        return viewer.GetExifTagsValue((short)index);
    }

    [Fact]
    public void Tags_of_a_loaded_jpeg_are_listed_by_name_with_their_values()
    {
        var viewer = Files.Viewer();
        Assert.Equal(0, viewer.GetExifTagsCount());
        viewer.LoadMultiPage(ExifJpeg(), 1);
        Assert.Equal("TestCam", Tag(viewer, "Make"));
        Assert.Equal("1/250", Tag(viewer, "ExposureTime"));
        viewer.LoadMultiPage(ExifJpeg(true), 1);
        Assert.Equal("6", Tag(viewer, "Orientation"));
        Assert.Equal("1/250", Tag(viewer, "ExposureTime"));
    }

    [Fact]
    public void SetExifStringValue_sets_a_named_ascii_tag_only()
    {
        var viewer = Files.Viewer();
        viewer.LoadFromByteArray(File.ReadAllBytes(ExifJpeg()));
        // Artist is absent from the file, so setting it adds a new ASCII tag.
        Assert.True(viewer.SetExifStringValue("Artist", "A. N. Other"));
        Assert.Equal("A. N. Other", Tag(viewer, "Artist"));
        Assert.False(viewer.SetExifStringValue("NoSuchTag", "x"));
        // ExposureTime is a rational, so a string is refused and the old value stays.
        Assert.False(viewer.SetExifStringValue("ExposureTime", "1/2"));
        Assert.Equal("1/250", Tag(viewer, "ExposureTime"));
    }
}
