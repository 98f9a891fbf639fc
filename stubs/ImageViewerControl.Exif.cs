// Stand-in for the native image-viewer control: the EXIF tags of the image.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace SCRIBBLELib.Stubs
{
    public partial class ImageViewerControl
    {
        static readonly Dictionary<int, string> ExifNames = new Dictionary<int, string>
        {
            { 0x010E, "ImageDescription" }, { 0x010F, "Make" }, { 0x0110, "Model" }, { 0x0112, "Orientation" },
            { 0x011A, "XResolution" }, { 0x011B, "YResolution" }, { 0x0128, "ResolutionUnit" }, { 0x0131, "Software" },
            { 0x0132, "DateTime" }, { 0x013B, "Artist" }, { 0x8298, "Copyright" }, { 0x829A, "ExposureTime" },
            { 0x829D, "FNumber" }, { 0x8827, "ISOSpeedRatings" }, { 0x9000, "ExifVersion" }, { 0x9003, "DateTimeOriginal" },
            { 0x9004, "DateTimeDigitized" }, { 0x9209, "Flash" }, { 0x920A, "FocalLength" }, { 0xA001, "ColorSpace" },
            { 0xA002, "PixelXDimension" }, { 0xA003, "PixelYDimension" },
        };
        static readonly int[] AsciiTags = { 0x010E, 0x010F, 0x0110, 0x0131, 0x0132, 0x013B, 0x8298, 0x9003, 0x9004 };
        List<PropertyItem> exif = new List<PropertyItem>();
        bool exifBigEndian;

        public short GetExifTagsCount()
        {
            return (short)exif.Count;
        }

        public string GetExifTagsName(short index)
        {
            string name;
            return ExifNames.TryGetValue(exif[index].Id, out name) ? name : "0x" + exif[index].Id.ToString("X4");
        }

        public string GetExifTagsValue(short index)
        {
            var item = exif[index];
            if (item.Type == 2)
                return Encoding.ASCII.GetString(item.Value).TrimEnd('\0', ' ');
            int size = item.Type == 3 || item.Type == 8 ? 2 : item.Type == 4 || item.Type == 9 ? 4 : item.Type == 5 || item.Type == 10 ? 8 : 1, unit = Math.Min(size, 4);
            var value = (byte[])item.Value.Clone();
            for (int i = 0; exifBigEndian && i + unit <= value.Length; i += unit)
                Array.Reverse(value, i, unit);
            var values = new List<string>();
            for (int i = 0; i + size <= value.Length; i += size)
                values.Add(item.Type == 3 ? BitConverter.ToUInt16(value, i).ToString()
                    : item.Type == 8 ? BitConverter.ToInt16(value, i).ToString()
                    : item.Type == 4 ? BitConverter.ToUInt32(value, i).ToString()
                    : item.Type == 9 ? BitConverter.ToInt32(value, i).ToString()
                    : item.Type == 5 ? BitConverter.ToUInt32(value, i) + "/" + BitConverter.ToUInt32(value, i + 4)
                    : item.Type == 10 ? BitConverter.ToInt32(value, i) + "/" + BitConverter.ToInt32(value, i + 4)
                    : value[i].ToString());
            return string.Join(" ", values);
        }

        public bool SetExifStringValue(string strTagName, string strValue)
        {
            int id = ExifNames.FirstOrDefault(tag => tag.Value == strTagName).Key;
            if (!AsciiTags.Contains(id))
                return false;
            var item = (PropertyItem)FormatterServices.GetUninitializedObject(typeof(PropertyItem));
            item.Id = id;
            item.Type = 2;
            item.Value = Encoding.ASCII.GetBytes(strValue + "\0");
            item.Len = item.Value.Length;
            exif.RemoveAll(old => old.Id == id);
            exif.Add(item);
            return true;
        }

        // libgdiplus reads EXIF only from an image it opens as a file.
        static List<PropertyItem> ReadExif(byte[] data, int page)
        {
            var file = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(file, data);
                using (var img = Image.FromFile(file))
                {
                    img.SelectActiveFrame(new FrameDimension(img.FrameDimensionsList[0]), page - 1);
                    return img.PropertyItems.ToList();
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        // Whether a JPEG's EXIF block is big-endian ("MM"): libgdiplus hands over its numbers in that order, a TIFF's in the machine's.
        static bool BigEndianExif(byte[] data)
        {
            if (data[0] != 0xFF)
                return false;
            int start = Encoding.ASCII.GetString(data).IndexOf("Exif\0\0", StringComparison.Ordinal) + 6;
            return start > 5 && data[start] == 'M' && data[start + 1] == 'M';
        }
    }
}
