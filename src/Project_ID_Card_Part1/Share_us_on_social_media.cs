using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// One button for each share link Form1 holds (Form1.mainobj); each opens its link in the
    /// browser through MyFunctions.Open_Link, as the toolbar's share buttons do.
    /// </summary>
    public partial class Share_us_on_social_media : Form
    {
        public Share_us_on_social_media()
        {
            InitializeComponent();
        }

        #region Events
        /// <summary>
        /// Form1.mainobj is set when Form1 loads; before that there is no link to open.
        /// </summary>
        void Open_Share_Link(string Link)
        {
            try
            {
                if (!string.IsNullOrEmpty(Link))
                {
                    MyFunctions.Open_Link(Link);
                }
            }
            catch (Exception)
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (Form1.mainobj != null) Open_Share_Link(Form1.mainobj.Share_link_Google_Plus);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (Form1.mainobj != null) Open_Share_Link(Form1.mainobj.Share_link_Facebook_Share);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (Form1.mainobj != null) Open_Share_Link(Form1.mainobj.Share_link_Twitter);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (Form1.mainobj != null) Open_Share_Link(Form1.mainobj.Share_link_Facebook_Like);
        }

        private void button5_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
