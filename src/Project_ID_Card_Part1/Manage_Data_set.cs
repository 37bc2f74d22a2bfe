// SKELETON: placeholder dialog, to be replaced.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Manage_Data_set : Form
    {
        public Manage_Data_set(int Mode, Form1 F1) { }

    }
}
