/*
 * Prints a small red image through ImageViewer, once to a named printer and once to the default
 * one, then waits for a new PDF in the output folder. An unknown printer name must return 0.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using Xunit;

// Needs CUPS with its PDF printer named PDF, as .ci/run sets it up; its pages land in $HOME/PDF.
public class PrintTests
{
    static readonly string Output = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

    /// <summary>
    /// Gives 0 when the folder does not exist yet, so a first print still counts as a rise.
    /// </summary>
    static int Printed()
    {
        return Directory.Exists(Output) ? Directory.GetFiles(Output, "*.pdf").Length : 0;
    }

    static SCRIBBLELib.ImageViewer Loaded()
    {
        var viewer = Files.Viewer();
        viewer.LoadMultiPage(Files.Png(40, 20, Color.Red), 1);
        return viewer;
    }

    [Fact]
    public void PrintImage2Printer_prints_on_the_named_printer()
    {
        int before = Printed();
        Assert.Equal(1, Loaded().PrintImage2Printer("PDF"));
        // Printing is spooled, so the test polls for up to 30 seconds for the count to grow.
        Assert.True(SpinWait.SpinUntil(() => Printed() > before, 30000));
    }

    [Fact]
    public void PrintImage_prints_on_the_default_printer()
    {
        int before = Printed();
        Assert.Equal(1, Loaded().PrintImage(false));
        Assert.True(SpinWait.SpinUntil(() => Printed() > before, 30000));
    }

    [Fact]
    public void An_unknown_printer_prints_nothing()
    {
        Assert.Equal(0, Loaded().PrintImage2Printer("NoSuchPrinter"));
    }
}
