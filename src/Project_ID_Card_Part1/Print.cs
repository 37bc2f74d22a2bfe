using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using CustomControl.OrientAbleTextControls;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Prints the card with a preview. The cards are laid out in cells of the card's real size
    /// (rows x columns on the page) or one card is fitted to the page. With a batch source chosen
    /// there is one card per row, each row's values put on the sides with
    /// My_Get_and_Set.SET_ValueChanger before the side is captured; the design's own values are
    /// put back when the printing ends.
    /// </summary>
    public partial class Print : Form
    {
        Form1 F1;

        /// <summary>
        /// Gap between cells and between the front and the back of one cell, in 1/100 inch.
        /// </summary>
        const int Cell_Gap = 10;

        /// <summary>
        /// The preview renders at most this many pages; the printer gets them all.
        /// </summary>
        const int Preview_Page_Limit = 20;

        /// <summary>
        /// A batch never prints more cards than this, as in the batch export.
        /// </summary>
        const int Batch_Limit = 10000;

        int Next_Cell;
        int Printed_Pages;
        int Printed_Row;
        bool Printing_To_Printer;
        bool Loading;

        // The design's own values, kept while rows are put on the sides.
        Dictionary<Control, string> Kept_Text = new Dictionary<Control, string>();
        Dictionary<Control, Image> Kept_Image = new Dictionary<Control, Image>();
        Dictionary<Mypanel, bool> Kept_Grid = new Dictionary<Mypanel, bool>();

        public Print(Form1 F1)
        {
            Loading = true;
            InitializeComponent();
            this.F1 = F1;
            printDocument1.DefaultPageSettings.Margins = new Margins(50, 50, 50, 50);
            try
            {
                string _Default = printDocument1.PrinterSettings.PrinterName;
                foreach (string _Printer in PrinterSettings.InstalledPrinters)
                {
                    comboBox1.Items.Add(_Printer);
                }
                if (comboBox1.Items.Count > 0)
                {
                    int _index = comboBox1.Items.IndexOf(_Default);
                    comboBox1.SelectedIndex = (_index >= 0) ? _index : 0;
                }
            }
            catch (Exception) { }
            if (comboBox1.Items.Count == 0)
            {
                button1.Enabled = false;
            }

            // The back and both sides exist only on a two-sided card.
            if (F1.Required_no_of_sides != 2)
            {
                radioButton2.Enabled = false;
                radioButton3.Enabled = false;
            }
            Set_Batch_Options();
            Set_Fitting_Cells();
            Loading = false;
            Update_Info();
            // Without a printer there are no pages to lay out.
            if (comboBox1.Items.Count > 0)
            {
                printPreviewControl1.Document = printDocument1;
            }
        }

        #region Options
        /// <summary>
        /// "F", "B" or "BOTH".
        /// </summary>
        string Which_Side
        {
            get
            {
                if (radioButton2.Checked) { return "B"; }
                if (radioButton3.Checked) { return "BOTH"; }
                return "F";
            }
        }

        bool Batch_Dataset { get { return checkBox1.Enabled && checkBox1.Checked; } }

        bool Batch_Excel { get { return checkBox2.Enabled && checkBox2.Checked; } }

        bool Fit_To_Page { get { return radioButton5.Checked; } }

        /// <summary>
        /// A batch source is offered only when a side has a field bound to it and it has rows.
        /// The data-set table is built from the sides as the export builds it.
        /// </summary>
        void Set_Batch_Options()
        {
            bool _Dataset = false, _Excel = false;
            try
            {
                Mypanel _Back = (F1.Required_no_of_sides == 2) ? F1.side2 : null;
                _Dataset = F1.Check_Existance_For_Dataset_Control(F1.canvas) || F1.Check_Existance_For_Dataset_Control(_Back);
                _Excel = F1.Check_Existance_For_Excel_Binding_Control(F1.canvas) || F1.Check_Existance_For_Excel_Binding_Control(_Back);
                F1.Binding_DataTable = BindingDataTable.Get_Binding_Table(F1.Required_no_of_sides, F1.canvas, F1.side2);
                if (F1.Binding_DataTable == null || F1.Binding_DataTable.Rows.Count == 0)
                {
                    _Dataset = false;
                }
                // Row 0 of the spreadsheet holds the column names.
                if (ExcelBatching.MyExcel_Table == null || ExcelBatching.MyExcel_Table.Rows.Count < 2)
                {
                    _Excel = false;
                }
            }
            catch (Exception) { _Dataset = false; _Excel = false; }
            checkBox1.Enabled = _Dataset;
            checkBox2.Enabled = _Excel;
        }

        /// <summary>
        /// Number of different cards: 1, or the rows of the chosen sources (the larger count
        /// when both are chosen). The spreadsheet's first row holds the column names.
        /// </summary>
        int Card_Count()
        {
            int _count = 1;
            if (Batch_Dataset && Batch_Excel)
            {
                _count = Math.Max(F1.Binding_DataTable.Rows.Count, ExcelBatching.MyExcel_Table.Rows.Count - 1);
            }
            else if (Batch_Dataset)
            {
                _count = F1.Binding_DataTable.Rows.Count;
            }
            else if (Batch_Excel)
            {
                _count = ExcelBatching.MyExcel_Table.Rows.Count - 1;
            }
            return Math.Max(1, Math.Min(_count, Batch_Limit));
        }

        int Total_Cells()
        {
            return Card_Count() * (int)numericUpDown1.Value;
        }

        /// <summary>
        /// The card's size on paper in 1/100 inch. The design size is in screen pixels at 96 DPI;
        /// without one, the front's size at its zoom is used.
        /// </summary>
        SizeF Card_Size()
        {
            float _W = F1.Final_IDcard_Width, _H = F1.Final_IDcard_Height;
            if (_W <= 0 || _H <= 0)
            {
                float _zoom = F1.canvas.Curnt_ZoomValue_For_Mypanel > 0 ? F1.canvas.Curnt_ZoomValue_For_Mypanel : 100;
                _W = F1.canvas.Width * 100f / _zoom;
                _H = F1.canvas.Height * 100f / _zoom;
            }
            return new SizeF(_W * 100f / 96f, _H * 100f / 96f);
        }

        /// <summary>
        /// Height of one cell: one side, or front, gap and back.
        /// </summary>
        float Cell_Height(SizeF _Card)
        {
            if (Which_Side == "BOTH") { return _Card.Height * 2 + Cell_Gap; }
            return _Card.Height;
        }

        /// <summary>
        /// Rows and columns of cells that fit the area, at least one each.
        /// </summary>
        Size Fitting_Cells(Rectangle _Area)
        {
            SizeF _Card = Card_Size();
            int _Columns = (int)((_Area.Width + Cell_Gap) / (_Card.Width + Cell_Gap));
            int _Rows = (int)((_Area.Height + Cell_Gap) / (Cell_Height(_Card) + Cell_Gap));
            return new Size(Math.Max(1, _Columns), Math.Max(1, _Rows));
        }

        Rectangle Page_Area()
        {
            try
            {
                // From the paper size: Mono's PageSettings.Bounds already leaves out the margins.
                PageSettings _Page = printDocument1.DefaultPageSettings;
                int _W = _Page.Landscape ? _Page.PaperSize.Height : _Page.PaperSize.Width;
                int _H = _Page.Landscape ? _Page.PaperSize.Width : _Page.PaperSize.Height;
                Margins _M = _Page.Margins;
                return new Rectangle(_M.Left, _M.Top, _W - _M.Left - _M.Right, _H - _M.Top - _M.Bottom);
            }
            catch (Exception)
            {
                // Letter with the margins above, when no printer answers.
                return new Rectangle(50, 50, 750, 1000);
            }
        }

        /// <summary>
        /// Offers as many rows and columns as fit the page, and fills the page.
        /// </summary>
        void Set_Fitting_Cells()
        {
            Size _Fit = Fitting_Cells(Page_Area());
            bool _Was_Loading = Loading;
            Loading = true;
            numericUpDown2.Maximum = _Fit.Height;
            numericUpDown3.Maximum = _Fit.Width;
            numericUpDown2.Value = _Fit.Height;
            numericUpDown3.Value = _Fit.Width;
            Loading = _Was_Loading;
        }

        int Total_Pages()
        {
            if (Fit_To_Page) { return Total_Cells(); }
            int _Per_Page = (int)(numericUpDown2.Value * numericUpDown3.Value);
            return (Total_Cells() + _Per_Page - 1) / _Per_Page;
        }

        void Update_Info()
        {
            int _Pages = Total_Pages();
            int _Shown = Math.Min(_Pages, Preview_Page_Limit);
            numericUpDown4.Maximum = _Shown;
            label6.Text = Total_Cells().ToString() + " card(s) on " + _Pages.ToString() + " page(s)."
                + (_Pages > _Shown ? "\nThe preview shows the first " + _Shown.ToString() + "." : "");
            if (comboBox1.Items.Count == 0)
            {
                label6.Text = "No printer is installed.";
            }
        }
        #endregion

        #region Rows
        /// <summary>
        /// Keeps what SET_ValueChanger may change: label texts, pictures and barcodes. The
        /// design grid is not printed.
        /// </summary>
        void Keep_Design_Values()
        {
            Kept_Text.Clear();
            Kept_Image.Clear();
            Kept_Grid.Clear();
            foreach (Mypanel _Side in new Mypanel[] { F1.canvas, F1.side2 })
            {
                if (_Side == null) { continue; }
                Kept_Grid[_Side] = _Side.GRID;
                _Side.GRID = false;
                foreach (Control _C in _Side.Controls)
                {
                    if (_C.GetType() == typeof(OrientedTextLabel)) { Kept_Text[_C] = _C.Text; }
                    if (_C.GetType() == typeof(T_PicBox)) { Kept_Image[_C] = ((T_PicBox)_C).GRAPHIC_IMAGE_TEST; }
                    if (_C.GetType() == typeof(BarCode_PicBox)) { Kept_Image[_C] = ((BarCode_PicBox)_C).GRAPHIC_BARCODE_IMAGE; }
                }
            }
            Printed_Row = -1;
        }

        void Restore_Design_Values()
        {
            foreach (KeyValuePair<Mypanel, bool> _Pair in Kept_Grid)
            {
                _Pair.Key.GRID = _Pair.Value;
            }
            Kept_Grid.Clear();
            foreach (KeyValuePair<Control, string> _Pair in Kept_Text)
            {
                _Pair.Key.Text = _Pair.Value;
            }
            foreach (KeyValuePair<Control, Image> _Pair in Kept_Image)
            {
                if (_Pair.Key.GetType() == typeof(T_PicBox)) { ((T_PicBox)_Pair.Key).GRAPHIC_IMAGE_TEST = _Pair.Value; }
                else { ((BarCode_PicBox)_Pair.Key).GRAPHIC_BARCODE_IMAGE = _Pair.Value; }
            }
            Printed_Row = -1;
            F1.canvas.Invalidate();
            if (F1.side2 != null) { F1.side2.Invalidate(); }
        }

        /// <summary>
        /// Puts a row's values on the sides, once per row.
        /// </summary>
        void Set_Row(int _Row)
        {
            if (Batch_Dataset == false && Batch_Excel == false) { return; }
            if (_Row == Printed_Row) { return; }
            My_Get_and_Set.SET_ValueChanger(F1.Required_no_of_sides, F1.canvas, F1.side2, _Row,
                F1.Binding_DataTable, Batch_Excel, Batch_Dataset);
            Printed_Row = _Row;
        }
        #endregion

        #region Printing
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            Next_Cell = 0;
            Printed_Pages = 0;
            Keep_Design_Values();
        }

        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            Restore_Design_Values();
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                Rectangle _Area = e.MarginBounds;
                SizeF _Card = Card_Size();
                string _Side = Which_Side;
                int _Copies = (int)numericUpDown1.Value;
                int _Total = Total_Cells();
                int _Capture_Width = F1.canvas.Width, _Capture_Height = F1.canvas.Height;

                if (Fit_To_Page)
                {
                    // One card as large as the page allows, keeping its proportions.
                    float _Cell_H = Cell_Height(_Card);
                    float _Scale = Math.Min(_Area.Width / _Card.Width, _Area.Height / _Cell_H);
                    int _W = Math.Max(1, (int)(_Card.Width * _Scale));
                    int _H = Math.Max(1, (int)(_Cell_H * _Scale));
                    int _Gap = (_Side == "BOTH") ? (int)(Cell_Gap * _Scale) : 0;
                    Set_Row(Next_Cell / _Copies);
                    using (Bitmap _Cell = My_Get_and_Set.Get_Printed_Cell_Bitmap_For_Fit_To_Page(F1.MyCard_LabelSahpe,
                        F1.canvas, F1.side2, _Side, _Gap, _W, _H, true))
                    {
                        // With both sides the front and the back share the top _H pixels; the rest is empty.
                        g.DrawImage(_Cell, new Rectangle(_Area.X + (_Area.Width - _W) / 2, _Area.Y, _W, _Cell.Height));
                    }
                    Next_Cell++;
                }
                else
                {
                    Size _Fit = Fitting_Cells(_Area);
                    int _Rows = Math.Min((int)numericUpDown2.Value, _Fit.Height);
                    int _Columns = Math.Min((int)numericUpDown3.Value, _Fit.Width);
                    float _Cell_H = Cell_Height(_Card);
                    // The front/back gap in captured pixels, so it prints as Cell_Gap.
                    int _Gap = (_Side == "BOTH") ? (int)(Cell_Gap * _Capture_Width / _Card.Width) : 0;
                    Bitmap _Cell = null;
                    int _Cell_Row = -1;
                    for (int r = 0; r < _Rows && Next_Cell < _Total; r++)
                    {
                        for (int c = 0; c < _Columns && Next_Cell < _Total; c++)
                        {
                            int _Row = Next_Cell / _Copies;
                            if (_Row != _Cell_Row || _Cell == null)
                            {
                                if (_Cell != null) { _Cell.Dispose(); }
                                Set_Row(_Row);
                                _Cell = My_Get_and_Set.Get_Printed_Cell_Bitmap_For_PrintingProcess(F1.MyCard_LabelSahpe,
                                    F1.canvas, F1.side2, _Side, _Gap, _Capture_Width, _Capture_Height);
                                _Cell_Row = _Row;
                            }
                            g.DrawImage(_Cell, new RectangleF(_Area.X + c * (_Card.Width + Cell_Gap),
                                _Area.Y + r * (_Cell_H + Cell_Gap), _Card.Width, _Cell_H));
                            Next_Cell++;
                        }
                    }
                    if (_Cell != null) { _Cell.Dispose(); }
                }

                Printed_Pages++;
                e.HasMorePages = (Next_Cell < _Total) && (Printing_To_Printer || Printed_Pages < Preview_Page_Limit);
            }
            catch (Exception)
            {
                e.HasMorePages = false;
            }
        }
        #endregion

        #region Events
        private void Option_Changed(object sender, EventArgs e)
        {
            if (Loading) { return; }
            if (sender == radioButton1 || sender == radioButton2 || sender == radioButton3)
            {
                // Only the checked one redraws.
                if (((RadioButton)sender).Checked == false) { return; }
                Set_Fitting_Cells();
            }
            numericUpDown2.Enabled = !Fit_To_Page;
            numericUpDown3.Enabled = !Fit_To_Page;
            Update_Info();
            printPreviewControl1.InvalidatePreview();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                printDocument1.PrinterSettings.PrinterName = Convert.ToString(comboBox1.SelectedItem);
                printDocument1.DefaultPageSettings.Margins = new Margins(50, 50, 50, 50);
            }
            catch (Exception) { }
            if (Loading) { return; }
            Set_Fitting_Cells();
            Update_Info();
            printPreviewControl1.InvalidatePreview();
        }

        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            printPreviewControl1.StartPage = (int)numericUpDown4.Value - 1;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Printing_To_Printer = true;
                printDocument1.DocumentName = "ID card";
                // The preview leaves its own controller on the document (Mono), so the printer's
                // is set back before printing.
                printDocument1.PrintController = new StandardPrintController();
                printDocument1.Print();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to print.\n" + ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                Printing_To_Printer = false;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
