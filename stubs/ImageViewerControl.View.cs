// Stand-in for the native image-viewer control: rotation, the view, the selection and undo. There is
// no window: the view is drawn into a bitmap of 400 x 300 pixels.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace SCRIBBLELib.Stubs
{
    public partial class ImageViewerControl
    {
        readonly Bitmap view = new Bitmap(400, 300);
        Color background = Color.White;
        double scale = 1;
        int scrollX, scrollY;
        Rectangle selection;
        Bitmap backup;
        PixelFormat backupFormat;
        Color[] backupPalette;
        ROTATE_TYPE rotateAll;
        readonly Dictionary<int, ROTATE_TYPE> rotatePages = new Dictionary<int, ROTATE_TYPE>();

        public void Rotate90()
        {
            Turn(RotateFlipType.Rotate90FlipNone);
        }

        public void Rotate180()
        {
            Turn(RotateFlipType.Rotate180FlipNone);
        }

        public void Rotate270()
        {
            Turn(RotateFlipType.Rotate270FlipNone);
        }

        public void Rotate(short iValue)
        {
            if (iValue >= 0 && iValue <= 7)
                Turn((RotateFlipType)iValue);
        }

        public void RotateAt(double iAngle, short iBgRedColor, short iBgGreenColor, short iBgBlueColor)
        {
            double radians = iAngle * Math.PI / 180, cos = Math.Abs(Math.Cos(radians)), sin = Math.Abs(Math.Sin(radians));
            int w = (int)Math.Round(image.Width * cos + image.Height * sin), h = (int)Math.Round(image.Width * sin + image.Height * cos);
            var bmp = Blank(w, h, image);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.FromArgb(iBgRedColor, iBgGreenColor, iBgBlueColor));
                g.TranslateTransform(w / 2f, h / 2f);
                g.RotateTransform((float)iAngle);
                g.DrawImage(image, -image.Width / 2f, -image.Height / 2f, image.Width, image.Height);
            }
            Replace(bmp);
        }

        public void RotateMultiPage(ROTATE_TYPE iRotateType)
        {
            rotateAll = iRotateType;
        }

        public void RotateMultiPageOnly(short iPage, ROTATE_TYPE iRotateType)
        {
            rotatePages[iPage] = iRotateType;
        }

        public void ClearRotateMultiPageOnly()
        {
            rotatePages.Clear();
        }

        public void ZoomIn()
        {
            scale *= 1.25;
            Scroll(scrollX, scrollY);
        }

        public void ZoomOut()
        {
            scale /= 1.25;
            Scroll(scrollX, scrollY);
        }

        public double GetScaleX()
        {
            return scale;
        }

        public double GetScaleY()
        {
            return scale;
        }

        public void SetScrollBarPos(short x, short y)
        {
            Scroll(x, y);
        }

        public short GetHorzScrollBarPos()
        {
            return (short)scrollX;
        }

        public short GetVertScrollBarPos()
        {
            return (short)scrollY;
        }

        public void HScroll(short iSBCode)
        {
            Scroll(Step(iSBCode, scrollX, ScrollEnd(image.Width, view.Width), view.Width), scrollY);
        }

        public void VScroll(short iSBCode)
        {
            Scroll(scrollX, Step(iSBCode, scrollY, ScrollEnd(image.Height, view.Height), view.Height));
        }

        public void SetBackgroundColor(uint bgColor)
        {
            background = Ole(bgColor);
            Redraw();
        }

        public void Redraw()
        {
            using (var g = Graphics.FromImage(view))
            {
                g.Clear(background);
                if (image != null)
                    g.DrawImage(Composite(image, true), -scrollX, -scrollY, (float)(image.Width * scale), (float)(image.Height * scale));
            }
        }

        public void DrawSelectionRect(int iLeft, int iTop, int iWidth, int iHeight)
        {
            selection = new Rectangle(iLeft, iTop, iWidth, iHeight);
        }

        public void GetSelectionRect(ref int iLeft, ref int iTop, ref int iWidth, ref int iHeight)
        {
            iLeft = selection.Left;
            iTop = selection.Top;
            iWidth = selection.Width;
            iHeight = selection.Height;
        }

        public void ClearSelectionRect()
        {
            selection = Rectangle.Empty;
        }

        public bool Crop()
        {
            if (Selected().IsEmpty)
                return false;
            var bmp = Cropped();
            overlays.Clear();
            selection = Rectangle.Empty;
            Replace(bmp);
            return true;
        }

        public short Crop2ImageFile(string strFileName, string strFileType)
        {
            if (Selected().IsEmpty)
                return 0;
            return WriteEncoded(strFileName, strFileType, Cropped());
        }

        public bool BackupCurrentImage()
        {
            backup = Copy(image);
            backupFormat = format;
            backupPalette = palette;
            return true;
        }

        public void ResetDefaultImage(bool bReDraw)
        {
            image = Copy(backup ?? loaded);
            format = backup == null ? PixelFormat.Format32bppArgb : backupFormat;
            palette = backup == null ? null : backupPalette;
            Scroll(scrollX, scrollY, bReDraw);
        }

        Bitmap Cropped()
        {
            return Composite(image, true).Clone(Selected(), PixelFormat.Format32bppArgb);
        }

        // The selection clipped to the image; empty when no pixel of it is left.
        Rectangle Selected()
        {
            var clipped = image == null ? Rectangle.Empty : Rectangle.Intersect(selection, new Rectangle(Point.Empty, image.Size));
            return clipped.Width > 0 && clipped.Height > 0 ? clipped : Rectangle.Empty;
        }

        void Turn(RotateFlipType type)
        {
            Replace(Turned(image, type));
        }

        static Bitmap Turned(Bitmap src, RotateFlipType type)
        {
            int turns = (int)type % 4, w = src.Width, h = src.Height, outWidth = turns % 2 == 0 ? w : h;
            var px = Pixels(src);
            var turned = new int[px.Length];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    int tx = turns == 0 ? x : turns == 1 ? h - 1 - y : turns == 2 ? w - 1 - x : y;
                    int ty = turns == 0 ? y : turns == 1 ? x : turns == 2 ? h - 1 - y : w - 1 - x;
                    turned[ty * outWidth + (type >= RotateFlipType.RotateNoneFlipX ? outWidth - 1 - tx : tx)] = px[y * w + x];
                }
            var bmp = new Bitmap(outWidth, px.Length / outWidth, PixelFormat.Format32bppArgb);
            bmp.SetResolution(Dpi(turns % 2 == 0 ? src.HorizontalResolution : src.VerticalResolution), Dpi(turns % 2 == 0 ? src.VerticalResolution : src.HorizontalResolution));
            SetPixels(bmp, turned);
            return bmp;
        }

        void Replace(Bitmap bmp)
        {
            image = bmp;
            Scroll(scrollX, scrollY);
        }

        void Scroll(int x, int y, bool redraw = true)
        {
            scrollX = Math.Max(0, Math.Min(x, ScrollEnd(image.Width, view.Width)));
            scrollY = Math.Max(0, Math.Min(y, ScrollEnd(image.Height, view.Height)));
            if (redraw)
                Redraw();
        }

        int ScrollEnd(int size, int viewSize)
        {
            return Math.Max(0, (int)(size * scale) - viewSize);
        }

        static int Step(short code, int position, int end, int page)
        {
            switch (code)
            {
                case 0: return position - 10;
                case 1: return position + 10;
                case 2: return position - page;
                case 3: return position + page;
                case 6: return 0;
                case 7: return end;
                default: return position;
            }
        }
    }
}
