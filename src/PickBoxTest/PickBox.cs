// SKELETON
using System.Windows.Forms;
using Project_ID_Card_Part1;

namespace PickBoxTest
{
    public class PickBox
    {
        public PickBox(Form1 F1) { }
        public bool RunFromTemplate { get; set; }
        public Control Selected_Control { get; set; }
        public void WireControl(Control ctl) { }
        public void Lck_Cntrl(Control ctl) { }
        public void HideHandles() { }
        public void Red_Hide() { }
        public void lblcalling() { }
    }
}
