// Stand-in for the native image-viewer control: the clipboard, bitmap handles, OLE pictures and
// database fields.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using stdole;

namespace SCRIBBLELib.Stubs
{
    public partial class ImageViewerControl
    {
        public bool Copy2Clipboard()
        {
            SharedClipboard.Image = Copy(Composite(image, true));
            return true;
        }

        public bool Crop2Clipboard()
        {
            if (Selected().IsEmpty)
                return false;
            SharedClipboard.Image = Cropped();
            return true;
        }

        public bool PasteFromClipboard()
        {
            var bmp = SharedClipboard.Image;
            if (bmp == null)
                return false;
            Show(Copy(bmp));
            return true;
        }

        public int Copy2HBITMAP()
        {
            return image == null ? 0 : BitmapHandles.Add(Copy(Composite(image, true)));
        }

        public int Crop2HBITMAP()
        {
            return Selected().IsEmpty ? 0 : BitmapHandles.Add(Cropped());
        }

        public void DeleteBitmapHandle(int iBitmapHandle)
        {
            BitmapHandles.Remove(iBitmapHandle);
        }

        public StdPicture Copy2PictureBox()
        {
            return new OlePicture(Copy2HBITMAP(), image.Width, image.Height);
        }

        public void ImportFromPictureBox(StdPicture pic)
        {
            Show(Copy(BitmapHandles.Get(pic.Handle)));
        }

        public bool ReadBinary(object pField)
        {
            return Load((byte[])pField.GetType().InvokeMember("Value", BindingFlags.GetProperty, null, pField, null), 1);
        }

        public bool WriteBinary(object pField)
        {
            var png = new MemoryStream();
            Encode(Composite(image, true), format, palette).Save(png, ImageFormat.Png);
            pField.GetType().InvokeMember("Value", BindingFlags.SetProperty, null, pField, new object[] { png.ToArray() });
            return true;
        }
    }
}
