/*
 * Handlers for the right-hand properties panel of the card editor. Each one reacts to a control on
 * the panel (check box, combo box, spinner, colour button or radio button) by writing one or more
 * RHS_ values on Right_Side_Properties and then calling UPDATE_VALUES. A colour picked through
 * GET_Color is kept in the BackColor of a small swatch text box, and the fill-style radio buttons
 * later read it back from there; swatches that a style does not use are painted white. Many
 * handlers skip their work while RHS_Loading_Properties is set, and most spinner handlers act only
 * when RHS_Control is the same object as Selected_Control. Every handler wraps its body in a try
 * with an empty catch, so a failing cast or parse ends that handler quietly, after whatever
 * assignments already ran.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using BarcodeLib;
using System.Windows.Forms.DataVisualization.Charting;
using CustomControl.OrientAbleTextControls;
using System.Media;
using System.Data.OleDb;
using Project_ID_Card_Part1.Properties;

using PdfSharp.Pdf;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region Text Control
        /// <summary>
        /// Keeps autosize and autowrap exclusive and enables groupBox12 when either is on. For an
        /// OrientedTextLabel it resizes the label to its measured text plus a margin, scaled by the
        /// zoom. It then repaints the active card side. The repaint runs even while properties are
        /// loading, because only the first block is guarded.
        /// </summary>
        private void Autosize_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // While properties are being loaded into the panel, nothing is written back; only
                // the side repaint below still runs.
                if (Right_Side_Properties.RHS_Loading_Properties != true)
                {
                    pb.HideHandles();
                    if (Autosize_checkBox.Checked == true)
                    {
                        // Clearing Autowrap raises its CheckedChanged only if it was checked. That
                        // handler then stores RHS_Autowrap = false and calls UPDATE_VALUES before
                        // this one continues.
                        Autowrap_checkBox.Checked = false;
                        groupBox12.Enabled = true;
                        panel15.Invalidate();
                    }
                    else if (Autosize_checkBox.Checked == false && Autowrap_checkBox.Checked == false)
                    {
                        // When autosize is cleared but autowrap is still on, groupBox12 is left as
                        // it is.
                        groupBox12.Enabled = false;
                    }
                    // The flag is stored and applied before the label size is computed below.
                    Right_Side_Properties.RHS_Autosize = Autosize_checkBox.Checked;
                    Right_Side_Properties.UPDATE_VALUES();
                    if (Autosize_checkBox.Checked == true && Right_Side_Properties.RHS_Control.GetType() == typeof(CustomControl.OrientAbleTextControls.OrientedTextLabel))
                    {
                        // A zoom item such as "150%" loses its percent sign and parses to 150. A
                        // missing or non-numeric item throws and ends the handler.
                        float Scale_Factor = float.Parse(Convert.ToString(toolStripComboBox3.SelectedItem).Trim('%'));
                        ((OrientedTextLabel)Right_Side_Properties.RHS_Control).MyContainer_Size = new SizeF(textBox6.Width, textBox6.Height);
                        ((OrientedTextLabel)Right_Side_Properties.RHS_Control).Invalidate();
                        // MyReturn_Size is read only after MyContainer_Size has been set to
                        // textBox6's size and the label has been invalidated.
                        SizeF Retval = ((OrientedTextLabel)Right_Side_Properties.RHS_Control).MyReturn_Size;
                        // Worked example: a returned size of 100 x 20 at 150% gives 105 x 1.5 by
                        // 25 x 1.5 = 157.5 x 37.5, truncated to 157 x 37. The 5-pixel margin is
                        // added before scaling, so it grows with the zoom.
                        Retval = new Size((int)((Retval.Width + 5) * (Scale_Factor / 100f)), (int)((Retval.Height + 5) * (Scale_Factor / 100f)));
                        ((OrientedTextLabel)Right_Side_Properties.RHS_Control).Size = new Size((int)Retval.Width, (int)Retval.Height);
                    }
                }
                //for primary side
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    // Only the surface of the side named in MyCard_Active_Side is invalidated; a
                    // null surface is skipped.
                    if (canvas != null)
                    {
                        canvas.Invalidate();
                    }
                }
                //for this secondary side
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                {
                    if (side2 != null)
                    {
                        side2.Invalidate();
                    }
                }

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// The combo's items must be boxed StringAlignment values, because SelectedItem is cast
        /// directly. The parent is refreshed rather than invalidated, so the new alignment paints
        /// at once. This handler has no loading check.
        /// </summary>
        private void Horizonatal_Allingmet_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_Update_HorizontalAllingment = (StringAlignment)Horizonatal_Allingmet_comboBox.SelectedItem;
                Right_Side_Properties.UPDATE_VALUES();
                if (Right_Side_Properties.RHS_Control.Parent != null)
                {
                    Right_Side_Properties.RHS_Control.Parent.Refresh();
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Same flow as the horizontal handler, applied to the vertical StringAlignment.
        /// </summary>
        private void Vertical_Allingment_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_Update_VerticalAllingment = (StringAlignment)Vertical_Allingment_comboBox.SelectedItem;
                Right_Side_Properties.UPDATE_VALUES();
                if (Right_Side_Properties.RHS_Control.Parent != null)
                {
                    Right_Side_Properties.RHS_Control.Parent.Refresh();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Each keystroke stores the full text and calls UPDATE_VALUES. Text set by code while
        /// loading is not written back.
        /// </summary>
        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Right_Side_Properties.RHS_Loading_Properties)
                {
                    Right_Side_Properties.RHS_Update_Text = textBox6.Text;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// GET_FONT starts from the current font and the autosize state. A null result leaves the
        /// font and label3 unchanged. Otherwise label3 reads, for example, "Arial, 12 pt".
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            try
            {
                Font New_Font = Right_Side_Properties.GET_FONT(Right_Side_Properties.RHS_Update_Font, Autosize_checkBox.Checked);
                if (New_Font != null)
                {
                    Right_Side_Properties.RHS_Update_Font = New_Font;
                    label3.Text = New_Font.Name + ", " + New_Font.SizeInPoints + " pt";
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Autowrap and autosize exclude each other, as in Autosize_checkBox_CheckedChanged.
        /// </summary>
        private void Autowrap_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same loading guard as the autosize handler: nothing is written back while
                // properties load.
                if (Right_Side_Properties.RHS_Loading_Properties != true)
                {
                    if (Autowrap_checkBox.Checked == true)
                    {
                        // Clearing Autosize runs its handler, which stores RHS_Autosize = false.
                        // Neither of that handler's enable branches applies while autowrap is
                        // checked, so the line below decides groupBox12.
                        Autosize_checkBox.Checked = false;
                    }
                    // groupBox12 is enabled when either option is on; with both off it is
                    // disabled.
                    groupBox12.Enabled = Autosize_checkBox.Checked || Autowrap_checkBox.Checked;
                    Right_Side_Properties.RHS_Autowrap = Autowrap_checkBox.Checked;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Date and time go in at the text box's caret in the format chosen beside the button.
        /// </summary>
        private void InsertDate_button_Click(object sender, EventArgs e)
        {
            // SelectedText replaces any selected text, or inserts at the caret if nothing is
            // selected. The change fires textBox6_TextChanged, which stores the new text.
            textBox6.SelectedText = MyFunctions.Getdate(Convert.ToString(comboBox20.SelectedItem));
        }

        private void InsertTime_button_Click(object sender, EventArgs e)
        {
            // Same as the date insert, with the format taken from comboBox21.
            textBox6.SelectedText = MyFunctions.GetTime(Convert.ToString(comboBox21.SelectedItem));
        }

        /// <summary>
        /// Index 0 is typed text and index 1 takes the text from a data series, as the picture
        /// tab's source does.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 clears the series choice. That raises comboBox3's handler, which stores
                // an empty series name unless loading, because Convert.ToString of null is an
                // empty string.
                if (comboBox2.SelectedIndex == 0)
                {
                    comboBox3.SelectedIndex = -1;
                }
                if (comboBox2.SelectedIndex == 1)
                {
                    // The series names are loaded into comboBox3, passed by reference, before it
                    // is enabled below.
                    Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref comboBox3);
                }
                // comboBox3 and button12 are usable only at index 1. Any other index, including
                // -1, turns them off and clears RHS_Have_DataSet.
                comboBox3.Enabled = button12.Enabled = comboBox2.SelectedIndex == 1;
                Right_Side_Properties.RHS_Have_DataSet = comboBox2.SelectedIndex == 1;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The text shows the first value of the chosen series.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Returning early while loading keeps a selection set by code from overwriting
                // textBox6 and the stored name.
                if (Right_Side_Properties.RHS_Loading_Properties)
                {
                    return;
                }
                Right_Side_Properties.RHS_DataSet_Name = Convert.ToString(comboBox3.SelectedItem);
                // With no selection the name stored above is empty and textBox6 keeps its text.
                // Otherwise the text is replaced, which also fires textBox6_TextChanged.
                if (comboBox3.SelectedIndex >= 0)
                {
                    textBox6.Text = MyFunctions.Get_First_Value_Of_Dataset(Right_Side_Properties.RHS_DataSet_Name);
                }
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }

        private void button12_Click(object sender, EventArgs e)
        {
            // With nothing selected, the name passed is an empty string.
            RHS_Show_Dataset(Convert.ToString(comboBox3.SelectedItem));
        }
        /// <summary>
        /// Single-colour text: only button5 and its swatch textBox12 stay active, and the two
        /// gradient swatches are whitened. Both fore colours take textBox12's colour.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged also fires when a sibling clears this button, so the work is done
                // only on becoming checked.
                if (radioButton1.Checked == true)
                {
                    button6.Enabled = false;
                    button7.Enabled = false;
                    button5.Enabled = true;
                    textBox10.BackColor = Color.White;
                    textBox11.BackColor = Color.White;
                    Right_Side_Properties.RHS_Update_ForeColor1 = textBox12.BackColor;
                    Right_Side_Properties.RHS_Update_ForeColor2 = textBox12.BackColor;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Two-colour text: textBox11 supplies ForeColor1 and textBox10 supplies ForeColor2. Coming
        /// from single colour, both swatches were whitened, so both fore colours start white until
        /// picked.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton2.Checked == true)
                {
                    button5.Enabled = false;
                    button6.Enabled = true;
                    button7.Enabled = true;
                    // Whitening textBox12 means a later switch back to single colour also starts
                    // from white.
                    textBox12.BackColor = Color.White;
                    Right_Side_Properties.RHS_Update_ForeColor1 = textBox11.BackColor;
                    Right_Side_Properties.RHS_Update_ForeColor2 = textBox10.BackColor;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Picks from the current swatch colour and writes the result to both fore colours,
        /// matching the single-colour mode that enables this button.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                textBox12.BackColor = Right_Side_Properties.GET_Color(textBox12.BackColor);
                Right_Side_Properties.RHS_Update_ForeColor1 = textBox12.BackColor;
                Right_Side_Properties.RHS_Update_ForeColor2 = textBox12.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// Only ForeColor1 changes; ForeColor2 keeps textBox10's colour.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                textBox11.BackColor = Right_Side_Properties.GET_Color(textBox11.BackColor);
                Right_Side_Properties.RHS_Update_ForeColor1 = textBox11.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Second gradient stop, paired with button6.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                textBox10.BackColor = Right_Side_Properties.GET_Color(textBox10.BackColor);
                Right_Side_Properties.RHS_Update_ForeColor2 = textBox10.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Transparent text background: all three background colour buttons are disabled and their
        /// swatches whitened. The stored back colours are not changed here.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // These three background radios test the loading flag instead of Checked, so each
                // one also runs when it is cleared.
                if (!Right_Side_Properties.RHS_Loading_Properties)
                {
                    button10.Enabled = false;
                    button8.Enabled = false;
                    button9.Enabled = false;
                    textBox7.BackColor = Color.White;
                    textBox8.BackColor = Color.White;
                    textBox9.BackColor = Color.White;

                    Right_Side_Properties.RHS_Text_BackGround_Fillstyle = OrientedTextLabel.Text_BackGround_Fillstyle.Transparent;
                    Right_Side_Properties.UPDATE_VALUES();
                }

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Solid background: only button10 is enabled, and textBox9 feeds both back colours.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Right_Side_Properties.RHS_Loading_Properties)
                {
                    button10.Enabled = true;
                    button8.Enabled = false;
                    button9.Enabled = false;

                    textBox7.BackColor = Color.White;
                    textBox8.BackColor = Color.White;
                    Right_Side_Properties.RHS_Update_BackColor1 = textBox9.BackColor;
                    Right_Side_Properties.RHS_Update_BackColor2 = textBox9.BackColor;

                    Right_Side_Properties.RHS_Text_BackGround_Fillstyle = OrientedTextLabel.Text_BackGround_Fillstyle.Solid;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Gradient background: BackColor1 comes from textBox8 and BackColor2 from textBox7.
        /// textBox9 is whitened, so a later switch to solid starts from white.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Right_Side_Properties.RHS_Loading_Properties)
                {
                    button10.Enabled = false;
                    button8.Enabled = true;
                    button9.Enabled = true;

                    textBox9.BackColor = Color.White;
                    Right_Side_Properties.RHS_Update_BackColor1 = textBox8.BackColor;
                    Right_Side_Properties.RHS_Update_BackColor2 = textBox7.BackColor;

                    Right_Side_Properties.RHS_Text_BackGround_Fillstyle = OrientedTextLabel.Text_BackGround_Fillstyle.Gradient;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// The picked colour goes to both back colours, so the solid fill has a single colour.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            try
            {
                textBox9.BackColor = Right_Side_Properties.GET_Color(textBox9.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = textBox9.BackColor;
                Right_Side_Properties.RHS_Update_BackColor2 = textBox9.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// First gradient stop only.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            try
            {
                textBox8.BackColor = Right_Side_Properties.GET_Color(textBox8.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = textBox8.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Second gradient stop only.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            try
            {
                textBox7.BackColor = Right_Side_Properties.GET_Color(textBox7.BackColor);
                Right_Side_Properties.RHS_Update_BackColor2 = textBox7.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Rotation applies only when RHS_Control is the same object as Selected_Control; otherwise
        /// the value is ignored. The decimal spinner value is truncated to int, e.g. 45.9 becomes
        /// 45.
        /// </summary>
        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                pb.HideHandles();
                if (Right_Side_Properties.RHS_Control == Selected_Control)
                {
                    Right_Side_Properties.RHS_Rotate_Angle = (int)numericUpDown3.Value;
                    Right_Side_Properties.UPDATE_VALUES();
                }

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Border on/off: the colour button, width spinner and style combo follow the check state.
        /// Only RHS_Have_Border changes, while colour, width and style keep their stored values.
        /// </summary>
        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                pb.HideHandles();
                Right_Side_Properties.RHS_Have_Border = checkBox8.Checked;
                if (checkBox8.Checked == true)
                {
                    button16.Enabled = true;
                    numericUpDown6.Enabled = true;
                    comboBox1.Enabled = true;
                }
                else
                {
                    button16.Enabled = false;
                    numericUpDown6.Enabled = false;
                    comboBox1.Enabled = false;
                }
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// This group's border colour comes from swatch textBox13.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            try
            {
                textBox13.BackColor = Right_Side_Properties.GET_Color(textBox13.BackColor);
                Right_Side_Properties.RHS_Border_Color = textBox13.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Width is applied under the same selection check as rotation.
        /// </summary>
        private void numericUpDown6_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Control == Selected_Control)
                {
                    Right_Side_Properties.RHS_Border_Width = (int)numericUpDown6.Value;
                    Right_Side_Properties.UPDATE_VALUES();
                }

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Items must be boxed DashStyle values, because SelectedItem is cast directly.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_Border_Style = (DashStyle)comboBox1.SelectedItem;
                Right_Side_Properties.UPDATE_VALUES();

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// The orientation is cast from the combo item and applied, and then the active side is
        /// repainted through RHS_Invalidate_Active_Side.
        /// </summary>
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                pb.HideHandles();
                Right_Side_Properties.RHS_Line_Orientation = (Line_Orientation)comboBox4.SelectedItem;
                Right_Side_Properties.UPDATE_VALUES();
                RHS_Invalidate_Active_Side();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// The line colour is stored in RHS_Border_Color, the same field the border swatches write.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                pb.HideHandles();
                textBox14.BackColor = Right_Side_Properties.GET_Color(textBox14.BackColor);
                Right_Side_Properties.RHS_Border_Color = textBox14.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Line width also goes to RHS_Border_Width, under the selection check.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                pb.HideHandles();
                if (Right_Side_Properties.RHS_Control == Selected_Control)
                {
                    Right_Side_Properties.RHS_Border_Width = (int)numericUpDown1.Value;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Transparency is stored as a truncated int, under the selection check.
        /// </summary>
        private void numericUpDown22_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                pb.HideHandles();
                if (Right_Side_Properties.RHS_Control == Selected_Control)
                {
                    Right_Side_Properties.RHS_Transprancy = (int)numericUpDown22.Value;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// This dash style also lands in RHS_Border_Style, which comboBox1 and comboBox8 write too.
        /// </summary>
        private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_Border_Style = (DashStyle)comboBox7.SelectedItem;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// The start and end cap combos must hold boxed LineCap values.
        /// </summary>
        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_Line_Start_Cap = (LineCap)comboBox6.SelectedItem;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }
        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_Line_End_Cap = (LineCap)comboBox5.SelectedItem;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Colour swatch textBox15 also writes RHS_Border_Color.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                textBox15.BackColor = Right_Side_Properties.GET_Color(textBox15.BackColor);
                Right_Side_Properties.RHS_Border_Color = textBox15.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Dash style from comboBox8, with no selection or loading check.
        /// </summary>
        private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_Border_Style = (DashStyle)comboBox8.SelectedItem;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// This width spinner applies without comparing RHS_Control to Selected_Control and without
        /// the loading check.
        /// </summary>
        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_Border_Width = (int)numericUpDown2.Value;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Rotation for this group, under the selection check, with the value truncated to int.
        /// </summary>
        private void numericUpDown8_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                pb.HideHandles();
                if (Right_Side_Properties.RHS_Control == Selected_Control)
                {
                    Right_Side_Properties.RHS_Rotate_Angle = (int)numericUpDown8.Value;
                    Right_Side_Properties.UPDATE_VALUES();
                }

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Transparency for this group; radioButton9 disables this spinner when there is no fill.
        /// </summary>
        private void numericUpDown7_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Control == Selected_Control)
                {
                    Right_Side_Properties.RHS_Transprancy = (int)numericUpDown7.Value;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Corner radius in whole units after truncation, under the selection check.
        /// </summary>
        private void numericUpDown5_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Control == Selected_Control)
                {
                    Right_Side_Properties.RHS_Corner_Radius = (int)numericUpDown5.Value;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// No fill for the draw tool: the hatch combo, all five colour buttons and the transparency
        /// spinner are disabled, and all five swatches are whitened. Only the fill style changes;
        /// the stored colours are kept.
        /// </summary>
        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton9.Checked == true)
                {
                    comboBox9.Enabled = false;
                     button13.Enabled = false; button14.Enabled = false; button17.Enabled = false; button18.Enabled = false; button19.Enabled = false;
                     numericUpDown7.Enabled = false;
                    
                     textBox20.BackColor = Color.White; textBox19.BackColor =Color.White; textBox18.BackColor = Color.White; textBox17.BackColor = Color.White;
                     textBox16.BackColor = Color.White;

                     Right_Side_Properties.RHS_DrawTool_FillStyle = TranspControl.Fillstyle.None;
                     Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Solid fill uses textBox20 alone and sets only BackColor1, so BackColor2 keeps whatever
        /// was stored before.
        /// </summary>
        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton8.Checked == true)
                {
                    comboBox9.Enabled = false;
                    button13.Enabled = false; button14.Enabled = false; button17.Enabled = false; button18.Enabled = false; button19.Enabled = true;
                    numericUpDown7.Enabled = true;
                    
                    textBox19.BackColor = Color.White; textBox18.BackColor = Color.White;textBox17.BackColor = Color.White;textBox16.BackColor = Color.White;

                    Right_Side_Properties.RHS_DrawTool_FillStyle = TranspControl.Fillstyle.Solid;
                    Right_Side_Properties.RHS_Update_BackColor1 = textBox20.BackColor;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Gradient fill: textBox19 gives BackColor1 and textBox18 gives BackColor2. These are set
        /// by button18 and button17.
        /// </summary>
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton7.Checked == true)
                {
                    comboBox9.Enabled = false;
                    button13.Enabled = false; button14.Enabled = false; button17.Enabled = true; button18.Enabled = true; button19.Enabled = false;
                    numericUpDown7.Enabled = true;
                    
                    textBox20.BackColor = Color.White;textBox17.BackColor = Color.White; textBox16.BackColor = Color.White;

                    Right_Side_Properties.RHS_DrawTool_FillStyle = TranspControl.Fillstyle.Gradient;
                    Right_Side_Properties.RHS_Update_BackColor1 = textBox19.BackColor;
                    Right_Side_Properties.RHS_Update_BackColor2 = textBox18.BackColor;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Hatch fill: textBox17 and textBox16 give the two hatch colours.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton6.Checked == true)
                {
                    comboBox9.Enabled = true;
                    button13.Enabled = true; button14.Enabled = true; button17.Enabled = false; button18.Enabled = false; button19.Enabled = false;
                    numericUpDown7.Enabled = true;
                    
                    textBox20.BackColor = Color.White;
                    textBox19.BackColor = Color.White; textBox18.BackColor = Color.White;

                    // The parse below needs a hatch style, so the first item is chosen when items
                    // exist and none is selected. Selecting it raises comboBox9's handler, which
                    // applies the style before this handler sets the fill style.
                    if (comboBox9.Items.Count > 0 && comboBox9.SelectedIndex == -1) { comboBox9.SelectedIndex = 0; }
                    Right_Side_Properties.RHS_DrawTool_FillStyle = TranspControl.Fillstyle.Hatsh_Style;
                    Right_Side_Properties.RHS_Update_BackColor1 = textBox17.BackColor;
                    Right_Side_Properties.RHS_Update_BackColor2 = textBox16.BackColor;
                    // The item text is parsed ignoring case, e.g. "diagonalcross" gives
                    // HatchStyle.DiagonalCross. With an empty list SelectedItem is null, and the
                    // handler stops here before UPDATE_VALUES.
                    Right_Side_Properties.RHS_HatchStyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), comboBox9.SelectedItem.ToString(), true);
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Writes both back colours, so the solid fill has one colour even if BackColor2 was set by
        /// another style.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            try
            {
                textBox20.BackColor = Right_Side_Properties.GET_Color(textBox20.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = textBox20.BackColor;
                Right_Side_Properties.RHS_Update_BackColor2 = textBox20.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// First gradient stop only.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            try
            {
                textBox19.BackColor = Right_Side_Properties.GET_Color(textBox19.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = textBox19.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Second gradient stop only.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            try
            {
                textBox18.BackColor = Right_Side_Properties.GET_Color(textBox18.BackColor);
                Right_Side_Properties.RHS_Update_BackColor2 = textBox18.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// First hatch colour only.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            try
            {
                textBox17.BackColor = Right_Side_Properties.GET_Color(textBox17.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = textBox17.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Second hatch colour only.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            try
            {
                textBox16.BackColor = Right_Side_Properties.GET_Color(textBox16.BackColor);
                Right_Side_Properties.RHS_Update_BackColor2 = textBox16.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Applies a new hatch style whatever fill style is active; a null item ends the handler.
        /// </summary>
        private void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_HatchStyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), comboBox9.SelectedItem.ToString(), true);
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Logo border: turning it on also stores the current swatch colour and width, so the
        /// border appears with the panel's values. Turning it off only disables the controls and
        /// clears RHS_Have_Border.
        /// </summary>
        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox6.Checked == true)
                {
                    button20.Enabled = true; numericUpDown11.Enabled = true;
                    Right_Side_Properties.RHS_Border_Color = textBox21.BackColor;
                    Right_Side_Properties.RHS_Border_Width = (int)numericUpDown11.Value;
                }
                else { button20.Enabled = false; numericUpDown11.Enabled = false; }
                Right_Side_Properties.RHS_Have_Border = checkBox6.Checked;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shadow: turning it on copies the transparency and the X and Y offsets from their
        /// spinners before RHS_LogoControl_Shadow is set. Turning it off keeps the stored values.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox5.Checked == true)
                {
                    numericUpDown9.Enabled = true; numericUpDown10.Enabled = true; numericUpDown4.Enabled = true;
                    Right_Side_Properties.RHS_LogoControl_ShadowTransprncy = (int)numericUpDown9.Value;
                    Right_Side_Properties.RHS_LogoControl_Xoffset = (int)numericUpDown10.Value;
                    Right_Side_Properties.RHS_LogoControl_Yoffset = (int)numericUpDown4.Value;
                }
                else { numericUpDown9.Enabled = false; numericUpDown10.Enabled = false; numericUpDown4.Enabled = false; }
                Right_Side_Properties.RHS_LogoControl_Shadow = checkBox5.Checked;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The border colour comes from swatch textBox21.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            try
            {
                textBox21.BackColor = Right_Side_Properties.GET_Color(textBox21.BackColor);
                Right_Side_Properties.RHS_Border_Color = textBox21.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Width applies without the selection check.
        /// </summary>
        private void numericUpDown11_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_Border_Width = (int)numericUpDown11.Value;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shadow transparency, under the selection check; the X and Y offset spinners below follow
        /// the same pattern.
        /// </summary>
        private void numericUpDown9_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Control == Selected_Control)
                {
                    Right_Side_Properties.RHS_LogoControl_ShadowTransprncy = (int)numericUpDown9.Value;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }

        private void numericUpDown10_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Control == Selected_Control)
                {
                    Right_Side_Properties.RHS_LogoControl_Xoffset = (int)numericUpDown10.Value;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }

        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Control == Selected_Control)
                {
                    Right_Side_Properties.RHS_LogoControl_Yoffset = (int)numericUpDown4.Value;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Transparency for the logo, under the selection check.
        /// </summary>
        private void numericUpDown13_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Control == Selected_Control)
                {
                    Right_Side_Properties.RHS_Transprancy = (int)numericUpDown13.Value;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Handles are hidden only when the selection matches, unlike the other rotation spinners.
        /// </summary>
        private void numericUpDown12_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Control == Selected_Control)
                {
                    pb.HideHandles();
                    Right_Side_Properties.RHS_Rotate_Angle = (int)numericUpDown12.Value;
                    Right_Side_Properties.UPDATE_VALUES();
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// No fill for the logo, mirroring the draw-tool radios but writing
        /// RHS_LogoControl_FillStyle. All five swatches are whitened, and the colours are left
        /// untouched.
        /// </summary>
        private void radioButton13_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                
                if (radioButton13.Checked == true)
                {
                    comboBox10.Enabled = false;
                    button21.Enabled = false; button22.Enabled = false;

                    button23.Enabled = false; button24.Enabled = false; button25.Enabled = false;

                    textBox22.BackColor = Color.White;
                    textBox23.BackColor = Color.White;

                    textBox24.BackColor = Color.White;
                    textBox25.BackColor = Color.White;
                    textBox26.BackColor = Color.White;

                    Right_Side_Properties.RHS_LogoControl_FillStyle = Fillstyle.None;
                    
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Solid fill uses textBox26 and sets only BackColor1.
        /// </summary>
        private void radioButton12_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (radioButton12.Checked == true)
                {
                    comboBox10.Enabled = false;
                    button21.Enabled = false; button22.Enabled = false; button23.Enabled = false; button24.Enabled = false; button25.Enabled = true;

                    textBox22.BackColor = Color.White;
                    textBox23.BackColor = Color.White;

                    textBox24.BackColor = Color.White;
                    textBox25.BackColor = Color.White;
                    
                    Right_Side_Properties.RHS_LogoControl_FillStyle = Fillstyle.Solid;
                    Right_Side_Properties.RHS_Update_BackColor1 = textBox26.BackColor;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Gradient fill: textBox25 gives BackColor1 and textBox24 gives BackColor2.
        /// </summary>
        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton11.Checked == true)
                {
                    comboBox10.Enabled = false;
                    button21.Enabled = false; button22.Enabled = false; button23.Enabled = true; button24.Enabled = true; button25.Enabled = false;

                    textBox22.BackColor = Color.White;
                    textBox23.BackColor = Color.White;
                    
                    textBox26.BackColor = Color.White;

                    Right_Side_Properties.RHS_LogoControl_FillStyle = Fillstyle.Gradient;
                    Right_Side_Properties.RHS_Update_BackColor1 = textBox25.BackColor;
                    Right_Side_Properties.RHS_Update_BackColor2 = textBox24.BackColor;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Hatch fill always resets comboBox10 to its first item. If the index changes, this raises
        /// comboBox10's handler, which applies that style. With an empty list the assignment throws
        /// and nothing below runs.
        /// </summary>
        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                    if (radioButton10.Checked == true)
                    {
                        comboBox10.Enabled = true; comboBox10.SelectedIndex = 0;
                        button21.Enabled = true; button22.Enabled = true; button23.Enabled = false; button24.Enabled = false; button25.Enabled = false;

                        textBox24.BackColor = Color.White;
                        textBox25.BackColor = Color.White;
                        textBox26.BackColor = Color.White;
                        
                        Right_Side_Properties.RHS_LogoControl_FillStyle = Fillstyle.Hatsh_Style;
                        Right_Side_Properties.RHS_Update_BackColor1 = textBox23.BackColor;
                        Right_Side_Properties.RHS_Update_BackColor2 = textBox22.BackColor;
                        // The style is parsed again here, so it is applied even when the index was
                        // already 0 and no change event fired.
                        Right_Side_Properties.RHS_HatchStyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), comboBox10.SelectedItem.ToString(), true);
                        Right_Side_Properties.UPDATE_VALUES();
                    }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// This solid button writes only BackColor1, unlike the draw-tool solid button.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {
            try
            {
                textBox26.BackColor = Right_Side_Properties.GET_Color(textBox26.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = textBox26.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Either gradient button re-sends both stops, reading the other stop from its swatch, so
        /// the pair stays in step.
        /// </summary>
        private void button24_Click(object sender, EventArgs e)
        {
            try
            {
                textBox25.BackColor = Right_Side_Properties.GET_Color(textBox25.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = textBox25.BackColor;
                Right_Side_Properties.RHS_Update_BackColor2 = textBox24.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same as button24, with the picked colour going to the second stop's swatch.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            try
            {
                textBox24.BackColor = Right_Side_Properties.GET_Color(textBox24.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = textBox25.BackColor;
                Right_Side_Properties.RHS_Update_BackColor2 = textBox24.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Parsed ignoring case from the item text, as with comboBox9.
        /// </summary>
        private void comboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_HatchStyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), comboBox10.SelectedItem.ToString(), true);
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception)
            {

            }
        }
        #endregion

    }
}
