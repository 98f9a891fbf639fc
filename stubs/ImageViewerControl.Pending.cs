// Stand-in for the native image-viewer control: the members whose issues are still open.
using System;
using stdole;

namespace SCRIBBLELib.Stubs
{
    public partial class ImageViewerControl
    {
        public short PrintImage(bool bShow) { throw new NotImplementedException(); }
        public short PrintImage2Printer(string strPrintName) { throw new NotImplementedException(); }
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
