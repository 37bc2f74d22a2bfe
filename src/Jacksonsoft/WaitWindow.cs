// SKELETON
using System;
using System.Windows.Forms;

namespace Jacksonsoft
{
    public delegate void WaitWindowEventHandler(object sender, WaitWindowEventArgs e);

    public static class WaitWindow
    {
        public static object Show(WaitWindowEventHandler workerMethod, string message) { return null; }
    }

    public class WaitWindowEventArgs : EventArgs
    {
        public WaitWindowGUI Window { get; set; }
        public object Result { get; set; }
    }

    public class WaitWindowGUI : Form
    {
        public int Min { get; set; }
        public int Max { get; set; }
        public int Counter { get; set; }
        public string Message { get; set; }
        public string Delay_Dilivery_Message { get; set; }
    }
}
