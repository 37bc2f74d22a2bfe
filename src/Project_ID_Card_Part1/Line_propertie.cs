using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Line element dialog: orientation, colour, width, dash, start and end caps and opacity.
    /// OK writes them to the selected line through the side panel's working copy; Cancel changes
    /// nothing.
    /// </summary>
    public partial class Line_propertie : Form
    {
        Form1 F1;
        LineControl23 Line_Control;

        public Line_propertie(Form1 F1)
        {
            InitializeComponent();
            this.F1 = F1;
            Line_Control = (LineControl23)F1.Selected_Control;

            foreach (Line_Orientation LO in Enum.GetValues(typeof(Line_Orientation)))
            {
                Orientation_comboBox.Items.Add(LO);
            }
            foreach (DashStyle DS in new DashStyle[] { DashStyle.Solid, DashStyle.Dash, DashStyle.Dot, DashStyle.DashDot, DashStyle.DashDotDot })
            {
                Dash_comboBox.Items.Add(DS);
            }
            foreach (LineCap LC in new LineCap[] { LineCap.Flat, LineCap.Square, LineCap.Round, LineCap.Triangle, LineCap.SquareAnchor, LineCap.RoundAnchor, LineCap.DiamondAnchor, LineCap.ArrowAnchor })
            {
                StartCap_comboBox.Items.Add(LC);
                EndCap_comboBox.Items.Add(LC);
            }

            Orientation_comboBox.SelectedItem = Line_Control.Line_orientation;
            Color_panel.BackColor = Line_Control.Line_color;
            Width_numericUpDown.Value = Math.Max(Width_numericUpDown.Minimum, Math.Min(Width_numericUpDown.Maximum, (decimal)Line_Control.Line_width));
            Dash_comboBox.SelectedItem = Line_Control.Line_Style;
            StartCap_comboBox.SelectedItem = Line_Control.Start_Cap;
            EndCap_comboBox.SelectedItem = Line_Control.End_Cap;
            Opacity_numericUpDown.Value = Math.Max(0, Math.Min(100, Line_Control.Line_Transprancy));
        }

        private void Color_button_Click(object sender, EventArgs e)
        {
            Color_panel.BackColor = Right_Side_Properties.GET_Color(Color_panel.BackColor);
        }

        internal void OK_button_Click(object sender, EventArgs e)
        {
            // The working copy must belong to this line before UPDATE_VALUES writes it back. Every
            // line value is set below, so nothing left from another element reaches the line.
            Right_Side_Properties.RHS_Control = Line_Control;
            Right_Side_Properties.RHS_Line_Orientation = (Line_Orientation)Orientation_comboBox.SelectedItem;
            Right_Side_Properties.RHS_Border_Color = Color_panel.BackColor;
            Right_Side_Properties.RHS_Border_Width = (int)Width_numericUpDown.Value;
            Right_Side_Properties.RHS_Border_Style = Dash_comboBox.SelectedItem == null ? DashStyle.Solid : (DashStyle)Dash_comboBox.SelectedItem;
            Right_Side_Properties.RHS_Line_Start_Cap = StartCap_comboBox.SelectedItem == null ? LineCap.Flat : (LineCap)StartCap_comboBox.SelectedItem;
            Right_Side_Properties.RHS_Line_End_Cap = EndCap_comboBox.SelectedItem == null ? LineCap.Flat : (LineCap)EndCap_comboBox.SelectedItem;
            Right_Side_Properties.RHS_Transprancy = (int)Opacity_numericUpDown.Value;
            Right_Side_Properties.UPDATE_VALUES();

            try
            {
                F1.Rstack();
                F1.Ustack();
            }
            catch (Exception)
            {
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
