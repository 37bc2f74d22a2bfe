// SKELETON
using System.Windows.Forms;

namespace CtrlCloneTst
{
    public static class ControlFactory
    {
        public static void CopyCtrl2ClipBoard(Control ctrl) { }
        public static Control GetCtrlFromClipBoard() { return null; }
    }
}
