// Stand-in for the native image-viewer control: DICOM images and their tags, read by DicomFile.
using System;
using System.Linq;
using System.Threading;

namespace SCRIBBLELib.Stubs
{
    public partial class ImageViewerControl
    {
        DicomFile dicom;
        Thread slideshow;
        readonly object slideshowLock = new object();

        public bool DICOMLoadImage(string strFileName)
        {
            var file = new DicomFile(strFileName);
            Show(file.Frame(0));
            dicom = file;
            return true;
        }

        public short DICOMGetTotalPage()
        {
            return (short)dicom.Frames;
        }

        public bool DICOMDisplayFrame(short iFrameIndex)
        {
            Show(dicom.Frame(iFrameIndex));
            return true;
        }

        public bool DICOMDisplayAllFrame(int iElapse)
        {
            return DICOMDisplayAllFrameStartFrom(0, iElapse);
        }

        public bool DICOMDisplayAllFrameStartFrom(short iStartFrameIndex, int iElapse)
        {
            var file = dicom;
            if (iStartFrameIndex < 0 || iStartFrameIndex >= file.Frames)
                return false;
            var thread = new Thread(() =>
            {
                try
                {
                    for (int frame = iStartFrameIndex; frame < file.Frames; frame++)
                    {
                        if (frame > iStartFrameIndex)
                            Thread.Sleep(iElapse);
                        lock (slideshowLock)
                        {
                            if (slideshow != Thread.CurrentThread)
                                return;
                            Show(file.Frame(frame));
                        }
                    }
                }
                catch (Exception)
                {
                    // A failure in the background has no caller to reach; the slideshow just ends.
                }
            }) { IsBackground = true };
            slideshow = thread;
            thread.Start();
            return true;
        }

        public int DICOMGetTagsCount()
        {
            return dicom == null ? 0 : Groups().Length;
        }

        public string DICOMGetTagsName(int iIndex)
        {
            return Groups()[iIndex].ToString("X4");
        }

        public int DICOMGetTagsSubItemCount(int iIndex)
        {
            return iIndex >= 0 && iIndex < DICOMGetTagsCount() ? GroupElements(iIndex).Length : 0;
        }

        public string DICOMGetTagsSubItemName(int iIndex, int iSubItemIndex)
        {
            var element = GroupElements(iIndex)[iSubItemIndex];
            return "(" + (element.Item1 >> 16).ToString("X4") + "," + (element.Item1 & 0xFFFF).ToString("X4") + ") " + element.Item2;
        }

        public string DICOMGetTagsSubItemValue(int iIndex, int iSubItemIndex)
        {
            var element = GroupElements(iIndex)[iSubItemIndex];
            return element.Item2 == "SQ" ? element.Item4 + " items" : DicomFile.Text(element.Item2, element.Item3);
        }

        uint[] Groups()
        {
            return dicom.Elements.Select(e => e.Item1 >> 16).Distinct().ToArray();
        }

        Tuple<uint, string, byte[], int>[] GroupElements(int index)
        {
            var group = Groups()[index];
            return dicom.Elements.Where(e => e.Item1 >> 16 == group).ToArray();
        }
    }
}
