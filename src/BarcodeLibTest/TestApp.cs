using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BarcodeLib;
using Project_ID_Card_Part1;

namespace BarcodeLibTest
{
    /// <summary>
    /// Barcode properties dialog. It encodes the chosen type and value with BarcodeLib and hands
    /// the image and settings to Form1.barcode, which puts a new barcode element on the card. In
    /// "Prop" mode the dialog opens with the selected barcode's settings, and the new element
    /// takes the old one's place: same location and layer, and the old element is removed.
    /// </summary>
    public partial class TestApp : Form
    {
        Form1 F1;
        string Mode;

        public TestApp(Form1 F1, string Mode)
        {
            InitializeComponent();
            this.F1 = F1;
            this.Mode = Mode;

            #region - Lists -

            foreach (TYPE t in Enum.GetValues(typeof(TYPE)))
            {
                if (t != TYPE.UNSPECIFIED)
                {
                    comboBox1.Items.Add(t);
                }
            }
            foreach (LabelPositions lp in Enum.GetValues(typeof(LabelPositions)))
            {
                comboBox3.Items.Add(lp);
            }
            foreach (AlignmentPositions ap in Enum.GetValues(typeof(AlignmentPositions)))
            {
                comboBox4.Items.Add(ap);
            }
            foreach (string rf in Enum.GetNames(typeof(RotateFlipType)))
            {
                comboBox5.Items.Add(rf);
            }
            // The series are the files of the DataSet folder beside the program.
            try
            {
                foreach (string file in Directory.GetFiles(Path.Combine(Application.StartupPath, "DataSet")))
                {
                    comboBox2.Items.Add(Path.GetFileName(file));
                }
            }
            catch (Exception) { }

            #endregion

            // Defaults of a new barcode (as toolStripButton18 makes it).
            comboBox1.SelectedItem = TYPE.UPCA;
            textBox1.Text = "038000356216";
            numericUpDown1.Value = 200;
            numericUpDown2.Value = 100;
            button3.BackColor = Color.Black;
            button4.BackColor = Color.White;
            checkBox2.Checked = true;
            comboBox3.SelectedItem = LabelPositions.BOTTOMCENTER;
            comboBox4.SelectedItem = AlignmentPositions.CENTER;
            comboBox5.SelectedItem = "RotateNoneFlipNone";

            if (Mode == "Prop")
            {
                try
                {
                    Load_Barcode((BarCode_PicBox)F1.Selected_Control);
                }
                catch (Exception) { }
            }
            if (comboBox1.SelectedIndex < 0 && comboBox1.Items.Count > 0)
            {
                comboBox1.SelectedIndex = 0;
            }
            Show_DataSet_State();
        }

        #region - Load -

        /// <summary>
        /// Fills the editors from the barcode element. The type is found by value; the stored
        /// list index is the fallback.
        /// </summary>
        void Load_Barcode(BarCode_PicBox B)
        {
            if (comboBox1.Items.Contains(B.BARCODE_TYPE))
            {
                comboBox1.SelectedItem = B.BARCODE_TYPE;
            }
            else if (B.BARCODE_TYPE_SELCTEDINDEX >= 0 && B.BARCODE_TYPE_SELCTEDINDEX < comboBox1.Items.Count)
            {
                comboBox1.SelectedIndex = B.BARCODE_TYPE_SELCTEDINDEX;
            }
            textBox1.Text = B.BARCODE_VALUE;
            numericUpDown1.Value = Fit(numericUpDown1, B.BARCODE_WIDTH);
            numericUpDown2.Value = Fit(numericUpDown2, B.BARCODE_HEIGHT);
            button3.BackColor = B.BARCODE_FORCOLOR;
            button4.BackColor = B.BARCODE_BACKCOLOR;
            checkBox2.Checked = B.INCLUDE_BARCODE_LABLE;
            comboBox3.SelectedItem = B.LABLE_POSITION;
            comboBox4.SelectedItem = B.ALLINGMENT_POSITION;
            if (comboBox5.Items.Contains(B.FILP_TYPE))
            {
                comboBox5.SelectedItem = B.FILP_TYPE;
            }
            if (B.BARCODE_DATASET)
            {
                checkBox1.Checked = true;
                comboBox2.SelectedItem = B.BARCODE_DATASET_NAME;
            }
        }

        static decimal Fit(NumericUpDown N, float V)
        {
            return Math.Max(N.Minimum, Math.Min(N.Maximum, (decimal)V));
        }

        #endregion

        #region - Events -

        /// <summary>
        /// A data-bound barcode shows the series' first value, which is what gets encoded; the
        /// value cannot be typed then.
        /// </summary>
        void Show_DataSet_State()
        {
            comboBox2.Enabled = checkBox1.Checked;
            textBox1.ReadOnly = checkBox1.Checked;
            if (checkBox1.Checked)
            {
                textBox1.Text = comboBox2.SelectedIndex < 0 ? string.Empty : (MyFunctions.Get_First_Value_Of_Dataset((string)comboBox2.SelectedItem) ?? string.Empty);
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            Show_DataSet_State();
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Show_DataSet_State();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            comboBox3.Enabled = checkBox2.Checked;
        }

        // Fore colour
        private void button3_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = button3.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                button3.BackColor = colorDialog1.Color;
            }
        }

        // Back colour
        private void button4_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = button4.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                button4.BackColor = colorDialog1.Color;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string refusal = Apply_Barcode();
            if (refusal != null)
            {
                MessageBox.Show(refusal, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        #endregion

        #region - OK -

        /// <summary>
        /// Encodes the settings and puts the barcode on the card through Form1.barcode; in "Prop"
        /// mode the new element replaces the selected one at its location. Returns null when done,
        /// or the message that refuses the input (nothing on the card changes then).
        /// </summary>
        internal string Apply_Barcode()
        {
            if (comboBox1.SelectedItem == null)
            {
                return "Please select the barcode type.";
            }
            if (checkBox1.Checked && comboBox2.SelectedIndex < 0)
            {
                return "Please select the series.";
            }

            TYPE type = (TYPE)comboBox1.SelectedItem;
            string value = textBox1.Text.Trim();
            if (value.Length == 0)
            {
                return "Please enter the barcode value.";
            }

            int W = (int)numericUpDown1.Value;
            int H = (int)numericUpDown2.Value;
            Color FC = button3.BackColor;
            Color BC = button4.BackColor;
            AlignmentPositions alignment = (AlignmentPositions)comboBox4.SelectedItem;
            LabelPositions label_position = (LabelPositions)comboBox3.SelectedItem;
            string flip = (string)comboBox5.SelectedItem;

            Image img;
            Barcode barcode = new Barcode();
            try
            {
                barcode.IncludeLabel = checkBox2.Checked;
                barcode.Alignment = alignment;
                barcode.LabelPosition = label_position;
                barcode.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), flip, true);
                img = barcode.Encode(type, value, FC, BC, W, H);
            }
            catch (Exception ex)
            {
                return "The value cannot be encoded as " + type + ": " + ex.Message;
            }
            finally
            {
                barcode.Dispose();
            }

            Control old = Mode == "Prop" ? F1.Selected_Control as BarCode_PicBox : null;
            Control side = old != null ? old.Parent : null;
            List<Control> before = new List<Control>();
            if (side != null)
            {
                foreach (Control ctl in side.Controls)
                {
                    before.Add(ctl);
                }
            }

            F1.barcode(img, value, type, W, H, FC, BC, comboBox1.SelectedIndex, checkBox1.Checked,
                checkBox1.Checked ? (string)comboBox2.SelectedItem : string.Empty,
                checkBox2.Checked, alignment, label_position, flip);

            if (side != null)
            {
                // The new element is the barcode that was not on the side before.
                BarCode_PicBox made = null;
                foreach (Control ctl in side.Controls)
                {
                    if (ctl is BarCode_PicBox && !before.Contains(ctl))
                    {
                        made = (BarCode_PicBox)ctl;
                    }
                }
                if (made != null)
                {
                    // It keeps the old one's place and layer.
                    made.Location = old.Location;
                    made.TabIndex = old.TabIndex;
                    side.Controls.SetChildIndex(made, side.Controls.GetChildIndex(old));
                    made.TRANSPARENT_BACKGROUND = ((BarCode_PicBox)old).TRANSPARENT_BACKGROUND;
                    made.TRANSPRANCY = ((BarCode_PicBox)old).TRANSPRANCY;
                    try
                    {
                        F1.pb.HideHandles();
                    }
                    catch (Exception) { }
                    side.Controls.Remove(old);
                    old.Dispose();
                    F1.Selected_Control = made;
                    F1.c = made;
                    side.Invalidate();
                }
            }

            try
            {
                F1.Rstack();
                F1.Ustack();
            }
            catch (Exception) { }
            return null;
        }

        #endregion
    }
}
