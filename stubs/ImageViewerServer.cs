// Stand-in for registering the native COM server: makes `new ImageViewerClass()` create the
// managed replacement control under Mono, whose ExtensibleClassFactory consults this table
// before it would call CoCreateInstance.
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace SCRIBBLELib.Stubs
{
    public static class ImageViewerServer
    {
        public static void Register()
        {
            var table = (Hashtable)typeof(ExtensibleClassFactory)
                .GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            lock (table)
                table[typeof(ImageViewerClass)] = new ObjectCreationDelegate(_ => Marshal.GetIUnknownForObject(new ImageViewerControl()));
        }
    }
}
