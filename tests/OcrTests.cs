/*
 * Checks ImageViewer's OCR on text images that each test draws for itself: synchronous and
 * background scans, scan regions, searchable PDF output and blank-page detection. Results are read
 * back through the per-character getters. PDF text is checked by piping each file through the
 * pdftotext command.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Threading;
using SCRIBBLELib;
using Xunit;

/// <summary>
/// Puts the class in the xUnit collection named tesseract, so its tests never run in parallel with
/// one another.
/// </summary>
[Collection("tesseract")]
public class OcrTests
{
    static readonly Font Large = new Font(FontFamily.GenericSansSerif, 36, GraphicsUnit.Pixel);

    /// <summary>
    /// Draws each line in black at x 10, starting at y 10 and stepping 50 pixels down on a 400 by
    /// 120 white PNG, so a second line lands at y 60.
    /// </summary>
    static string TextImage(params string[] lines)
    {
        return Files.Png(400, 120, Color.White, g =>
        {
            for (int i = 0; i < lines.Length; i++)
                g.DrawString(lines[i], Large, Brushes.Black, 10, 10 + 50 * i);
        });
    }

    static ImageViewer Loaded(string file)
    {
        var viewer = Files.Viewer();
        viewer.LoadMultiPage(file, 1);
        return viewer;
    }

    /// <summary>
    /// Passing "-" as the output makes pdftotext write the text to standard output, which is read
    /// to the end.
    /// </summary>
    static string PdfText(string pdf)
    {
        var process = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
        return process.StandardOutput.ReadToEnd();
    }

    [Fact]
    public void A_synchronous_scan_reads_the_text_and_its_characters()
    {
        var viewer = Loaded(TextImage("HELLO WORLD", "SECOND"));
        // Counting temp folders before and after shows the scan leaves no directory behind.
        int folders = Directory.GetDirectories(Path.GetTempPath()).Length;
        Assert.Equal(1, viewer.OCRStartScan(0, ""));
        Assert.Equal(folders, Directory.GetDirectories(Path.GetTempPath()).Length);
        Assert.Equal("HELLO WORLD\nSECOND", viewer.OCRGetRecognizedText());
        // 16 counts letters only: HELLOWORLD gives 10 and SECOND gives 6, with no entry for the
        // space or the line break.
        Assert.Equal(16, viewer.OCRGetRecognizedCharCount());
        Assert.Equal("HELLOWORLDSECOND", string.Concat(Enumerable.Range(0, 16).Select(i => (char)viewer.OCRGetRecognizedCharCode(i))));
        // The space count sits on the character after the gap, so W at index 5 reports 1.
        Assert.Equal(new[] { 0, 0, 0, 0, 0, 1, 0 }, Enumerable.Range(0, 7).Select(viewer.OCRGetRecognizedCharSpaces));
        // Index 9 is the D that ends the first line and index 10 is the S that starts the second.
        Assert.Equal(new[] { 0, 0, 1 }, new[] { 0, 9, 10 }.Select(viewer.OCRGetRecognizedCharLine));
        for (int i = 0; i < 16; i++)
        {
            Assert.InRange(viewer.OCRGetRecognizedCharLeft(i), 0, viewer.OCRGetRecognizedCharRight(i));
            Assert.InRange(viewer.OCRGetRecognizedCharTop(i), 0, viewer.OCRGetRecognizedCharBottom(i));
            Assert.InRange(viewer.OCRGetRecognizedCharBottom(i), 0, 119);
            Assert.InRange(viewer.OCRGetRecognizedCharConfidence(i), 50, 100);
        }
        Assert.True(viewer.OCRGetRecognizedCharTop(10) > viewer.OCRGetRecognizedCharBottom(0));
        var file = Files.Path("text.txt");
        Assert.True(viewer.OCRSaveRecognizedText(file));
        Assert.Equal("HELLO WORLD\nSECOND", File.ReadAllText(file));
    }

    [Fact]
    public void An_asynchronous_scan_runs_in_the_background_until_done_or_stopped()
    {
        var viewer = Loaded(TextImage("HELLO WORLD"));
        // In async mode OCRStartScan returns 1 at once, while OCRIsRecognizing stays true until
        // the work ends.
        viewer.OCRScanTextAsync(true);
        Assert.Equal(1, viewer.OCRStartScan(0, ""));
        Assert.True(viewer.OCRIsRecognizing());
        Assert.True(SpinWait.SpinUntil(() => !viewer.OCRIsRecognizing(), 30000));
        Assert.Equal("HELLO WORLD", viewer.OCRGetRecognizedText());
        // Of three starts in a row, the last one, made after the region is set, decides the
        // result.
        viewer.OCRStartScan(0, "");
        viewer.OCRSetRect(132, 0, 268, 60);
        viewer.OCRStartScan(0, "");
        Assert.True(SpinWait.SpinUntil(() => !viewer.OCRIsRecognizing(), 30000));
        Thread.Sleep(500);
        Assert.Equal("WORLD", viewer.OCRGetRecognizedText());
        viewer.OCRStartScan(0, "");
        viewer.OCRStopScan();
        Assert.True(SpinWait.SpinUntil(() => !viewer.OCRIsRecognizing(), 5000));
        Thread.Sleep(500);
        Assert.Equal("", viewer.OCRGetRecognizedText());
    }

    [Fact]
    public void OCRSetRect_limits_the_scan_to_the_region()
    {
        var viewer = Loaded(TextImage("HELLO WORLD"));
        // The region runs from x 132 to the 400-pixel edge over the top 60 rows, which holds only
        // the right-hand word.
        viewer.OCRSetRect(132, 0, 268, 60);
        Assert.Equal(1, viewer.OCRStartScan(0, ""));
        Assert.Equal("WORLD", viewer.OCRGetRecognizedText());
        // Character positions stay in whole-image coordinates rather than region ones.
        Assert.True(viewer.OCRGetRecognizedCharLeft(0) > 132);
    }

    [Fact]
    public void Searchable_pdfs_hold_the_text_of_the_page_or_of_every_page()
    {
        var viewer = Loaded(TextImage("HELLO"));
        var pdf = Files.Path("one.pdf");
        int folders = Directory.GetDirectories(Path.GetTempPath()).Length;
        Assert.Equal(1, viewer.OCR2SearchablePDF(pdf, 0, ""));
        Assert.Equal(folders, Directory.GetDirectories(Path.GetTempPath()).Length);
        Assert.Contains("HELLO", PdfText(pdf));
        viewer.AddTIF(TextImage("FIRST"));
        viewer.AddTIF(TextImage("SECOND"));
        var tiff = Files.Path("two.tif");
        viewer.SaveTIF(tiff);
        viewer.LoadMultiPage(tiff, 1);
        // DrawText changes only the loaded first page in memory, so finding EDITED in the PDF
        // shows the export reads the viewer's pages.
        viewer.DrawText(10, 70, "EDITED", true);
        Assert.Equal(1, viewer.OCR2SearchableMultipagePDF(pdf, 0, ""));
        var text = PdfText(pdf);
        Assert.Contains("EDITED", text);
        Assert.True(text.IndexOf("FIRST", StringComparison.Ordinal) < text.IndexOf("SECOND", StringComparison.Ordinal));
        Assert.Equal(2, PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).PageCount);
    }

    [Fact]
    public void Blank_pages_are_told_from_text_pages()
    {
        var blank = Loaded(Files.Png(100, 100, Color.White));
        // Plain white and light grey at 230 both get full blank confidence.
        Assert.Equal(100, blank.BlankPageGetConfidence());
        Assert.True(blank.BlankPageIsBlank(99));
        Assert.Equal(100, Loaded(Files.Png(10, 10, Color.FromArgb(230, 230, 230))).BlankPageGetConfidence());
        Assert.False(Loaded(TextImage("HELLO WORLD", "SECOND")).BlankPageIsBlank(99));
    }

    [Fact]
    public void A_scan_fails_without_an_image_or_a_known_dictionary()
    {
        Assert.Equal(0, Files.Viewer().OCRStartScan(0, ""));
        var viewer = Loaded(TextImage("HELLO"));
        Assert.Equal(1, viewer.OCRStartScan(0, ""));
        // A region larger than the image makes the scan fail and clears the earlier text.
        viewer.OCRSetRect(0, 0, 999, 999);
        Assert.Equal(0, viewer.OCRStartScan(0, ""));
        Assert.Equal("", viewer.OCRGetRecognizedText());
        // 5 as the first argument fails, as does a second argument set to the temp folder.
        Assert.Equal(0, viewer.OCRStartScan(5, ""));
        Assert.Equal(0, viewer.OCRStartScan(0, Path.GetTempPath()));
        Assert.Equal(0, viewer.OCR2SearchablePDF(Files.Path("none.pdf"), 5, ""));
    }
}
