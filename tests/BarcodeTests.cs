/*
 * Round-trips barcodes through the viewer: one viewer writes a code to a PNG, and another loads
 * that file and reads the code back. The tests then compare full-page and zoned reads of two codes
 * on one page. They also check where the preview draws bars and text, and expect values a standard
 * cannot encode to fail with 0 and a message.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using Xunit;

/// <summary>
/// xUnit runs the tests of one collection one at a time, never in parallel with each other.
/// </summary>
[Collection("tesseract")]
public class BarcodeTests
{
    /// <summary>
    /// Asserts a save result of 1 and an empty error message, so callers only load codes the writer
    /// accepted.
    /// </summary>
    static string Written(short standard, string value, bool showText = false)
    {
        var writer = Files.Viewer();
        writer.BarCodeWriterSetStandard(standard);
        writer.BarCodeWriterSetValue(value);
        writer.BarCodeWriterShowText(showText);
        writer.BarCodeWriterShowCheckDigit(true);
        var file = Files.Path("code.png");
        Assert.Equal(1, writer.BarCodeWriterSave(file, "PNG"));
        Assert.Equal("", writer.BarCodeWriterGetErrorMessage());
        return file;
    }

    [Fact]
    public void Written_codes_read_back_with_their_type_and_value()
    {
        var reader = Files.Viewer();
        reader.LoadMultiPage(Written(0, "HELLO-128"), 1);
        Assert.Equal(1, reader.BarCodeReadFullPage());
        Assert.Equal("CODE_128", reader.BarCodeGetType(0));
        Assert.Equal("HELLO-128", reader.BarCodeGetValue(0));
        // Asking for index 1 after a single find gives score 0.
        Assert.Equal(100, reader.BarCodeGetScore(0));
        Assert.Equal(0, reader.BarCodeGetScore(1));
        // Thirteen digits come back: 7 is the EAN-13 check digit, since weights 1,3,1,3,… give a
        // sum of 83 and 10 − 3 = 7.
        reader.LoadMultiPage(Written(4, "590123412345"), 1);
        Assert.Equal(1, reader.BarCodeReadFullPage());
        Assert.Equal("EAN_13", reader.BarCodeGetType(0));
        Assert.Equal("5901234123457", reader.BarCodeGetValue(0));
        reader.LoadMultiPage(Written(9, "1234567"), 1);
        Assert.Equal(1, reader.BarCodeReadFullPage());
        Assert.Equal("MSI", reader.BarCodeGetType(0));
        // The trailing 4 is the EAN-8 check digit of the seven digits: weights 3,1,3,… give 86,
        // and 10 − 6 = 4.
        reader.LoadMultiPage(Written(5, "9638507"), 1);
        Assert.Equal(1, reader.BarCodeReadFullPage());
        Assert.Equal("96385074", reader.BarCodeGetValue(0));
    }

    [Fact]
    public void Two_codes_side_by_side_read_in_full_and_one_by_zone()
    {
        var page = new Bitmap(600, 120);
        using (var g = Graphics.FromImage(page))
        {
            g.DrawImage(Image.FromFile(Written(0, "LEFT-1")), 0, 0, 300, 120);
            g.DrawImage(Image.FromFile(Written(1, "RIGHT-2")), 300, 0, 300, 120);
        }
        var file = Files.Path("two.png");
        page.Save(file, ImageFormat.Png);
        var reader = Files.Viewer();
        reader.LoadMultiPage(file, 1);
        Assert.Equal(2, reader.BarCodeReadFullPage());
        // Index 0 now refers to the zone's one result, not the full-page results.
        Assert.Equal(1, reader.BarCodeReadByZone(300, 0, 300, 120));
        Assert.Equal("RIGHT-2", reader.BarCodeGetValue(0));
        Assert.Equal("CODE_39", reader.BarCodeGetType(0));
        // This zone runs past the 600-pixel page and covers only part of the right code, so
        // nothing is found and index 0 gives null.
        Assert.Equal(0, reader.BarCodeReadByZone(500, 0, 300, 120));
        Assert.Null(reader.BarCodeGetValue(0));
    }

    [Fact]
    public void Preview_places_the_code_and_ShowText_adds_its_digits_under_the_bars()
    {
        var viewer = Files.Viewer();
        viewer.BarCodeWriterSetStandard(4);
        viewer.BarCodeWriterSetValue("001234567890");
        // Bars start at (20, 10) and are 50 high, so row 30 crosses them while row 70 lies below
        // them and stays white.
        viewer.BarCodeWriterSetOutputArea(240, 100);
        viewer.BarCodeWriterLeftTopPos(20, 10);
        viewer.BarCodeWriterSetHeight(50);
        Assert.Equal(1, viewer.BarCodeWriterPreview());
        var bars = Files.Saved(viewer);
        Assert.Equal(new Size(240, 100), bars.Size);
        Func<Bitmap, int[]> dark = bmp => Enumerable.Range(0, 240).Where(x => bmp.GetPixel(x, 30).R < 128).ToArray();
        Assert.Equal(20, dark(bars).First());
        Assert.Equal(255, bars.GetPixel(20, 70).R);
        viewer.BarCodeWriterShowText(true);
        viewer.BarCodeWriterShowCheckDigit(true);
        viewer.BarCodeWriterSetFontSize(20);
        viewer.BarCodeWriterPreview();
        // Reads the text strip below the bars; 5 is the EAN-13 check digit of the twelve digits
        // (weighted sum 85).
        viewer.OCRSetRect(0, 60, 240, 40);
        Assert.Equal(1, viewer.OCRStartScan(0, ""));
        Assert.Equal("0012345678905", viewer.OCRGetRecognizedText());
        // Fitting stretches the bars across all 240 columns, from 0 to 239.
        viewer.BarCodeWriterFitToRect(true);
        viewer.BarCodeWriterPreview();
        var fit = dark(Files.Saved(viewer));
        Assert.Equal(new[] { 0, 239 }, new[] { fit.First(), fit.Last() });
        Assert.NotEqual(0, viewer.BarCodeWriterSaveHBITMAP());
    }

    [Fact]
    public void A_value_the_standard_cannot_encode_fails_with_a_message()
    {
        var viewer = Files.Viewer();
        // Standard 4 read back as EAN_13 above and takes only digits, so 12AB fails on save,
        // preview and handle alike.
        viewer.BarCodeWriterSetStandard(4);
        viewer.BarCodeWriterSetValue("12AB");
        Assert.Equal(0, viewer.BarCodeWriterSave(Files.Path("bad.png"), "PNG"));
        Assert.NotEqual("", viewer.BarCodeWriterGetErrorMessage());
        Assert.Equal(0, viewer.BarCodeWriterPreview());
        Assert.Equal(0, viewer.BarCodeWriterSaveHBITMAP());
        viewer.BarCodeWriterSetStandard(0);
        // Twenty-two Code 128 characters are too wide for a 120-pixel area.
        viewer.BarCodeWriterSetValue("HELLO-WORLD-1234567890");
        viewer.BarCodeWriterSetOutputArea(120, 60);
        Assert.Equal(0, viewer.BarCodeWriterPreview());
        Assert.Contains("fit", viewer.BarCodeWriterGetErrorMessage());
    }
}
