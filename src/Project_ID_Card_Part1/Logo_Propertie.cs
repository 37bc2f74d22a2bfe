/*
 * Edits one symbol element: the constructor picks the symbol (C_lc when it is a Logo_Control,
 * otherwise Selected_Control cast), fills both lists and copies the symbol's current values into
 * the inputs. Enable_Inputs turns on only the inputs that the chosen fill style and check boxes
 * use. The font and colour buttons go through the Right_Side_Properties pickers and touch only
 * this dialog's inputs until OK. OK copies the inputs into Right_Side_Properties' static fields,
 * calls UPDATE_VALUES, sets text and font directly, repaints, then calls F1.Rstack before
 * F1.Ustack.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Symbol element dialog: the symbol character, its font, fill, outline and shadow. OK writes
    /// them to the symbol through the side panel's working copy; Cancel changes nothing.
    /// </summary>
    public partial class Logo_Propertie : Form
    {
        /// <summary>
        /// Kept only so OK can call Rstack and Ustack on the main form.
        /// </summary>
        Form1 F1;
        Logo_Control Symbol_Control;
        /// <summary>
        /// Font picked in the dialog; the symbol keeps its own font until OK.
        /// </summary>
        Font Selected_Font;

        public Logo_Propertie(Form1 F1)
        {
            InitializeComponent();
            this.F1 = F1;
            // Logo_MDF_f keeps the double-clicked symbol in C_lc.
            Symbol_Control = (Logo_Control)(F1.C_lc as Logo_Control ?? F1.Selected_Control);

            // Every Fillstyle value is listed, in enum order.
            foreach (Fillstyle FS in Enum.GetValues(typeof(Fillstyle)))
            {
                FillStyle_comboBox.Items.Add(FS);
            }
            // The same list as the side panel's hatch box: the names without the aliases Min,
            // Max and LargeGrid.
            foreach (string Name in Enum.GetNames(typeof(HatchStyle)))
            {
                // Those three names share their values with other styles, so leaving them out
                // lists each style once.
                if (Name != "Min" && Name != "Max" && Name != "LargeGrid")
                {
                    Hatch_comboBox.Items.Add(Name);
                }
            }

            Symbol_textBox.Text = Symbol_Control.Text;
            Selected_Font = Symbol_Control.Font;
            Show_Font();
            FillStyle_comboBox.SelectedItem = Symbol_Control.FILL_STYLE;
            // If the name from ToString is not in the list, nothing is selected and OK falls back
            // to the symbol's own hatch style.
            Hatch_comboBox.SelectedItem = Symbol_Control.HATCH_STYLE.ToString();
            FillColor1_panel.BackColor = Symbol_Control.Fill_Color_1;
            FillColor2_panel.BackColor = Symbol_Control.Fill_Color_2;
            Outline_checkBox.Checked = Symbol_Control.OUTLINE;
            OutlineColor_panel.BackColor = Symbol_Control.OUTLINE_COLOR;
            // Setting Value outside Minimum..Maximum throws, so stored values are clamped; if
            // Maximum were 10, a width of 15 shows as 10, and OK writes 10 back.
            OutlineWidth_numericUpDown.Value = Math.Max(OutlineWidth_numericUpDown.Minimum, Math.Min(OutlineWidth_numericUpDown.Maximum, Symbol_Control.OUTLINE_WIDTH));
            Shadow_checkBox.Checked = Symbol_Control.SHADOW;
            ShadowX_numericUpDown.Value = Math.Max(ShadowX_numericUpDown.Minimum, Math.Min(ShadowX_numericUpDown.Maximum, Symbol_Control.XOFFSET));
            ShadowY_numericUpDown.Value = Math.Max(ShadowY_numericUpDown.Minimum, Math.Min(ShadowY_numericUpDown.Maximum, Symbol_Control.YOFFSET));
            // Clamped to the fixed range 0..100 rather than to the box's own limits.
            ShadowTransparency_numericUpDown.Value = Math.Max(0, Math.Min(100, Symbol_Control.SHADOW_TRANSPRANCY));
            // Run once by hand so the enabled states match the loaded values before the user
            // changes anything.
            Enable_Inputs(this, EventArgs.Empty);
        }

        /// <summary>
        /// The symbol box shows the symbol in its font, at a size that fits the box.
        /// </summary>
        private void Show_Font()
        {
            // SizeInPoints gives the point size even when the font uses another unit.
            Font_label.Text = Selected_Font.Name + ", " + Selected_Font.SizeInPoints + " pt";
            // The preview always uses 20 points in the chosen family and style; Selected_Font
            // keeps its real size for OK.
            Symbol_textBox.Font = new Font(Selected_Font.FontFamily, 20F, Selected_Font.Style);
        }

        private void Enable_Inputs(object sender, EventArgs e)
        {
            // No selection counts as None, which disables every fill input.
            Fillstyle FS = FillStyle_comboBox.SelectedItem == null ? Fillstyle.None : (Fillstyle)FillStyle_comboBox.SelectedItem;
            FillColor1_button.Enabled = FS != Fillstyle.None;
            // A second colour is only used by Gradient and Hatsh_Style fills.
            FillColor2_button.Enabled = FS == Fillstyle.Gradient || FS == Fillstyle.Hatsh_Style;
            Hatch_comboBox.Enabled = FS == Fillstyle.Hatsh_Style;
            OutlineColor_button.Enabled = Outline_checkBox.Checked;
            OutlineWidth_numericUpDown.Enabled = Outline_checkBox.Checked;
            ShadowX_numericUpDown.Enabled = Shadow_checkBox.Checked;
            ShadowY_numericUpDown.Enabled = Shadow_checkBox.Checked;
            ShadowTransparency_numericUpDown.Enabled = Shadow_checkBox.Checked;
        }

        private void Font_button_Click(object sender, EventArgs e)
        {
            Font New_Font = Right_Side_Properties.GET_FONT(Selected_Font, false);
            // A null result leaves the current font in place.
            if (New_Font != null)
            {
                Selected_Font = New_Font;
                Show_Font();
            }
        }

        private void FillColor1_button_Click(object sender, EventArgs e)
        {
            // The picker starts from the colour shown, and its result is stored in the panel.
            FillColor1_panel.BackColor = Right_Side_Properties.GET_Color(FillColor1_panel.BackColor);
        }

        private void FillColor2_button_Click(object sender, EventArgs e)
        {
            FillColor2_panel.BackColor = Right_Side_Properties.GET_Color(FillColor2_panel.BackColor);
        }

        private void OutlineColor_button_Click(object sender, EventArgs e)
        {
            OutlineColor_panel.BackColor = Right_Side_Properties.GET_Color(OutlineColor_panel.BackColor);
        }

        internal void OK_button_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text is refused, but the text stored later is not trimmed.
            if (Symbol_textBox.Text.Trim().Length <= 0)
            {
                MessageBox.Show("Please enter the symbol.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The working copy must belong to this symbol before UPDATE_VALUES writes it back.
            // Transparency and rotation are not edited here, so they are carried over from the
            // symbol itself.
            Right_Side_Properties.RHS_Control = Symbol_Control;
            Right_Side_Properties.RHS_Transprancy = Symbol_Control.Transparncy;
            Right_Side_Properties.RHS_Rotate_Angle = (int)Symbol_Control.Rotate_Angle;
            // With no selection this writes Solid, while Enable_Inputs treats the same case as
            // None.
            Right_Side_Properties.RHS_LogoControl_FillStyle = FillStyle_comboBox.SelectedItem == null ? Fillstyle.Solid : (Fillstyle)FillStyle_comboBox.SelectedItem;
            Right_Side_Properties.RHS_Update_BackColor1 = FillColor1_panel.BackColor;
            Right_Side_Properties.RHS_Update_BackColor2 = FillColor2_panel.BackColor;
            if (Hatch_comboBox.SelectedItem != null)
            {
                // Parsed by name, ignoring case, back into the enum value.
                Right_Side_Properties.RHS_HatchStyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), Hatch_comboBox.SelectedItem.ToString(), true);
            }
            else
            {
                Right_Side_Properties.RHS_HatchStyle = Symbol_Control.HATCH_STYLE;
            }
            Right_Side_Properties.RHS_Have_Border = Outline_checkBox.Checked;
            Right_Side_Properties.RHS_Border_Color = OutlineColor_panel.BackColor;
            // The decimal is truncated, so 2.5 becomes 2.
            Right_Side_Properties.RHS_Border_Width = (int)OutlineWidth_numericUpDown.Value;
            Right_Side_Properties.RHS_LogoControl_Shadow = Shadow_checkBox.Checked;
            Right_Side_Properties.RHS_LogoControl_Xoffset = (int)ShadowX_numericUpDown.Value;
            Right_Side_Properties.RHS_LogoControl_Yoffset = (int)ShadowY_numericUpDown.Value;
            Right_Side_Properties.RHS_LogoControl_ShadowTransprncy = (int)ShadowTransparency_numericUpDown.Value;
            Right_Side_Properties.UPDATE_VALUES();

            // The working copy carries no symbol or font, so they are set on the symbol itself.
            Symbol_Control.Text = Symbol_textBox.Text;
            Symbol_Control.Font = Selected_Font;
            // Repainting the parent redraws the symbol with its new text and font.
            if (Symbol_Control.Parent != null)
            {
                Symbol_Control.Parent.Invalidate();
            }

            // Any exception from the two stack calls is swallowed, so the dialog still closes with
            // OK.
            try
            {
                F1.Rstack();
                F1.Ustack();
            }
            catch (Exception)
            {
            }
            // Tells the caller the symbol was changed.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
