using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Tells how to buy the full version and opens the vendor's site. It unlocks nothing and
    /// records nothing: this program stays the demo build.
    /// </summary>
    public partial class BuyNowForm : Form
    {
        Form1 F1;

        public BuyNowForm(Form1 F1)
        {
            InitializeComponent();
            this.F1 = F1;
            linkLabel1.Text = Vendor_Site;
        }

        /// <summary>
        /// The vendor's site: the scheme and host of Form1.GET_IT_FOR_FREE, e.g.
        /// "http://www.vendor.example/".
        /// </summary>
        string Vendor_Site
        {
            get
            {
                try
                {
                    return new Uri(F1.GET_IT_FOR_FREE).GetLeftPart(UriPartial.Authority) + "/";
                }
                catch (Exception)
                {
                    return F1 == null ? string.Empty : F1.GET_IT_FOR_FREE;
                }
            }
        }

        #region Events
        private void Open_Vendor_Site(object sender, EventArgs e)
        {
            try
            {
                MyFunctions.Open_Link(Vendor_Site);
            }
            catch (Exception)
            {
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Open_Vendor_Site(sender, e);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
