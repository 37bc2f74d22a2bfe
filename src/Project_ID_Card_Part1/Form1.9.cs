// SKELETON: Form1's missing members, to be written.
using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        public Mypanel Normalize_panel_1 { get { return _Normalize_panel_1; } }
        public Mypanel Normalize_panel_2 { get { return _Normalize_panel_2; } }
        void BackGround_Images_Priview() { }
        bool CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(Control c) { return false; }
        void Control_Adder(Control c) { }
        void Delete_Click_buttn_Validation() { }
        void Do_Normalize_My_Panels() { }
        void Do_Null_My_Normalize_Panels() { }
        void On_MyPanle_MouseClick_Functions(Mypanel side) { }
        void PBox_MDC_f() { }
        void Transprent_Control_mouseDoubleClick() { }
        void Pbox_MouseDoubleClick(object sender, MouseEventArgs e) { }
        void tr_MouseDoubleClick(object sender, MouseEventArgs e) { }
        void canvas_MouseClick(object sender, MouseEventArgs e) { }
        void canvas_SizeChanged(object sender, EventArgs e) { }
        void canvas_LocationChanged(object sender, EventArgs e) { }
        void RHS_Invalidate_Active_Side() { }
        void RHS_Show_Dataset(string name) { }
        void Reset_Backgroundsetting() { }
        public void SET_LOADED_PROPERTIES(Control c) { }
        void SHOW_LOCK_MESSAGE_f() { }
        void UPDATE_CANVAS_BACKGROUD_SETTING_ON_MOUSE_CLICK() { }
        void panel2_SizeChanged(object sender, EventArgs e) { }
        void exportAsTemplateToolStripMenuItem_Click(object sender, EventArgs e) { }
        void labelPropToolStripMenuItem_Click(object sender, EventArgs e) { }
        void saveAsPdfFileToolStripMenuItem_Click(object sender, EventArgs e) { }
        void toolStripButton7_Click(object sender, EventArgs e) { }
        void toolStripButton8_Click(object sender, EventArgs e) { }
        void toolStripButton9_Click(object sender, EventArgs e) { }
        void toolStripButton10_Click(object sender, EventArgs e) { }
        void toolStripButton11_Click(object sender, EventArgs e) { }
        void toolStripButton22_Click(object sender, EventArgs e) { }
        void toolStripButton23_Click(object sender, EventArgs e) { }
        void toolStripButton30_Click(object sender, EventArgs e) { }
    }
}
