using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The splash window Form1's constructor shows modally before the main window. It closes by
    /// itself when its timer runs out, so start-up goes on without a click.
    /// </summary>
    public partial class Splash : Form
    {
        public Splash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The timer starts only once the window is on screen, so the splash stays up for the
        /// whole interval however long the main window took to build.
        /// </summary>
        private void Splash_Shown(object sender, EventArgs e)
        {
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            Close();
        }
    }
}
