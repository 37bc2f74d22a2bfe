using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Lets the user pick one of the installed printers, whose paper GetSize.Get_Printer_Size then
    /// offers. OK hands back the chosen name in Printer_name; with no printer installed the user
    /// is told so and the dialog ends with Cancel.
    /// </summary>
    public partial class GetSizeFromPrinter : Form
    {
        string _Printer_name = string.Empty;

        public GetSizeFromPrinter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The printer chosen on OK; empty until then.
        /// </summary>
        public string Printer_name
        {
            get
            {
                return _Printer_name;
            }
        }

        /// <summary>
        /// Lists the installed printers and selects the default one, or the first when there is
        /// no default among them.
        /// </summary>
        private void GetSizeFromPrinter_Load(object sender, EventArgs e)
        {
            try
            {
                listBox1.Items.Clear();
                foreach (string Printer in PrinterSettings.InstalledPrinters)
                {
                    listBox1.Items.Add(Printer);
                }
                if (listBox1.Items.Count > 0)
                {
                    string Default_Printer = new PrinterSettings().PrinterName;
                    if (listBox1.Items.Contains(Default_Printer))
                    {
                        listBox1.SelectedItem = Default_Printer;
                    }
                    else
                    {
                        listBox1.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception)
            {
                listBox1.Items.Clear();
            }
        }

        /// <summary>
        /// The "no printer" message waits until the window is up, so closing with Cancel ends the
        /// modal loop the normal way.
        /// </summary>
        private void GetSizeFromPrinter_Shown(object sender, EventArgs e)
        {
            if (listBox1.Items.Count == 0)
            {
                MessageBox.Show("No printer is installed.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a printer.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            _Printer_name = Convert.ToString(listBox1.SelectedItem);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            button1_Click(sender, e);
        }
    }
}
