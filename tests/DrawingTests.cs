/*
 * Draws each overlay kind on a plain or solid-colour image, saves the viewer as PNG and checks
 * pixel colours to show what was drawn, what each Clear call removes, and where text and images
 * land. Colours go in as OLE values from ColorTranslator, while the saved bitmap is read back as
 * ARGB. Blank and Count are the shared helpers, and each test builds its own viewer.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using SCRIBBLELib;
using Xunit;

public class DrawingTests
{
    /// <summary>
    /// OLE colours are COLORREF values with red in the low byte, the form the viewer's colour
    /// arguments take.
    /// </summary>
    static readonly uint Red = (uint)ColorTranslator.ToOle(Color.Red), Blue = (uint)ColorTranslator.ToOle(Color.Blue), Lime = (uint)ColorTranslator.ToOle(Color.Lime);

    /// <summary>
    /// Loads a white PNG of the given size as page 1, giving a canvas where any non-white pixel was
    /// drawn.
    /// </summary>
    static ImageViewer Blank(int width, int height)
    {
        var viewer = Files.Viewer();
        viewer.LoadMultiPage(Files.Png(width, height, Color.White), 1);
        return viewer;
    }

    /// <summary>
    /// Counts the matching pixels in area, row by row. The area must lie inside the bitmap, or
    /// GetPixel throws.
    /// </summary>
    static int Count(Bitmap bmp, Rectangle area, Func<Color, bool> match)
    {
        return (from y in Enumerable.Range(area.Top, area.Height) from x in Enumerable.Range(area.Left, area.Width) where match(bmp.GetPixel(x, y)) select x).Count();
    }

    [Fact]
    public void Shapes_are_drawn_over_the_image_and_cleared_by_kind()
    {
        var viewer = Blank(60, 40);
        viewer.DrawFillRectangle(5, 5, 10, 10, Red, 255, false);
        viewer.DrawLine(0, 30, 59, 30, 3, 0, Blue, 255, false);
        // The ellipse outline passes through (40,2), its top edge, while its centre (40,12) stays
        // white because only the outline is drawn.
        viewer.DrawEllipse(30, 2, 20, 20, 2, 0, Lime, 255, true);
        var saved = Files.Saved(viewer);
        Assert.Equal(Color.Red.ToArgb(), saved.GetPixel(10, 10).ToArgb());
        Assert.Equal(Color.Blue.ToArgb(), saved.GetPixel(20, 30).ToArgb());
        // The outline pixel is checked by range rather than exact colour, so a blended edge pixel
        // still passes.
        Assert.True(saved.GetPixel(40, 2).G > 200 && saved.GetPixel(40, 2).R < 100);
        Assert.Equal(Color.White.ToArgb(), saved.GetPixel(40, 12).ToArgb());
        // Clearing lines leaves the red rectangle in place, so each Clear call removes only its
        // own kind.
        viewer.ClearDrawLine();
        Assert.True(viewer.BackupCurrentImage());
        saved = Files.Saved(viewer);
        Assert.Equal(Color.White.ToArgb(), saved.GetPixel(20, 30).ToArgb());
        Assert.Equal(Color.Red.ToArgb(), saved.GetPixel(10, 10).ToArgb());
        // The test expects the rectangle's pixel to be white again once these three calls have
        // run.
        viewer.ClearDrawFillRectangle();
        viewer.ResetDefaultImage(true);
        viewer.ClearDrawEllipse();
        Assert.Equal(Color.White.ToArgb(), Files.Saved(viewer).GetPixel(10, 10).ToArgb());

        var texture = Files.Png(4, 4, Color.Red);
        var kinds = new (Action Draw, Action Clear)[]
        {
            (() => viewer.DrawArc(0, 0, 20, 20, 2, 0, 180, 90, Blue, 255, false), viewer.ClearDrawArc),
            (() => viewer.DrawPie(20, 0, 20, 20, 2, 0, 0, 90, Blue, 255, false), viewer.ClearDrawPie),
            (() => viewer.DrawBezier(40, 0, 45, 20, 55, 0, 59, 19, 2, 0, Blue, 255, false), viewer.ClearDrawBezier),
            (() => viewer.DrawFillEllipse(0, 20, 20, 20, Blue, 255, false), viewer.ClearDrawFillEllipse),
            (() => viewer.DrawFillPie(20, 20, 20, 20, 0, 90, Blue, 255, false), viewer.ClearDrawFillPie),
            (() => viewer.DrawTexturedLine(40, 30, 59, 30, 4, 0, texture, 255, false), viewer.ClearDrawTexturedLine),
            (() => viewer.DrawRectangle(1, 1, 57, 37, 1, (short)DashStyle.Dash, Blue, 255, false), viewer.ClearDrawRectangle),
        };
        // All seven kinds are drawn before any is cleared, so each Clear below acts on a canvas
        // that still holds the others.
        foreach (var kind in kinds)
            kind.Draw();
        Func<int> drawn = () => Count(Files.Saved(viewer), new Rectangle(0, 0, 60, 40), c => c.ToArgb() != Color.White.ToArgb());
        // Each clear must lower the count of non-white pixels, and the count may reach zero only
        // after the last kind, the dashed rectangle, is cleared. A Clear that also removed another
        // kind would reach zero too early.
        for (int remaining = drawn(), i = 0; i < kinds.Length; i++)
        {
            kinds[i].Clear();
            int now = drawn();
            Assert.True(now < remaining && (now > 0) == (i < kinds.Length - 1));
            remaining = now;
        }
    }

    [Fact]
    public void Text_takes_the_brush_set_last_the_outline_and_the_alignment()
    {
        var viewer = Blank(200, 80);
        viewer.SetOutlineTextBackColor(Red);
        viewer.SetOutlineTextBorderColor(Blue);
        // This first text is drawn with the red and blue outline colours set above.
        viewer.DrawText(10, 5, "WWW", false);
        // The alignment and the hatch brush are set after the first text and are expected to apply
        // to the second.
        viewer.DrawTextAlignment(2);
        viewer.SetHashBrushValue((short)HatchStyle.Cross, Lime, (uint)ColorTranslator.ToOle(Color.Yellow));
        viewer.DrawText(100, 40, "MMMM", false);
        var saved = Files.Saved(viewer);
        var top = new Rectangle(0, 0, 200, 35);
        // Red and blue in the top band show that the first text kept its colours after the brush
        // changed.
        Assert.True(Count(saved, top, c => c.ToArgb() == Color.Red.ToArgb()) > 20);
        Assert.True(Count(saved, top, c => c.ToArgb() == Color.Blue.ToArgb()) > 20);
        // With alignment 2, the second text lies left of its x of 100. Lime hatch shows there, and
        // nothing but white appears right of x = 102, a two-pixel margin.
        Assert.True(Count(saved, new Rectangle(0, 40, 100, 40), c => c.ToArgb() == Color.Lime.ToArgb()) > 10);
        Assert.Equal(0, Count(saved, new Rectangle(102, 40, 98, 40), c => c.ToArgb() != Color.White.ToArgb()));
    }

    [Fact]
    public void Images_are_drawn_with_a_transparent_colour_and_alpha()
    {
        var viewer = Files.Viewer();
        viewer.LoadMultiPage(Files.Png(40, 40, Color.Blue), 1);
        // A 10×10 picture whose left five columns are lime and whose right five are red.
        var picture = Files.Png(10, 10, Color.Red, g => g.FillRectangle(Brushes.Lime, 0, 0, 5, 10));
        // Red is the transparent colour and 128 the alpha, so the red half lets the blue through
        // and the lime half blends with blue.
        viewer.DrawImage(0, 0, picture, Red, 128);
        // Scaled to 20×20 at x = 20 with nearest neighbour, lime covers columns 20..29 and red
        // covers 30..39, with a sharp edge between them.
        viewer.DrawImageEx(20, 0, 20, 20, picture, Blue, 255, (short)InterpolationMode.NearestNeighbor);
        var other = Files.Viewer();
        other.LoadMultiPage(picture, 1);
        // Copy2HBITMAP on a second viewer hands over the same picture as a bitmap handle. Lime is
        // transparent here, so the left half shows the blue beneath.
        viewer.DrawImageHBITMAP(0, 30, other.Copy2HBITMAP(), Lime, 255);
        // Interpolation 99 and alpha 300 are out of range, and the checks expect neither call to
        // draw. A 4× copy would turn (7,5) lime, and the alpha-300 draw would turn it red.
        viewer.DrawImageEx(0, 0, 40, 40, picture, Blue, 255, 99);
        viewer.DrawImage(0, 0, picture, Blue, 300);
        var saved = Files.Saved(viewer);
        Assert.Equal(Color.Blue.ToArgb(), saved.GetPixel(7, 5).ToArgb());
        var half = saved.GetPixel(2, 5);
        // Lime at alpha 128 over blue gives about (0, 128, 127).
        Assert.True(half.R == 0 && Math.Abs(half.G - 128) <= 1 && Math.Abs(half.B - 127) <= 1);
        Assert.Equal(Color.Lime.ToArgb(), saved.GetPixel(29, 19).ToArgb());
        Assert.Equal(Color.Red.ToArgb(), saved.GetPixel(30, 19).ToArgb());
        Assert.Equal(Color.Blue.ToArgb(), saved.GetPixel(2, 35).ToArgb());
        Assert.Equal(Color.Red.ToArgb(), saved.GetPixel(7, 35).ToArgb());
    }

    [Fact]
    public void DrawPageOnly_puts_the_overlays_on_one_page_of_a_multipage_save()
    {
        var viewer = Files.Viewer();
        // Three white 20×20 pages, with the red square added as an overlay.
        viewer.LoadMultiPage(Files.Tiff(new[] { 20, 20, 255 }, new[] { 20, 20, 255 }, new[] { 20, 20, 255 }), 1);
        viewer.DrawFillRectangle(0, 0, 5, 5, Red, 255, false);
        var output = Files.Path("out.tif");
        // DrawPageOnly(2) limits the overlays to the second page, counting from 1, and
        // ClearDrawPageOnly puts them back on every page.
        viewer.DrawPageOnly(2);
        viewer.Save(output, "TIF");
        // Green at (2,2) is 0 only where the red square lands.
        Assert.Equal(new[] { 255, 0, 255 }, Files.Frames(output).Select(f => (int)f.GetPixel(2, 2).G));
        viewer.ClearDrawPageOnly();
        viewer.Save(output, "TIF");
        Assert.Equal(new[] { 0, 0, 0 }, Files.Frames(output).Select(f => (int)f.GetPixel(2, 2).G));
    }
}
