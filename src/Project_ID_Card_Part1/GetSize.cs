/*
 * Asks the user to pick a printer, then shows a page setup dialog for that printer with all
 * margins set to zero, and returns the chosen paper size in millimetres. GetSizeFromPrinter must
 * return OK before the page setup dialog is shown. Width and height are swapped when landscape is
 * chosen. Both dialogs are disposed after use. Cancelling either dialog returns a zero size, and
 * an exception returns whatever values were reached.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    class GetSize
    {
        /// <summary>
        /// Get Size of Printer
        /// </summary>
        /// <returns>SizeF</returns>
        public static SizeF Get_Printer_Size()
        {            
            // Both start at zero and are returned unchanged if either dialog is cancelled, so a
            // size of (0,0) means nothing was chosen.
            float width = 0, height = 0;
            try
            {
                GetSizeFromPrinter Printer = new GetSizeFromPrinter();
                if (Printer.ShowDialog() == DialogResult.OK)
                {
                    PageSetupDialog pageSetupDialog1 = new PageSetupDialog();
                    pageSetupDialog1.Document = new PrintDocument();
                    pageSetupDialog1.AllowMargins = false;
                    pageSetupDialog1.EnableMetric = false;
                    // Points the page setup document at the printer picked in the first dialog, so
                    // the dialog works against that printer's settings.
                    pageSetupDialog1.Document.PrinterSettings.PrinterName = Printer.Printer_name;
                    pageSetupDialog1.PageSettings.Margins.Top = 0;
                    pageSetupDialog1.PageSettings.Margins.Bottom = 0;
                    pageSetupDialog1.PageSettings.Margins.Left = 0;
                    pageSetupDialog1.PageSettings.Margins.Right = 0;
                    if (pageSetupDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // In landscape the paper's width and height are swapped, so the returned
                        // width is the horizontal edge of the page as it will be printed.
                        if (pageSetupDialog1.PageSettings.Landscape)
                        {
                            width = pageSetupDialog1.PageSettings.PaperSize.Height;
                            height = pageSetupDialog1.PageSettings.PaperSize.Width;
                        }
                        else
                        {
                            width = pageSetupDialog1.PageSettings.PaperSize.Width;
                            height = pageSetupDialog1.PageSettings.PaperSize.Height;
                        }
                        // PaperSize is measured in hundredths of an inch, so this converts to
                        // millimetres: 850 becomes 8.5 in, then 215.9 mm.
                        width = (width / 100.0f) * 25.4f;
                        height = (height / 100.0f) * 25.4f;
                    }                    
                    pageSetupDialog1.Dispose();
                    pageSetupDialog1 = null;
                }
                Printer.Dispose();
                Printer = null;

                // Return Size
                return new SizeF(width, height);
            }
            catch (Exception)
            {
                // Returns the values held when the exception was thrown. These may still be zero
                // or may already be converted.
                return new System.Drawing.SizeF(width, height);
            }
        }
    }
}
