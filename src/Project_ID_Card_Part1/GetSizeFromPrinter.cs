// SKELETON: placeholder dialog, to be replaced.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class GetSizeFromPrinter : Form
    {
        public GetSizeFromPrinter() { }
        public string Printer_name { get; set; } = string.Empty;
    }
}
