/*
 * Builds small DICOM files byte by byte and checks that ImageViewer decodes their frames,
 * windowing, colour pixels and tag tree. Dicom writes each file through Element, which encodes one
 * data element in explicit or implicit VR. Greys saves the viewer as PNG and reads back the green
 * level of all six pixels for comparison. Each test makes a fresh viewer, so no state passes
 * between tests beyond the temporary folder in Files.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using SCRIBBLELib;
using Xunit;

public class DicomTests
{
    /// <summary>
    /// Writes one little-endian element: the tag, then the length in the form the encoding needs,
    /// then the value. Group 2 always takes the explicit form, even in an implicit file, since the
    /// meta header is explicit. Implicit elements carry no VR and a 4-byte length. In explicit VR,
    /// OW and OB take two reserved zero bytes and a 4-byte length, and other VRs take a 2-byte
    /// length.
    /// </summary>
    static void Element(BinaryWriter w, bool implicitVr, int group, int element, string vr, byte[] value)
    {
        w.Write((ushort)group);
        w.Write((ushort)element);
        if (implicitVr && group != 2)
            w.Write(value.Length);
        else if (vr == "OW" || vr == "OB")
        {
            w.Write(Encoding.ASCII.GetBytes(vr + "\0\0"));
            w.Write(value.Length);
        }
        else
        {
            w.Write(Encoding.ASCII.GetBytes(vr));
            w.Write((ushort)value.Length);
        }
        w.Write(value);
    }

    /// <summary>
    /// Packs each int as an unsigned 16-bit value in BitConverter byte order, two bytes per value.
    /// </summary>
    static byte[] Shorts(params int[] values)
    {
        return values.SelectMany(v => BitConverter.GetBytes((ushort)v)).ToArray();
    }

    // Two rows of three pixels in each frame; a sequence with one undefined-length item comes first.
    static string Dicom(bool implicitVr, int bits, int samples, byte[] pixels, int frames, string window = null)
    {
        var file = Files.Path("image.dcm");
        using (var w = new BinaryWriter(File.Create(file)))
        {
            // A 128-byte zero preamble and the DICM marker come before the meta header.
            w.Write(new byte[128]);
            w.Write(Encoding.ASCII.GetBytes("DICM"));
            // The transfer syntax element (0002,0010) takes its UID from implicitVr, and the
            // trailing NUL keeps the length even, as DICOM requires.
            Element(w, false, 2, 0x10, "UI", Encoding.ASCII.GetBytes(implicitVr ? "1.2.840.10008.1.2\0" : "1.2.840.10008.1.2.1\0"));
            // Tag (0008,1140) is written by hand because its sequence length is undefined. Bytes
            // 08 00 40 11 are group 8, element 0x1140 in little-endian order, and the SQ VR with
            // reserved bytes follows only in explicit VR.
            w.Write(new byte[] { 8, 0, 0x40, 0x11 });
            w.Write(Encoding.ASCII.GetBytes(implicitVr ? "" : "SQ\0\0"));
            // Writes the undefined sequence length, the item tag (FFFE,E000) and the item's
            // undefined length, so the reader must walk to the delimiters rather than skip by
            // length.
            foreach (var tag in new uint[] { 0xFFFFFFFF, 0xE000FFFE, 0xFFFFFFFF })
                w.Write(tag);
            Element(w, implicitVr, 8, 0x1150, "UI", Encoding.ASCII.GetBytes("1.2\0"));
            // The item delimiter (FFFE,E00D) and the sequence delimiter (FFFE,E0DD), each with a
            // zero length, close the item and then the sequence.
            w.Write(new uint[] { 0xE00DFFFE, 0, 0xE0DDFFFE, 0 }.SelectMany(BitConverter.GetBytes).ToArray());
            Element(w, implicitVr, 0x10, 0x10, "PN", Encoding.ASCII.GetBytes("Doe^Jane"));
            Element(w, implicitVr, 0x28, 2, "US", Shorts(samples));
            // The frame count is IS text, and the trailing space pads "2" to an even length.
            Element(w, implicitVr, 0x28, 8, "IS", Encoding.ASCII.GetBytes(frames + " "));
            Element(w, implicitVr, 0x28, 0x10, "US", Shorts(2));
            Element(w, implicitVr, 0x28, 0x11, "US", Shorts(3));
            Element(w, implicitVr, 0x28, 0x100, "US", Shorts(bits));
            // Centre and width get the same text, so "500 " gives centre 500 and width 500.
            if (window != null)
            {
                Element(w, implicitVr, 0x28, 0x1050, "DS", Encoding.ASCII.GetBytes(window));
                Element(w, implicitVr, 0x28, 0x1051, "DS", Encoding.ASCII.GetBytes(window));
            }
            // Pixel data takes a 4-byte length in either encoding; TwoFrames is 24 bytes, 2 frames
            // × 6 pixels × 2 bytes.
            Element(w, implicitVr, 0x7FE0, 0x10, "OW", pixels);
        }
        return file;
    }

    static int[] Greys(ImageViewer viewer)
    {
        var saved = Files.Saved(viewer);
        // Pixel i sits at column i % 3 and row i / 3, so the array reads the top row left to
        // right, then the bottom row.
        return Enumerable.Range(0, 6).Select(i => (int)saved.GetPixel(i % 3, i / 3).G).ToArray();
    }

    /// <summary>
    /// Frame 0 rises from 0 to 1000 in steps of 200 and frame 1 falls back, so the two frames
    /// mirror each other.
    /// </summary>
    static readonly byte[] TwoFrames = Shorts(0, 200, 400, 600, 800, 1000, 1000, 800, 600, 400, 200, 0);

    [Fact]
    public void A_two_frame_16_bit_file_shows_its_frames_and_lists_its_tags()
    {
        var viewer = Files.Viewer();
        Assert.True(viewer.DICOMLoadImage(Dicom(false, 16, 1, TwoFrames, 2)));
        Assert.Equal(2, viewer.DICOMGetTotalPage());
        // 0..1000 maps linearly to 0..255, so each step of 200 becomes 51.
        Assert.Equal(new[] { 0, 51, 102, 153, 204, 255 }, Greys(viewer));
        Assert.True(viewer.DICOMDisplayFrame(1));
        Assert.Equal(new[] { 255, 204, 153, 102, 51, 0 }, Greys(viewer));

        // One name per group, in file order, so index 1 is 0008, 2 is 0010, 3 is 0028 and 4 is
        // 7FE0.
        var groups = Enumerable.Range(0, viewer.DICOMGetTagsCount()).Select(viewer.DICOMGetTagsName).ToList();
        Assert.Equal(new[] { "0002", "0008", "0010", "0028", "7FE0" }, groups);
        Assert.Equal(1, viewer.DICOMGetTagsSubItemCount(2));
        Assert.Equal("(0010,0010) PN", viewer.DICOMGetTagsSubItemName(2, 0));
        Assert.Equal("Doe^Jane", viewer.DICOMGetTagsSubItemValue(2, 0));
        // The sequence (0008,1140) shows its item count in place of a value.
        Assert.Equal("1 items", viewer.DICOMGetTagsSubItemValue(1, 0));
        // Within group 0028, index 1 is the frame count with its pad space trimmed, and index 3 is
        // the column count.
        Assert.Equal("2", viewer.DICOMGetTagsSubItemValue(3, 1));
        Assert.Equal("3", viewer.DICOMGetTagsSubItemValue(3, 3));
        // Pixel data shows its byte length: 12 samples × 2 bytes.
        Assert.Equal("24 bytes", viewer.DICOMGetTagsSubItemValue(4, 0));
    }

    [Fact]
    public void DisplayAllFrame_ends_on_the_last_frame()
    {
        var viewer = Files.Viewer();
        viewer.DICOMLoadImage(Dicom(false, 16, 1, TwoFrames, 2));
        // The 1000 ms wait lets playback run through both frames; a first pixel of 255 means frame
        // 1, the last, is showing.
        Assert.True(viewer.DICOMDisplayAllFrame(50));
        Thread.Sleep(1000);
        Assert.Equal(255, Greys(viewer)[0]);
        Assert.True(viewer.DICOMDisplayAllFrame(200));
        // The test expects frame 0 still on show 600 ms after it is asked for, even though
        // playback was started just before.
        Assert.True(viewer.DICOMDisplayFrame(0));
        Thread.Sleep(600);
        Assert.Equal(0, Greys(viewer)[0]);
        // Frames are numbered from 0, so 2 is past the last of two frames.
        Assert.False(viewer.DICOMDisplayAllFrameStartFrom(2, 10));
    }

    [Fact]
    public void Window_centre_and_width_scale_16_bits_and_8_bit_colour_reads_as_is()
    {
        var viewer = Files.Viewer();
        viewer.DICOMLoadImage(Dicom(false, 16, 1, TwoFrames, 2, "500 "));
        // Centre 500 and width 500 give the range 250..750. 200 clips to 0 and 800 to 255, while
        // 400 gives (400 − 250) / 500 × 255 = 76.5, read back as 76.
        Assert.Equal(new[] { 0, 0, 76, 178, 255, 255 }, Greys(viewer));
        var colour = new byte[] { 10, 20, 30, 40, 50, 60, 70, 80, 90, 100, 110, 120, 130, 140, 150, 160, 170, 180 };
        // Implicit VR, 8 bits and three samples: the 18 bytes hold six pixels of interleaved R, G
        // and B.
        Assert.True(viewer.DICOMLoadImage(Dicom(true, 8, 3, colour, 1)));
        var saved = Files.Saved(viewer);
        // Pixel (1,0) is the second triple, bytes 3 to 5.
        Assert.Equal(System.Drawing.Color.FromArgb(40, 50, 60), saved.GetPixel(1, 0));
        // The tags must still parse in implicit VR, where no element carries its VR.
        Assert.Equal("Doe^Jane", viewer.DICOMGetTagsSubItemValue(2, 0));
    }

    [Fact]
    public void A_file_that_is_not_dicom_or_a_frame_out_of_range_fails()
    {
        var viewer = Files.Viewer();
        // A PNG has no preamble or DICM marker, so the load must fail.
        Assert.False(viewer.DICOMLoadImage(Files.Png(4, 4, System.Drawing.Color.Red)));
        viewer.DICOMLoadImage(Dicom(false, 16, 1, TwoFrames, 2));
        Assert.False(viewer.DICOMDisplayFrame(2));
        Assert.False(viewer.DICOMDisplayFrame(-1));
    }
}
