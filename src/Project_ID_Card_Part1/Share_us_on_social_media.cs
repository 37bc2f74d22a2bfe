// SKELETON: placeholder dialog, to be replaced.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Share_us_on_social_media : Form
    {
        public Share_us_on_social_media() { }

    }
}
