using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Export options shared by the image and the PDF export: the side or sides, the resolution,
    /// the text quality, the batch image format and the batch sources. The caller sets Text and
    /// My_Export_type, disables checkBox2/checkBox3 when the design has no such binding, and reads
    /// the choices after OK. OK also sets F1.Send_Mail_With_Dataset and F1.Send_Mail_With_Excel.
    /// </summary>
    public partial class Export_Side : Form
    {
        public enum Export_Type { Image, PDF }

        Form1 F1;
        Export_Type _My_Export_type = Export_Type.Image;

        /// <summary>
        /// Order of comboBox1's items, so its index gives the hint.
        /// </summary>
        static readonly TextRenderingHint[] Text_Hints = new TextRenderingHint[]
        {
            TextRenderingHint.AntiAliasGridFit,
            TextRenderingHint.AntiAlias,
            TextRenderingHint.ClearTypeGridFit,
            TextRenderingHint.SingleBitPerPixelGridFit,
            TextRenderingHint.SingleBitPerPixel,
            TextRenderingHint.SystemDefault
        };

        public Export_Side(Form1 F1)
        {
            InitializeComponent();
            this.F1 = F1;
            comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
            // The back and both sides exist only on a two-sided card.
            if (F1 == null || F1.Required_no_of_sides != 2)
            {
                radioButton2.Enabled = false;
                radioButton3.Enabled = false;
            }
            Set_Batch_Format_State();
        }

        #region Properties
        /// <summary>
        /// The image format, resolution and text quality apply to images only; a PDF export hides them.
        /// </summary>
        public Export_Type My_Export_type
        {
            get { return _My_Export_type; }
            set
            {
                _My_Export_type = value;
                Set_Batch_Format_State();
            }
        }

        /// <summary>
        /// "F" front, "B" back, "BOTH" front above back.
        /// </summary>
        public string Which_Side
        {
            get
            {
                if (radioButton2.Checked && radioButton2.Enabled) { return "B"; }
                if (radioButton3.Checked && radioButton3.Enabled) { return "BOTH"; }
                return "F";
            }
        }

        /// <summary>
        /// 96..600, the range GET_IMAGE accepts.
        /// </summary>
        public int DPI
        {
            get { return (int)numericUpDown1.Value; }
        }

        public TextRenderingHint MyTextRenderingHint
        {
            get
            {
                if (comboBox1.SelectedIndex < 0) { return TextRenderingHint.AntiAliasGridFit; }
                return Text_Hints[comboBox1.SelectedIndex];
            }
        }

        /// <summary>
        /// Batch image format: 1 JPG, 2 GIF, 3 BMP, 4 PNG, 5 TIFF.
        /// </summary>
        public int batch_export_image_index_type
        {
            get
            {
                if (comboBox2.SelectedIndex < 0) { return 1; }
                return comboBox2.SelectedIndex + 1;
            }
        }
        #endregion

        #region Events
        private void Set_Batch_Format_State()
        {
            bool _image = (_My_Export_type == Export_Type.Image);
            label3.Visible = _image;
            comboBox2.Visible = _image;
            label1.Visible = numericUpDown1.Visible = label2.Visible = comboBox1.Visible = _image;
            // The format is asked only for a batch; a single image takes it from the file dialog.
            comboBox2.Enabled = checkBox2.Checked || checkBox3.Checked;
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            Set_Batch_Format_State();
        }

        private void checkBox_EnabledChanged(object sender, EventArgs e)
        {
            // A batch source the design does not use cannot stay chosen.
            CheckBox _box = (CheckBox)sender;
            if (_box.Enabled == false)
            {
                _box.Checked = false;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (F1 != null)
                {
                    F1.Send_Mail_With_Dataset = checkBox2.Enabled && checkBox2.Checked;
                    F1.Send_Mail_With_Excel = checkBox3.Enabled && checkBox3.Checked;
                }
            }
            catch (Exception) { }
            this.DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
