using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CustomControl.OrientAbleTextControls;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Edits the field values of one card side on a copy of it (ActivePanel, a 100%-zoom copy
    /// made by Form1). The copy is shown in panel1, shrunk to Zoom_Value when Form1 found it too
    /// large; beside it each text field gets a text box and each picture a chooser. Clicking an
    /// element on the copy goes to its field. The changes stay on ActivePanel, at 100% again after
    /// OK; Form1 copies them back onto the side.
    /// </summary>
    public partial class ShowUserProfile : Form
    {
        PickBoxTest.PickBox Pb;
        Mypanel _ActivePanel;
        int _Zoom_Value;

        /// <summary>
        /// Element on the copy, and the input that edits it.
        /// </summary>
        Dictionary<Control, Control> Editors = new Dictionary<Control, Control>();
        Dictionary<T_PicBox, Label> File_Names = new Dictionary<T_PicBox, Label>();
        Control Selected_Element;
        bool Shrunk;

        public ShowUserProfile(PickBoxTest.PickBox Pb)
        {
            InitializeComponent();
            this.Pb = Pb;
        }

        #region Properties
        /// <summary>
        /// The copy of the side being edited. Form1 owns it; the dialog only shows it.
        /// </summary>
        public Mypanel ActivePanel
        {
            get { return _ActivePanel; }
            set { _ActivePanel = value; }
        }

        /// <summary>
        /// The zoom (percent) Form1 shrank the copy to; 0 when it fits at 100%.
        /// </summary>
        public int Zoom_Value
        {
            get { return _Zoom_Value; }
            set { _Zoom_Value = value; }
        }
        #endregion

        #region Loading
        private void ShowUserProfile_Load(object sender, EventArgs e)
        {
            try
            {
                if (Pb != null) { Pb.HideHandles(); }
                if (ActivePanel == null) { return; }

                // Form1 shrinks the copy's size only; its elements follow here.
                if (Zoom_Value > 0 && Zoom_Value < 100)
                {
                    Scale_Elements(Zoom_Value / 100F);
                    Shrunk = true;
                    label1.Text = "Shown at " + Zoom_Value.ToString() + "%";
                }
                else
                {
                    label1.Text = "Shown at 100%";
                }

                ActivePanel.Location = new Point(Math.Max(0, (panel1.ClientSize.Width - ActivePanel.Width) / 2),
                                                 Math.Max(0, (panel1.ClientSize.Height - ActivePanel.Height) / 2));
                panel1.Controls.Add(ActivePanel);
                ActivePanel.Visible = true;
                Build_Field_List();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Moves and sizes every element by the factor, as Form1's zoom does on a side.
        /// </summary>
        void Scale_Elements(float Factor)
        {
            foreach (Control Ctrl in ActivePanel.Controls)
            {
                Ctrl.Location = new Point((int)(Ctrl.Location.X * Factor), (int)(Ctrl.Location.Y * Factor));
                Ctrl.Size = new Size((int)(Ctrl.Width * Factor), (int)(Ctrl.Height * Factor));
            }
        }

        /// <summary>
        /// One row per text field and picture, top to bottom and left to right as on the card.
        /// </summary>
        void Build_Field_List()
        {
            List<Control> Elements = new List<Control>();
            foreach (Control Ctrl in ActivePanel.Controls)
            {
                if (Ctrl.GetType() == typeof(OrientedTextLabel) || Ctrl.GetType() == typeof(T_PicBox))
                {
                    Elements.Add(Ctrl);
                }
            }
            Elements.Sort(delegate (Control A, Control B)
            {
                if (A.Top != B.Top) { return A.Top.CompareTo(B.Top); }
                return A.Left.CompareTo(B.Left);
            });

            panel2.SuspendLayout();
            panel2.Controls.Clear();
            int y = 8, Text_No = 0, Picture_No = 0;
            int Field_Width = panel2.ClientSize.Width - 28;
            foreach (Control Element in Elements)
            {
                Label Caption = new Label();
                Caption.AutoSize = false;
                Caption.Location = new Point(8, y);
                Caption.Size = new Size(Field_Width, 16);
                panel2.Controls.Add(Caption);
                y += 18;

                if (Element.GetType() == typeof(OrientedTextLabel))
                {
                    OrientedTextLabel Lbl = (OrientedTextLabel)Element;
                    Text_No++;
                    Caption.Text = "Text " + Text_No.ToString() + Binding_Note(Lbl);
                    TextBox Tb = new TextBox();
                    Tb.Location = new Point(8, y);
                    Tb.Width = Field_Width;
                    // Text on several lines keeps its line breaks.
                    if (Lbl.Text.Contains("\n"))
                    {
                        Tb.Multiline = true;
                        Tb.ScrollBars = ScrollBars.Vertical;
                        Tb.Height = 48;
                    }
                    Tb.Text = Lbl.Text;
                    Tb.Tag = Lbl;
                    Tb.TextChanged += TextBox_TextChanged;
                    Tb.Enter += Editor_Enter;
                    panel2.Controls.Add(Tb);
                    Editors[Lbl] = Tb;
                    y += Tb.Height + 10;
                }
                else
                {
                    T_PicBox Pic = (T_PicBox)Element;
                    Picture_No++;
                    Caption.Text = "Picture " + Picture_No.ToString() + (Pic.DataSet ? " (data set: " + Pic.Dataset_Address + ")" : "")
                        + (Pic.ExcelBinding ? " (spreadsheet)" : "");
                    Button Choose = new Button();
                    Choose.Location = new Point(8, y);
                    Choose.Size = new Size(110, 23);
                    Choose.Text = "Choose picture...";
                    Choose.Tag = Pic;
                    Choose.Click += Choose_Click;
                    Choose.Enter += Editor_Enter;
                    panel2.Controls.Add(Choose);
                    Label File_Name = new Label();
                    File_Name.AutoSize = false;
                    File_Name.AutoEllipsis = true;
                    File_Name.Location = new Point(124, y + 5);
                    File_Name.Size = new Size(Field_Width - 116, 16);
                    File_Name.Text = System.IO.Path.GetFileName(Pic.Image_Location);
                    panel2.Controls.Add(File_Name);
                    File_Names[Pic] = File_Name;
                    Editors[Pic] = Choose;
                    y += 33;
                }
                Element.Click += Element_Click;
                Element.Paint += Element_Paint;
            }
            if (Elements.Count == 0)
            {
                Label None = new Label();
                None.AutoSize = true;
                None.Location = new Point(8, y);
                None.Text = "This side has no text or picture.";
                panel2.Controls.Add(None);
            }
            panel2.ResumeLayout();
        }

        /// <summary>
        /// The label's binding, so the user knows batch rows replace the text.
        /// </summary>
        string Binding_Note(OrientedTextLabel Lbl)
        {
            string Note = string.Empty;
            if (Lbl.DataSet)
            {
                Note += " (data set: " + Lbl.Datasetname + ")";
            }
            if (Lbl.ExcelBinding)
            {
                string Column = string.Empty;
                try { Column = ExcelBatching.Get_ExcelColumns_Value(Lbl.ExcelBinding_ColumnIndex); }
                catch (Exception) { }
                if (Column.Trim().Length == 0) { Column = "column " + (Lbl.ExcelBinding_ColumnIndex + 1).ToString(); }
                Note += " (spreadsheet: " + Column + ")";
            }
            return Note;
        }
        #endregion

        #region Editing
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox Tb = (TextBox)sender;
            OrientedTextLabel Lbl = (OrientedTextLabel)Tb.Tag;
            Lbl.Text = Tb.Text;
            // The side draws the text, and the label's Text setter does not repaint. The
            // elements are windows of their own over the side, so they are invalidated too.
            ActivePanel.Invalidate(true);
        }

        private void Choose_Click(object sender, EventArgs e)
        {
            Button Choose = (Button)sender;
            T_PicBox Pic = (T_PicBox)Choose.Tag;
            OpenFileDialog Dlg = new OpenFileDialog();
            try
            {
                Dlg.Title = "Choose picture";
                Dlg.Filter = "Image files|*.jpg;*.jpeg;*.jpe;*.jfif;*.png;*.bmp;*.gif;*.tif;*.tiff|All files|*.*";
                if (Dlg.ShowDialog(this) == DialogResult.OK)
                {
                    if (Set_Picture(Pic, Dlg.FileName))
                    {
                        File_Names[Pic].Text = System.IO.Path.GetFileName(Pic.Image_Location);
                    }
                    else
                    {
                        MessageBox.Show("Unable to open the picture.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception) { }
            finally { Dlg.Dispose(); }
        }

        /// <summary>
        /// Loads the file with the picture's own effects, as the properties panel does. The
        /// picture keeps its old image when the file cannot be read.
        /// </summary>
        bool Set_Picture(T_PicBox Pic, string File_Path)
        {
            try
            {
                Bitmap Processed = Image_Processor.GET_MyPictureBox_Image(Image.FromFile(File_Path), Pic.GrayScale, Pic.SEPIA,
                    Pic.FIV, Pic.FIH, Pic.IMAGE_HUE, (int)Pic.Rotational_Angle, Pic.BRITNESS, Pic.CONTRAST, Pic.IMAGE_TRANSPRANCY);
                if (Processed == null) { return false; }
                Pic.GRAPHIC_IMAGE_TEST = Processed;
                Pic.Image_Location = File_Path;
                ActivePanel.Invalidate(true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void Element_Click(object sender, EventArgs e)
        {
            Control Editor;
            if (Editors.TryGetValue((Control)sender, out Editor))
            {
                panel2.ScrollControlIntoView(Editor);
                Editor.Focus();
                if (Editor.GetType() == typeof(TextBox)) { ((TextBox)Editor).SelectAll(); }
                else { ((Button)Editor).PerformClick(); }
            }
        }

        private void Editor_Enter(object sender, EventArgs e)
        {
            Selected_Element = (Control)((Control)sender).Tag;
            ActivePanel.Invalidate(true);
        }

        /// <summary>
        /// Marks the element whose field has the focus, over the side's painting of it.
        /// </summary>
        private void Element_Paint(object sender, PaintEventArgs e)
        {
            if (sender != Selected_Element) { return; }
            using (Pen P = new Pen(Color.RoyalBlue, 1))
            {
                P.DashStyle = DashStyle.Dash;
                Control Element = (Control)sender;
                e.Graphics.DrawRectangle(P, 0, 0, Element.Width - 1, Element.Height - 1);
            }
        }
        #endregion

        #region Closing
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Form1 copies the elements back at 100%.
                if (Shrunk)
                {
                    Scale_Elements(100F / Zoom_Value);
                    Shrunk = false;
                }
            }
            catch (Exception) { }
            this.DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Lets go of the copy and its elements, which Form1 may put on the side; disposing the
        /// dialog must not dispose them.
        /// </summary>
        private void ShowUserProfile_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (ActivePanel == null) { return; }
                foreach (Control Element in Editors.Keys)
                {
                    Element.Click -= Element_Click;
                    Element.Paint -= Element_Paint;
                }
                if (panel1.Controls.Contains(ActivePanel))
                {
                    panel1.Controls.Remove(ActivePanel);
                }
            }
            catch (Exception) { }
        }
        #endregion
    }
}
