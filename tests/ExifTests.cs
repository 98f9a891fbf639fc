using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

public class ExifTests
{
    // A JPEG whose APP1 block holds Make "TestCam" in IFD0 and ExposureTime 1/250 in the Exif IFD.
    static string ExifJpeg()
    {
        var tiff = new MemoryStream();
        var w = new BinaryWriter(tiff);
        w.Write(0x002A4949);
        w.Write(8);
        w.Write((short)2);
        w.Write((short)0x010F); w.Write((short)2); w.Write(8); w.Write(56);
        w.Write(unchecked((short)0x8769)); w.Write((short)4); w.Write(1); w.Write(38);
        w.Write(0);
        w.Write((short)1);
        w.Write(unchecked((short)0x829A)); w.Write((short)5); w.Write(1); w.Write(64);
        w.Write(0);
        w.Write(Encoding.ASCII.GetBytes("TestCam\0"));
        w.Write(1);
        w.Write(250);
        var jpeg = new MemoryStream();
        new Bitmap(8, 8).Save(jpeg, ImageFormat.Jpeg);
        var bytes = jpeg.ToArray();
        var app1 = new byte[] { 0xFF, 0xE1, 0, (byte)(8 + tiff.Length) }.Concat(Encoding.ASCII.GetBytes("Exif\0\0")).Concat(tiff.ToArray());
        var file = Files.Path("exif.jpg");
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
    }

    [Fact]
    public void SetExifStringValue_sets_a_named_ascii_tag_only()
    {
        var viewer = Files.Viewer();
        viewer.LoadFromByteArray(File.ReadAllBytes(ExifJpeg()));
        Assert.True(viewer.SetExifStringValue("Artist", "A. N. Other"));
        Assert.Equal("A. N. Other", Tag(viewer, "Artist"));
        Assert.False(viewer.SetExifStringValue("NoSuchTag", "x"));
        Assert.False(viewer.SetExifStringValue("ExposureTime", "1/2"));
        Assert.Equal("1/250", Tag(viewer, "ExposureTime"));
    }
}
