/*
 * A dialog for editing the selected text element. The constructor takes that element from Form1
 * and records the spreadsheet state that is held in ExcelBatching and shared with the rest of the
 * program. Load_Values then sets the inputs from the element. Choosing a source enables its
 * inputs, and choosing a series or column previews that source's first value in the text box. OK
 * checks the choice, copies every text setting into Right_Side_Properties' static working copy and
 * calls UPDATE_VALUES, then sets the spreadsheet binding directly on the element. Closing the
 * dialog any way other than OK restores the recorded spreadsheet.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CustomControl.OrientAbleTextControls;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Text element dialog: the text itself, its font, and where its value comes from (typed
    /// text, a data-set series or a spreadsheet column). OK writes the changes to the selected
    /// text element through the side panel's working copy; Cancel changes nothing.
    /// </summary>
    public partial class Text_Properties : Form
    {
        Form1 F1;
        OrientedTextLabel Text_Control;
        /// <summary>
        /// Starts as the element's TEXT_FONT, and the font button replaces it. It only reaches the
        /// element on OK, through RHS_Update_Font.
        /// </summary>
        Font Selected_Font;

        /// <summary>
        /// The spreadsheet in use when the dialog opened. Browsing loads a new one into
        /// ExcelBatching at once, so Cancel puts this one back.
        /// </summary>
        string Old_Excel_Path;
        DataTable Old_Excel_Table;

        public Text_Properties(Form1 F1)
        {
            InitializeComponent();
            this.F1 = F1;
            // The cast throws if the selected control is not an OrientedTextLabel, so the dialog
            // must only be opened for a text element.
            Text_Control = (OrientedTextLabel)F1.Selected_Control;
            Old_Excel_Path = ExcelBatching.MyExcelFile_Path;
            Old_Excel_Table = ExcelBatching.MyExcel_Table;
            Load_Values();
        }

        #region Load

        private void Load_Values()
        {
            Text_textBox.Text = Text_Control.Text;
            Selected_Font = Text_Control.TEXT_FONT;
            Show_Font_Name();

            Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref Series_comboBox);
            // Under Mono the folder listing uses '/', which the helper does not split on, so only
            // the file name is kept here.
            for (int i = 0; i < Series_comboBox.Items.Count; i++)
            {
                Series_comboBox.Items[i] = Path.GetFileName(Convert.ToString(Series_comboBox.Items[i]));
            }
            // The column list must be filled before the binding is restored below, because the
            // stored column index is applied as an index into this list.
            Fill_Column_ComboBox();

            if (Text_Control.DataSet)
            {
                Series_radioButton.Checked = true;
                Series_comboBox.SelectedItem = Text_Control.Datasetname;
            }
            else if (Text_Control.ExcelBinding)
            {
                Excel_radioButton.Checked = true;
                // An index past the end of the list leaves no column selected; for example, a
                // stored index of 3 with a two-column sheet. OK then asks for a column instead of
                // binding to one that does not exist.
                if (Text_Control.ExcelBinding_ColumnIndex < Column_comboBox.Items.Count)
                {
                    Column_comboBox.SelectedIndex = Text_Control.ExcelBinding_ColumnIndex;
                }
            }
            else
            {
                Typed_radioButton.Checked = true;
            }
            // The preview value shown by the selections above is replaced by the element's own
            // text.
            Text_textBox.Text = Text_Control.Text;
            Enable_Source_Inputs();
        }

        private void Show_Font_Name()
        {
            if (Selected_Font != null)
            {
                // For example, this gives "Arial, 12 pt, Bold".
                Font_label.Text = Selected_Font.Name + ", " + Selected_Font.SizeInPoints + " pt, " + Selected_Font.Style;
            }
        }

        private void Fill_Column_ComboBox()
        {
            // The path of whatever spreadsheet is currently shared is shown, including one loaded
            // by an earlier browse in this dialog.
            Excel_textBox.Text = ExcelBatching.MyExcelFile_Path;
            try
            {
                ExcelBatching.Help_Populate_Excel_ComboBox(ref Column_comboBox);
            }
            catch (Exception)
            {
                // If reading the columns fails, the list is emptied so that no columns from an
                // earlier sheet stay selectable.
                Column_comboBox.Items.Clear();
            }
        }

        /// <summary>
        /// A bound element shows the first value of its source, so the text box is read-only and
        /// date and time cannot be inserted then.
        /// </summary>
        private void Enable_Source_Inputs()
        {
            Series_comboBox.Enabled = Series_radioButton.Checked;
            Excel_Browse_button.Enabled = Excel_radioButton.Checked;
            Column_comboBox.Enabled = Excel_radioButton.Checked;
            Text_textBox.ReadOnly = !Typed_radioButton.Checked;
            InsertDate_button.Enabled = Typed_radioButton.Checked;
            InsertTime_button.Enabled = Typed_radioButton.Checked;
        }

        #endregion

        #region Inputs

        private void Source_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            Enable_Source_Inputs();
        }

        private void Series_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing or refilling the list can report index -1, which must not be looked up.
            if (Series_comboBox.SelectedIndex >= 0)
            {
                Text_textBox.Text = MyFunctions.Get_First_Value_Of_Dataset(Convert.ToString(Series_comboBox.SelectedItem));
            }
        }

        private void Column_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Column_comboBox.SelectedIndex >= 0)
                {
                    // On any failure the exception is swallowed and the text box keeps its
                    // previous preview.
                    Text_textBox.Text = ExcelBatching.Get_ExcelColumns_Value(Column_comboBox.SelectedIndex);
                }
            }
            catch (Exception)
            {
            }
        }

        private void Excel_Browse_button_Click(object sender, EventArgs e)
        {
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.Filter = "Spreadsheet (*.xls;*.xlsx;*.csv)|*.xls;*.xlsx;*.csv";
            if (OFD.ShowDialog(this) == DialogResult.OK)
            {
                // The column list is refreshed only when loading succeeds. After a failure, the
                // old columns stay listed.
                if (ExcelBatching.Load_Spreadsheet(OFD.FileName))
                {
                    Fill_Column_ComboBox();
                }
                else
                {
                    MessageBox.Show("The spreadsheet could not be read.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            OFD.Dispose();
        }

        private void Font_button_Click(object sender, EventArgs e)
        {
            // The current font and the element's AUTOSIZE flag are passed in. A null result means
            // no font was chosen, so the current choice is kept.
            Font New_Font = Right_Side_Properties.GET_FONT(Selected_Font, Text_Control.AUTOSIZE);
            if (New_Font != null)
            {
                Selected_Font = New_Font;
                Show_Font_Name();
            }
        }

        private void InsertDate_button_Click(object sender, EventArgs e)
        {
            // Replaces the selected text, or inserts at the caret when nothing is selected. The
            // value has a two-digit day and month.
            Text_textBox.SelectedText = MyFunctions.Getdate("dd/MM/yyyy");
        }

        private void InsertTime_button_Click(object sender, EventArgs e)
        {
            // 12-hour time with an AM/PM marker.
            Text_textBox.SelectedText = MyFunctions.GetTime("hh:mm tt");
        }

        #endregion

        #region OK / Cancel

        internal void OK_button_Click(object sender, EventArgs e)
        {
            // Both checks run before anything is written, so an incomplete choice leaves the
            // element untouched.
            if (Series_radioButton.Checked && Series_comboBox.SelectedIndex < 0)
            {
                MessageBox.Show("Please select the series.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Excel_radioButton.Checked && Column_comboBox.SelectedIndex < 0)
            {
                MessageBox.Show("Please select the column.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The working copy must belong to this element before UPDATE_VALUES writes it back.
            // The values this dialog does not edit are carried over from the element itself.
            Right_Side_Properties.RHS_Control = Text_Control;
            Right_Side_Properties.RHS_Autosize = Text_Control.AUTOSIZE;
            Right_Side_Properties.RHS_Autowrap = Text_Control.AUTOWRAP;
            Right_Side_Properties.RHS_Update_HorizontalAllingment = Text_Control.HORIZONTAL_ALLINGMENT;
            Right_Side_Properties.RHS_Update_VerticalAllingment = Text_Control.VERTICAL_ALLINGMENT;
            Right_Side_Properties.RHS_Update_ForeColor1 = Text_Control.ForeColor1;
            Right_Side_Properties.RHS_Update_ForeColor2 = Text_Control.ForeColor2;
            Right_Side_Properties.RHS_Update_BackColor1 = Text_Control.cuteColor1;
            Right_Side_Properties.RHS_Update_BackColor2 = Text_Control.cuteColor2;
            Right_Side_Properties.RHS_Text_BackGround_Fillstyle = Text_Control.TEXT_FILLSTYLE;
            // The cast drops the fraction of the element's angle; for example, 45.7 is written
            // back as 45.
            Right_Side_Properties.RHS_Rotate_Angle = (int)Text_Control.RotationAngle;
            Right_Side_Properties.RHS_Have_Border = Text_Control.TEXT_BORDER;
            Right_Side_Properties.RHS_Border_Color = Text_Control.TEXT_BORDER_COLOR;
            Right_Side_Properties.RHS_Border_Width = Text_Control.TEXT_BORDER_WIDTH;
            Right_Side_Properties.RHS_Border_Style = Text_Control.TEXT_BORDERSTYLE;
            Right_Side_Properties.RHS_Update_Text = Text_textBox.Text;
            Right_Side_Properties.RHS_Update_Font = Selected_Font;
            Right_Side_Properties.RHS_Have_DataSet = Series_radioButton.Checked;
            // A typed or spreadsheet-bound element gets an empty series name, which clears any
            // earlier series binding.
            Right_Side_Properties.RHS_DataSet_Name = Series_radioButton.Checked ? Convert.ToString(Series_comboBox.SelectedItem) : string.Empty;
            Right_Side_Properties.UPDATE_VALUES();

            // The working copy carries no spreadsheet binding, so it is set on the element itself.
            Text_Control.ExcelBinding = Excel_radioButton.Checked;
            // An unbound element gets column 0 instead of keeping its old index.
            Text_Control.ExcelBinding_ColumnIndex = Excel_radioButton.Checked ? Column_comboBox.SelectedIndex : 0;
            if (Text_Control.Parent != null)
            {
                // The parent is repainted so the changed text is drawn at once.
                Text_Control.Parent.Invalidate();
            }

            // Failures here are ignored so that the edit still ends with OK.
            try
            {
                F1.Rstack();
                F1.Ustack();
            }
            catch (Exception)
            {
            }
            // The result is set before Close because the FormClosed handler reads it to decide
            // whether to restore the old spreadsheet.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Text_Properties_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every close that is not OK counts as a cancel, including closing from the title bar.
            // It puts back both the path and the table, undoing any spreadsheet loaded while
            // browsing.
            if (DialogResult != DialogResult.OK)
            {
                ExcelBatching.MyExcelFile_Path = Old_Excel_Path;
                ExcelBatching.MyExcel_Table = Old_Excel_Table;
            }
        }

        #endregion
    }
}
