// SKELETON: placeholder dialog, to be replaced.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class ShowUserProfile : Form
    {
        public ShowUserProfile(PickBoxTest.PickBox Pb) { }
        public Mypanel ActivePanel { get; set; }
        public Panel panel1 = new Panel();
        public int Zoom_Value { get; set; }
    }
}
