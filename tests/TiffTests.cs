/*
 * Checks ImageViewer's TIFF tools: the file list that saves pages in order, page edits made in
 * place or written to new files, the compression tag reader and Image2PDF page sizes. The asserts
 * read each array given to Files.Tiff as width, height and grey level. Page numbers for the page
 * tools start at 1, while indexes into the list start at 0.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using PdfSharp.Pdf.IO;
using Xunit;

public class TiffTests
{
    /// <summary>
    /// The red value of each frame's top-left pixel is the grey level that page was made with.
    /// </summary>
    static int[] Greys(string file)
    {
        return Files.Frames(file).Select(f => (int)f.GetPixel(0, 0).R).ToArray();
    }

    static string Copy(string file)
    {
        var copy = Files.Path("copy.tif");
        File.Copy(file, copy);
        return copy;
    }

    [Fact]
    public void The_list_saves_the_pages_of_its_files_in_order()
    {
        var viewer = Files.Viewer();
        string a = Files.Tiff(new[] { 4, 4, 10 }), b = Files.Tiff(new[] { 4, 4, 20 }, new[] { 4, 4, 30 }), c = Files.Tiff(new[] { 4, 4, 40 });
        Assert.True(viewer.AddTIF(a) && viewer.AddTIF(b) && viewer.AddTIF(c));
        Assert.False(viewer.AddTIF(Files.Path("missing.tif")));
        Assert.Equal(3, viewer.GetTIFCount());
        Assert.Equal(b, viewer.GetTIFFileName(1));
        Assert.Equal("", viewer.GetTIFFileName(3));
        Assert.True(viewer.RemoveTIF(0));
        Assert.False(viewer.RemoveTIF(5));
        var output = Files.Path("list.tif");
        Assert.True(viewer.SaveTIF(output));
        Assert.Equal(new[] { 20, 30, 40 }, Greys(output));
        viewer.RemoveAllTIF();
        Assert.False(viewer.SaveTIF(Files.Path("empty.tif")));
    }

    [Fact]
    public void Page_tools_change_files_in_place_or_write_new_ones()
    {
        var viewer = Files.Viewer();
        string source = Files.Tiff(new[] { 4, 4, 10 }, new[] { 4, 4, 20 }, new[] { 4, 4, 30 }), other = Files.Tiff(new[] { 4, 4, 99 });
        var before = File.ReadAllBytes(source);
        string file = Copy(source), first = Files.Path("1.tif"), second = Files.Path("2.tif");
        // Deleting page 2 of 10, 20, 30 leaves 10, 30, so there is no longer a page 3 to delete.
        Assert.True(viewer.TIFDeletePage(file, 2));
        Assert.Equal(new[] { 10, 30 }, Greys(file));
        Assert.False(viewer.TIFDeletePage(file, 3));
        // Position 2 inserts before the current second page, and position 9, past the end,
        // appends.
        Assert.True(viewer.TIFAddPage(file, 2, other));
        Assert.True(viewer.TIFAddPage(file, 9, other));
        Assert.Equal(new[] { 10, 99, 30, 99 }, Greys(file));
        Assert.True(viewer.TIFSwap(file, 1, 3));
        Assert.False(viewer.TIFSwap(file, 0, 1));
        Assert.Equal(new[] { 30, 99, 10, 99 }, Greys(file));

        Assert.True(viewer.TIFMerge(source, other, first));
        Assert.Equal(new[] { 10, 20, 30, 99 }, Greys(first));
        Assert.False(viewer.TIFMerge(source, Files.Path("missing.tif"), second));
        // Pages before page 2 go to the first file and the rest go to the second. Splitting at
        // page 1 fails.
        Assert.True(viewer.TIFSplit(source, 2, first, second));
        Assert.Equal(new[] { 10 }, Greys(first));
        Assert.Equal(new[] { 20, 30 }, Greys(second));
        Assert.False(viewer.TIFSplit(source, 1, first, second));
        Assert.Equal(1, viewer.TIFMergeMultiFiles(other + "|" + source, first, "|"));
        Assert.Equal(new[] { 99, 10, 20, 30 }, Greys(first));

        var folder = Path.GetDirectoryName(source);
        var name = Path.GetFileNameWithoutExtension(source);
        // Pages are named after the source plus _ and the page number. A range that reaches page 4
        // of a three-page file fails.
        Assert.True(viewer.TIFExportPages(source, 2, 3, folder));
        Assert.Equal(new[] { 20 }, Greys(Path.Combine(folder, name + "_2.tif")));
        Assert.Equal(new[] { 30 }, Greys(Path.Combine(folder, name + "_3.tif")));
        Assert.False(viewer.TIFExportPages(source, 3, 4, folder));
        Assert.Equal(1, viewer.ExportTIF(source, first = Files.Path("page.bmp"), "BMP", 2, 8));
        // Byte 28 of a BMP is its bits-per-pixel field, so this confirms the 8 requested. 7 is
        // refused.
        Assert.Equal(8, File.ReadAllBytes(first)[28]);
        Assert.Equal(0, viewer.ExportTIF(source, first, "BMP", 2, 7));
        // The source is byte for byte unchanged, so only the copy was edited in place.
        Assert.Equal(before, File.ReadAllBytes(source));
    }

    [Fact]
    public void Compression_info_reads_the_first_page_tag()
    {
        var viewer = Files.Viewer();
        var plain = Files.Tiff(new[] { 4, 4, 10 });
        // These are TIFF compression tag values: 1 for none, and 5 for LZW after the viewer's TIF
        // save. A PNG gives -1.
        Assert.Equal(1, viewer.TIFGetCompressionInfo(plain));
        viewer.LoadMultiPage(plain, 1);
        var lzw = Files.Path("lzw.tif");
        viewer.Save(lzw, "TIF");
        Assert.Equal(5, viewer.TIFGetCompressionInfo(lzw));
        Assert.Equal(-1, viewer.TIFGetCompressionInfo(Files.Png(4, 4, System.Drawing.Color.Red)));
    }

    [Fact]
    public void Image2PDF_gives_one_page_of_the_same_size_per_source_page()
    {
        var viewer = Files.Viewer();
        var pdf = Files.Path("out.pdf");
        Assert.Equal(1, viewer.Image2PDF(Files.Tiff(new[] { 96, 48, 10 }, new[] { 48, 96, 20 }, new[] { 96, 96, 30 }), pdf));
        var document = PdfReader.Open(pdf, PdfDocumentOpenMode.Import);
        Assert.Equal(3, document.PageCount);
        // 96 by 48 pixels come out as 72 by 36 points, which means 96 pixels per inch.
        Assert.Equal(72, document.Pages[0].Width.Point, 1);
        Assert.Equal(36, document.Pages[0].Height.Point, 1);
        var jpeg = new MemoryStream();
        new Bitmap(96, 48).Save(jpeg, ImageFormat.Jpeg);
        var bytes = jpeg.ToArray();
        // Patches the JFIF header, setting the density units to dots per inch and the low byte of
        // both densities to 144.
        bytes[13] = 1;
        bytes[15] = bytes[17] = 144;
        string dpi144 = Files.Path("144.jpg"), merged = Files.Path("merged.tif");
        File.WriteAllBytes(dpi144, bytes);
        viewer.TIFMerge(dpi144, dpi144, merged);
        Assert.Equal(1, viewer.Image2PDF(merged, pdf));
        // The 144 dpi survives TIFMerge: 96 / 144 * 72 = 48 points.
        Assert.Equal(48, PdfReader.Open(pdf, PdfDocumentOpenMode.Import).Pages[1].Width.Point, 1);
        viewer.LoadMultiPage(merged, 1);
        viewer.InvertColor();
        viewer.AddBorder(2, 0);
        viewer.RotateAt(90, 0, 0, 0);
        viewer.Save(merged, "TIF");
        Assert.Equal(1, viewer.Image2PDF(merged, pdf));
        // A 2-pixel border on each side makes 96 by 48 into 100 by 52, and the quarter turn puts
        // 52 across: 52 / 144 * 72 = 26 points.
        Assert.Equal(26, PdfReader.Open(pdf, PdfDocumentOpenMode.Import).Pages[0].Width.Point, 1);
        Assert.Equal(0, viewer.Image2PDF(Files.Path("missing.tif"), pdf));
    }
}
