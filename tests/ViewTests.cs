/*
 * Checks how ImageViewer turns, zooms, scrolls, crops and restores a loaded image by saving it and
 * reading the pixels back. Marked loads a 40 by 20 white PNG with a 2 by 2 red square in its
 * top-left corner. Where the square ends up shows the direction of each transform.
 */
using System.Drawing;
using System.Linq;
using SCRIBBLELib;
using Xunit;

public class ViewTests
{
    static SCRIBBLELib.ImageViewer Marked()
    {
        var viewer = Files.Viewer();
        viewer.LoadMultiPage(Files.Png(40, 20, Color.White, g => g.FillRectangle(Brushes.Red, 0, 0, 2, 2)), 1);
        return viewer;
    }

    [Fact]
    public void Rotations_turn_clockwise_and_mirror_as_RotateFlipType()
    {
        var viewer = Marked();
        viewer.Rotate90();
        var saved = Files.Saved(viewer);
        Assert.Equal(new Size(20, 40), saved.Size);
        // A clockwise quarter turn moves the mark to the top-right of the 20 by 40 result.
        Assert.Equal(Color.Red.ToArgb(), saved.GetPixel(19, 0).ToArgb());
        viewer.Rotate270();
        // Codes 9 and -1, outside RotateFlipType's 0 to 7, leave the image unchanged, as the final
        // check shows.
        viewer.Rotate(9);
        viewer.Rotate(-1);
        viewer.Rotate((short)ROTATE_TYPE.ROTATE_180_FLIP);
        saved = Files.Saved(viewer);
        Assert.Equal(new Size(40, 20), saved.Size);
        Assert.Equal(Color.Red.ToArgb(), saved.GetPixel(0, 19).ToArgb());
    }

    [Fact]
    public void RotateAt_grows_the_canvas_and_fills_the_corners()
    {
        var viewer = Marked();
        // 40 cos 30 + 20 sin 30 = 44.6 and 40 sin 30 + 20 cos 30 = 37.3, which round to 45 by 37.
        // The corners take the given green.
        viewer.RotateAt(30, 0, 255, 0);
        var saved = Files.Saved(viewer);
        Assert.Equal(new Size(45, 37), saved.Size);
        Assert.Equal(Color.Lime.ToArgb(), saved.GetPixel(0, 0).ToArgb());
        Assert.Equal(Color.White.ToArgb(), saved.GetPixel(22, 18).ToArgb());
    }

    [Fact]
    public void Multipage_rotations_apply_on_save_and_a_page_rotation_wins()
    {
        var viewer = Files.Viewer();
        viewer.LoadMultiPage(Files.Tiff(new[] { 30, 10, 0 }, new[] { 40, 20, 0 }, new[] { 50, 30, 0 }), 1);
        var output = Files.Path("out.tif");
        // Per-page turns are kept and applied on save, and they do not stack: page 2 becomes 20
        // wide here, and then after the all-page 270 turn it keeps its own setting of none.
        viewer.RotateMultiPageOnly(2, ROTATE_TYPE.ROTATE_90);
        viewer.Save(output, "TIF");
        Assert.Equal(new[] { 30, 20, 50 }, Files.Frames(output).Select(f => f.Width));
        viewer.RotateMultiPage(ROTATE_TYPE.ROTATE_270);
        viewer.RotateMultiPageOnly(2, ROTATE_TYPE.ROTATE_NONE);
        viewer.Save(output, "TIF");
        Assert.Equal(new[] { 10, 40, 30 }, Files.Frames(output).Select(f => f.Width));
        // Clearing the page settings lets the all-page turn reach page 2.
        viewer.ClearRotateMultiPageOnly();
        viewer.Save(output, "TIF");
        Assert.Equal(new[] { 10, 20, 30 }, Files.Frames(output).Select(f => f.Width));
    }

    [Fact]
    public void Zoom_scales_and_scrolling_clamps_to_the_scaled_image()
    {
        var viewer = Files.Viewer();
        viewer.LoadMultiPage(Files.Png(600, 400, Color.White), 1);
        viewer.ZoomIn();
        viewer.ZoomIn();
        // Two steps that fit 1.25 each: 1.25 * 1.25 = 1.5625.
        Assert.Equal(1.5625, viewer.GetScaleX());
        Assert.Equal(1.5625, viewer.GetScaleY());
        viewer.SetScrollBarPos(10000, 10000);
        // Scrolling clamps to the scaled size minus the view: 937 - 400 across and 625 - 300 down.
        Assert.Equal(937 - 400, viewer.GetHorzScrollBarPos());
        Assert.Equal(625 - 300, viewer.GetVertScrollBarPos());
        viewer.SetScrollBarPos(-5, -5);
        Assert.Equal(0, viewer.GetHorzScrollBarPos());
        viewer.HScroll(1);
        // These values fit a step of 10 for code 1 and a page of 400 for code 3: 0 + 10 + 400 =
        // 410, and a second page clamps at 537.
        viewer.HScroll(3);
        Assert.Equal(410, viewer.GetHorzScrollBarPos());
        viewer.HScroll(3);
        Assert.Equal(537, viewer.GetHorzScrollBarPos());
        viewer.VScroll(7);
        // Code 7 jumps to the end. Code 2 pages up 300 to 25, and code 0 steps up 10 to 15.
        Assert.Equal(325, viewer.GetVertScrollBarPos());
        viewer.VScroll(2);
        viewer.VScroll(0);
        Assert.Equal(15, viewer.GetVertScrollBarPos());
        viewer.ZoomOut();
        viewer.ZoomOut();
        Assert.Equal(1.0, viewer.GetScaleX());
        // Zooming out keeps the positions and only clamps them: 537 falls to 600 - 400 = 200,
        // while 15 stays.
        Assert.Equal(200, viewer.GetHorzScrollBarPos());
        Assert.Equal(15, viewer.GetVertScrollBarPos());
        viewer.Rotate90();
        viewer.SetScrollBarPos(0, 1000);
        viewer.ResetDefaultImage(false);
        // Restoring the unturned 600 by 400 image clamps the vertical position to 400 - 300 = 100.
        Assert.Equal(100, viewer.GetVertScrollBarPos());
    }

    [Fact]
    public void Crop_takes_the_selection_and_fails_without_one()
    {
        var viewer = Marked();
        Assert.False(viewer.Crop());
        Assert.Equal(0, viewer.Crop2ImageFile(Files.Path("none.png"), "PNG"));
        viewer.DrawSelectionRect(1, 1, 10, 6);
        int left = 0, top = 0, width = 0, height = 0;
        viewer.GetSelectionRect(ref left, ref top, ref width, ref height);
        Assert.Equal(new[] { 1, 1, 10, 6 }, new[] { left, top, width, height });
        var file = Files.Path("crop.bmp");
        Assert.Equal(1, viewer.Crop2ImageFile(file, "BMP"));
        Assert.Equal(new Size(10, 6), Files.Frames(file)[0].Size);
        // A selection that starts outside the image is cut to it, so 10 by 5 from -4, -2 leaves 6
        // by 3.
        viewer.DrawSelectionRect(-4, -2, 10, 5);
        Assert.Equal(1, viewer.Crop2ImageFile(file, "BMP"));
        Assert.Equal(new Size(6, 3), Files.Frames(file)[0].Size);
        viewer.DrawSelectionRect(2, 2, 0, 5);
        Assert.False(viewer.Crop());
        viewer.DrawSelectionRect(1, 1, 10, 6);
        Assert.True(viewer.Crop());
        var saved = Files.Saved(viewer);
        Assert.Equal(new Size(10, 6), saved.Size);
        // The crop starts at 1, 1, inside the red mark, so only its top-left pixel is red.
        Assert.Equal(Color.Red.ToArgb(), saved.GetPixel(0, 0).ToArgb());
        Assert.Equal(Color.White.ToArgb(), saved.GetPixel(1, 1).ToArgb());
        viewer.GetSelectionRect(ref left, ref top, ref width, ref height);
        // A successful crop clears the selection.
        Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { left, top, width, height });
    }

    [Fact]
    public void ResetDefaultImage_brings_back_the_backup_else_the_image_as_loaded()
    {
        var viewer = Marked();
        viewer.Rotate90();
        viewer.ConvertTo1bpp();
        // With true, the image comes back as loaded, undoing both the turn and the 1bpp
        // conversion.
        viewer.ResetDefaultImage(true);
        var saved = Files.Saved(viewer);
        Assert.Equal(new Size(40, 20), saved.Size);
        Assert.Equal(Color.Red.ToArgb(), saved.GetPixel(0, 0).ToArgb());
        viewer.Rotate90();
        viewer.ConvertTo8bppGrayScale();
        // With false, the backup comes back instead: the crop and inversion are undone, but the
        // turn and the 8-bit grey conversion remain.
        Assert.True(viewer.BackupCurrentImage());
        viewer.DrawSelectionRect(0, 0, 5, 5);
        viewer.Crop();
        viewer.InvertColor();
        viewer.ResetDefaultImage(false);
        var file = Files.Path("reset.bmp");
        viewer.Save(file, "BMP");
        Assert.Equal(new Size(20, 40), Files.Frames(file)[0].Size);
        Assert.Equal(8, System.IO.File.ReadAllBytes(file)[28]);
    }
}
