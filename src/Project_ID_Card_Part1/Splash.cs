// SKELETON: placeholder dialog, to be replaced.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Splash : Form
    {
        public Splash() { Shown += (s, e) => Close(); }

    }
}
