/*
 * Registers the viewer server, creates a viewer and loads the file named by the first argument. It
 * then prints the total page count and what Save returns for the second and third arguments. With
 * fewer than three arguments, indexing args throws IndexOutOfRangeException.
 */
using System;
using SCRIBBLELib;
using SCRIBBLELib.Stubs;

static class Program
{
    static void Main(string[] args)
    {
        ImageViewerServer.Register();
        ImageViewer viewer = new ImageViewer();
        viewer.LoadMultiPage(args[0], 1);
        Console.WriteLine(viewer.GetTotalPage());
        Console.WriteLine(viewer.Save(args[1], args[2]));
    }
}
