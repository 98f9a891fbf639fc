// Stand-in for the native image-viewer control: OCR and searchable PDF, run by Debian's tesseract,
// and blank-page detection.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;

namespace SCRIBBLELib.Stubs
{
    public partial class ImageViewerControl
    {
        Rectangle ocrRect;
        bool ocrAsync;
        volatile Process ocrProcess;
        readonly object ocrLock = new object();
        string ocrText = "";
        // Per character: code, left, top, right, bottom, confidence, line, spaces before it.
        List<int[]> ocrChars = new List<int[]>();

        public void OCRSetRect(int iLeft, int iTop, int iWidth, int iHeight)
        {
            ocrRect = new Rectangle(iLeft, iTop, iWidth, iHeight);
        }

        public void OCRScanTextAsync(bool bAsync)
        {
            ocrAsync = bAsync;
        }

        public short OCRStartScan(short iDictionaryType, string strDictionaryPath)
        {
            OCRStopScan();
            ocrText = "";
            ocrChars = new List<int[]>();
            var region = ocrRect.IsEmpty ? image : image.Clone(ocrRect, PixelFormat.Format32bppArgb);
            var folder = TempFolder();
            var output = Path.Combine(folder, "out");
            Process process;
            try
            {
                WriteTiff(output + ".tif", new[] { region });
                process = Tesseract(output + ".tif", output, iDictionaryType, strDictionaryPath, "-c hocr_char_boxes=1 hocr txt");
            }
            catch (Exception)
            {
                Directory.Delete(folder, true);
                throw;
            }
            ocrProcess = process;
            var offset = ocrRect.Location;
            Action finish = () =>
            {
                try
                {
                    process.WaitForExit();
                    lock (ocrLock)
                        if (ocrProcess == process && process.ExitCode == 0)
                            ReadOcr(output, offset);
                }
                finally
                {
                    lock (ocrLock)
                        if (ocrProcess == process)
                            ocrProcess = null;
                    Directory.Delete(folder, true);
                }
            };
            if (ocrAsync)
            {
                new Thread(() =>
                {
                    try
                    {
                        finish();
                    }
                    catch (Exception)
                    {
                        // A failure in the background has no caller to reach; the results stay empty.
                    }
                }) { IsBackground = true }.Start();
                return 1;
            }
            finish();
            return process.ExitCode == 0 ? (short)1 : (short)0;
        }

        public bool OCRIsRecognizing()
        {
            return ocrProcess != null;
        }

        public void OCRStopScan()
        {
            Process process;
            lock (ocrLock)
            {
                process = ocrProcess;
                ocrProcess = null;
            }
            if (process != null && !process.HasExited)
                process.Kill();
        }

        public string OCRGetRecognizedText() { return ocrText; }
        public int OCRGetRecognizedCharCount() { return ocrChars.Count; }
        public int OCRGetRecognizedCharCode(int iCharIndex) { return Char(iCharIndex, 0); }
        public int OCRGetRecognizedCharLeft(int iCharIndex) { return Char(iCharIndex, 1); }
        public int OCRGetRecognizedCharTop(int iCharIndex) { return Char(iCharIndex, 2); }
        public int OCRGetRecognizedCharRight(int iCharIndex) { return Char(iCharIndex, 3); }
        public int OCRGetRecognizedCharBottom(int iCharIndex) { return Char(iCharIndex, 4); }
        public int OCRGetRecognizedCharConfidence(int iCharIndex) { return Char(iCharIndex, 5); }
        public int OCRGetRecognizedCharLine(int iCharIndex) { return Char(iCharIndex, 6); }
        public int OCRGetRecognizedCharSpaces(int iCharIndex) { return Char(iCharIndex, 7); }

        public bool OCRSaveRecognizedText(string strTextFile)
        {
            File.WriteAllText(strTextFile, ocrText);
            return true;
        }

        public short OCR2SearchablePDF(string strPDFFile, short iDictionaryType, string strDictionaryPath)
        {
            return SearchablePdf(strPDFFile, iDictionaryType, strDictionaryPath, new[] { Composite(image, true) });
        }

        public short OCR2SearchableMultipagePDF(string strPDFFile, short iDictionaryType, string strDictionaryPath)
        {
            var pages = ReadPages(source);
            pages[currentPage - 1] = Composite(image, true);
            return SearchablePdf(strPDFFile, iDictionaryType, strDictionaryPath, pages);
        }

        public double BlankPageGetConfidence()
        {
            var px = Pixels(image);
            return 100.0 * px.Count(p => Math.Round(Luminance(Color.FromArgb(p))) >= 230) / px.Length;
        }

        public bool BlankPageIsBlank(double iConfidence)
        {
            return BlankPageGetConfidence() >= iConfidence;
        }

        // Field of the character at index, 0 out of range.
        int Char(int index, int field)
        {
            var chars = ocrChars;
            return index >= 0 && index < chars.Count ? chars[index][field] : 0;
        }

        short SearchablePdf(string pdf, short dictionary, string dictionaryPath, IList<Bitmap> pages)
        {
            var folder = TempFolder();
            try
            {
                var output = Path.Combine(folder, "out");
                WriteTiff(output + ".tif", pages);
                var process = Tesseract(output + ".tif", output, dictionary, dictionaryPath, "pdf");
                process.WaitForExit();
                if (process.ExitCode != 0)
                    return 0;
                File.Copy(output + ".pdf", pdf, true);
                return 1;
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        void ReadOcr(string output, Point offset)
        {
            var chars = new List<int[]>();
            int line = -1, spaces = 0;
            bool lineStart = true;
            var hocr = File.ReadAllText(output + ".hocr");
            foreach (Match m in Regex.Matches(hocr, "class='(ocr_line|ocr_header|ocr_caption|ocr_textfloat|ocrx_word|ocrx_cinfo)'[^>]*title=['\"]([^'\"]*)['\"]>([^<]*)"))
            {
                if (m.Groups[1].Value == "ocrx_cinfo")
                {
                    var n = Regex.Matches(m.Groups[2].Value, @"[\d.]+").Cast<Match>().Select(number => double.Parse(number.Value, CultureInfo.InvariantCulture)).ToArray();
                    chars.Add(new[] { char.ConvertToUtf32(WebUtility.HtmlDecode(m.Groups[3].Value), 0), (int)n[0] + offset.X, (int)n[1] + offset.Y,
                        (int)n[2] + offset.X, (int)n[3] + offset.Y, (int)Math.Round(n[4]), line, spaces });
                    spaces = 0;
                }
                else if (m.Groups[1].Value == "ocrx_word")
                {
                    spaces = lineStart ? 0 : 1;
                    lineStart = false;
                }
                else
                {
                    line++;
                    lineStart = true;
                }
            }
            ocrText = File.ReadAllText(output + ".txt").TrimEnd();
            ocrChars = chars;
        }

        static Process Tesseract(string input, string output, short dictionary, string dictionaryPath, string options)
        {
            if (dictionary != 0)
                throw new ArgumentException("Dictionary type " + dictionary + " is not known; 0 is English.");
            var folder = string.IsNullOrEmpty(dictionaryPath) ? "" : " --tessdata-dir \"" + dictionaryPath + "\"";
            if (folder != "" && !File.Exists(Path.Combine(dictionaryPath, "eng.traineddata")))
                throw new FileNotFoundException("No English dictionary in " + dictionaryPath);
            return Process.Start(new ProcessStartInfo("tesseract", "\"" + input + "\" \"" + output + "\" -l eng" + folder + " -c debug_file=/dev/null " + options)
            {
                UseShellExecute = false,
            });
        }

        static string TempFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        }
    }
}
