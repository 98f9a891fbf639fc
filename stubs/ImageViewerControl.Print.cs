// Stand-in for the native image-viewer control: printing, through System.Drawing.Printing, which Mono
// hands to CUPS (on these machines its PDF printer stands in for a printer).
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SCRIBBLELib.Stubs
{
    public partial class ImageViewerControl
    {
        public short PrintImage2Printer(string strPrintName)
        {
            return Print(strPrintName, false);
        }

        public short PrintImage(bool bShow)
        {
            return Print(null, bShow);
        }

        short Print(string printer, bool showDialog)
        {
            var page = Composite(image, true);
            var document = new PrintDocument();
            if (printer != null)
                document.PrinterSettings.PrinterName = printer;
            if (showDialog)
                using (var dialog = new PrintDialog { Document = document })
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return 0;
            document.PrintPage += (sender, e) => e.Graphics.DrawImage(page, Fit(page.Size, e.MarginBounds));
            document.Print();
            return 1;
        }
    }
}
