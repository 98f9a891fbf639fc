// Stand-in for the native image-viewer control: reading and writing barcodes, with ZXing.Net.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using ZXing;
using ZXing.Common;

namespace SCRIBBLELib.Stubs
{
    public partial class ImageViewerControl
    {
        static readonly BarcodeFormat[] Standards =
        {
            BarcodeFormat.CODE_128, BarcodeFormat.CODE_39, BarcodeFormat.CODE_93, BarcodeFormat.CODABAR, BarcodeFormat.EAN_13, BarcodeFormat.EAN_8,
            BarcodeFormat.UPC_A, BarcodeFormat.UPC_E, BarcodeFormat.ITF, BarcodeFormat.MSI, BarcodeFormat.PLESSEY,
        };
        List<Result> barcodes = new List<Result>();
        int barStandard, barHeight = 60, barFontSize = 12;
        string barValue = "", barError = "";
        Size barArea = new Size(300, 120);
        Point barPosition = new Point(20, 10);
        bool barFit, barShowText, barShowCheckDigit;

        public short BarCodeReadFullPage()
        {
            barcodes.Clear();
            return ReadBarcodes(image);
        }

        public short BarCodeReadByZone(int iLeft, int iTop, int iWidth, int iHeight)
        {
            barcodes.Clear();
            return ReadBarcodes(image.Clone(new Rectangle(iLeft, iTop, iWidth, iHeight), PixelFormat.Format32bppArgb));
        }

        public string BarCodeGetType(short iIndex)
        {
            return barcodes[iIndex].BarcodeFormat.ToString();
        }

        public string BarCodeGetValue(short iIndex)
        {
            return barcodes[iIndex].Text;
        }

        public short BarCodeGetScore(short iIndex)
        {
            return iIndex >= 0 && iIndex < barcodes.Count ? (short)100 : (short)0;
        }

        public void BarCodeWriterSetStandard(short iIndex) { barStandard = iIndex; }
        public void BarCodeWriterSetValue(string strValue) { barValue = strValue; }
        public void BarCodeWriterSetOutputArea(int iWidth, int iHeight) { barArea = new Size(iWidth, iHeight); }
        public void BarCodeWriterLeftTopPos(int iLeft, int iTop) { barPosition = new Point(iLeft, iTop); }
        public void BarCodeWriterSetHeight(int iHeight) { barHeight = iHeight; }
        public void BarCodeWriterFitToRect(bool bFit) { barFit = bFit; }
        public void BarCodeWriterShowText(bool bShow) { barShowText = bShow; }
        public void BarCodeWriterShowCheckDigit(bool bShow) { barShowCheckDigit = bShow; }
        public void BarCodeWriterSetFontSize(short iFontSize) { barFontSize = iFontSize; }

        public string BarCodeWriterGetErrorMessage()
        {
            return barError;
        }

        public short BarCodeWriterPreview()
        {
            var bmp = Barcode();
            if (bmp == null)
                return 0;
            Show(bmp);
            return 1;
        }

        public short BarCodeWriterSave(string strFileName, string strFileType)
        {
            var bmp = Barcode();
            return bmp != null && Write(strFileName, strFileType, new[] { bmp }) ? (short)1 : (short)0;
        }

        public int BarCodeWriterSaveHBITMAP()
        {
            var bmp = Barcode();
            return bmp == null ? 0 : BitmapHandles.Add(bmp);
        }

        short ReadBarcodes(Bitmap bmp)
        {
            var reader = new BarcodeReader { Options = { TryHarder = true, PossibleFormats = Standards } };
            barcodes = (reader.DecodeMultiple(bmp) ?? new Result[0]).ToList();
            return (short)barcodes.Count;
        }

        // The code on a white picture of the output area, or null with barError set.
        Bitmap Barcode()
        {
            try
            {
                int textHeight = barShowText ? barFontSize * 3 / 2 : 0;
                var writer = new BarcodeWriter { Format = Standards[barStandard], Options = new EncodingOptions { PureBarcode = true } };
                var modules = writer.Encode(barValue);
                int first = Enumerable.Range(0, modules.Width).First(x => modules[x, 0]), span = Enumerable.Range(0, modules.Width).Last(x => modules[x, 0]) + 1 - first;
                var bars = barFit ? new Rectangle(0, 0, barArea.Width, barArea.Height - textHeight)
                    : new Rectangle(barPosition.X, barPosition.Y, span * Math.Max(1, (barArea.Width - barPosition.X) / (span + 10)), barHeight);
                if (barFit ? bars.Width < span : bars.Right > barArea.Width)
                    throw new ArgumentException("The code doesn't fit the output area.");
                var bmp = new Bitmap(barArea.Width, barArea.Height, PixelFormat.Format32bppArgb);
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    for (int x = 0; x < span; x++)
                        if (modules[first + x, 0])
                            g.FillRectangle(Brushes.Black, bars.X + x * bars.Width / span, bars.Y, (x + 1) * bars.Width / span - x * bars.Width / span, bars.Height);
                    if (barShowText)
                    {
                        var reader = new BarcodeReader { Options = { PossibleFormats = new[] { writer.Format } } };
                        var text = barShowCheckDigit ? reader.Decode(writer.Write(modules))?.Text ?? barValue : barValue;
                        var font = new Font(FontFamily.GenericSansSerif, barFontSize, GraphicsUnit.Pixel);
                        g.DrawString(text, font, Brushes.Black, new RectangleF(bars.X, bars.Bottom, bars.Width, textHeight), new StringFormat { Alignment = StringAlignment.Center });
                    }
                }
                barError = "";
                return bmp;
            }
            catch (Exception e)
            {
                barError = e.Message;
                return null;
            }
        }
    }
}
