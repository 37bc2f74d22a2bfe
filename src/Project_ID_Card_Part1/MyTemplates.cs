// SKELETON: placeholder dialog, to be replaced.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class MyTemplates : Form
    {
        public MyTemplates(Form1 F1) { }
        public bool From_Wizard { get; set; }
        public string MyCard_name { get; set; }
        public int MyCard_Required_no_Sides { get; set; }
        public SizeF MyCard_Size { get; set; }
        public Mypanel MySample_Side_1 { get; set; }
        public Mypanel MySample_Side_2 { get; set; }
        public CARD_CATEGORY MySampleSide_CardCategory { get; set; }
        public PRESET MySampleSide_Preset { get; set; }
        public string MySampleSide_SubCardCategory { get; set; }
        public bool Select_ExportTemplate { get; set; }
    }
}
