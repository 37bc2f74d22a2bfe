using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Signature editor for the selected Signature_Control. The signature is either drawn with the
    /// mouse in the box (strokes) or taken from one image file. OK writes the pen, background and
    /// the strokes or image to the element and records the change for undo.
    /// The box has the element's proportions; strokes are kept here in box coordinates and are
    /// scaled to the element's own pixels at 100% zoom (as the side draws them) when they are
    /// written back.
    /// </summary>
    public partial class Signature : Form
    {
        Form1 F1;
        Signature_Control SC;

        /// <summary>
        /// Box pixels per element pixel at 100% zoom.
        /// </summary>
        float Box_Scale = 1;

        /// <summary>
        /// The drawn points in box coordinates; consecutive points with the same ShapeNumber form
        /// one stroke.
        /// </summary>
        Shapes Box_Shapes = new Shapes();
        int Stroke_Number;
        bool Drawing;

        /// <summary>
        /// The single image shown instead of strokes, and its file path ("Default" for the built-in
        /// image). Null when the signature is drawn.
        /// </summary>
        Image Single_Image;
        string Single_Image_Path = string.Empty;
        /// <summary>
        /// True when Single_Image was loaded here (and so is disposed here if not used).
        /// </summary>
        bool Single_Image_Loaded_Here;

        Color Pen_Color = Color.Black;
        Color Back_Color = Color.White;

        public Signature(Form1 F1)
        {
            InitializeComponent();
            this.F1 = F1;
            try
            {
                SC = (Signature_Control)F1.Selected_Control;
                Load_Signature();
            }
            catch (Exception) { }
        }

        #region - Load -

        /// <summary>
        /// Sizes the box to the element's proportions and fills the editors from the element.
        /// </summary>
        void Load_Signature()
        {
            // The element's size at 100% zoom, the scale its strokes are kept in.
            float zoom = 1;
            if (SC.Parent is Mypanel && ((Mypanel)SC.Parent).Curnt_ZoomValue_For_Mypanel > 0)
            {
                zoom = ((Mypanel)SC.Parent).Curnt_ZoomValue_For_Mypanel / 100f;
            }
            float W = SC.Width / zoom;
            float H = SC.Height / zoom;
            if (W > 0 && H > 0)
            {
                Box_Scale = Math.Min(pictureBox1.Width / W, pictureBox1.Height / H);
                pictureBox1.Size = new Size(Math.Max(1, (int)(W * Box_Scale)), Math.Max(1, (int)(H * Box_Scale)));
            }

            Pen_Color = SC.PEN_COLOR;
            Back_Color = SC.BACK_COLOR;
            numericUpDown1.Value = Math.Max(numericUpDown1.Minimum, Math.Min(numericUpDown1.Maximum, (decimal)SC.PEN_Width));
            checkBox1.Checked = SC.SIGNATURE_TRANSPRANCY;

            if (SC.Hav_SINGLE_IMAGE)
            {
                Single_Image = SC.GRAPHIC_SIGNATURE_IMAGE;
                Single_Image_Path = SC.SINGLE_IMAGE_ADD;
            }
            else if (SC.SIGNATURE_LIST != null)
            {
                for (int i = 0; i < SC.SIGNATURE_LIST.NumberOfShapes(); i++)
                {
                    Shape s = SC.SIGNATURE_LIST.GetShape(i);
                    Box_Shapes.NewShape(new Point((int)(s.Location.X * Box_Scale), (int)(s.Location.Y * Box_Scale)), s.Width, s.Colour, s.ShapeNumber);
                    Stroke_Number = Math.Max(Stroke_Number, s.ShapeNumber);
                }
            }
            Show_Settings();
        }

        /// <summary>
        /// Shows the colours on their buttons and the background in the box.
        /// </summary>
        void Show_Settings()
        {
            button3.BackColor = Pen_Color;
            button4.BackColor = Back_Color;
            pictureBox1.BackColor = checkBox1.Checked ? Color.Transparent : Back_Color;
            pictureBox1.Invalidate();
        }

        #endregion

        #region - Drawing box -

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // A chosen image is not drawn on (Clear goes back to drawing); the built-in
            // "Default" image of a new signature gives way to the first stroke.
            if (Single_Image != null)
            {
                if (Single_Image_Path != "Default")
                {
                    return;
                }
                Drop_Single_Image();
            }
            Drawing = true;
            Stroke_Number++;
            Box_Shapes.NewShape(e.Location, (float)numericUpDown1.Value, Pen_Color, Stroke_Number);
            pictureBox1.Invalidate();
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (!Drawing)
            {
                return;
            }
            Box_Shapes.NewShape(e.Location, (float)numericUpDown1.Value, Pen_Color, Stroke_Number);
            pictureBox1.Invalidate();
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            Drawing = false;
        }

        /// <summary>
        /// Draws the image, or each stroke as lines between its consecutive points, with the
        /// current pen scaled to the box.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                if (Single_Image != null)
                {
                    e.Graphics.DrawImage(Single_Image, new Rectangle(Point.Empty, pictureBox1.ClientSize));
                    return;
                }

                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (Pen pen = new Pen(Pen_Color, Math.Max(1, (float)numericUpDown1.Value * Box_Scale)))
                {
                    pen.StartCap = LineCap.Round;
                    pen.EndCap = LineCap.Round;
                    pen.LineJoin = LineJoin.Round;
                    for (int i = 1; i < Box_Shapes.NumberOfShapes(); i++)
                    {
                        Shape a = Box_Shapes.GetShape(i - 1);
                        Shape b = Box_Shapes.GetShape(i);
                        if (a.ShapeNumber == b.ShapeNumber)
                        {
                            e.Graphics.DrawLine(pen, a.Location, b.Location);
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        #endregion

        #region - Settings -

        // Pen colour
        private void button3_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = Pen_Color;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                Pen_Color = colorDialog1.Color;
                Show_Settings();
            }
        }

        // Background colour
        private void button4_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = Back_Color;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                Back_Color = colorDialog1.Color;
                Show_Settings();
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            pictureBox1.Invalidate();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            Show_Settings();
        }

        // Image file instead of strokes
        private void button5_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                Set_Single_Image(openFileDialog1.FileName);
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid image file.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Takes the image file as the signature in place of any strokes. The file is read
        /// through a stream and copied, so it is not kept locked.
        /// </summary>
        internal void Set_Single_Image(string File_Path)
        {
            Image img;
            using (FileStream fs = new FileStream(File_Path, FileMode.Open, FileAccess.Read))
            using (Image read = Image.FromStream(fs))
            {
                img = new Bitmap(read);
            }
            Drop_Single_Image();
            Single_Image = img;
            Single_Image_Loaded_Here = true;
            Single_Image_Path = File_Path;
            Box_Shapes = new Shapes();
            pictureBox1.Invalidate();
        }

        void Drop_Single_Image()
        {
            if (Single_Image_Loaded_Here && Single_Image != null)
            {
                Single_Image.Dispose();
            }
            Single_Image = null;
            Single_Image_Loaded_Here = false;
            Single_Image_Path = string.Empty;
        }

        // Clear
        private void button6_Click(object sender, EventArgs e)
        {
            Drop_Single_Image();
            Box_Shapes = new Shapes();
            Stroke_Number = 0;
            pictureBox1.Invalidate();
        }

        #endregion

        #region - OK -

        private void button1_Click(object sender, EventArgs e)
        {
            Apply_Signature();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Writes the pen, the background and either the image or the strokes (scaled from the
        /// box to the element's pixels at 100% zoom) to the element, then records the change for
        /// undo.
        /// </summary>
        internal void Apply_Signature()
        {
            if (SC == null)
            {
                return;
            }
            SC.PEN_COLOR = Pen_Color;
            SC.PEN_Width = (float)numericUpDown1.Value;
            SC.BACK_COLOR = Back_Color;
            SC.SIGNATURE_TRANSPRANCY = checkBox1.Checked;

            if (Single_Image != null)
            {
                SC.Hav_SINGLE_IMAGE = true;
                SC.SINGLE_IMAGE_ADD = Single_Image_Path;
                SC.GRAPHIC_SIGNATURE_IMAGE = Single_Image;
                // The element owns the image from now on.
                Single_Image_Loaded_Here = false;
                SC.SIGNATURE_LIST = new Shapes();
            }
            else
            {
                Shapes list = new Shapes();
                for (int i = 0; i < Box_Shapes.NumberOfShapes(); i++)
                {
                    Shape s = Box_Shapes.GetShape(i);
                    Point p = new Point((int)Math.Round(s.Location.X / Box_Scale), (int)Math.Round(s.Location.Y / Box_Scale));
                    list.NewShape(p, SC.PEN_Width, SC.PEN_COLOR, s.ShapeNumber);
                }
                SC.Hav_SINGLE_IMAGE = false;
                SC.SINGLE_IMAGE_ADD = string.Empty;
                SC.SIGNATURE_LIST = list;
            }

            SC.Invalidate();
            if (SC.Parent != null)
            {
                SC.Parent.Invalidate();
            }

            try
            {
                F1.Rstack();
                F1.Ustack();
            }
            catch (Exception) { }
        }

        #endregion

        private void Signature_FormClosed(object sender, FormClosedEventArgs e)
        {
            Drop_Single_Image();
        }
    }
}
