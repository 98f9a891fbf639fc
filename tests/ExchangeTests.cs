/*
 * Moves images between viewers through the clipboard, OLE picture objects, bitmap handles and a
 * data field. The tests check that each copy matches pixel for pixel, and that each route fails
 * without an image, a selection or a valid handle. Pattern is a shared 30×20 white PNG with a blue
 * 10×5 block at the top left, and Loaded puts it in a new viewer. AssertSameImage compares the
 * size and every pixel.
 */
using System;
using System.Drawing;
using System.Linq;
using SCRIBBLELib.Stubs;
using Xunit;

public class ExchangeTests
{
    static readonly string Pattern = Files.Png(30, 20, Color.White, g => g.FillRectangle(Brushes.Blue, 0, 0, 10, 5));

    static SCRIBBLELib.ImageViewer Loaded()
    {
        var viewer = Files.Viewer();
        viewer.LoadMultiPage(Pattern, 1);
        return viewer;
    }

    static void AssertSameImage(Bitmap expected, Bitmap actual)
    {
        Assert.Equal(expected.Size, actual.Size);
        for (int y = 0; y < expected.Height; y++)
            for (int x = 0; x < expected.Width; x++)
                Assert.Equal(expected.GetPixel(x, y).ToArgb(), actual.GetPixel(x, y).ToArgb());
    }

    // The only test that uses the process-wide clipboard, so it starts out empty.
    [Fact]
    public void Clipboard_carries_the_image_or_the_selection_to_another_control()
    {
        var source = Loaded();
        var target = Files.Viewer();
        // Nothing has been copied yet, so pasting fails, and with no selection there is nothing to
        // crop.
        Assert.False(target.PasteFromClipboard());
        Assert.False(source.Crop2Clipboard());
        Assert.True(source.Copy2Clipboard());
        Assert.True(target.PasteFromClipboard());
        AssertSameImage(Files.Saved(source), Files.Saved(target));
        // The selection covers the blue block exactly, so the cropped paste is 10×5 and its far
        // corner (9,4) is blue.
        source.DrawSelectionRect(0, 0, 10, 5);
        Assert.True(source.Crop2Clipboard());
        Assert.True(target.PasteFromClipboard());
        var pasted = Files.Saved(target);
        Assert.Equal(new Size(10, 5), pasted.Size);
        Assert.Equal(Color.Blue.ToArgb(), pasted.GetPixel(9, 4).ToArgb());
    }

    [Fact]
    public void Picture_handle_round_trips_through_Copy2PictureBox_and_ImportFromPictureBox()
    {
        var source = Loaded();
        var picture = source.Copy2PictureBox();
        // Type 1 is a bitmap picture, and its size is in HIMETRIC at 96 dpi: 30·2540/96 = 793
        // after integer division.
        Assert.Equal(1, picture.Type);
        Assert.Equal(30 * 2540 / 96, picture.Width);
        Assert.Equal(20 * 2540 / 96, picture.Height);
        var target = Files.Viewer();
        target.ImportFromPictureBox(picture);
        AssertSameImage(Files.Saved(source), Files.Saved(target));
    }

    [Fact]
    public void Handles_fail_once_deleted_or_without_a_selection()
    {
        var source = Loaded();
        // There is no selection yet, so the handle is 0.
        Assert.Equal(0, source.Crop2HBITMAP());
        source.DrawSelectionRect(0, 0, 4, 4);
        Assert.NotEqual(0, source.Crop2HBITMAP());
        var picture = source.Copy2PictureBox();
        // Deleting the handle behind the picture leaves nothing to import, so the target has no
        // image and Save returns 0.
        source.DeleteBitmapHandle(picture.Handle);
        var target = Files.Viewer();
        target.ImportFromPictureBox(picture);
        Assert.Equal(0, target.Save(Files.Path("none.png"), "PNG"));
    }

    [Fact]
    public void Int_methods_return_0_without_an_image_or_out_of_range()
    {
        var viewer = Files.Viewer();
        Assert.Equal(0, viewer.Copy2HBITMAP());
        Assert.Equal(0, viewer.DICOMGetTagsCount());
        Assert.Equal(0, viewer.DICOMGetTagsSubItemCount(0));
        Assert.Equal(0, viewer.OCRGetRecognizedCharCount());
        // With no recognition run, every per-character OCR getter must return 0 for index 0.
        var chars = new Func<int, int>[] { viewer.OCRGetRecognizedCharCode, viewer.OCRGetRecognizedCharLeft, viewer.OCRGetRecognizedCharTop,
            viewer.OCRGetRecognizedCharRight, viewer.OCRGetRecognizedCharBottom, viewer.OCRGetRecognizedCharConfidence,
            viewer.OCRGetRecognizedCharLine, viewer.OCRGetRecognizedCharSpaces };
        Assert.All(chars, getter => Assert.Equal(0, getter(0)));
        viewer.BarCodeWriterShowText(true);
        viewer.BarCodeWriterSetValue("HELLO");
        // The test expects font size 0 to make the barcode bitmap fail, giving handle 0.
        viewer.BarCodeWriterSetFontSize(0);
        Assert.Equal(0, viewer.BarCodeWriterSaveHBITMAP());
        viewer.LoadMultiPage(Pattern, 1);
        // The selection starts at x = 40, past the 30-pixel width, so cropping gives 0.
        viewer.DrawSelectionRect(40, 0, 5, 5);
        Assert.Equal(0, viewer.Crop2HBITMAP());
    }

    [Fact]
    public void WriteBinary_fills_the_field_with_png_and_ReadBinary_loads_it()
    {
        var source = Loaded();
        var field = new DataField();
        Assert.True(source.WriteBinary(field));
        // WriteBinary stores PNG bytes, whose signature starts with 0x89 followed by "PNG".
        Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, ((byte[])field.Value).Take(4));
        var target = Files.Viewer();
        Assert.True(target.ReadBinary(field));
        AssertSameImage(Files.Saved(source), Files.Saved(target));
        // Three arbitrary bytes are no image, so ReadBinary fails.
        Assert.False(target.ReadBinary(new DataField { Value = new byte[] { 1, 2, 3 } }));
    }
}
