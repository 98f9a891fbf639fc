/*
 * Checks that the viewer loads from files, bytes, streams and a local HTTP server, saves multipage
 * TIFFs, and writes resized and thumbnail output. It also checks the 0 or false results when a
 * file, page or type is wrong. ThreePages gives three TIFF pages of different sizes and grey
 * levels, so the page loaded or saved can be told by its width and value.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using SCRIBBLELib.Stubs;
using Xunit;

public class LoadSaveTests
{
    static readonly int[][] ThreePages = { new[] { 30, 10, 50 }, new[] { 40, 20, 150 }, new[] { 50, 30, 250 } };

    [Fact]
    public void LoadMultiPage_loads_the_asked_page_and_counts_pages()
    {
        var viewer = Files.Viewer();
        // Pages count from 1, and page 2 is 40×20 at grey 150.
        Assert.Equal(1, viewer.LoadMultiPage(Files.Tiff(ThreePages), 2));
        Assert.Equal(3, viewer.GetTotalPage());
        var saved = Files.Saved(viewer);
        Assert.Equal(new Size(40, 20), saved.Size);
        Assert.Equal(150, saved.GetPixel(0, 0).R);
    }

    [Fact]
    public void LoadFromByteArray_and_LoadFromStream_read_the_image_bytes()
    {
        var bytes = File.ReadAllBytes(Files.Png(12, 7, Color.Red));
        var viewer = Files.Viewer();
        Assert.True(viewer.LoadFromByteArray(bytes));
        Assert.Equal(new Size(12, 7), Files.Saved(viewer).Size);

        viewer = Files.Viewer();
        // ByteStream wraps the MemoryStream for the stream overload.
        Assert.True(viewer.LoadFromStream(new ByteStream(new MemoryStream(bytes))));
        Assert.Equal(Color.Red.ToArgb(), Files.Saved(viewer).GetPixel(3, 3).ToArgb());
    }

    [Fact]
    public async Task LoadImageFromURL_downloads_then_loads_the_page()
    {
        var tiff = File.ReadAllBytes(Files.Tiff(ThreePages));
        // Listening on port 0 lets the system pick a free port, which is then released for
        // HttpListener to use.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        using (var server = new HttpListener())
        {
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            // Serves one request with the TIFF bytes, then closes the response.
            var serve = Task.Run(() =>
            {
                var context = server.GetContext();
                context.Response.OutputStream.Write(tiff, 0, tiff.Length);
                context.Response.Close();
            });
            var viewer = Files.Viewer();
            Assert.True(viewer.LoadImageFromURL("http://127.0.0.1:" + port + "/pages.tif", 3));
            // Awaiting the task makes any server error fail the test.
            await serve;
            Assert.Equal(3, viewer.GetTotalPage());
            Assert.Equal(new Size(50, 30), Files.Saved(viewer).Size);
        }
    }

    [Fact]
    public void Save_writes_every_page_of_a_multipage_tiff_with_the_current_one_edited()
    {
        var viewer = Files.Viewer();
        viewer.LoadMultiPage(Files.Tiff(ThreePages), 2);
        viewer.InvertColor();
        var output = Files.Path("out.tif");
        Assert.Equal(1, viewer.Save(output, "tif"));
        var frames = Files.Frames(output);
        // Only page 2 is inverted, 255 − 150 = 105, while pages 1 and 3 keep 50 and 250 and every
        // width stays.
        Assert.Equal(new[] { 50, 105, 250 }, frames.Select(f => (int)f.GetPixel(0, 0).R));
        Assert.Equal(new[] { 30, 40, 50 }, frames.Select(f => f.Width));
    }

    [Fact]
    public void SaveBySize_resizes_and_CreateThumbnail_fits_and_centres()
    {
        var viewer = Files.Viewer();
        viewer.LoadMultiPage(Files.Png(40, 20, Color.Red), 1);
        var resized = Files.Path("out.bmp");
        // SaveBySize stretches to 10×30 without keeping the 2:1 aspect ratio.
        Assert.Equal(1, viewer.SaveBySize(resized, "BMP", 10, 30));
        Assert.Equal(new Size(10, 30), Files.Frames(resized)[0].Size);

        var thumb = Files.Path("thumb.png");
        // The 40×20 image fits 30 wide as 30×15, centred with blue above and below, so (0,15) is
        // red and the points near the top and bottom are blue.
        Assert.Equal(1, viewer.CreateThumbnail(thumb, "PNG", 30, 30, (uint)ColorTranslator.ToOle(Color.Blue)));
        var bmp = Files.Frames(thumb)[0];
        Assert.Equal(new Size(30, 30), bmp.Size);
        Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(15, 3).ToArgb());
        Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(0, 15).ToArgb());
        Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(15, 26).ToArgb());
    }

    [Fact]
    public void Load_and_save_fail_on_a_missing_file_a_page_out_of_range_or_an_unknown_type()
    {
        var viewer = Files.Viewer();
        Assert.Equal(0, viewer.Save(Files.Path("none.png"), "PNG"));
        Assert.Equal(0, viewer.LoadMultiPage(Files.Path("missing.png"), 1));
        var tiff = Files.Tiff(ThreePages);
        // Pages 0 and 4 lie outside 1..3.
        Assert.Equal(0, viewer.LoadMultiPage(tiff, 0));
        Assert.Equal(0, viewer.LoadMultiPage(tiff, 4));
        // No load has succeeded, so the page count is still 0.
        Assert.Equal(0, viewer.GetTotalPage());
        Assert.Equal(1, viewer.LoadMultiPage(tiff, 1));
        var output = Files.Path("out.xyz");
        Assert.Equal(0, viewer.Save(output, "XYZ"));
        // An unknown type writes no file at all.
        Assert.False(File.Exists(output));
    }
}
