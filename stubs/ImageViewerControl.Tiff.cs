// Stand-in for the native image-viewer control: TIFF pages and PDF. TIFF is written with
// BitMiracle.LibTiff.NET, since libgdiplus can't add pages to a TIFF; PDF with PDFsharp.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using BitMiracle.LibTiff.Classic;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace SCRIBBLELib.Stubs
{
    public partial class ImageViewerControl
    {
        readonly List<string> tifList = new List<string>();

        public bool AddTIF(string strFileName)
        {
            ReadPages(strFileName);
            tifList.Add(strFileName);
            return true;
        }

        public short GetTIFCount()
        {
            return (short)tifList.Count;
        }

        public string GetTIFFileName(short iIndex)
        {
            return iIndex >= 0 && iIndex < tifList.Count ? tifList[iIndex] : "";
        }

        public bool RemoveTIF(short iIndex)
        {
            tifList.RemoveAt(iIndex);
            return true;
        }

        public void RemoveAllTIF()
        {
            tifList.Clear();
        }

        public bool SaveTIF(string strFileName)
        {
            WriteTiff(strFileName, tifList.SelectMany(ReadPages).ToList());
            return true;
        }

        public bool TIFDeletePage(string strFileName, short iPageNo)
        {
            var pages = ReadPages(strFileName);
            pages.RemoveAt(iPageNo - 1);
            WriteTiff(strFileName, pages);
            return true;
        }

        public bool TIFMerge(string strTIFFile1, string strTIFFile2, string strOutputTIFFile)
        {
            WriteTiff(strOutputTIFFile, ReadPages(strTIFFile1).Concat(ReadPages(strTIFFile2)).ToList());
            return true;
        }

        public bool TIFSplit(string strSourceTIFFile, short iStartFromPageNo, string strOutputTIFFile1, string strOutputTIFFile2)
        {
            var pages = ReadPages(strSourceTIFFile);
            if (iStartFromPageNo < 2 || iStartFromPageNo > pages.Count)
                return false;
            WriteTiff(strOutputTIFFile1, pages.Take(iStartFromPageNo - 1).ToList());
            WriteTiff(strOutputTIFFile2, pages.Skip(iStartFromPageNo - 1).ToList());
            return true;
        }

        public bool TIFAddPage(string strSourceTIFFile, short iInsertAtPageNo, string strAppendTIFFile)
        {
            var pages = ReadPages(strSourceTIFFile);
            pages.InsertRange(Math.Min(iInsertAtPageNo - 1, pages.Count), ReadPages(strAppendTIFFile));
            WriteTiff(strSourceTIFFile, pages);
            return true;
        }

        public bool TIFSwap(string strSourceTIFFile, short iPage1, short iPage2)
        {
            var pages = ReadPages(strSourceTIFFile);
            var first = pages[iPage1 - 1];
            pages[iPage1 - 1] = pages[iPage2 - 1];
            pages[iPage2 - 1] = first;
            WriteTiff(strSourceTIFFile, pages);
            return true;
        }

        public short TIFMergeMultiFiles(string strTIFFFileList, string strOutputTIFFile, string strDelimit)
        {
            var files = strTIFFFileList.Split(new[] { strDelimit }, StringSplitOptions.RemoveEmptyEntries);
            WriteTiff(strOutputTIFFile, files.SelectMany(file => ReadPages(file.Trim())).ToList());
            return 1;
        }

        public bool TIFExportPages(string strSourceTIF, short iStartPage, short iEndPage, string strOutputDir)
        {
            var pages = ReadPages(strSourceTIF);
            if (iStartPage < 1 || iStartPage > iEndPage || iEndPage > pages.Count)
                return false;
            for (int page = iStartPage; page <= iEndPage; page++)
                WriteTiff(Path.Combine(strOutputDir, Path.GetFileNameWithoutExtension(strSourceTIF) + "_" + page + ".tif"), new[] { pages[page - 1] });
            return true;
        }

        public short ExportTIF(string strInputFile, string strOutputFile, string strFileType, short iPageNo, short iBpp)
        {
            var export = new ImageViewerControl();
            export.Show(ReadPages(strInputFile)[iPageNo - 1]);
            var conversions = new Dictionary<int, Action>
            {
                { 1, export.ConvertTo1bpp }, { 4, export.ConvertTo4bpp }, { 8, export.ConvertTo8bpp }, { 24, export.ConvertTo24bpp }, { 32, export.ConvertTo32bppARGB },
            };
            conversions[iBpp]();
            return export.Save(strOutputFile, strFileType);
        }

        public short TIFGetCompressionInfo(string strSourceTIF)
        {
            using (var tiff = Tiff.Open(strSourceTIF, "r"))
                return tiff == null ? (short)-1 : unchecked((short)tiff.GetFieldDefaulted(TiffTag.COMPRESSION)[0].ToInt());
        }

        public short Image2PDF(string strSourceFile, string strPDFFile)
        {
            var pdf = new PdfDocument();
            foreach (var page in ReadPages(strSourceFile))
            {
                var pdfPage = pdf.AddPage();
                pdfPage.Width = XUnit.FromPoint(page.Width * 72 / page.HorizontalResolution);
                pdfPage.Height = XUnit.FromPoint(page.Height * 72 / page.VerticalResolution);
                var png = new MemoryStream();
                page.Save(png, ImageFormat.Png);
                png.Position = 0;
                using (var g = XGraphics.FromPdfPage(pdfPage))
                    g.DrawImage(XImage.FromStream(png), 0, 0, pdfPage.Width.Point, pdfPage.Height.Point);
            }
            pdf.Save(strPDFFile);
            return 1;
        }

        static void WriteTiff(string file, IList<Bitmap> pages)
        {
            if (pages.Count == 0)
                throw new ArgumentException("A TIFF needs at least one page.");
            using (var tiff = Tiff.Open(file, "w"))
            {
                for (int i = 0; i < pages.Count; i++)
                {
                    var page = pages[i];
                    bool indexed = (page.PixelFormat & PixelFormat.Indexed) != 0;
                    int bits = indexed ? Image.GetPixelFormatSize(page.PixelFormat) : 8, w = page.Width, h = page.Height;
                    tiff.SetField(TiffTag.SUBFILETYPE, FileType.PAGE);
                    tiff.SetField(TiffTag.PAGENUMBER, i, pages.Count);
                    tiff.SetField(TiffTag.IMAGEWIDTH, w);
                    tiff.SetField(TiffTag.IMAGELENGTH, h);
                    tiff.SetField(TiffTag.ROWSPERSTRIP, h);
                    tiff.SetField(TiffTag.COMPRESSION, Compression.LZW);
                    tiff.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
                    tiff.SetField(TiffTag.BITSPERSAMPLE, bits);
                    tiff.SetField(TiffTag.SAMPLESPERPIXEL, indexed ? 1 : 3);
                    tiff.SetField(TiffTag.PHOTOMETRIC, indexed ? Photometric.PALETTE : Photometric.RGB);
                    tiff.SetField(TiffTag.XRESOLUTION, Dpi(page.HorizontalResolution));
                    tiff.SetField(TiffTag.YRESOLUTION, Dpi(page.VerticalResolution));
                    tiff.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.INCH);
                    if (indexed)
                    {
                        var map = new ushort[3][];
                        for (int c = 0; c < 3; c++)
                            map[c] = new ushort[1 << bits];
                        var entries = page.Palette.Entries;
                        for (int j = 0; j < entries.Length && j < map[0].Length; j++)
                        {
                            map[0][j] = (ushort)(entries[j].R * 257);
                            map[1][j] = (ushort)(entries[j].G * 257);
                            map[2][j] = (ushort)(entries[j].B * 257);
                        }
                        tiff.SetField(TiffTag.COLORMAP, map[0], map[1], map[2]);
                    }
                    var data = page.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, indexed ? page.PixelFormat : PixelFormat.Format24bppRgb);
                    var row = new byte[data.Stride];
                    for (int y = 0; y < h; y++)
                    {
                        Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
                        for (int x = 0; !indexed && x < w; x++)
                        {
                            byte blue = row[x * 3];
                            row[x * 3] = row[x * 3 + 2];
                            row[x * 3 + 2] = blue;
                        }
                        tiff.WriteScanline(row, y);
                    }
                    page.UnlockBits(data);
                    tiff.WriteDirectory();
                }
            }
        }
    }
}
