// SKELETON: placeholder dialog, to be replaced.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Image_library : Form
    {
        public Image_library() { }
        public string ImageLocation { get; set; } = string.Empty;
    }
}
