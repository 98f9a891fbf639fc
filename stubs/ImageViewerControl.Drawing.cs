// Stand-in for the native image-viewer control: overlays drawn over the image wherever it is shown,
// saved, copied, printed or cropped.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace SCRIBBLELib.Stubs
{
    public partial class ImageViewerControl
    {
        readonly List<Tuple<string, Action<Graphics>>> overlays = new List<Tuple<string, Action<Graphics>>>();
        int pageOnly, textAlignment;
        Brush textBrush = Brushes.Black;
        Pen textOutline;

        public void DrawLine(int iLeft1, int iTop1, int iLeft2, int iTop2, short iPenWidth, short iDashStyle, uint clrColor, short iAlpha, bool bAntiAlias)
        {
            var pen = MakePen(iPenWidth, iDashStyle, clrColor, iAlpha);
            Add("Line", bAntiAlias, g => g.DrawLine(pen, iLeft1, iTop1, iLeft2, iTop2));
        }

        public void DrawRectangle(int iLeft, int iTop, int iWidth, int iHeight, short iPenWidth, short iDashStyle, uint clrColor, short iAlpha, bool bAntiAlias)
        {
            var pen = MakePen(iPenWidth, iDashStyle, clrColor, iAlpha);
            Add("Rectangle", bAntiAlias, g => g.DrawRectangle(pen, iLeft, iTop, iWidth, iHeight));
        }

        public void DrawEllipse(int iX, int iY, int iWidth, int iHeight, short iPenWidth, short iDashStyle, uint clrColor, short iAlpha, bool bAntiAlias)
        {
            var pen = MakePen(iPenWidth, iDashStyle, clrColor, iAlpha);
            Add("Ellipse", bAntiAlias, g => g.DrawEllipse(pen, iX, iY, iWidth, iHeight));
        }

        public void DrawArc(int iLeft, int iTop, int iWidth, int iHeight, short iPenWidth, short iDashStyle, double iStartAngle, double iSweepAngle, uint clrColor, short iAlpha, bool bAntiAlias)
        {
            var pen = MakePen(iPenWidth, iDashStyle, clrColor, iAlpha);
            Add("Arc", bAntiAlias, g => g.DrawArc(pen, iLeft, iTop, iWidth, iHeight, (float)iStartAngle, (float)iSweepAngle));
        }

        public void DrawPie(int iLeft, int iTop, int iWidth, int iHeight, short iPenWidth, short iDashStyle, double iStartAngle, double iSweepAngle, uint clrColor, short iAlpha, bool bAntiAlias)
        {
            var pen = MakePen(iPenWidth, iDashStyle, clrColor, iAlpha);
            Add("Pie", bAntiAlias, g => g.DrawPie(pen, iLeft, iTop, iWidth, iHeight, (float)iStartAngle, (float)iSweepAngle));
        }

        public void DrawBezier(int iLeft1, int iTop1, int iLeft2, int iTop2, int iLeft3, int iTop3, int iLeft4, int iTop4, short iPenWidth, short iDashStyle, uint clrColor, short iAlpha, bool bAntiAlias)
        {
            var pen = MakePen(iPenWidth, iDashStyle, clrColor, iAlpha);
            Add("Bezier", bAntiAlias, g => g.DrawBezier(pen, iLeft1, iTop1, iLeft2, iTop2, iLeft3, iTop3, iLeft4, iTop4));
        }

        public void DrawFillRectangle(int iLeft, int iTop, int iWidth, int iHeight, uint clrColor, short iAlpha, bool bAntiAlias)
        {
            var brush = new SolidBrush(Color.FromArgb(iAlpha, Ole(clrColor)));
            Add("FillRectangle", bAntiAlias, g => g.FillRectangle(brush, iLeft, iTop, iWidth, iHeight));
        }

        public void DrawFillEllipse(int iX, int iY, int iWidth, int iHeight, uint clrColor, short iAlpha, bool bAntiAlias)
        {
            var brush = new SolidBrush(Color.FromArgb(iAlpha, Ole(clrColor)));
            Add("FillEllipse", bAntiAlias, g => g.FillEllipse(brush, iX, iY, iWidth, iHeight));
        }

        public void DrawFillPie(int iLeft, int iTop, int iWidth, int iHeight, double iStartAngle, double iSweepAngle, uint clrColor, short iAlpha, bool bAntiAlias)
        {
            var brush = new SolidBrush(Color.FromArgb(iAlpha, Ole(clrColor)));
            Add("FillPie", bAntiAlias, g => g.FillPie(brush, iLeft, iTop, iWidth, iHeight, (float)iStartAngle, (float)iSweepAngle));
        }

        public void DrawTexturedLine(int iLeft1, int iTop1, int iLeft2, int iTop2, short iPenWidth, short iDashStyle, string strTextureFilePath, short iAlpha, bool bAntiAlias)
        {
            var pen = new Pen(new TextureBrush(Faded(Image.FromFile(strTextureFilePath), null, iAlpha)), iPenWidth) { DashStyle = (DashStyle)iDashStyle };
            Add("TexturedLine", bAntiAlias, g => g.DrawLine(pen, iLeft1, iTop1, iLeft2, iTop2));
        }

        public void ClearDrawLine() { Clear("Line"); }
        public void ClearDrawRectangle() { Clear("Rectangle"); }
        public void ClearDrawEllipse() { Clear("Ellipse"); }
        public void ClearDrawArc() { Clear("Arc"); }
        public void ClearDrawPie() { Clear("Pie"); }
        public void ClearDrawBezier() { Clear("Bezier"); }
        public void ClearDrawFillRectangle() { Clear("FillRectangle"); }
        public void ClearDrawFillEllipse() { Clear("FillEllipse"); }
        public void ClearDrawFillPie() { Clear("FillPie"); }
        public void ClearDrawTexturedLine() { Clear("TexturedLine"); }

        public void DrawText(short iXPos, short iYPos, string strText, bool bAntiAlias)
        {
            var path = new GraphicsPath();
            path.AddString(strText, FontFamily.GenericSansSerif, (int)FontStyle.Regular, 20, new PointF(iXPos, iYPos), StringFormat.GenericDefault);
            var bounds = path.GetBounds();
            using (var shift = new Matrix())
            {
                shift.Translate(textAlignment == 0 ? 0 : iXPos - bounds.Left - bounds.Width * textAlignment / 2, 0);
                path.Transform(shift);
            }
            Brush brush = textBrush;
            Pen outline = textOutline;
            Add("Text", bAntiAlias, g =>
            {
                if (outline != null)
                    g.DrawPath(outline, path);
                g.FillPath(brush, path);
            });
        }

        public void DrawTextAlignment(short iAlignment)
        {
            textAlignment = iAlignment;
        }

        public void SetOutlineTextBackColor(uint clrBack)
        {
            textBrush = new SolidBrush(Ole(clrBack));
        }

        public void SetOutlineTextBorderColor(uint clrBorder)
        {
            textOutline = new Pen(Ole(clrBorder), 2);
        }

        public void SetHashBrushValue(short iBrushStyle, uint clrForeColor, uint clrBackColor)
        {
            textBrush = new HatchBrush((HatchStyle)iBrushStyle, Ole(clrForeColor), Ole(clrBackColor));
        }

        public void SetTextureBrushImage(string strImage)
        {
            textBrush = new TextureBrush(Image.FromFile(strImage));
        }

        public void DrawImage(short iXPos, short iYPos, string strImageFile, uint clrTranColor, short iAlphaValue)
        {
            var picture = Image.FromFile(strImageFile);
            DrawPicture(iXPos, iYPos, picture.Width, picture.Height, picture, clrTranColor, iAlphaValue, InterpolationMode.Default);
        }

        public void DrawImageEx(short iXPos, short iYPos, short iWidth, short iHeight, string strImageFile, uint clrTranColor, short iAlphaValue, short iInterpolationMode)
        {
            DrawPicture(iXPos, iYPos, iWidth, iHeight, Image.FromFile(strImageFile), clrTranColor, iAlphaValue, (InterpolationMode)iInterpolationMode);
        }

        public void DrawImageHBITMAP(short iXPos, short iYPos, int hBitmapHandle, uint clrTranColor, short iAlphaValue)
        {
            var picture = BitmapHandles.Get(hBitmapHandle);
            DrawPicture(iXPos, iYPos, picture.Width, picture.Height, picture, clrTranColor, iAlphaValue, InterpolationMode.Default);
        }

        public void DrawPageOnly(short iPage)
        {
            pageOnly = iPage;
        }

        public void ClearDrawPageOnly()
        {
            pageOnly = 0;
        }

        void DrawPicture(int x, int y, int w, int h, Image picture, uint transparent, short alpha, InterpolationMode mode)
        {
            if (mode < InterpolationMode.Default || mode > InterpolationMode.HighQualityBicubic)
                throw new ArgumentOutOfRangeException(nameof(mode));
            var faded = Faded(picture, Ole(transparent), alpha);
            Add("Image", true, g =>
            {
                g.InterpolationMode = mode;
                g.DrawImage(faded, x, y, w, h);
            });
        }

        // A 32bpp copy with the transparent colour cleared and every alpha scaled by alpha / 255.
        static Bitmap Faded(Image picture, Color? transparent, int alpha)
        {
            if (alpha < 0 || alpha > 255)
                throw new ArgumentOutOfRangeException(nameof(alpha));
            var bmp = To32(picture);
            var px = Pixels(bmp);
            for (int i = 0; i < px.Length; i++)
            {
                int rgb = px[i] & 0xFFFFFF;
                px[i] = transparent.HasValue && rgb == (transparent.Value.ToArgb() & 0xFFFFFF) ? 0 : rgb | ((px[i] >> 24 & 0xFF) * alpha / 255) << 24;
            }
            SetPixels(bmp, px);
            return bmp;
        }

        static Pen MakePen(short width, short dashStyle, uint colour, short alpha)
        {
            return new Pen(Color.FromArgb(alpha, Ole(colour)), width) { DashStyle = (DashStyle)dashStyle };
        }

        void Add(string kind, bool antiAlias, Action<Graphics> draw)
        {
            overlays.Add(Tuple.Create<string, Action<Graphics>>(kind, g =>
            {
                g.SmoothingMode = antiAlias ? SmoothingMode.AntiAlias : SmoothingMode.None;
                draw(g);
            }));
            Redraw();
        }

        void Clear(string kind)
        {
            overlays.RemoveAll(overlay => overlay.Item1 == kind);
            Redraw();
        }

        Bitmap Composite(Bitmap src, bool withOverlays)
        {
            if (!withOverlays || overlays.Count == 0)
                return src;
            var bmp = Copy(src);
            using (var g = Graphics.FromImage(bmp))
                foreach (var overlay in overlays)
                    overlay.Item2(g);
            return bmp;
        }
    }
}
