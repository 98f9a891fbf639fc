// Stand-in for GDI bitmap handles (HBITMAP): a process-wide table from int handles to bitmaps, since a
// 64-bit pointer doesn't fit the control's int handles.
using System.Collections.Generic;
using System.Drawing;

namespace SCRIBBLELib.Stubs
{
    static class BitmapHandles
    {
        static readonly Dictionary<int, Bitmap> table = new Dictionary<int, Bitmap>();
        static int last;

        public static int Add(Bitmap bmp)
        {
            lock (table)
            {
                table[++last] = bmp;
                return last;
            }
        }

        public static Bitmap Get(int handle)
        {
            lock (table)
                return table[handle];
        }

        public static void Remove(int handle)
        {
            lock (table)
                table.Remove(handle);
        }
    }
}
