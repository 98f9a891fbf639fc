// Stand-in for the native image-viewer control: the members whose issues are still open.
using System;
using stdole;

namespace SCRIBBLELib.Stubs
{
    public partial class ImageViewerControl
    {
        public short PrintImage(bool bShow) { throw new NotImplementedException(); }
        public short PrintImage2Printer(string strPrintName) { throw new NotImplementedException(); }
        public int OCRGetRecognizedCharBottom(int iCharIndex) { throw new NotImplementedException(); }
        public int OCRGetRecognizedCharCode(int iCharIndex) { throw new NotImplementedException(); }
        public int OCRGetRecognizedCharConfidence(int iCharIndex) { throw new NotImplementedException(); }
        public int OCRGetRecognizedCharCount() { throw new NotImplementedException(); }
        public int OCRGetRecognizedCharLeft(int iCharIndex) { throw new NotImplementedException(); }
        public int OCRGetRecognizedCharLine(int iCharIndex) { throw new NotImplementedException(); }
        public int OCRGetRecognizedCharRight(int iCharIndex) { throw new NotImplementedException(); }
        public int OCRGetRecognizedCharSpaces(int iCharIndex) { throw new NotImplementedException(); }
        public int OCRGetRecognizedCharTop(int iCharIndex) { throw new NotImplementedException(); }
        public string OCRGetRecognizedText() { throw new NotImplementedException(); }
        public bool OCRIsRecognizing() { throw new NotImplementedException(); }
        public bool OCRSaveRecognizedText(string strTextFile) { throw new NotImplementedException(); }
        public void OCRSetRect(int iLeft, int iTop, int iWidth, int iHeight) { throw new NotImplementedException(); }
        public short OCRStartScan(short iDictionaryType, string strDictionaryPath) { throw new NotImplementedException(); }
        public void OCRStopScan() { throw new NotImplementedException(); }
        public short OCR2SearchableMultipagePDF(string strPDFFile, short iDictionaryType, string strDictionaryPath) { throw new NotImplementedException(); }
        public short OCR2SearchablePDF(string strPDFFile, short iDictionaryType, string strDictionaryPath) { throw new NotImplementedException(); }
        public void OCRScanTextAsync(bool bAsync) { throw new NotImplementedException(); }
        public double BlankPageGetConfidence() { throw new NotImplementedException(); }
        public bool BlankPageIsBlank(double iConfidence) { throw new NotImplementedException(); }
        public bool DICOMDisplayAllFrame(int iElapse) { throw new NotImplementedException(); }
        public bool DICOMDisplayAllFrameStartFrom(short iStartFrameIndex, int iElapse) { throw new NotImplementedException(); }
        public bool DICOMDisplayFrame(short iFrameIndex) { throw new NotImplementedException(); }
        public int DICOMGetTagsCount() { throw new NotImplementedException(); }
        public string DICOMGetTagsName(int iIndex) { throw new NotImplementedException(); }
        public int DICOMGetTagsSubItemCount(int iIndex) { throw new NotImplementedException(); }
        public string DICOMGetTagsSubItemName(int iIndex, int iSubItemIndex) { throw new NotImplementedException(); }
        public string DICOMGetTagsSubItemValue(int iIndex, int iSubItemIndex) { throw new NotImplementedException(); }
        public short DICOMGetTotalPage() { throw new NotImplementedException(); }
        public bool DICOMLoadImage(string strFileName) { throw new NotImplementedException(); }
    }
}
