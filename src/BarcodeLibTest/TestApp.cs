// SKELETON
using System.Windows.Forms;
using Project_ID_Card_Part1;

namespace BarcodeLibTest
{
    public class TestApp : Form
    {
        public TestApp(Form1 F1, string Mode) { }
    }
}
