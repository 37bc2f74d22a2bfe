/*
 * Event handlers for the designer's right-hand property panel: they read values from the panel's
 * controls, copy them into the shared Right_Side_Properties object and then call its UPDATE_VALUES
 * method. The handlers fall into groups for text colours, image source and adjustments, image and
 * panel borders, card size and sides, and card background fill. A form-level flag,
 * RHS_Reset_Image_Properties_Running, is raised while image adjustments are reset, so the
 * per-control change handlers skip their own updates during the bulk reset. Several handlers check
 * that Right_Side_Properties.RHS_Control is the same object as Selected_Control before writing, so
 * panel edits reach only the control the panel is currently showing. Nearly every handler catches
 * and discards any exception, so a failing step leaves earlier assignments in place and reports
 * nothing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The main form that lets the user design ID cards.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region TextObject Property

        /// <summary>
        /// Picks the first colour, starting from the swatch's current colour, then pushes both
        /// swatch colours together so the pair stays in step whichever button was used.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            try
            {
                textBox23.BackColor = Right_Side_Properties.GET_Color(textBox23.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = textBox23.BackColor;
                Right_Side_Properties.RHS_Update_BackColor2 = textBox22.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Mirror of button22_Click for the second colour; both colours are written again, so the
        /// first is re-sent unchanged.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            try
            {
                textBox22.BackColor = Right_Side_Properties.GET_Color(textBox22.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = textBox23.BackColor;
                Right_Side_Properties.RHS_Update_BackColor2 = textBox22.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception) { }
        }

        #endregion

        #region ImageObject Property

        /// <summary>
        /// Switches the image source between index 0, a single file path, and index 1, a named
        /// series; only these two indexes change the panel, and UPDATE_VALUES runs for any index.
        /// </summary>
        private void comboBox13_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                label58.Visible = false;

                // File mode clears the series selection, and the adjustment and border groups are
                // enabled only when the path already in textBox27 points to an existing file.
                if (comboBox13.SelectedIndex == 0)
                {
                    groupBox25.Enabled = true;
                    groupBox29.Enabled = false;
                    comboBox12.SelectedIndex = -1;
                    label58.Visible = false;
                    groupBox27.Enabled = File.Exists(textBox27.Text);
                    groupBox26.Enabled = File.Exists(textBox27.Text);
                    Right_Side_Properties.RHS_Have_DataSet = false;
                }
                // Series mode refills comboBox12 with the available series through the ref
                // parameter; the adjustment group stays disabled until a series whose first image
                // loads is chosen.
                if (comboBox13.SelectedIndex == 1)
                {
                    groupBox25.Enabled = false;
                    groupBox29.Enabled = true;
                    Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref comboBox12);
                    groupBox27.Enabled = false;
                    Right_Side_Properties.RHS_Have_DataSet = true;
                }

                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Lets the user pick from the image library dialog; nothing changes unless the dialog
        /// returns OK, and the dialog is disposed on both paths.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            try
            {
                Image_library frm = new Image_library();

                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // Adjustments are reset before the new address is stored, so the single
                    // UPDATE_VALUES call below carries the new image with default settings instead
                    // of those of the previous image.
                    RHS_Reset_Image_Properties_For_Image_Control();
                    this.textBox27.Text = frm.ImageLocation.Trim();
                    Right_Side_Properties.RHS_Image_Address = frm.ImageLocation;
                    Right_Side_Properties.UPDATE_VALUES();
                }

                frm.Dispose();
                frm = null;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Puts every image adjustment back to its neutral value: hue 1, contrast 1, brightness 0,
        /// transparency 100, rotation 0 and all four effect boxes cleared. While the guard flag is
        /// up, the ValueChanged and CheckedChanged handlers below return without writing, and this
        /// method copies all the values at once instead.
        /// </summary>
        private void RHS_Reset_Image_Properties_For_Image_Control()
        {
            try
            {
                RHS_Reset_Image_Properties_Running = true;

                // While properties are being loaded into the panel, the controls already hold the
                // object's own values, so they are left alone and only the flag is toggled.
                if (!Right_Side_Properties.RHS_Loading_Properties)
                {
                    numericUpDown15.Value = 1;
                    numericUpDown17.Value = 1;
                    numericUpDown18.Value = 0;
                    numericUpDown16.Value = 100;
                    ImageRotaion_Angle.Value = 0;
                    checkBox12.Checked = false;
                    checkBox11.Checked = false;
                    checkBox10.Checked = false;
                    checkBox9.Checked = false;

                    // Values are read back from the controls rather than written as literals, so
                    // any clamping by a control's Minimum or Maximum is reflected in what is
                    // stored.
                    Right_Side_Properties.RHS_ImageControl_Hue = (int)numericUpDown15.Value;
                    Right_Side_Properties.RHS_ImageControl_Contrast = (float)numericUpDown17.Value;
                    Right_Side_Properties.RHS_ImageControl_Brightness = (float)numericUpDown18.Value;
                    Right_Side_Properties.RHS_Transprancy = (int)numericUpDown16.Value;
                    Right_Side_Properties.RHS_Rotate_Angle = (int)ImageRotaion_Angle.Value;
                    Right_Side_Properties.RHS_ImageControl_Grayscale = checkBox12.Checked;
                    Right_Side_Properties.RHS_ImageControl_Sepia = checkBox11.Checked;
                    Right_Side_Properties.RHS_ImageControl_FIV = checkBox10.Checked;
                    Right_Side_Properties.RHS_ImageControl_FIH = checkBox9.Checked;

                }
                RHS_Reset_Image_Properties_Running = false;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Browses for an image file and accepts it only if it is under the size limit and can be
        /// decoded; the filter limits the dialog to JPEG, GIF, BMP, PNG and TIFF.
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "JPEG(*.jpg;*.jpeg;*.jpe;*.jfif)|*.jpg;*.jpeg;*.jpe;*.jfif|GIF Image|*.gif|BMP(*.bmp;*.dib)|*.bmp;*.dib|PNG(*.png)|*.png|TIFF(*.tif;*.tiff)|*.tif;*.tiff";

                if (openFileDialog1.ShowDialog(this) != DialogResult.Cancel)
                {
                    textBox27.Text.Trim();
                    string URL = openFileDialog1.FileName;

                    try
                    {
                        // Size is measured in whole kilobytes by integer division: a file of
                        // 6,347,776 bytes gives 6199 and passes, while 6,348,800 bytes gives 6200
                        // and is refused.
                        int fileSizeInBytes = (int)(new System.IO.FileInfo(URL)).Length;
                        fileSizeInBytes /= 1024;

                        if (fileSizeInBytes < 6200)
                        {
                            // Loading the file is only a decode test; a file that exists but
                            // cannot be read as an image throws here and reaches the inner catch,
                            // which shows the invalid-file message.
                            System.Drawing.Image img = System.Drawing.Image.FromFile(URL);
                            RHS_Reset_Image_Properties_For_Image_Control();
                            this.textBox27.Text = URL;
                            Right_Side_Properties.RHS_Image_Address = URL;
                            Right_Side_Properties.UPDATE_VALUES();
                            // The test image is disposed once its address is stored, so the file
                            // itself is not kept open by this handler.
                            img.Dispose();
                            img = null;
                        }
                        else
                        {
                            MessageBox.Show("Image maximum size should be 6(MB).", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    catch (Exception) { MessageBox.Show("Invalid image file.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }

                }

                openFileDialog1.Dispose();
                openFileDialog1 = null;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Takes the first value of the chosen series as an image path and, if that file exists, is
        /// under the size limit and decodes, previews it in pictureBox2 and stores it as the image
        /// address. On every failure path label58 is shown and both adjustment groups are disabled.
        /// </summary>
        private void comboBox12_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                label58.Visible = false;
                groupBox27.Enabled = true;
                groupBox26.Enabled = true;
                string _activedataset = Convert.ToString(comboBox12.SelectedItem);
                // The series is identified only by its display text; Convert.ToString turns a null
                // selection into an empty string rather than throwing.
                string _img = MyFunctions.Get_First_Value_Of_Dataset(_activedataset);

                if (File.Exists(_img))
                {
                    // Same kilobyte limit as button27_Click: 6200 KB or more is refused with a
                    // message.
                    int fileSizeInBytes = (int)(new System.IO.FileInfo(_img)).Length;
                    fileSizeInBytes /= 1024;

                    if (fileSizeInBytes < 6200)
                    {
                        try
                        {
                            System.Drawing.Image img = System.Drawing.Image.FromFile(_img);
                            // pictureBox2 receives its own instance from a second FromFile call,
                            // so disposing img below leaves the preview intact.
                            if (pictureBox2.Image != null)
                                pictureBox2.Image.Dispose();
                            // The old preview image is disposed before this assignment, so
                            // repeated selections do not leave earlier bitmaps alive.
                            pictureBox2.Image = System.Drawing.Image.FromFile(_img);

                            // Adjustments are reset only when a different series is chosen than
                            // last time. If the handler fires again for the same index, the user's
                            // hue, contrast and other settings are kept.
                            // _TempComboBox12_SelectedIndex is recorded at the end, after every path.
                            if (_TempComboBox12_SelectedIndex != this.comboBox12.SelectedIndex)
                            {
                                RHS_Reset_Image_Properties_For_Image_Control();
                            }

                            // Address and series name are set only after both loads succeed, so a
                            // decode failure never leaves a half-updated address.
                            Right_Side_Properties.RHS_Image_Address = _img;
                            Right_Side_Properties.RHS_DataSet_Name = _activedataset;
                            textBox27.Text = _img;

                            img.Dispose();
                            img = null;
                        }
                        catch (Exception) 
                        {
                            label58.Visible = true;
                            groupBox26.Enabled = false;
                            groupBox27.Enabled = false;
                            // A decode failure clears the series name, while the oversized and
                            // missing-file paths below keep the name; only the name is changed in
                            // these three paths, and the image address is left as it was.
                            Right_Side_Properties.RHS_DataSet_Name = string.Empty;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Image maximum size should be 6(MB).", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        label58.Visible = true;
                        groupBox26.Enabled = false;
                        groupBox27.Enabled = false;
                        Right_Side_Properties.RHS_DataSet_Name = _activedataset;
                    }
                }
                else
                {
                    label58.Visible = true;
                    groupBox26.Enabled = false;
                    groupBox27.Enabled = false;
                    Right_Side_Properties.RHS_DataSet_Name = _activedataset;
                }
                // UPDATE_VALUES runs after every path here, including the failure paths, so the
                // cleared or kept series name is always sent on.
                Right_Side_Properties.UPDATE_VALUES();
                _TempComboBox12_SelectedIndex = this.comboBox12.SelectedIndex;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the series viewer for the selected series; an empty or whitespace selection shows
        /// a prompt instead.
        /// </summary>
        private void button30_Click(object sender, EventArgs e)
        {
            try
            {
                string series = Convert.ToString(comboBox12.SelectedItem);
                if (series.Trim().Length > 0)
                {
                    RHS_Show_Dataset(series);
                }
                else
                {
                    MessageBox.Show("Plase select the series.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shows fixed help text for the series image option; no state is changed.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Please select the series which contain image url.\nThis feature allows you to generate the series of values provided in selected batch processing series. Software automatically skips those values that size are more than 6 MB.", "Help", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Rotation is written only when not inside a bulk reset and when the panel is showing the
        /// selected control; pb.HideHandles is called first on that path.
        /// </summary>
        private void ImageRotaion_Angle_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!RHS_Reset_Image_Properties_Running)
                {
                    // Runs even when the following control check fails, so the call happens on any
                    // rotation change made outside a reset.
                    pb.HideHandles();

                    if (Right_Side_Properties.RHS_Control == Selected_Control)
                    {
                        Right_Side_Properties.RHS_Rotate_Angle = (int)ImageRotaion_Angle.Value;
                        Right_Side_Properties.UPDATE_VALUES();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Brightness, contrast, transparency and hue handlers share one pattern: skip during a
        /// reset, skip unless the panel shows the selected control, otherwise store the value and
        /// update.
        /// </summary>
        private void numericUpDown18_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!RHS_Reset_Image_Properties_Running)
                {
                    if (Right_Side_Properties.RHS_Control == Selected_Control)
                    {
                        // The decimal control value is narrowed to float; transparency and hue
                        // below are cast to int, which drops any fraction.
                        Right_Side_Properties.RHS_ImageControl_Brightness = (float)numericUpDown18.Value;
                        Right_Side_Properties.UPDATE_VALUES();
                    }
                }
            }
            catch (Exception) { }
        }

        private void numericUpDown17_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!RHS_Reset_Image_Properties_Running)
                {
                    if (Right_Side_Properties.RHS_Control == Selected_Control)
                    {
                        Right_Side_Properties.RHS_ImageControl_Contrast = (float)numericUpDown17.Value;
                        Right_Side_Properties.UPDATE_VALUES();
                    }
                }
            }
            catch (Exception) { }
        }

        private void numericUpDown16_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!RHS_Reset_Image_Properties_Running)
                {
                    if (Right_Side_Properties.RHS_Control == Selected_Control)
                    {
                        Right_Side_Properties.RHS_Transprancy = (int)numericUpDown16.Value;
                        Right_Side_Properties.UPDATE_VALUES();
                    }
                }
            }
            catch (Exception) { }
        }

        private void numericUpDown15_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!RHS_Reset_Image_Properties_Running)
                {
                    if (Right_Side_Properties.RHS_Control == Selected_Control)
                    {
                        Right_Side_Properties.RHS_ImageControl_Hue = (int)numericUpDown15.Value;
                        Right_Side_Properties.UPDATE_VALUES();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The four effect check boxes check only the reset flag, not whether the panel shows the
        /// selected control, so a change made on them is written to whichever control RHS_Control
        /// refers to.
        /// </summary>
        private void checkBox12_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!RHS_Reset_Image_Properties_Running)
                {
                    Right_Side_Properties.RHS_ImageControl_Grayscale = checkBox12.Checked;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception) { }
        }

        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!RHS_Reset_Image_Properties_Running)
                {
                    Right_Side_Properties.RHS_ImageControl_Sepia = checkBox11.Checked;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception) { }
        }

        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!RHS_Reset_Image_Properties_Running)
                {
                    Right_Side_Properties.RHS_ImageControl_FIV = checkBox10.Checked;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception) { }
        }

        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!RHS_Reset_Image_Properties_Running)
                {
                    Right_Side_Properties.RHS_ImageControl_FIH = checkBox9.Checked;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Enabling the image border turns on its style, colour and width controls; unchecking only
        /// disables them and clears the flag, so the stored style, colour and width remain.
        /// </summary>
        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox7.Checked)
                {
                    comboBox11.Enabled = true;
                    button28.Enabled = true;
                    numericUpDown14.Enabled = true;
                }
                else
                {
                    comboBox11.Enabled = false;
                    button28.Enabled = false;
                    numericUpDown14.Enabled = false;
                }

                Right_Side_Properties.RHS_Have_Border = checkBox7.Checked;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The combo box items are expected to be DashStyle values; with no selection the unboxing
        /// cast throws and the catch skips the update.
        /// </summary>
        private void comboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_Border_Style = (System.Drawing.Drawing2D.DashStyle)comboBox11.SelectedItem;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// GET_Color receives the current swatch colour as its starting value, and its result is
        /// written back to the swatch before being stored.
        /// </summary>
        private void button28_Click(object sender, EventArgs e)
        {
            try
            {
                textBox28.BackColor = Right_Side_Properties.GET_Color(textBox28.BackColor);
                Right_Side_Properties.RHS_Border_Color = textBox28.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Unlike the other image value handlers, this one has no reset-flag check; it still
        /// requires the panel to be showing the selected control.
        /// </summary>
        private void numericUpDown14_ValueChanged(object sender, EventArgs e)
        {
            try
            {

                if (Right_Side_Properties.RHS_Control == Selected_Control)
                {
                    Right_Side_Properties.RHS_Border_Width = (int)numericUpDown14.Value;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception) { }
        }

        #endregion

        #region MyCard

        /// <summary>
        /// Each of the three shape buttons sets the same shape on the stored field and on both card
        /// sides, calls panel2_SizeChanged with the same arguments, then repaints the active side.
        /// The handlers do not test Checked, so they also run when their button is cleared.
        /// </summary>
        private void radioButton16_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                MyCard_LabelSahpe = Lable_Shape.Reactangle;
                canvas.LABLE_SHAPE = Lable_Shape.Reactangle;
                side2.LABLE_SHAPE = Lable_Shape.Reactangle;
                panel2_SizeChanged(sender, e);
                RHS_Invalidate_Active_Side();
            }
            catch (Exception) { }
        }

        private void radioButton15_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                MyCard_LabelSahpe = Lable_Shape.Rounded_Rectangle;
                canvas.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
                side2.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
                panel2_SizeChanged(sender, e);
                RHS_Invalidate_Active_Side();
            }
            catch (Exception) { }
        }

        private void radioButton14_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                MyCard_LabelSahpe = Lable_Shape.Ellips;
                canvas.LABLE_SHAPE = Lable_Shape.Ellips;
                side2.LABLE_SHAPE = Lable_Shape.Ellips;
                panel2_SizeChanged(sender, e);
                RHS_Invalidate_Active_Side();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Offers the printer-derived size as the card size: a zero width or height means no size
        /// was obtained and nothing changes, and sizes beyond either limit show the limit message
        /// instead.
        /// </summary>
        private void button40_Click(object sender, EventArgs e)
        {
            try
            {
                SizeF _MyCardSize = GetSize.Get_Printer_Size();
                if (_MyCardSize.Height != 0 && _MyCardSize.Width != 0)
                {
                    if (_MyCardSize.Height <= MyCard_Height_Limit && _MyCardSize.Width <= MyCard_Width_Limit)
                    {
                        // Writing these values raises their ValueChanged events; a value outside a
                        // control's Minimum or Maximum throws and is discarded by the catch.
                        numericUpDown20.Value = (decimal)_MyCardSize.Width;
                        numericUpDown21.Value = (decimal)_MyCardSize.Height;
                    }
                    else
                    {
                        Show_CardLimit_Message();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Index 0 or 1 means sizes come from the category list, so the list controls are enabled
        /// and manual sizing is disabled; index 2 reverses that for manual entry.
        /// </summary>
        private void comboBox17_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox17.SelectedIndex != -1)
                {
                    if (comboBox17.SelectedIndex == 0 || comboBox17.SelectedIndex == 1)
                    {
                        comboBox16.Enabled = true;
                        listBox1.Enabled = true;
                        numericUpDown20.Enabled = false;
                        numericUpDown21.Enabled = false;
                        button40.Enabled = false;

                        // Setting -1 and then 0 forces comboBox16_SelectedIndexChanged to fire
                        // even when index 0 was already selected, so listBox1 is rebuilt for the
                        // newly chosen preset.
                        comboBox16.SelectedIndex = -1;
                        comboBox16.SelectedIndex = 0;
                    }
                    if (comboBox17.SelectedIndex == 2)
                    {
                        comboBox16.Enabled = false;
                        listBox1.Enabled = false;
                        numericUpDown20.Enabled = true;
                        numericUpDown21.Enabled = true;
                        button40.Enabled = true;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Rebuilds listBox1 for the chosen category and then selects an entry, which triggers
        /// listBox1_SelectedIndexChanged and fills in the width and height.
        /// </summary>
        private void comboBox16_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox16.SelectedIndex != -1)
                {
                    CARD_CATEGORY _TempLocalType = (CARD_CATEGORY)comboBox16.SelectedItem;
                    CardSize.Populate_ListBox_Acc_to_CardType(listBox1, _TempLocalType);

                    if (listBox1.Items.Count > 0)
                    {
                        // The card's stored subtype is reselected when the new list still contains
                        // it; otherwise the first entry is used, so a non-empty list always ends
                        // with a selection.
                        if (listBox1.Items.Contains(this.MyCard_Category_SubType))
                        {
                            listBox1.SelectedItem = MyCard_Category_SubType;
                        }
                        else
                        {
                            listBox1.SelectedIndex = 0;
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Looks up the width and height for the current preset, category and list position and
        /// copies them into the size controls; the values are not applied to the card until
        /// button39_Click runs.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                PRESET _TempLocalPreset = (PRESET)comboBox17.SelectedItem;
                CARD_CATEGORY _TempLocalType = (CARD_CATEGORY)comboBox16.SelectedItem;

                // With no list selection the index is -1; a lookup failure or a null cast is
                // caught, leaving the size controls unchanged.
                SizeF _cardsize = CardSize.GET_MyCard_Size(_TempLocalPreset, _TempLocalType, listBox1.SelectedIndex);

                numericUpDown20.Value = (decimal)_cardsize.Width;
                numericUpDown21.Value = (decimal)_cardsize.Height;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Applies the card settings. Nothing happens unless the name is non-empty and at least one
        /// of name, side count, preset, category, subtype, width or height differs from the stored
        /// values.
        /// </summary>
        private void button39_Click(object sender, EventArgs e)
        {
            try
            {
                string _NewMyCardName = this.textBox36.Text.Trim();
                int _NewNo_of_sides = comboBox19.SelectedIndex + 1;
                PRESET _NewCardPreset = (PRESET)comboBox17.SelectedItem;
                CARD_CATEGORY _NewCardCategory = (CARD_CATEGORY)comboBox16.SelectedItem;
                string _NewCardCategorySubType = Convert.ToString(listBox1.SelectedItem);

                if (textBox36.Text.Trim().Length > 0)
                {
                    if (MyCard_Name != _NewMyCardName || Required_no_of_sides != _NewNo_of_sides || MyCard_Preset != _NewCardPreset || MyCard_Category != _NewCardCategory || MyCard_Category_SubType != _NewCardCategorySubType || numericUpDown20.Value != Tempp_Width || numericUpDown21.Value != Tempp_Height)
                    {
                        // Tempp_Width and Tempp_Height record the last applied size, so pressing
                        // the button again with the same values does nothing.
                        Tempp_Width = numericUpDown20.Value;
                        Tempp_Height = numericUpDown21.Value;

                        MyCard_Name = textBox36.Text.Trim();
                        this.Text = "ELTETIX ID Card Design Software (Demo) ( " + MyCard_Name + " )";

                        // The canvas is resized when the preset, category or subtype changed, or
                        // always under the custom preset, so a new manual size is applied even
                        // with the same preset and category.
                        if (MyCard_Preset != (PRESET)comboBox17.SelectedItem || MyCard_Category != (CARD_CATEGORY)comboBox16.SelectedItem || MyCard_Category_SubType != Convert.ToString(listBox1.SelectedItem) || MyCard_Preset == PRESET.CUSTOM)
                        {
                            toolStripComboBox3.SelectedIndex = 3;
                            MyCard_Preset = (PRESET)comboBox17.SelectedItem;
                            // Under the custom preset the previous category and subtype are kept,
                            // since the list controls are disabled in that mode.
                            if (MyCard_Preset != PRESET.CUSTOM)
                            {
                                MyCard_Category = (CARD_CATEGORY)comboBox16.SelectedItem;
                                MyCard_Category_SubType = Convert.ToString(listBox1.SelectedItem);
                            }

                            // The old canvas-unit size is captured before Final_IDcard_Width and
                            // Final_IDcard_Height are overwritten, so existing controls can be
                            // moved and resized from the old size to the new one.
                            float _W = Final_IDcard_Width;
                            float _H = Final_IDcard_Height;

                            // The millimetre values are scaled by this fixed factor into canvas
                            // units. For example, a width of 100 becomes about 377.95;
                            // Final_IDcard_Width keeps that float, while the control Size below
                            // truncates it to 377.
                            float _w = (float)(Start_page.Pixels_Per_mm * (double)numericUpDown20.Value);
                            float _h = (float)(Start_page.Pixels_Per_mm * (double)numericUpDown21.Value);

                            Final_IDcard_Width = _w;
                            Final_IDcard_Height = _h;

                            // Both sides always get the same size, truncated to whole pixels.
                            Size _CardSize = new Size((int)_w, (int)_h);
                            canvas.Size = _CardSize;
                            side2.Size = _CardSize;

                            CardSize.SET_Existing_Control_Location_And_Size_IF_Card_Size_Change(_W, _H, _w, _h, canvas, side2, true);

                            // The undo history is cleared after the resize, and the tool strips,
                            // menu and form are repainted.
                            UndoRedo_CLEAR();
                            toolStrip1.Invalidate();
                            toolStrip2.Invalidate();
                            toolStrip4.Invalidate();
                            menuStrip1.Invalidate();
                            this.Refresh();
                        }

                        // Side count runs even when only the name changed: index 0 means one side,
                        // with toolStripButton10 clicked and toolStripButton11 disabled; index 1
                        // means two sides with toolStripButton11 enabled.
                        if (comboBox19.SelectedIndex == 0)
                        {
                            Required_no_of_sides = 1;
                            toolStripButton10.PerformClick();
                            toolStripButton11.Enabled = false;
                        }
                        if (comboBox19.SelectedIndex == 1)
                        {
                            Required_no_of_sides = 2;
                            toolStripButton11.Enabled = true;
                        }
                        // MyCard_Active_Side Side_1 means canvas; any other value means side2.
                        if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                        {
                            canvas.Invalidate();
                        }
                        else
                        {
                            side2.Invalidate();
                        }
                        panel2.Invalidate();
                        panel2.PerformLayout();
                    }
                }
                else
                {
                    MessageBox.Show("Please enter card name.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region PanelObject Property

        /// <summary>
        /// Turning the panel border on copies the colour, width and style currently shown in the
        /// panel controls into the properties, so the border starts from what the user sees;
        /// turning it off only clears the flag.
        /// </summary>
        private void checkBox13_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox13.Checked)
                {
                    button29.Enabled = true;
                    numericUpDown19.Enabled = true;
                    comboBox14.Enabled = true;

                    Right_Side_Properties.RHS_Border_Color = textBox29.BackColor;
                    Right_Side_Properties.RHS_Border_Width = (int)numericUpDown19.Value;
                    // With no style selected the unboxing cast throws, and the catch skips
                    // RHS_Have_Border and the update that follow.
                    Right_Side_Properties.RHS_Border_Style = (DashStyle)comboBox14.SelectedItem;
                }
                else
                {
                    button29.Enabled = false;
                    numericUpDown19.Enabled = false;
                    comboBox14.Enabled = false;
                }
                Right_Side_Properties.RHS_Have_Border = checkBox13.Checked;
                Right_Side_Properties.UPDATE_VALUES();
                panel2.Refresh();
            }
            catch (Exception) { }
        }

        private void button29_Click(object sender, EventArgs e)
        {
            try
            {
                this.textBox29.BackColor = Right_Side_Properties.GET_Color(textBox29.BackColor);
                Right_Side_Properties.RHS_Border_Color = textBox29.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
                panel2.Refresh();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The width is stored for whatever control is shown, but UPDATE_VALUES and the repaint run
        /// only when RHS_Control's exact type is Mypanel; a null RHS_Control throws inside GetType
        /// and is caught.
        /// </summary>
        private void numericUpDown19_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_Border_Width = (int)numericUpDown19.Value;
                if (Right_Side_Properties.RHS_Control.GetType() == typeof(Mypanel))
                {
                    Right_Side_Properties.UPDATE_VALUES();
                    panel2.Refresh();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// If the user leaves a number box with its text erased, the text is restored from the
        /// control's Value so the box never looks empty; a sender that is not a NumericUpDown fails
        /// the cast and is ignored.
        /// </summary>
        private void numericUpDown19_Leave(object sender, EventArgs e)
        {
            try
            {
                if (((Control)sender).Text == "")
                {
                    ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
                }
            }
            catch (Exception) { }

        }

        private void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_Border_Style = (DashStyle)comboBox14.SelectedItem;
                Right_Side_Properties.UPDATE_VALUES();
                panel2.Refresh();
            }
            catch (Exception) { }
        }

        #endregion

        #region MyCard Background

        /// <summary>
        /// Solid fill: enables only the solid colour button, whites out the other swatches, clears
        /// the image path and image, and stores textBox30's colour. Each background handler acts
        /// only when its button becomes checked, so clearing a button does nothing.
        /// </summary>
        private void radioButton17_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton17.Checked)
                {
                    this.button31.Enabled = true;
                    this.button35.Enabled = false;
                    this.button34.Enabled = false;
                    this.domainUpDown1.Enabled = false;
                    this.button36.Enabled = false;
                    this.button37.Enabled = false;
                    this.comboBox15.Enabled = false;
                    this.button33.Enabled = false;
                    this.button38.Enabled = false;
                    this.comboBox18.Enabled = false;

                    this.textBox31.Clear();
                    this.textBox32.BackColor = Color.White;
                    this.textBox33.BackColor = Color.White;
                    this.textBox34.BackColor = Color.White;
                    this.textBox35.BackColor = Color.White;

                    Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.SOLID_COLOR;
                    Right_Side_Properties.RHS_Update_BackColor1 = textBox30.BackColor;
                    Right_Side_Properties.RHS_Mycard_Image = null;
                    Right_Side_Properties.RHS_MyCard_Style = string.Empty;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Gradient fill: enables the two gradient colour buttons and the style selector, and
        /// stores textBox32 and textBox33 as the two colours.
        /// </summary>
        private void radioButton18_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton18.Checked)
                {
                    this.button31.Enabled = false;
                    this.button35.Enabled = true;
                    this.button34.Enabled = true;
                    this.domainUpDown1.Enabled = true;
                    this.button36.Enabled = false;
                    this.button37.Enabled = false;
                    this.comboBox15.Enabled = false;
                    this.button33.Enabled = false;
                    this.button38.Enabled = false;
                    this.comboBox18.Enabled = false;

                    this.textBox31.Clear();
                    this.textBox30.BackColor = Color.White;
                    this.textBox34.BackColor = Color.White;
                    this.textBox35.BackColor = Color.White;

                    // A default style is chosen when none is selected, so a style is always set;
                    // the style stored here is the item's text, while
                    // domainUpDown1_SelectedItemChanged stores the index number as text.
                    if (domainUpDown1.SelectedIndex == -1)
                    {
                        domainUpDown1.SelectedIndex = 0;
                    }
                    Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.GRADIENT;
                    Right_Side_Properties.RHS_Update_BackColor1 = textBox32.BackColor;
                    Right_Side_Properties.RHS_Update_BackColor2 = textBox33.BackColor;
                    Right_Side_Properties.RHS_MyCard_Style = Convert.ToString(domainUpDown1.SelectedItem);
                    Right_Side_Properties.RHS_Mycard_Image = null;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Pattern fill: enables the two pattern colour buttons and the style list, storing
        /// textBox35 as colour 1 and textBox34 as colour 2.
        /// </summary>
        private void radioButton19_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton19.Checked)
                {
                    this.button31.Enabled = false;
                    this.button35.Enabled = false;
                    this.button34.Enabled = false;
                    this.domainUpDown1.Enabled = false;
                    this.button36.Enabled = true;
                    this.button37.Enabled = true;
                    this.comboBox15.Enabled = true;
                    this.button33.Enabled = false;
                    this.button38.Enabled = false;
                    this.comboBox18.Enabled = false;

                    this.textBox31.Clear();
                    this.textBox30.BackColor = Color.White;
                    this.textBox32.BackColor = Color.White;
                    this.textBox33.BackColor = Color.White;

                    // Selecting a default here also raises comboBox15_SelectedIndexChanged, which
                    // stores the index before the item text below replaces it.
                    if (comboBox15.SelectedIndex == -1)
                    {
                        comboBox15.SelectedIndex = 0;
                    }

                    Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.STYLE;
                    Right_Side_Properties.RHS_Update_BackColor1 = textBox35.BackColor;
                    Right_Side_Properties.RHS_Update_BackColor2 = textBox34.BackColor;
                    Right_Side_Properties.RHS_MyCard_Style = Convert.ToString(comboBox15.SelectedItem);
                    Right_Side_Properties.RHS_Mycard_Image = null;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Image fill: enables the image buttons and layout list, whites out all colour swatches
        /// and keeps the image path in textBox31, which this mode also stores as the style.
        /// </summary>
        private void radioButton20_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton20.Checked)
                {
                    this.button31.Enabled = false;
                    this.button35.Enabled = false;
                    this.button34.Enabled = false;
                    this.domainUpDown1.Enabled = false;
                    this.button36.Enabled = false;
                    this.button37.Enabled = false;
                    this.comboBox15.Enabled = false;
                    this.button33.Enabled = true;
                    this.button38.Enabled = true;
                    this.comboBox18.Enabled = true;

                    this.textBox30.BackColor = Color.White;
                    this.textBox32.BackColor = Color.White;
                    this.textBox33.BackColor = Color.White;
                    this.textBox34.BackColor = Color.White;
                    this.textBox35.BackColor = Color.White;

                    if (comboBox18.SelectedIndex == -1)
                    {
                        comboBox18.SelectedIndex = 0;
                    }

                    Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.IMAGE;
                    Right_Side_Properties.RHS_MyCard_Style = textBox31.Text.Trim();
                    Right_Side_Properties.RHS_Mycard_ImageStyle = (Mycard_BG_Image_Style)comboBox18.SelectedItem;

                    // The image is loaded only when the path is non-empty and the file exists;
                    // otherwise RHS_Mycard_Image keeps whatever it held before.
                    if (textBox31.Text.Trim().Length > 0 && File.Exists(textBox31.Text.Trim()))
                    {
                        Right_Side_Properties.RHS_Mycard_Image = Image.FromFile(textBox31.Text);
                    }

                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception) { }

        }

        /// <summary>
        /// The colour button handlers below all follow one pattern: pick a colour starting from the
        /// swatch, show it on the swatch, store it as colour 1 or 2, then update.
        /// </summary>
        private void button31_Click(object sender, EventArgs e)
        {
            try
            {
                textBox30.BackColor = Right_Side_Properties.GET_Color(textBox30.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = textBox30.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception) { }
        }

        private void button35_Click(object sender, EventArgs e)
        {
            try
            {
                textBox32.BackColor = Right_Side_Properties.GET_Color(textBox32.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = textBox32.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception) { }
        }

        private void button34_Click(object sender, EventArgs e)
        {
            try
            {
                textBox33.BackColor = Right_Side_Properties.GET_Color(textBox33.BackColor);
                Right_Side_Properties.RHS_Update_BackColor2 = textBox33.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// In pattern mode textBox35 is colour 1 and textBox34 is colour 2, matching
        /// radioButton19_CheckedChanged.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)
        {
            try
            {
                textBox35.BackColor = Right_Side_Properties.GET_Color(textBox35.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = textBox35.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception) { }
        }

        private void button37_Click(object sender, EventArgs e)
        {
            try
            {
                textBox34.BackColor = Right_Side_Properties.GET_Color(textBox34.BackColor);
                Right_Side_Properties.RHS_Update_BackColor2 = textBox34.BackColor;
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Stores the gradient style as the selected index in text form, for example "2" for the
        /// third entry, and -1 as "-1" when nothing is selected.
        /// </summary>
        private void domainUpDown1_SelectedItemChanged(object sender, EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_MyCard_Style = (domainUpDown1.SelectedIndex).ToString();
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception) { }
        }

        private void comboBox15_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_MyCard_Style = (comboBox15.SelectedIndex).ToString();
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The layout is updated only when a layout is selected and an image path has been entered;
        /// otherwise the change is ignored.
        /// </summary>
        private void comboBox18_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox18.SelectedIndex != -1 && textBox31.Text.Length > 0)
                {
                    Right_Side_Properties.RHS_Mycard_ImageStyle = (Mycard_BG_Image_Style)comboBox18.SelectedItem;
                    Right_Side_Properties.UPDATE_VALUES();
                }
            }
            catch (Exception) { }
        }
        #endregion
    }
}
