using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Symbol picker. The user picks one symbol character; OK returns it as a new Logo_Control
    /// (Selected_LogoControl) whose Text is the symbol and whose Font is the symbol font.
    /// </summary>
    public partial class Logo : Form
    {
        /// <summary>
        /// Symbol characters offered; every one is in both symbol fonts below.
        /// </summary>
        const string Symbols = "★☎✉✆⚑♥✔✈☺☂☀☘♠♣♦❤✂⚐⚜⚡☢♻⚙⚒✎✓✗✚✦❀✿❄❖➤▲●■◆☯☁☕⌂❦☠⚕⚖⚓☸";

        string Symbol_Font_Name;

        public Logo()
        {
            InitializeComponent();
            Symbol_Font_Name = Get_Symbol_Font_Name();
            foreach (char Symbol in Symbols)
            {
                RadioButton RB = new RadioButton();
                RB.Appearance = Appearance.Button;
                RB.Size = new Size(44, 44);
                RB.TextAlign = ContentAlignment.MiddleCenter;
                RB.Font = new Font(Symbol_Font_Name, 20F);
                RB.Text = Symbol.ToString();
                Symbols_flowLayoutPanel.Controls.Add(RB);
            }
            ((RadioButton)Symbols_flowLayoutPanel.Controls[0]).Checked = true;
        }

        public Logo_Control Selected_LogoControl { get; private set; }

        /// <summary>
        /// DejaVu Sans where it is installed (Linux), else Segoe UI Symbol (Windows), else the
        /// default sans-serif face.
        /// </summary>
        static string Get_Symbol_Font_Name()
        {
            using (InstalledFontCollection Fonts = new InstalledFontCollection())
            {
                foreach (string Name in new string[] { "DejaVu Sans", "Segoe UI Symbol" })
                {
                    foreach (FontFamily Family in Fonts.Families)
                    {
                        if (Family.Name == Name)
                        {
                            return Name;
                        }
                    }
                }
            }
            return FontFamily.GenericSansSerif.Name;
        }

        internal void OK_button_Click(object sender, EventArgs e)
        {
            foreach (RadioButton RB in Symbols_flowLayoutPanel.Controls)
            {
                if (RB.Checked)
                {
                    Logo_Control LC = new Logo_Control();
                    LC.Text = RB.Text;
                    LC.Font = new Font(Symbol_Font_Name, 28F);
                    Selected_LogoControl = LC;
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
            }
        }
    }
}
