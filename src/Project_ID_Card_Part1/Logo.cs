// SKELETON: placeholder dialog, to be replaced.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Logo : Form
    {
        public Logo() { }
        public Logo_Control Selected_LogoControl { get; set; }
    }
}
