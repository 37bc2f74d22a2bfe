// SKELETON: placeholder dialog, to be replaced.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class BackGround_Library : Form
    {
        public BackGround_Library() { }
        public string IMAGE_PATH { get; set; } = string.Empty;
    }
}
