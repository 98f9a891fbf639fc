// Stand-in for a DICOM library (no served package reads DICOM here): a plain reader of little-endian
// files with explicit or implicit VR, whose uncompressed pixel data of 8 or 16 bits and one or three
// samples it turns into frames.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace SCRIBBLELib.Stubs
{
    class DicomFile
    {
        const string ImplicitLittleEndian = "1.2.840.10008.1.2", ExplicitLittleEndian = "1.2.840.10008.1.2.1";
        static readonly string[] LongVrs = { "OB", "OD", "OF", "OL", "OV", "OW", "SQ", "SV", "UC", "UN", "UR", "UT", "UV" };
        static readonly string[] BinaryVrs = { "OB", "OD", "OF", "OL", "OV", "OW", "UN" };
        static readonly Dictionary<uint, string> ImplicitVrs = new Dictionary<uint, string>
        {
            { 0x00080060, "CS" }, { 0x00100010, "PN" }, { 0x00100020, "LO" }, { 0x00280002, "US" }, { 0x00280006, "US" }, { 0x00280008, "IS" },
            { 0x00280010, "US" }, { 0x00280011, "US" }, { 0x00280100, "US" }, { 0x00280103, "US" }, { 0x00281050, "DS" }, { 0x00281051, "DS" },
            { 0x7FE00010, "OW" },
        };

        readonly byte[] data;
        bool implicitVr;

        // Top-level elements in file order: tag (group << 16 | element), VR, value, item count of a sequence.
        public readonly List<Tuple<uint, string, byte[], int>> Elements = new List<Tuple<uint, string, byte[], int>>();

        public DicomFile(string file)
        {
            data = File.ReadAllBytes(file);
            if (data.Length < 132 || Encoding.ASCII.GetString(data, 128, 4) != "DICM")
                throw new InvalidDataException(file + " is not a DICOM file.");
            int position = 132;
            while (position < data.Length)
            {
                var element = ReadElement(ref position);
                Elements.Add(element);
                if (element.Item1 == 0x00020010)
                {
                    var syntax = Text(element.Item2, element.Item3);
                    // Only the implicit and explicit little-endian syntaxes pass here, and any
                    // other throws. DICOM libraries in general also read explicit VR big endian.
                    if (syntax != ImplicitLittleEndian && syntax != ExplicitLittleEndian)
                        throw new NotSupportedException("Transfer syntax " + syntax + " is not read here.");
                    implicitVr = syntax == ImplicitLittleEndian;
                }
            }
        }

        public int Frames => (int)Number(0x00280008, 1);

        public Bitmap Frame(int index)
        {
            int rows = (int)Number(0x00280010, 0), columns = (int)Number(0x00280011, 0), samples = (int)Number(0x00280002, 1);
            int bits = (int)Number(0x00280100, 0), count = rows * columns * samples;
            if (bits != 8 && bits != 16 || samples != 1 && samples != 3)
                throw new NotSupportedException(bits + "-bit pixel data of " + samples + " samples is not read here.");
            var pixels = Elements.Single(e => e.Item1 == 0x7FE00010).Item3;
            var values = new double[count];
            bool signed = Number(0x00280103, 0) == 1;
            for (int i = 0; i < count; i++)
            {
                int at = (index * count + i) * bits / 8;
                values[i] = bits == 8 ? pixels[at] : signed ? BitConverter.ToInt16(pixels, at) : (double)BitConverter.ToUInt16(pixels, at);
            }
            double low = 0, high = 255;
            if (bits == 16)
            {
                double centre = Number(0x00281050, double.NaN), width = Number(0x00281051, double.NaN);
                low = double.IsNaN(width) ? values.Min() : centre - width / 2;
                high = double.IsNaN(width) ? values.Max() : centre + width / 2;
            }
            bool planar = Number(0x00280006, 0) == 1;
            var argb = new int[rows * columns];
            Func<int, int, int> level = (p, sample) =>
                (int)Math.Max(0, Math.Min(255, Math.Round((values[planar ? sample * rows * columns + p : p * samples + sample] - low) * 255 / Math.Max(1, high - low))));
            for (int p = 0; p < argb.Length; p++)
                argb[p] = Color.FromArgb(level(p, 0), level(p, samples / 2), level(p, samples - 1)).ToArgb();
            var bmp = new Bitmap(columns, rows, PixelFormat.Format32bppArgb);
            var locked = bmp.LockBits(new Rectangle(0, 0, columns, rows), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(argb, 0, locked.Scan0, argb.Length);
            bmp.UnlockBits(locked);
            return bmp;
        }

        public static string Text(string vr, byte[] value)
        {
            Func<int, Func<int, object>, string> numbers = (size, read) => string.Join("\\", Enumerable.Range(0, value.Length / size).Select(i => read(i * size)));
            switch (vr)
            {
                case "US": return numbers(2, at => BitConverter.ToUInt16(value, at));
                case "SS": return numbers(2, at => BitConverter.ToInt16(value, at));
                case "UL": return numbers(4, at => BitConverter.ToUInt32(value, at));
                case "SL": return numbers(4, at => BitConverter.ToInt32(value, at));
                case "FL": return numbers(4, at => BitConverter.ToSingle(value, at));
                case "FD": return numbers(8, at => BitConverter.ToDouble(value, at));
                case "AT": return numbers(4, at => "(" + BitConverter.ToUInt16(value, at).ToString("X4") + "," + BitConverter.ToUInt16(value, at + 2).ToString("X4") + ")");
            }
            return BinaryVrs.Contains(vr) ? value.Length + " bytes" : Encoding.ASCII.GetString(value).Trim(' ', '\0');
        }

        double Number(uint tag, double missing)
        {
            var element = Elements.FirstOrDefault(e => e.Item1 == tag);
            return element == null ? missing : double.Parse(Text(element.Item2, element.Item3).Split('\\')[0], CultureInfo.InvariantCulture);
        }

        Tuple<uint, string, byte[], int> ReadElement(ref int position)
        {
            uint tag = (uint)BitConverter.ToUInt16(data, position) << 16 | BitConverter.ToUInt16(data, position + 2);
            string vr;
            uint length;
            if (tag >> 16 == 0xFFFE)
            {
                vr = "";
                length = BitConverter.ToUInt32(data, position + 4);
                position += 8;
            }
            else if (implicitVr && tag >> 16 != 2)
            {
                // In implicit VR files, only the tags listed in ImplicitVrs get a VR. Every other
                // tag becomes UN, and its Text is just a byte count. DICOM libraries instead look
                // each VR up in the standard's full data dictionary.
                vr = ImplicitVrs.TryGetValue(tag, out vr) ? vr : "UN";
                length = BitConverter.ToUInt32(data, position + 4);
                position += 8;
            }
            else
            {
                vr = Encoding.ASCII.GetString(data, position + 4, 2);
                bool longLength = LongVrs.Contains(vr);
                length = longLength ? BitConverter.ToUInt32(data, position + 8) : BitConverter.ToUInt16(data, position + 6);
                position += longLength ? 12 : 8;
            }
            if (vr == "SQ" || length == uint.MaxValue)
                return Tuple.Create(tag, vr == "" ? "SQ" : vr, new byte[0], Items(ref position, length));
            var value = new byte[length];
            Array.Copy(data, position, value, 0, (int)length);
            position += (int)length;
            return Tuple.Create(tag, vr, value, 0);
        }

        // Skips the items of a sequence, or the elements of an undefined-length item, counting the items.
        int Items(ref int position, uint length)
        {
            int end = length == uint.MaxValue ? data.Length : position + (int)length, items = 0;
            while (position < end)
            {
                uint tag = ReadElement(ref position).Item1;
                if (tag == 0xFFFEE00D || tag == 0xFFFEE0DD)
                    break;
                if (tag == 0xFFFEE000)
                    items++;
            }
            return items;
        }
    }
}
