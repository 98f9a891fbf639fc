// Stand-in for the native image-viewer control: colour adjustments, filters, borders and bit depths.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;

namespace SCRIBBLELib.Stubs
{
    public partial class ImageViewerControl
    {
        static readonly double[] BlurKernel = Enumerable.Repeat(1 / 9.0, 9).ToArray();
        static readonly Color[] Colours16 = new[] { 0x000000, 0x800000, 0x008000, 0x808000, 0x000080, 0x800080, 0x008080, 0xC0C0C0,
            0x808080, 0xFF0000, 0x00FF00, 0xFFFF00, 0x0000FF, 0xFF00FF, 0x00FFFF, 0xFFFFFF }.Select(rgb => Color.FromArgb(255, Color.FromArgb(rgb))).ToArray();
        readonly Random random = new Random();

        public void InvertColor()
        {
            Channels(v => 255 - v);
        }

        public void DeSaturation()
        {
            Map(Grey);
        }

        public void Brightness(short iRed, short iGreen, short iBlue)
        {
            Map(c => Rgb(c.A, c.R + iRed, c.G + iGreen, c.B + iBlue));
        }

        public void Contrast(short iValue)
        {
            Channels(v => (v - 128) * (100 + iValue) / 100.0 + 128);
        }

        public void Saturation(short iValue)
        {
            Map(c => Mix(Grey(c), c, 1 + iValue / 100.0));
        }

        public void Ligthness(short iRed, short iGreen, short iBlue)
        {
            Func<int, int, double> lighten = (v, p) => p > 0 ? v + (255 - v) * p / 100.0 : v + v * p / 100.0;
            Map(c => Rgb(c.A, lighten(c.R, iRed), lighten(c.G, iGreen), lighten(c.B, iBlue)));
        }

        public void Hue(short iRed, short iGreen, short iBlue)
        {
            double hue = Color.FromArgb(iRed, iGreen, iBlue).GetHue() / 360;
            Map(c =>
            {
                double l = c.GetBrightness(), s = c.GetSaturation(), q = l < 0.5 ? l * (1 + s) : l + s - l * s, p = 2 * l - q;
                Func<double, double> channel = t =>
                {
                    t = (t + 1) % 1;
                    return 255 * (t < 1 / 6.0 ? p + (q - p) * 6 * t : t < 0.5 ? q : t < 2 / 3.0 ? p + (q - p) * (2 / 3.0 - t) * 6 : p);
                };
                return Rgb(c.A, channel(hue + 1 / 3.0), channel(hue), channel(hue - 1 / 3.0));
            });
        }

        public void Gamma(double iValue)
        {
            Channels(v => 255 * Math.Pow(v / 255.0, 1 / iValue));
        }

        public void Monochrome(short iBrightness, uint clrColor1, uint clrColor2)
        {
            Color high = Ole(clrColor1), low = Ole(clrColor2);
            Map(c => Luminance(c) >= iBrightness ? high : low);
        }

        public void Sharpen()
        {
            Apply((at, x, y) => Convolve(at, x, y, new double[] { 0, -1, 0, -1, 5, -1, 0, -1, 0 }));
        }

        public void SharpenEdge(short iValue)
        {
            Apply((at, x, y) => Mix(Convolve(at, x, y, BlurKernel), at(x, y), 1 + iValue / 100.0));
        }

        public void Blur()
        {
            Apply((at, x, y) => Convolve(at, x, y, BlurKernel));
        }

        public void AntiNoise(short iValue)
        {
            for (int pass = 0; pass < iValue; pass++)
                Blur();
        }

        public void Median(short iSize)
        {
            Apply((at, x, y) =>
            {
                var block = Enumerable.Range(0, iSize * iSize).Select(i => at(x + i % iSize - iSize / 2, y + i / iSize - iSize / 2)).ToList();
                Func<Func<Color, int>, int> middle = channel => block.Select(channel).OrderBy(v => v).ElementAt(block.Count / 2);
                return Color.FromArgb(at(x, y).A, middle(c => c.R), middle(c => c.G), middle(c => c.B));
            });
        }

        public void Diffuse(short iValue)
        {
            Apply((at, x, y) => at(x + random.Next(-iValue, iValue + 1), y + random.Next(-iValue, iValue + 1)));
        }

        public void Emboss(short iValue, short iDirection)
        {
            double radians = iDirection * Math.PI / 180;
            int dx = (int)Math.Round(Math.Sin(radians)), dy = -(int)Math.Round(Math.Cos(radians));
            Apply((at, x, y) =>
            {
                double v = 128 + iValue * (Luminance(at(x - dx, y - dy)) - Luminance(at(x + dx, y + dy)));
                return Rgb(at(x, y).A, v, v, v);
            });
        }

        public void Mosaic(short iType, short iValue)
        {
            int w = image.Width, h = image.Height;
            var blocks = new Dictionary<Point, Color>();
            Apply((at, x, y) =>
            {
                var corner = new Point(x / iValue * iValue, y / iValue * iValue);
                Color colour;
                if (!blocks.TryGetValue(corner, out colour))
                {
                    var block = (from row in Enumerable.Range(corner.Y, Math.Min(iValue, h - corner.Y))
                                 from column in Enumerable.Range(corner.X, Math.Min(iValue, w - corner.X))
                                 select at(column, row)).ToList();
                    blocks[corner] = colour = iType != 0 ? at(corner.X + iValue / 2, corner.Y + iValue / 2)
                        : Rgb(at(x, y).A, block.Average(c => c.R), block.Average(c => c.G), block.Average(c => c.B));
                }
                return colour;
            });
        }

        public void FocalBW(short iRadius1, short iRadius2, short iX, short iY)
        {
            Apply((at, x, y) =>
            {
                double d = Math.Sqrt((x - iX) * (x - iX) + (y - iY) * (y - iY));
                double grey = d <= iRadius1 ? 0 : d >= iRadius2 ? 1 : (d - iRadius1) / (iRadius2 - iRadius1);
                return Mix(at(x, y), Grey(at(x, y)), grey);
            });
        }

        public void Twirl(short iDegress)
        {
            double cx = image.Width / 2.0, cy = image.Height / 2.0, radius = Math.Min(cx, cy);
            Apply((at, x, y) =>
            {
                double d = Math.Sqrt((x - cx) * (x - cx) + (y - cy) * (y - cy));
                if (d >= radius)
                    return at(x, y);
                double angle = Math.Atan2(y - cy, x - cx) - iDegress * Math.PI / 180 * (1 - d / radius);
                return at((int)Math.Round(cx + d * Math.Cos(angle)), (int)Math.Round(cy + d * Math.Sin(angle)));
            });
        }

        public void Noise(short iValue, short iType)
        {
            Map(c =>
            {
                int n = random.Next(-iValue, iValue + 1);
                Func<int> next = () => iType == 0 ? n : random.Next(-iValue, iValue + 1);
                return Rgb(c.A, c.R + n, c.G + next(), c.B + next());
            });
        }

        public void AddBorder(short iBorderWidth, uint clrBorder)
        {
            Border(iBorderWidth, rect => new SolidBrush(Ole(clrBorder)));
        }

        public void AddGradientBorder(short iBorderWidth, uint clrColor1, uint clrColor2, short iGradientMode)
        {
            Border(iBorderWidth, rect => new LinearGradientBrush(rect, Ole(clrColor1), Ole(clrColor2), (LinearGradientMode)iGradientMode));
        }

        public void ConvertTo1bpp()
        {
            Convert(PixelFormat.Format1bppIndexed, new[] { Color.Black, Color.White }, c => Luminance(c) >= 128 ? Color.White : Color.Black);
        }

        public void ConvertTo4bpp()
        {
            Convert(PixelFormat.Format4bppIndexed, Colours16, null);
        }

        public void ConvertTo8bpp()
        {
            var levels = Enumerable.Range(0, 6).Select(i => i * 51).ToArray();
            var cube = from r in levels from g in levels from b in levels select Color.FromArgb(r, g, b);
            Convert(PixelFormat.Format8bppIndexed, cube.Concat(Enumerable.Range(1, 40).Select(i => Color.FromArgb(i * 255 / 41, i * 255 / 41, i * 255 / 41))).ToArray(), null);
        }

        public void ConvertTo8bppGrayScale()
        {
            Convert(PixelFormat.Format8bppIndexed, Enumerable.Range(0, 256).Select(i => Color.FromArgb(i, i, i)).ToArray(), Grey);
        }

        public void ConvertTo16bppRGB555()
        {
            Convert(PixelFormat.Format16bppRgb555, null, c => Color.FromArgb(c.R & 0xF8, c.G & 0xF8, c.B & 0xF8));
        }

        public void ConvertTo16bppRGB565()
        {
            Convert(PixelFormat.Format16bppRgb565, null, c => Color.FromArgb(c.R & 0xF8, c.G & 0xFC, c.B & 0xF8));
        }

        public void ConvertTo24bpp()
        {
            Convert(PixelFormat.Format24bppRgb, null, null);
        }

        public void ConvertTo32bpp()
        {
            Convert(PixelFormat.Format32bppRgb, null, null);
        }

        public void ConvertTo32bppARGB()
        {
            Convert(PixelFormat.Format32bppArgb, null, null);
        }

        void Convert(PixelFormat target, Color[] colours, Func<Color, Color> prepare)
        {
            if (prepare != null)
                Map(prepare);
            Replace(To32(Encode(image, target, colours)));
            format = target;
            palette = colours;
        }

        void Border(int width, Func<Rectangle, Brush> fill)
        {
            var rect = new Rectangle(0, 0, image.Width + 2 * width, image.Height + 2 * width);
            var bmp = Blank(rect.Width, rect.Height, image);
            using (var g = Graphics.FromImage(bmp))
            {
                g.SetClip(new Rectangle(width, width, image.Width, image.Height), CombineMode.Exclude);
                g.FillRectangle(fill(rect), rect);
                g.ResetClip();
                g.DrawImage(image, width, width, image.Width, image.Height);
            }
            ToColour();
            Replace(bmp);
        }

        void Channels(Func<int, double> change)
        {
            Map(c => Rgb(c.A, change(c.R), change(c.G), change(c.B)));
        }

        void Map(Func<Color, Color> change)
        {
            Apply((at, x, y) => change(at(x, y)));
        }

        // Every pixel from the image before the effect; at(x, y) clamps to the edges.
        void Apply(Func<Func<int, int, Color>, int, int, Color> effect)
        {
            int w = image.Width, h = image.Height;
            var px = Pixels(image);
            var result = new int[px.Length];
            Func<int, int, Color> at = (x, y) => Color.FromArgb(px[Math.Max(0, Math.Min(h - 1, y)) * w + Math.Max(0, Math.Min(w - 1, x))]);
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    result[y * w + x] = effect(at, x, y).ToArgb();
            var bmp = Blank(w, h, image);
            SetPixels(bmp, result);
            ToColour();
            Replace(bmp);
        }

        static Color Convolve(Func<int, int, Color> at, int x, int y, double[] kernel)
        {
            double r = 0, g = 0, b = 0;
            for (int i = 0; i < 9; i++)
            {
                var c = at(x + i % 3 - 1, y + i / 3 - 1);
                r += kernel[i] * c.R;
                g += kernel[i] * c.G;
                b += kernel[i] * c.B;
            }
            return Rgb(at(x, y).A, r, g, b);
        }

        void ToColour()
        {
            if ((format & PixelFormat.Indexed) != 0)
            {
                format = PixelFormat.Format32bppArgb;
                palette = null;
            }
        }

        static double Luminance(Color c)
        {
            return 0.299 * c.R + 0.587 * c.G + 0.114 * c.B;
        }

        static Color Grey(Color c)
        {
            double l = Luminance(c);
            return Rgb(c.A, l, l, l);
        }

        // from + (to - from) * amount, per channel
        static Color Mix(Color from, Color to, double amount)
        {
            return Rgb(to.A, from.R + (to.R - from.R) * amount, from.G + (to.G - from.G) * amount, from.B + (to.B - from.B) * amount);
        }

        static Color Rgb(int alpha, double r, double g, double b)
        {
            Func<double, int> clamp = v => (int)Math.Max(0, Math.Min(255, Math.Round(v)));
            return Color.FromArgb(alpha, clamp(r), clamp(g), clamp(b));
        }
    }
}
