/*
 * Turns the two card sides, the S1 front and S2 back panels, into output, and fills them with the
 * values of one data row. GET_IMAGE renders one or both sides into a bitmap scaled from 96 DPI to
 * a requested DPI. GET_Adobe_Document places such 300 DPI renders on PDF pages sized in
 * millimetres. SET_ValueChanger writes a row into the bound labels, barcodes and photo boxes,
 * reading a passed DataTable and the shared ExcelBatching.MyExcel_Table, and hands loaded photos
 * to Image_Processor_f for their effects. The two print-cell methods capture the panels as they
 * stand with DrawToBitmap, cut them to the card shape and stack a front and an upside-down back
 * into one bitmap.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Data;
using System.Drawing.Printing;
using CustomControl;
using CustomControl.OrientAbleTextControls;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Holds only static methods; nothing is kept between calls apart from what SET_ValueChanger
    /// writes into the controls.
    /// </summary>
    class My_Get_and_Set
    {
        /// <summary>
        /// Renders the card sides into a new bitmap at MyDpi. "F" draws S1, "B" draws S2, and
        /// "BOTH" draws S1 at the top and S2 below it in a bitmap twice S1's height. Sizes come
        /// from S1 in every mode, so a back panel of another size is drawn into space measured from
        /// the front. Any exception gives null. The returned bitmap is new and is left to the
        /// caller to dispose.
        /// </summary>
        public static Bitmap GET_IMAGE(Form1 F1, Mypanel S1, Mypanel S2, string Which_Side, System.Drawing.Imaging.ImageFormat _Image_format, TextRenderingHint MyTextRenderingHint, int MyDpi)
        {
            try
            {
                Bitmap MyBitMap = null;
                float XDPI = 1, YDpi = 1;

                // A DPI outside 96..600 falls back to 96, giving a scale of 1; for example, 1200
                // renders at 96, not at 600.
                if (MyDpi < 96 || MyDpi > 600)
                { MyDpi = 96; }

                // The scale is the ratio to the 96 DPI size the panels are laid out in. 300 DPI
                // gives 3.125, so a 324 x 204 px side becomes a 1012 x 637 bitmap, because the int
                // casts truncate 1012.5 and 637.5.
                XDPI = (MyDpi) / (96f);
                YDpi = (MyDpi) / (96f);

                // With S1 null no bitmap is made; the SetResolution call below then throws, and
                // the catch returns null.
                if (S1 != null)
                {
                    // Any other value, including "BOTH" and unknown strings, gets the
                    // double-height bitmap; an unknown string leaves it blank apart from the
                    // background.
                    if (Which_Side == "F" || Which_Side == "B")
                    {
                        MyBitMap = new Bitmap((int)(S1.Width * XDPI), (int)(S1.Height * YDpi));
                    }
                    else
                    {
                        MyBitMap = new Bitmap((int)(S1.Width * XDPI), (int)(S1.Height * 2 * YDpi));
                    }

                    // All quality settings are placed on this Graphics before PrintFunction draws
                    // with it.
                    Graphics gg = Graphics.FromImage(MyBitMap);
                    gg.Clear(Color.White);
                    gg.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    gg.SmoothingMode = SmoothingMode.HighQuality;
                    gg.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    gg.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    gg.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;

                    // PNG output gets a transparent background, replacing the white from the Clear
                    // above. Every other format is filled white, so the card has no transparent
                    // areas.
                    if (_Image_format == System.Drawing.Imaging.ImageFormat.Png)
                    { gg.Clear(Color.Transparent); }
                    else
                    { gg.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, MyBitMap.Width, MyBitMap.Height)); }

                    if (Which_Side == "F")
                    {
                        // The target point and both scale factors go to PrintFunction together
                        // with the caller's text hint, which may differ from the AntiAliasGridFit
                        // set on gg above.
                        PrintFunction.MyPrint_Card_Funtion(gg, S1, new Point(0, 0), false, XDPI, YDpi, MyTextRenderingHint);
                    }
                    // The three checks are separate ifs, and only one of them can match a given
                    // Which_Side.
                    if (Which_Side == "B")
                    {
                        PrintFunction.MyPrint_Card_Funtion(gg, S2, new Point(0, 0), false, XDPI, YDpi, MyTextRenderingHint);
                    }
                    if (Which_Side == "BOTH")
                    {
                        PrintFunction.MyPrint_Card_Funtion(gg, S1, new Point(0, 0), false, XDPI, YDpi, MyTextRenderingHint);
                        // The back starts at y = S1.Height, the front's height in panel pixels,
                        // passed unscaled just like the front's origin of 0,0.
                        PrintFunction.MyPrint_Card_Funtion(gg, S2, new Point(0, S1.Height), false, XDPI, YDpi, MyTextRenderingHint);
                    }
                    // Disposing the Graphics ends drawing on the bitmap before the bitmap is
                    // handed back.
                    gg.Dispose();
                    gg = null;
                }
                // The resolution tag makes the larger bitmap keep the panel's physical size. At
                // 300 DPI a 1012 px width reads as about 3.37 inches, the same as 324 px at 96
                // DPI.
                MyBitMap.SetResolution(MyDpi, MyDpi);
                return MyBitMap;
            }
            catch (Exception)
            { return null; }
        }

        /// <summary>
        /// Makes a PDF of the card: one page for "F" (S1) or "B" (S2), two pages, front then back,
        /// for "BOTH". Each page is the side's size in mm (the sides are the 100% zoom copies, at
        /// 3.7795 px per mm) and holds the side as GET_IMAGE renders it at 300 DPI. Any failure,
        /// including an unknown Which_Side, returns null.
        /// </summary>
        public static PdfSharp.Pdf.PdfDocument GET_Adobe_Document(Form1 F1, Mypanel S1, Mypanel S2, string Which_Side)
        {
            // Declared outside the try so that the catch can dispose a partly built document.
            PdfSharp.Pdf.PdfDocument MyDocument = null;
            try
            {
                string[] Sides;
                // An unknown Which_Side returns before any document is created.
                if (Which_Side == "F" || Which_Side == "B")
                { Sides = new string[] { Which_Side }; }
                else if (Which_Side == "BOTH")
                { Sides = new string[] { "F", "B" }; }
                else
                { return null; }

                MyDocument = new PdfSharp.Pdf.PdfDocument();
                // Each pass adds one page, so "BOTH" gives the front page first and the back page
                // second.
                foreach (string Side in Sides)
                {
                    // MySide is used only for the page size; the image itself comes from
                    // GET_IMAGE.
                    Mypanel MySide = (Side == "F") ? S1 : S2;
                    // GET_IMAGE is asked for a single side each time, so the bitmap matches that
                    // side's size rather than the double-height "BOTH" layout.
                    Bitmap MyBitMap = GET_IMAGE(F1, S1, S2, Side, System.Drawing.Imaging.ImageFormat.Png, TextRenderingHint.AntiAliasGridFit, 300);
                    // A null panel or a failed render throws away the pages already added, so no
                    // partial PDF is returned.
                    if (MySide == null || MyBitMap == null)
                    {
                        MyDocument.Dispose();
                        return null;
                    }

                    PdfSharp.Pdf.PdfPage MyPage = MyDocument.AddPage();
                    // The page size follows the panel, not the bitmap. At 3.7795 px per mm, a 324
                    // px wide side gives a page about 85.7 mm wide.
                    MyPage.Width = PdfSharp.Drawing.XUnit.FromMillimeter(MySide.Width / Start_page.Pixels_Per_mm);
                    MyPage.Height = PdfSharp.Drawing.XUnit.FromMillimeter(MySide.Height / Start_page.Pixels_Per_mm);

                    // The bitmap goes to the page as PNG data, stretched over the whole page.
                    using (System.IO.MemoryStream MyStream = new System.IO.MemoryStream())
                    {
                        // Save leaves the stream at its end, so the stream is rewound before
                        // XImage reads it. The bitmap is no longer needed once its bytes are in
                        // the stream.
                        MyBitMap.Save(MyStream, System.Drawing.Imaging.ImageFormat.Png);
                        MyBitMap.Dispose();
                        MyStream.Position = 0;
                        using (PdfSharp.Drawing.XImage MyImage = PdfSharp.Drawing.XImage.FromStream(MyStream))
                        using (PdfSharp.Drawing.XGraphics gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(MyPage))
                        {
                            // The 300 DPI bitmap is fitted to the page size. For a 324 px wide
                            // side, 1012 px cover 324 / 3.7795 mm, which is 3.375 inches, so the
                            // picture lands at about 300 pixels per inch.
                            gfx.DrawImage(MyImage, 0, 0, MyPage.Width.Point, MyPage.Height.Point);
                        }
                    }
                }
                // The caller gets an open PdfDocument and is responsible for saving and disposing
                // it.
                return MyDocument;
            }
            catch (Exception)
            {
                if (MyDocument != null)
                { MyDocument.Dispose(); }
                return null;
            }
        }

        /// <summary>
        /// Writes the values of data row Index into the bound controls of S1, and of S2 when
        /// Required_no_of_sides is 2 and S2 is not null. Controls are matched by exact type with
        /// GetType(), so a class derived from OrientedTextLabel, BarCode_PicBox or T_PicBox is
        /// skipped. Dataset bindings read Binding_Data_Table by column name and only while
        /// _BatchProcessing is set; Excel bindings read ExcelBatching.MyExcel_Table by column
        /// index. The back loop repeats the front loop step for step, except that its barcode retry
        /// widens by 2 px instead of 10.
        /// </summary>
        public static void SET_ValueChanger(int Required_no_of_sides, Mypanel S1, Mypanel S2, int Index, DataTable Binding_Data_Table, bool _ExcelBinding, bool _BatchProcessing)
        {
            string _Column_Name = string.Empty;
            // _Column_Name and Column_Index are shared by every bound control; each lookup sets
            // them afresh before use.
            int Column_Index = 0;
            int Running_Row_index = Index;
            // Row 0 of the spreadsheet holds the column names, so data row Index is the next one.
            int Excel_Row_index = Index + 1;

            foreach (Control o1 in S1.Controls)
            {
                if (o1.GetType() == typeof(OrientedTextLabel))
                {
                    // A label with neither binding keeps its designed text.
                    if (((OrientedTextLabel)o1).DataSet || ((OrientedTextLabel)o1).ExcelBinding)
                    {
                        // A missing column makes Columns.IndexOf return -1 and the row indexer
                        // throw, as does a row past the end of the table. Either way the label is
                        // emptied rather than left with the previous row's text.
                        try
                        {
                            // Without _BatchProcessing a dataset label keeps its current text.
                            if (((OrientedTextLabel)o1).DataSet)
                            {
                                if (_BatchProcessing)
                                {
                                    _Column_Name = ((OrientedTextLabel)o1).Datasetname;
                                    Column_Index = Binding_Data_Table.Columns.IndexOf(_Column_Name);
                                    o1.Text = Convert.ToString(Binding_Data_Table.Rows[Running_Row_index][Column_Index]);
                                }
                            }

                            // When a label has both bindings, the Excel value is written second
                            // and so is the one that stays. For example, Index 0 reads Excel row
                            // 1, the first row under the header.
                            if (((OrientedTextLabel)o1).ExcelBinding)
                            {
                                if (_ExcelBinding)
                                {
                                    int Excel_Column_Index = ((OrientedTextLabel)o1).ExcelBinding_ColumnIndex;
                                    o1.Text = Convert.ToString(ExcelBatching.MyExcel_Table.Rows[Excel_Row_index][Excel_Column_Index]);
                                }
                            }
                        }
                        catch (Exception) { o1.Text = string.Empty; }
                    }
                }
                // A barcode is rebuilt only for a dataset binding during batch processing;
                // otherwise its current image stays.
                if (o1.GetType() == typeof(BarCode_PicBox))
                {
                    if (((BarCode_PicBox)o1).BARCODE_DATASET)
                    {
                        if (_BatchProcessing)
                        {
                            try
                            {
                                _Column_Name = ((BarCode_PicBox)o1).BARCODE_DATASET_NAME;
                                Column_Index = Binding_Data_Table.Columns.IndexOf(_Column_Name);
                                string CodeString = Convert.ToString(Binding_Data_Table.Rows[Running_Row_index][Column_Index]);

                                // A blank or whitespace-only value clears the image instead of
                                // being encoded.
                                if (CodeString.Trim().Length > 0)
                                {
                                    try
                                    {
                                        // Tab characters are removed before encoding; other
                                        // whitespace is kept.
                                        CodeString = CodeString.Replace("\t", "");
                                        BarcodeLib.Barcode MyBarCode = new BarcodeLib.Barcode();
                                        MyBarCode.LabelFont = ((BarCode_PicBox)o1).Font;
                                        MyBarCode.LabelPosition = ((BarCode_PicBox)o1).LABLE_POSITION;
                                        MyBarCode.Alignment = ((BarCode_PicBox)o1).ALLINGMENT_POSITION;
                                        // FILP_TYPE must name a RotateFlipType member, matched
                                        // without regard to case. An unknown name throws, and the
                                        // catch below clears the image.
                                        MyBarCode.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), ((BarCode_PicBox)o1).FILP_TYPE, true);
                                        MyBarCode.IncludeLabel = ((BarCode_PicBox)o1).INCLUDE_BARCODE_LABLE;
                                        // width starts at the designed barcode width and may grow
                                        // in the loop below.
                                        int width = (int)((BarCode_PicBox)o1).BARCODE_WIDTH;

                                        // Encode is retried with a wider image each time it
                                        // throws, until width reaches twice the width of the
                                        // control's parent. For example, width 150 in a 300 px
                                        // panel tries 150, 160 and so on up to 600, which is 46
                                        // attempts, before giving up with a null image.
                                        while (true)
                                        {
                                            try
                                            {
                                                // With a transparent background, the encoded image
                                                // is passed to BARCODE_MAKE_TRASPARENT together with
                                                // the back colour and the label position.
                                                if (((BarCode_PicBox)o1).TRANSPARENT_BACKGROUND == false)
                                                {
                                                    ((BarCode_PicBox)o1).GRAPHIC_BARCODE_IMAGE =
                                                    MyBarCode.Encode(((BarCode_PicBox)o1).BARCODE_TYPE, CodeString,
                                                    ((BarCode_PicBox)o1).BARCODE_FORCOLOR,
                                                    ((BarCode_PicBox)o1).BARCODE_BACKCOLOR,
                                                    width,
                                                    (int)((BarCode_PicBox)o1).BARCODE_HEIGHT);
                                                }
                                                else
                                                {
                                                    ((BarCode_PicBox)o1).GRAPHIC_BARCODE_IMAGE =
                                                    Image_Processor.BARCODE_MAKE_TRASPARENT(MyBarCode.Encode(((BarCode_PicBox)o1).BARCODE_TYPE, CodeString,
                                                    ((BarCode_PicBox)o1).BARCODE_FORCOLOR,
                                                    ((BarCode_PicBox)o1).BARCODE_BACKCOLOR,
                                                    width,
                                                    (int)((BarCode_PicBox)o1).BARCODE_HEIGHT), ((BarCode_PicBox)o1).BARCODE_BACKCOLOR, MyBarCode.LabelPosition);
                                                }
                                                // The loop stops at the first width that encodes.
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // o1 comes from S1.Controls, so its Parent is the
                                                // front panel.
                                                if (width < o1.Parent.Width * 2)
                                                {
                                                    width += 10; continue;
                                                }
                                                else
                                                {
                                                    ((BarCode_PicBox)o1).GRAPHIC_BARCODE_IMAGE = null;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        ((BarCode_PicBox)o1).GRAPHIC_BARCODE_IMAGE = null;
                                    }
                                }
                                else
                                {
                                    ((BarCode_PicBox)o1).GRAPHIC_BARCODE_IMAGE = null;
                                }
                            }
                            catch (Exception)
                            {
                                ((BarCode_PicBox)o1).GRAPHIC_BARCODE_IMAGE = null;
                            }
                        }
                    }
                }

                // A photo box is filled from a file path taken from the dataset column or the
                // spreadsheet cell.
                if (o1.GetType() == typeof(T_PicBox))
                {
                    if (((T_PicBox)o1).DataSet || ((T_PicBox)o1).ExcelBinding)
                    {
                        try
                        {
                            // ADDR stays empty when a dataset binding exists but batch processing
                            // is off; Load_Photo then blocks loading anyway.
                            string ADDR = "";
                            bool Load_Photo = true;

                            // A dataset binding outside batch processing turns loading off, even
                            // when an Excel binding also supplies a path, so the current image is
                            // kept.
                            if (((T_PicBox)o1).DataSet)
                            {
                                if (_BatchProcessing)
                                {
                                    _Column_Name = ((T_PicBox)o1).Dataset_Address;
                                    Column_Index = Binding_Data_Table.Columns.IndexOf(_Column_Name);
                                    ADDR = Convert.ToString(Binding_Data_Table.Rows[Running_Row_index][Column_Index]);
                                }
                                else
                                { Load_Photo = false; }
                            }
                            // An Excel path, when present, replaces a dataset path read above.
                            if (((T_PicBox)o1).ExcelBinding)
                            {
                                int Excel_Column_Index = ((T_PicBox)o1).ExcelBinding_ColumnIndex;
                                if (_ExcelBinding)
                                {
                                    // Rows beyond the spreadsheet give a single space, which trims
                                    // to empty and clears the image below.
                                    if (Excel_Row_index < ExcelBatching.MyExcel_Table.Rows.Count)
                                    {
                                        ADDR = Convert.ToString(ExcelBatching.MyExcel_Table.Rows[Excel_Row_index][Excel_Column_Index]);
                                    }
                                    else
                                    {
                                        ADDR = " ";
                                    }
                                }
                                else
                                {
                                    // Without Excel batching the first data row serves as the
                                    // preview value.
                                    ADDR = Convert.ToString(ExcelBatching.MyExcel_Table.Rows[1][Excel_Column_Index]);
                                }
                            }

                            if (Load_Photo)
                            {
                                // An empty path clears the image.
                                if (ADDR.Trim().Length > 0)
                                {
                                    // For a missing file, FileInfo.Length throws
                                    // FileNotFoundException, and the outer catch clears the image.
                                    System.IO.FileInfo FILE_INFO = new System.IO.FileInfo(ADDR);
                                    Int32 FILE_LENGTH = (Int32)FILE_INFO.Length;
                                    // Integer division turns the length in bytes into whole
                                    // kilobytes, so files under 6200 KB, about 6 MB, are loaded. A
                                    // file of 6,348,800 bytes gives exactly 6200 and is refused.
                                    FILE_LENGTH = FILE_LENGTH / 1024;

                                    if (FILE_LENGTH < 6200)
                                    {
                                        try
                                        {
                                            ((T_PicBox)o1).GRAPHIC_IMAGE_TEST = null;
                                            // The picture is copied into a new Bitmap so the
                                            // originals can be disposed right away. Image.FromFile
                                            // keeps the file locked until its image is disposed,
                                            // which the using does even when the copy fails.
                                            using (System.Drawing.Image IMG = System.Drawing.Image.FromFile(ADDR))
                                            {
                                                // new Bitmap(IMG, width, height) draws the picture
                                                // at its own pixel size into a new bitmap that has
                                                // no link to the file.
                                                Bitmap BMP = new Bitmap(IMG, IMG.Width, IMG.Height);

                                                ((T_PicBox)o1).GRAPHIC_IMAGE_TEST =
                                                Image_Processor_f(BMP, ((T_PicBox)o1).SEPIA, ((T_PicBox)o1).GrayScale,
                                                ((T_PicBox)o1).FIV, ((T_PicBox)o1).FIH,
                                                ((T_PicBox)o1).Rotational_Angle, ((T_PicBox)o1).BRITNESS,
                                                ((T_PicBox)o1).CONTRAST, ((T_PicBox)o1).IMAGE_HUE,
                                                ((T_PicBox)o1).IMAGE_TRANSPRANCY);

                                                // The processed result is a separate bitmap, so the
                                                // copy can be released here.
                                                BMP.Dispose(); BMP = null;
                                            }
                                        }
                                        catch (Exception)
                                        { ((T_PicBox)o1).GRAPHIC_IMAGE_TEST = null; }

                                    }
                                    else
                                    {
                                        ((T_PicBox)o1).GRAPHIC_IMAGE_TEST = null;
                                    }
                                }
                                else
                                {
                                    ((T_PicBox)o1).GRAPHIC_IMAGE_TEST = null;
                                }
                            }
                        }
                        catch (Exception)
                        { ((T_PicBox)o1).GRAPHIC_IMAGE_TEST = null; }
                    }
                }
            }
            // The back is filled only for two-sided cards with a back panel; a one-sided card
            // leaves S2 untouched.
            if ((Required_no_of_sides == 2) && (S2 != null))
            {
                foreach (Control o2 in S2.Controls)
                {
                    // The back labels are handled the same way as the front labels above.
                    if (o2.GetType() == typeof(OrientedTextLabel))
                    {
                        if (((OrientedTextLabel)o2).DataSet || ((OrientedTextLabel)o2).ExcelBinding)
                        {
                            try
                            {
                                if (((OrientedTextLabel)o2).DataSet)
                                {
                                    if (_BatchProcessing)
                                    {
                                        _Column_Name = ((OrientedTextLabel)o2).Datasetname;
                                        Column_Index = Binding_Data_Table.Columns.IndexOf(_Column_Name);
                                        o2.Text = Convert.ToString(Binding_Data_Table.Rows[Running_Row_index][Column_Index]);
                                    }
                                }

                                if (((OrientedTextLabel)o2).ExcelBinding)
                                {
                                    if (_ExcelBinding)
                                    {
                                        int Excel_Column_Index = ((OrientedTextLabel)o2).ExcelBinding_ColumnIndex;
                                        o2.Text = Convert.ToString(ExcelBatching.MyExcel_Table.Rows[Excel_Row_index][Excel_Column_Index]);
                                    }
                                }
                            }
                            catch (Exception) { o2.Text = string.Empty; }
                        }
                    }
                    // The back barcodes are rebuilt the same way as the front ones, except that a
                    // failed encode widens the image by 2 px per try.
                    if (o2.GetType() == typeof(BarCode_PicBox))
                    {
                        if (((BarCode_PicBox)o2).BARCODE_DATASET)
                        {
                            if (_BatchProcessing)
                            {
                                try
                                {
                                    _Column_Name = ((BarCode_PicBox)o2).BARCODE_DATASET_NAME;
                                    Column_Index = Binding_Data_Table.Columns.IndexOf(_Column_Name);
                                    string CodeString = Convert.ToString(Binding_Data_Table.Rows[Running_Row_index][Column_Index]);

                                    if (CodeString.Trim().Length > 0)
                                    {
                                        try
                                        {
                                            CodeString = CodeString.Replace("\t", "");
                                            BarcodeLib.Barcode MyBarCode = new BarcodeLib.Barcode();
                                            MyBarCode.LabelFont = ((BarCode_PicBox)o2).Font;
                                            MyBarCode.LabelPosition = ((BarCode_PicBox)o2).LABLE_POSITION;
                                            MyBarCode.Alignment = ((BarCode_PicBox)o2).ALLINGMENT_POSITION;
                                            MyBarCode.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), ((BarCode_PicBox)o2).FILP_TYPE, true);
                                            MyBarCode.IncludeLabel = ((BarCode_PicBox)o2).INCLUDE_BARCODE_LABLE;
                                            int width = (int)((BarCode_PicBox)o2).BARCODE_WIDTH;

                                            while (true)
                                            {
                                                try
                                                {
                                                    if (((BarCode_PicBox)o2).TRANSPARENT_BACKGROUND == false)
                                                    {
                                                        ((BarCode_PicBox)o2).GRAPHIC_BARCODE_IMAGE =
                                                        MyBarCode.Encode(((BarCode_PicBox)o2).BARCODE_TYPE, CodeString,
                                                        ((BarCode_PicBox)o2).BARCODE_FORCOLOR,
                                                        ((BarCode_PicBox)o2).BARCODE_BACKCOLOR,
                                                        width,
                                                        (int)((BarCode_PicBox)o2).BARCODE_HEIGHT);
                                                    }
                                                    else
                                                    {
                                                        ((BarCode_PicBox)o2).GRAPHIC_BARCODE_IMAGE =
                                                        Image_Processor.BARCODE_MAKE_TRASPARENT(MyBarCode.Encode(((BarCode_PicBox)o2).BARCODE_TYPE, CodeString,
                                                        ((BarCode_PicBox)o2).BARCODE_FORCOLOR,
                                                        ((BarCode_PicBox)o2).BARCODE_BACKCOLOR,
                                                        width,
                                                        (int)((BarCode_PicBox)o2).BARCODE_HEIGHT), ((BarCode_PicBox)o2).BARCODE_BACKCOLOR, MyBarCode.LabelPosition);
                                                    }
                                                    break;
                                                }
                                                catch (Exception)
                                                {
                                                    // For example, width 150 in a 300 px panel tries
                                                    // 150, 152 and so on up to 600, which is 226
                                                    // attempts, before the image is cleared.
                                                    if (width < o2.Parent.Width * 2)
                                                    {
                                                        width += 2; continue;
                                                    }
                                                    else
                                                    {
                                                        ((BarCode_PicBox)o2).GRAPHIC_BARCODE_IMAGE = null;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            ((BarCode_PicBox)o2).GRAPHIC_BARCODE_IMAGE = null;
                                        }
                                    }
                                    else
                                    {
                                        ((BarCode_PicBox)o2).GRAPHIC_BARCODE_IMAGE = null;
                                    }
                                }
                                catch (Exception)
                                {
                                    ((BarCode_PicBox)o2).GRAPHIC_BARCODE_IMAGE = null;
                                }
                            }
                        }
                    }

                    // The back photo boxes are handled the same way as the front ones.
                    if (o2.GetType() == typeof(T_PicBox))
                    {
                        if (((T_PicBox)o2).DataSet || ((T_PicBox)o2).ExcelBinding)
                        {
                            try
                            {
                                string ADDR = "";
                                bool Load_Photo = true;

                                if (((T_PicBox)o2).DataSet)
                                {
                                    if (_BatchProcessing)
                                    {
                                        _Column_Name = ((T_PicBox)o2).Dataset_Address;
                                        Column_Index = Binding_Data_Table.Columns.IndexOf(_Column_Name);
                                        ADDR = Convert.ToString(Binding_Data_Table.Rows[Running_Row_index][Column_Index]);
                                    }
                                    else
                                    { Load_Photo = false; }
                                }
                                if (((T_PicBox)o2).ExcelBinding)
                                {
                                    int Excel_Column_Index = ((T_PicBox)o2).ExcelBinding_ColumnIndex;
                                    if (_ExcelBinding)
                                    {
                                        if (Excel_Row_index < ExcelBatching.MyExcel_Table.Rows.Count)
                                        {
                                            ADDR = Convert.ToString(ExcelBatching.MyExcel_Table.Rows[Excel_Row_index][Excel_Column_Index]);
                                        }
                                        else
                                        {
                                            ADDR = " ";
                                        }
                                    }
                                    else
                                    {
                                        // Without Excel batching, the first data row serves as the
                                        // preview value, as on the front.
                                        ADDR = Convert.ToString(ExcelBatching.MyExcel_Table.Rows[1][Excel_Column_Index]);
                                    }
                                }

                                if (Load_Photo)
                                {
                                    if (ADDR.Trim().Length > 0)
                                    {
                                        System.IO.FileInfo FILE_INFO = new System.IO.FileInfo(ADDR);
                                        Int32 FILE_LENGTH = (Int32)FILE_INFO.Length;
                                        FILE_LENGTH = FILE_LENGTH / 1024;

                                        if (FILE_LENGTH < 6200)
                                        {
                                            try
                                            {
                                                ((T_PicBox)o2).GRAPHIC_IMAGE_TEST = null;
                                                using (System.Drawing.Image IMG = System.Drawing.Image.FromFile(ADDR))
                                                {
                                                    Bitmap BMP = new Bitmap(IMG, IMG.Width, IMG.Height);

                                                    ((T_PicBox)o2).GRAPHIC_IMAGE_TEST =
                                                    Image_Processor_f(BMP, ((T_PicBox)o2).SEPIA, ((T_PicBox)o2).GrayScale,
                                                    ((T_PicBox)o2).FIV, ((T_PicBox)o2).FIH,
                                                    ((T_PicBox)o2).Rotational_Angle, ((T_PicBox)o2).BRITNESS,
                                                    ((T_PicBox)o2).CONTRAST, ((T_PicBox)o2).IMAGE_HUE,
                                                    ((T_PicBox)o2).IMAGE_TRANSPRANCY);

                                                    BMP.Dispose(); BMP = null;
                                                }
                                            }
                                            catch (Exception)
                                            { ((T_PicBox)o2).GRAPHIC_IMAGE_TEST = null; }

                                        }
                                        else
                                        {
                                            ((T_PicBox)o2).GRAPHIC_IMAGE_TEST = null;
                                        }
                                    }
                                    else
                                    {
                                        ((T_PicBox)o2).GRAPHIC_IMAGE_TEST = null;
                                    }
                                }
                            }
                            catch (Exception)
                            { ((T_PicBox)o2).GRAPHIC_IMAGE_TEST = null; }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies a photo box's effects to img in a fixed order: size setup, hue, grayscale,
        /// sepia, vertical flip, horizontal flip, rotation, brightness with contrast, and
        /// transparency. Each numeric step runs only when its value lies inside the range tested,
        /// so an out-of-range value switches that step off. An exception inside the try ends the
        /// chain and returns the bitmap as far as it got.
        /// </summary>
        public static Bitmap Image_Processor_f(System.Drawing.Image img, bool Sepia, bool GrayScale, bool FIV, bool FIH, float Angle, float Brightness, float Contrast, int HUE, float Transprancy)
        {
            // This call is outside the try, so its failure reaches the caller; in SET_ValueChanger
            // that clears the photo.
            Bitmap BMP = Image_Processor.SET_IMAGE_DIMENSION(img);

            try
            {
                // A hue in -180..180 is applied with a fixed 100 as the third argument.
                if (HUE >= -180 && HUE <= 180)
                {
                    BMP = Image_Processor.UpdateImage(BMP, HUE, 100);
                }
                // Grayscale runs before sepia, so with both set, sepia works on the gray image.
                if (GrayScale == true)
                {
                    BMP = Image_Processor.Gray_scale_f(BMP);
                }
                if (Sepia == true)
                {
                    BMP = Image_Processor.Sepia(BMP);
                }
                if (FIV == true)
                {
                    // Rotate180FlipX is the same as a vertical flip, so FIV mirrors top to bottom.
                    // Under Mono a bitmap that has been drawn on does not turn in place; its clone does.
                    BMP = (Bitmap)BMP.Clone();
                    BMP.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipX);
                }
                if (FIH == true)
                {
                    // Under Mono a bitmap that has been drawn on does not turn in place; its clone does.
                    BMP = (Bitmap)BMP.Clone();
                    BMP.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
                }

                // Angles 0..359 rotate a clone, so the rotation never works on the bitmap it
                // replaces; both are disposed once the turned bitmap exists. Negative angles or
                // 360 and above skip rotation.
                if ((Angle >= 0) && (Angle <= 359))
                {
                    System.Drawing.Image IMG = BMP;
                    System.Drawing.Image IMG2 = (System.Drawing.Image)(IMG.Clone());
                    BMP = RotateImage.Utilities.RotateImage(IMG2, Angle);
                    IMG.Dispose(); IMG2.Dispose();
                }

                // Both values must be in range for either one to apply: Brightness 150 with
                // Contrast 5 skips the whole step. Convert.ToInt32 rounds halves to even, so a
                // brightness of 2.5 becomes 2.
                if (Brightness >= -100 && Brightness <= 100 && Contrast >= -10 && Contrast <= 10)
                {
                    Bitmap Before = BMP;
                    // The adjustment works on a clone, and the bitmap it came from is disposed
                    // afterwards.
                    BMP = Image_Processor.AdjustBrightness_Contrast((Bitmap)BMP.Clone(), Convert.ToInt32(Brightness), Contrast);
                    Before.Dispose();
                }
                if (Transprancy >= 0 && Transprancy <= 100)
                {
                    Bitmap Before = BMP;
                    BMP = (Bitmap)Image_Processor.SetImgOpacity(BMP, Transprancy);
                    // SetImgOpacity gives back its input when it fails; that one is kept.
                    if (BMP != Before) { Before.Dispose(); }
                }
            }
            catch (Exception) { }
            // Returns the last bitmap produced or, when every step is skipped, what
            // SET_IMAGE_DIMENSION returned.
            return BMP;
        }


     /// <summary>
     /// Builds one print cell of Printpage_width width holding one side, or both sides stacked with
     /// the back turned upside down below the front. Each side is captured with DrawToBitmap at its
     /// panel size, cut to Mycard_Shape and stretched to Printpage_width x Printpage_Height. The
     /// margin is added to the height even for a single side, leaving a blank strip at the bottom.
     /// The returned bitmap is new and is left to the caller to dispose.
     /// </summary>
     public static Bitmap Get_Printed_Cell_Bitmap_For_PrintingProcess(Lable_Shape Mycard_Shape, Mypanel Side_1, Mypanel Side_2, string Which_Side, int Front_Back_Sides_Margin,
         int Printpage_width, int Printpage_Height)
        {
            Int32 Total_sides = 1;

            if (Which_Side == "BOTH") { Total_sides = 2; }

            // For example, a 400 x 250 cell with a 20 px margin gives a 400 x 270 bitmap for one
            // side and 400 x 520 for "BOTH". The new 32-bit ARGB bitmap starts transparent, so
            // uncovered areas, and the whole cell for an unknown Which_Side, stay transparent.
            Bitmap MYBMP = new Bitmap(Printpage_width, (Printpage_Height * Total_sides) + Front_Back_Sides_Margin);

            Graphics G = Graphics.FromImage(MYBMP);

            // Pixel units make the destination rectangles below match bitmap pixels exactly.
            G.PageUnit = GraphicsUnit.Pixel;
            if (Which_Side == "F")
            {
                Bitmap MYBMP1 = new Bitmap(Side_1.Width, Side_1.Height);

                Side_1.Invalidate();
                Side_1.DrawToBitmap(MYBMP1, new Rectangle(0, 0, Side_1.Width, Side_1.Height));

                // The cut replaces the reference, and the shaped bitmap is the one drawn and then
                // disposed.
                MYBMP1 = Image_Processor.Cut_To_Card_Shape(MYBMP1, Mycard_Shape);
                // The side is stretched to the cell size regardless of the panel's aspect ratio.
                G.DrawImage(MYBMP1, new Rectangle(0, 0, Printpage_width, Printpage_Height));
                MYBMP1.Dispose(); MYBMP1 = null;
            }
            if (Which_Side == "B")
            {
                Bitmap MYBMP1 = new Bitmap(Side_2.Width, Side_2.Height);
                Side_2.Invalidate();
                Side_2.DrawToBitmap(MYBMP1, new Rectangle(0, 0, Side_2.Width, Side_2.Height));
                MYBMP1 = Image_Processor.Cut_To_Card_Shape(MYBMP1, Mycard_Shape);
                G.DrawImage(MYBMP1, new Rectangle(0, 0, Printpage_width, Printpage_Height));
                MYBMP1.Dispose(); MYBMP1 = null;
            }
            if (Which_Side == "BOTH")
            {
                Bitmap MYBMP1 = new Bitmap(Side_1.Width, Side_1.Height);
                Side_1.Invalidate();
                Side_1.DrawToBitmap(MYBMP1, new Rectangle(0, 0, Side_1.Width, Side_1.Height));
                MYBMP1 = Image_Processor.Cut_To_Card_Shape(MYBMP1, Mycard_Shape);
                G.DrawImage(MYBMP1, new Rectangle(0, 0, Printpage_width, Printpage_Height));
                MYBMP1.Dispose(); MYBMP1 = null;

                Bitmap MYBMP2 = new Bitmap(Side_2.Width, Side_2.Height);
                Side_2.Invalidate();
                Side_2.DrawToBitmap(MYBMP2, new Rectangle(0, 0, Side_2.Width, Side_2.Height));
                MYBMP2 = Image_Processor.Cut_To_Card_Shape(MYBMP2, Mycard_Shape);
                // The back is turned 180 degrees, so in the stacked cell it is upside down
                // relative to the front.
                // Under Mono a bitmap that has been drawn on does not turn in place; its clone does.
                MYBMP2 = (Bitmap)MYBMP2.Clone();
                MYBMP2.RotateFlip(RotateFlipType.Rotate180FlipNone);
                // The back starts one margin below the front: with a 250 px height and a 20 px
                // margin, it occupies rows 270 to 519.
                G.DrawImage(MYBMP2, new Rectangle(0, Printpage_Height + Front_Back_Sides_Margin, Printpage_width, Printpage_Height));
                MYBMP2.Dispose(); MYBMP2 = null;
            }

            G.Dispose(); G = null;

            return MYBMP;
        }

     /// <summary>
     /// Uses the same layout as the printing-process cell, but each shaped side is first resampled
     /// to the cell size with new Bitmap(source, width, height) and then drawn. Full_Page matters
     /// only for "BOTH"; it halves the height given to each side so that the pair fits within the
     /// first Printpage_Height rows, while the bitmap itself is sized before the halving. The
     /// returned bitmap is new and is left to the caller to dispose.
     /// </summary>
     public static Bitmap Get_Printed_Cell_Bitmap_For_Fit_To_Page(Lable_Shape Mycard_Shape, Mypanel Side_1, Mypanel Side_2, string Which_Side, int Front_Back_Sides_Margin,
         int Printpage_width, int Printpage_Height, bool Full_Page)
        {
            Int32 Total_sides = 1;

            if (Which_Side == "BOTH") { Total_sides = 2; }

            Bitmap MYBMP = new Bitmap(Printpage_width, (Printpage_Height * Total_sides) + Front_Back_Sides_Margin);

            Graphics G = Graphics.FromImage(MYBMP);

            G.PageUnit = GraphicsUnit.Pixel;
            if (Which_Side == "F")
            {
                Bitmap MYBMP1 = new Bitmap(Side_1.Width, Side_1.Height);
                Side_1.DrawToBitmap(MYBMP1, new Rectangle(0, 0, Side_1.Width, Side_1.Height));
                MYBMP1 = Image_Processor.Cut_To_Card_Shape(MYBMP1, Mycard_Shape);
                // The shaped bitmap is disposed once the resized copy exists.
                using (Bitmap Shaped = MYBMP1) { MYBMP1 = new Bitmap(Shaped, Printpage_width, Printpage_Height); }
                // The front alone is drawn one pixel short on both axes, so the last column and
                // row of the cell area stay uncovered.
                G.DrawImage(MYBMP1, new Rectangle(0, 0, Printpage_width - 1, Printpage_Height - 1));
                MYBMP1.Dispose(); MYBMP1 = null;
            }
            if (Which_Side == "B")
            {
                Bitmap MYBMP1 = new Bitmap(Side_2.Width, Side_2.Height);
                Side_2.DrawToBitmap(MYBMP1, new Rectangle(0, 0, Side_2.Width, Side_2.Height));
                MYBMP1 = Image_Processor.Cut_To_Card_Shape(MYBMP1, Mycard_Shape);
                using (Bitmap Shaped = MYBMP1) { MYBMP1 = new Bitmap(Shaped, Printpage_width, Printpage_Height); }
                G.DrawImage(MYBMP1, new Rectangle(0, 0, Printpage_width, Printpage_Height));
                MYBMP1.Dispose(); MYBMP1 = null;
            }
            if (Which_Side == "BOTH")
            {
                if (Full_Page)
                {
                    // For example, a height of 500 with Full_Page becomes 250, while the bitmap
                    // allocated above stays 2 x 500 plus the margin.
                    Printpage_Height = Printpage_Height / 2;
                }
                Bitmap MYBMP1 = new Bitmap(Side_1.Width, Side_1.Height);
                Side_1.DrawToBitmap(MYBMP1, new Rectangle(0, 0, Side_1.Width, Side_1.Height));
                MYBMP1 = Image_Processor.Cut_To_Card_Shape(MYBMP1, Mycard_Shape);
                using (Bitmap Shaped = MYBMP1) { MYBMP1 = new Bitmap(Shaped, Printpage_width, Printpage_Height); }
                // Each side gets the height less half the margin. With height 500 and margin 20,
                // the front fills rows 0 to 489 and the back fills rows 510 to 999, leaving the
                // margin between them. With Full_Page, the height of 250 gives the front rows 0 to
                // 239 and the back rows 260 to 499.
                G.DrawImage(MYBMP1, new Rectangle(0, 0, Printpage_width, Printpage_Height - (Front_Back_Sides_Margin / 2)));
                MYBMP1.Dispose(); MYBMP1 = null;

                Bitmap MYBMP2 = new Bitmap(Side_2.Width, Side_2.Height);
                Side_2.DrawToBitmap(MYBMP2, new Rectangle(0, 0, Side_2.Width, Side_2.Height));
                MYBMP2 = Image_Processor.Cut_To_Card_Shape(MYBMP2, Mycard_Shape);
                // Under Mono a bitmap that has been drawn on does not turn in place; its clone does.
                using (Bitmap Shaped = MYBMP2) { MYBMP2 = (Bitmap)Shaped.Clone(); }
                MYBMP2.RotateFlip(RotateFlipType.Rotate180FlipNone);
                // The turned bitmap is resized to the cell, and the pre-resize bitmap is disposed.
                using (Bitmap Turned = MYBMP2) { MYBMP2 = new Bitmap(Turned, Printpage_width, Printpage_Height); }
                // The resized bitmap is drawn into a rectangle half a margin shorter, so it is
                // squeezed once more on the vertical axis.
                G.DrawImage(MYBMP2, new Rectangle(0, Printpage_Height - (Front_Back_Sides_Margin / 2) + Front_Back_Sides_Margin, Printpage_width, Printpage_Height - (Front_Back_Sides_Margin / 2)));
                MYBMP2.Dispose(); MYBMP2 = null;
            }

            G.Dispose(); G = null;

            return MYBMP;
        }
    }
}
