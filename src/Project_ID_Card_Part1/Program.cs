using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. The first argument, when given, is the
        /// design file to open; otherwise the start page is shown.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(args.Length > 0 ? args[0] : string.Empty));
        }
    }
}
