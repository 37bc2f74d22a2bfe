// SKELETON: placeholder dialog, to be replaced.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Export_Side : Form
    {
        public Export_Side(Form1 F1) { }
        public enum Export_Type { Image, PDF }
        public CheckBox checkBox2 = new CheckBox();
        public CheckBox checkBox3 = new CheckBox();
        public Export_Type My_Export_type { get; set; }
        public string Which_Side { get; set; } = "F";
        public int DPI { get; set; } = 96;
        public TextRenderingHint MyTextRenderingHint { get; set; }
        public int batch_export_image_index_type { get; set; } = 1;
    }
}
