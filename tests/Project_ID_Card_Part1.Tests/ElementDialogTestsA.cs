/*
 * Tests for the element property dialogs. Each test puts one element on the first side of a Form1,
 * selects it, fills the dialog's controls in code and calls OK_button_Click directly, so no dialog
 * is shown. It then checks that the element took the new values and kept the ones that were not
 * edited. The text test also loads a CSV file through ExcelBatching and changes the batch row.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using CustomControl.OrientAbleTextControls;
using Project_ID_Card_Part1;
using Xunit;

namespace Project_ID_Card_Part1.Tests
{
    /// <summary>Element dialogs: text (J14, J31), line (J15), symbol picker and properties (J17).</summary>
    [Collection("Form1")]
    public class ElementDialogTestsA
    {
        /// <summary>
        /// A Form1 whose first side holds the element, selected. The side panel's working copy is
        /// left holding another element's values, which the dialogs must not write back.
        /// </summary>
        static Form1 Form_With(Control Element)
        {
            // The Form1 is made with an empty design path; the tests replace its canvas with a
            // side of their own.
            Form1 F1 = new Form1(string.Empty);
            F1.canvas = new Mypanel { Name = "side1", Size = new Size(280, 397) };
            F1.canvas.Controls.Add(Element);
            F1.Selected_Control = Element;
            F1.C_lc = Element;
            Right_Side_Properties.RHS_Control = new Label();
            // Each of these values differs from what the tests expect afterwards (blue text,
            // transparency 80 or 60, an ArrowAnchor cap), so a dialog that copied them onto the
            // element would fail.
            Right_Side_Properties.RHS_Update_ForeColor1 = Color.Red;
            Right_Side_Properties.RHS_Transprancy = 5;
            Right_Side_Properties.RHS_Line_End_Cap = LineCap.Round;
            return F1;
        }

        [Fact]
        public void Text_bound_to_spreadsheet_column_takes_batch_row_values()
        {
            string Csv = Path.Combine(Path.GetTempPath(), "elema_people.csv");
            // The header's second column and both data rows use quoted commas, Bob's city uses
            // doubled quotes, and a blank line sits between the header and the rows.
            File.WriteAllText(Csv, "Name,\"City, Country\"\n\nAnn,\"Oslo, NO\"\nBob,\"Rome \"\"IT\"\"\"\n");
            Assert.True(ExcelBatching.Load_Spreadsheet(Csv));
            // A missing file returns false and leaves MyExcelFile_Path at the last file that
            // loaded.
            Assert.False(ExcelBatching.Load_Spreadsheet(Csv + ".missing.xlsx"));
            Assert.Equal(Csv, ExcelBatching.MyExcelFile_Path);

            OrientedTextLabel Label = new OrientedTextLabel { Text = "Text here", ForeColor1 = Color.Blue, RotationAngle = 90 };
            Form1 F1 = Form_With(Label);
            Text_Properties TP = new Text_Properties(F1);
            TP.Excel_radioButton.Checked = true;
            // Index 1 is the second column, "City, Country".
            TP.Column_comboBox.SelectedIndex = 1;
            TP.OK_button_Click(null, null);

            Assert.Equal(DialogResult.OK, TP.DialogResult);
            Assert.True(Label.ExcelBinding);
            Assert.Equal(1, Label.ExcelBinding_ColumnIndex);
            // Binding shows the column header as the text, while the colour and rotation stay as
            // they were.
            Assert.Equal("City, Country", Label.Text);
            Assert.Equal(Color.Blue, Label.ForeColor1);
            Assert.Equal(90, Label.RotationAngle);

            // Row 1 gives Bob's value, so the blank line is not counted as a row: Ann is row 0 and
            // Bob is row 1. The doubled quotes become single quotes in the text.
            My_Get_and_Set.SET_ValueChanger(1, F1.canvas, null, 1, null, true, false);
            Assert.Equal("Rome \"IT\"", Label.Text);
            File.Delete(Csv);
        }

        [Fact]
        public void Line_dialog_changes_colour_and_width_and_keeps_the_rest()
        {
            // The width is the only one of these three values the dialog edits; the cap and
            // transparency must survive the OK.
            LineControl23 Line = new LineControl23 { Line_width = 2, End_Cap = LineCap.ArrowAnchor, Line_Transprancy = 80 };
            Line_propertie LP = new Line_propertie(Form_With(Line));
            LP.Color_panel.BackColor = Color.Green;
            LP.Width_numericUpDown.Value = 6;
            LP.OK_button_Click(null, null);

            Assert.Equal(Color.Green, Line.Line_color);
            Assert.Equal(6f, Line.Line_width);
            Assert.Equal(LineCap.ArrowAnchor, Line.End_Cap);
            Assert.Equal(80, Line.Line_Transprancy);
        }

        [Fact]
        public void Symbol_picker_returns_the_chosen_symbol()
        {
            Logo L = new Logo();
            // The third symbol button is picked, so the check cannot pass just by taking the
            // first.
            RadioButton Third = (RadioButton)L.Symbols_flowLayoutPanel.Controls[2];
            Third.Checked = true;
            L.OK_button_Click(null, null);

            Assert.Equal(DialogResult.OK, L.DialogResult);
            // The returned control carries both the chosen symbol and that button's font.
            Assert.Equal(Third.Text, L.Selected_LogoControl.Text);
            Assert.Equal(Third.Font.Name, L.Selected_LogoControl.Font.Name);
        }

        [Fact]
        public void Symbol_dialog_changes_symbol_fill_and_outline_and_keeps_transparency()
        {
            // The transparency is set to 60, unlike the 5 in the working copy, and the dialog
            // never edits it.
            Logo_Control Symbol = new Logo_Control { Text = "A", Transparncy = 60 };
            Logo_Propertie LP = new Logo_Propertie(Form_With(Symbol));
            LP.Symbol_textBox.Text = "B";
            LP.FillStyle_comboBox.SelectedItem = Fillstyle.Gradient;
            LP.FillColor1_panel.BackColor = Color.Orange;
            LP.Outline_checkBox.Checked = true;
            LP.OutlineWidth_numericUpDown.Value = 3;
            LP.OK_button_Click(null, null);

            Assert.Equal("B", Symbol.Text);
            Assert.Equal(Fillstyle.Gradient, Symbol.FILL_STYLE);
            Assert.Equal(Color.Orange, Symbol.Fill_Color_1);
            Assert.True(Symbol.OUTLINE);
            Assert.Equal(3, Symbol.OUTLINE_WIDTH);
            Assert.Equal(60, Symbol.Transparncy);
        }
    }
}
