/*
 * Tests that save a card design and open it again, derive card sizes from the size list, rescale
 * elements when the card size changes, adjust a background picture and build PDF pages. Much of
 * the program's state is static: OpenLog, ExcelBatching, MyFillUserProfileClass and
 * Right_Side_Properties. Each test therefore sets what it needs in that state before acting and
 * reads its results back from it afterwards. The "Form1" collection stops these tests from running
 * at the same time as the other classes that share that static state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using BarcodeLib;
using CustomControl.OrientAbleTextControls;
using Project_ID_Card_Part1;
using Xunit;

namespace Project_ID_Card_Part1.Tests
{
    /// <summary>Design file (J2/J3), card sizes (J8), background (J11), PDF (J34/J35).</summary>
    [Collection("Form1")]
    public class DesignFileTests
    {
        /// <summary>
        /// Pixels per millimetre at 96 DPI (96 / 25.4). 74 mm becomes about 279.7 px and 105 mm
        /// about 396.9 px, which is why the sides built below are 280 x 397.
        /// </summary>
        const float PxPerMm = 3.7795276f;

        /// <summary>
        /// Builds a Form1 with an empty design path and fills in the card settings that the saver
        /// writes out. The width is the 74 mm side because the preset is vertical.
        /// </summary>
        static Form1 New_Form(int Sides)
        {
            Form1 F1 = new Form1(string.Empty);
            F1.Required_no_of_sides = Sides;
            F1.MyCard_Name = "Staff card";
            F1.MyCard_LabelSahpe = Lable_Shape.Rounded_Rectangle;
            F1.MyCard_Preset = PRESET.VERTICAL;
            F1.MyCard_Category = CARD_CATEGORY.Paper_Card;
            F1.MyCard_Category_SubType = "A7 (105 x 74 mm)";
            F1.Final_IDcard_Width = 74 * PxPerMm;
            F1.Final_IDcard_Height = 105 * PxPerMm;
            return F1;
        }

        [Fact]
        public void Design_file_round_trips_sides_elements_and_profile()
        {
            Form1 F1 = New_Form(2);
            // The saver and opener read the static spreadsheet and profile state, so it is cleared
            // first to keep values left by other tests out of the file.
            ExcelBatching.MyExcelFile_Path = string.Empty;
            ExcelBatching.MyExcel_Table = null;
            MyFillUserProfileClass.Reset_FillUserProfile_Values();
            MyFillUserProfileClass.FillUserProfileEnable = true;
            MyFillUserProfileClass.FupName.Text = "Ann Lee";
            MyFillUserProfileClass.FupUniqueNo.ExcelBinding = true;
            MyFillUserProfileClass.FupUniqueNo.ExcelBinding_ColumnIndex = 3;
            // These profile values must come back after the reset at the step after saving, which
            // shows they were written to the file.
            MyFillUserProfileClass.FupPhoto.Image_Location = "photo.dld";

            // The gradient, border and watermark give each kind of side setting a value other than
            // its default, so each one is checked after reopening.
            Mypanel S1 = new Mypanel { Name = "side1", Size = new Size(280, 397), MODE_FILLPATTERN = MODE_FILLPATTERN.GRADIENT, FILL_COLOR_2 = Color.Navy, MyCard_Border = true, BORDER_WIDTH = 3, WATER_MARK_TEXT = "COPY", WATERMARK_ORIENTATION = WATERMARK_ALLINGMENT.Page_Center };
            // FIV is left unset so the assertion below also checks that a false flag is kept
            // false.
            S1.BRIGHTNESS = 20; S1.CONTRAST = 1.5f; S1.HUE = -30; S1.SATURATION = 25; S1.SEPIA = true; S1.FIH = true;

            OrientedTextLabel Label = new OrientedTextLabel { Text = "NAME", TEXT_FONT = new Font(FontFamily.GenericSansSerif, 14f, FontStyle.Bold), ForeColor1 = Color.Blue, cuteColor1 = Color.Yellow, RotationAngle = 90, HORIZONTAL_ALLINGMENT = StringAlignment.Far, TEXT_FILLSTYLE = OrientedTextLabel.Text_BackGround_Fillstyle.Solid, Bounds = new Rectangle(10, 20, 120, 30) };
            // A data-set picture: OpenLog relinks an unbound one through the exe's images folder,
            // which the test host does not have.
            T_PicBox Picture = new T_PicBox { Bounds = new Rectangle(30, 60, 80, 100), GRAPHIC_IMAGE_TEST = new Bitmap(8, 10), Rotational_Angle = 90, IMAGE_HUE = 40, GrayScale = true, FIV = true, DataSet = true, Dataset_Address = "Photos", Image_Location = "photo1.dld" };
            // The front holds one element of each kind, so every element type goes through save
            // and open once.
            LineControl23 Line = new LineControl23 { Bounds = new Rectangle(5, 200, 250, 6), Line_color = Color.Purple, Line_width = 4, Line_Style = DashStyle.Dash, End_Cap = LineCap.ArrowAnchor, Line_orientation = Line_Orientation.Vertical };
            TranspControl.TranspControl Shape = new TranspControl.TranspControl { Bounds = new Rectangle(0, 300, 60, 60), style = "ellips", ANGLE = 15, FillColor1 = Color.Orange, Opacity = 70, Corner_radius = 8, Border_Size_Ellips = 2 };
            BarCode_PicBox Barcode = new BarCode_PicBox { Bounds = new Rectangle(100, 320, 150, 50), BARCODE_VALUE = "012345678905", BARCODE_TYPE = TYPE.UPCA, BARCODE_WIDTH = 150, BARCODE_HEIGHT = 50, INCLUDE_BARCODE_LABLE = true, LABLE_POSITION = LabelPositions.BOTTOMCENTER, GRAPHIC_BARCODE_IMAGE = new Bitmap(150, 50), LOCKED = true };
            S1.Controls.AddRange(new Control[] { Label, Picture, Line, Shape, Barcode });

            Mypanel S2 = new Mypanel { Name = "side2", Size = new Size(280, 397), FILL_COLOR_1 = Color.Gray };
            S2.Controls.Add(new OrientedTextLabel { Text = "BACK", Bounds = new Rectangle(7, 8, 50, 20) });

            // A unique temporary name keeps runs from reading each other's leftover files.
            string File_Name = Path.Combine(Path.GetTempPath(), "design_" + Guid.NewGuid().ToString("N") + ".idd");
            try
            {
                Save_Design_Log.SAVE_Design_Log_Function(File_Name, S1, S2, F1);
                // The profile is wiped after saving, so the profile assertions at the end can pass
                // only if File_Extractor restores the values from the file.
                MyFillUserProfileClass.Reset_FillUserProfile_Values();
                MyFillUserProfileClass.FillUserProfileEnable = false;

                // File_Extractor returns true when it reads the file; what it read is then taken
                // from OpenLog's static members, so the file can be deleted before the checks.
                Assert.True(OpenLog.File_Extractor(File_Name, true));
            }
            finally
            {
                File.Delete(File_Name);
            }

            // The expected height is F1's own value, 105 * PxPerMm, about 396.85, so it is
            // compared unrounded.
            Assert.Equal(new object[] { "Staff card", 2, Lable_Shape.Rounded_Rectangle, PRESET.VERTICAL, CARD_CATEGORY.Paper_Card, "A7 (105 x 74 mm)", F1.Final_IDcard_Height },
                new object[] { OpenLog.MyCard_Name, OpenLog.MyCard_Require_no_of_Sides, OpenLog.MyCard_LabelSahpe, OpenLog.MyCard_Preset, OpenLog.MyCard_Category, OpenLog.MyCard_Category_SubType, OpenLog.MyCard_Height });

            Mypanel R1 = OpenLog.Side_1;
            Assert.Equal(new Size(280, 397), R1.Size);
            // Colours are compared as ARGB values because Color equality also compares whether a
            // colour is named, and Color.Navy is named.
            Assert.Equal(Color.Navy.ToArgb(), R1.FILL_COLOR_2.ToArgb());
            Assert.Equal(new object[] { MODE_FILLPATTERN.GRADIENT, true, 3, "COPY", WATERMARK_ALLINGMENT.Page_Center }, new object[] { R1.MODE_FILLPATTERN, R1.MyCard_Border, R1.BORDER_WIDTH, R1.WATER_MARK_TEXT, R1.WATERMARK_ORIENTATION });
            Assert.Equal(new object[] { 20, 1.5f, -30, 25, true, true, false }, new object[] { R1.BRIGHTNESS, R1.CONTRAST, R1.HUE, R1.SATURATION, R1.SEPIA, R1.FIH, R1.FIV });

            // Single also fails if an element came back twice, so each check below proves there
            // was exactly one element of that type.
            OrientedTextLabel L = R1.Controls.OfType<OrientedTextLabel>().Single();
            // Each expected value is written in the type it is compared as (90.0, 14f, later 4f
            // and 150f), because a boxed int never equals a boxed float or double.
            Assert.Equal(new object[] { "NAME", new Rectangle(10, 20, 120, 30), 14f, true, 90.0, StringAlignment.Far, OrientedTextLabel.Text_BackGround_Fillstyle.Solid }, new object[] { L.Text, L.Bounds, L.TEXT_FONT.Size, L.TEXT_FONT.Bold, L.RotationAngle, L.HORIZONTAL_ALLINGMENT, L.TEXT_FILLSTYLE });
            Assert.Equal(new[] { Color.Blue.ToArgb(), Color.Yellow.ToArgb() }, new[] { L.ForeColor1.ToArgb(), L.cuteColor1.ToArgb() });

            T_PicBox P = R1.Controls.OfType<T_PicBox>().Single();
            Assert.Equal(new Rectangle(30, 60, 80, 100), P.Bounds);
            // Only the size of the stored picture is checked; the 8 x 10 bitmap has no content
            // worth comparing.
            Assert.Equal(new Size(8, 10), P.GRAPHIC_IMAGE_TEST.Size);
            Assert.Equal(new object[] { 90f, 40, true, true, false }, new object[] { P.Rotational_Angle, P.IMAGE_HUE, P.GrayScale, P.FIV, P.FIH });
            // Because DataSet is true, the address and location are expected exactly as they were
            // saved.
            Assert.Equal(new object[] { true, "Photos", "photo1.dld" }, new object[] { P.DataSet, P.Dataset_Address, P.Image_Location });

            LineControl23 Ln = R1.Controls.OfType<LineControl23>().Single();
            Assert.Equal(Color.Purple.ToArgb(), Ln.Line_color.ToArgb());
            Assert.Equal(new object[] { 4f, DashStyle.Dash, LineCap.ArrowAnchor, Line_Orientation.Vertical }, new object[] { Ln.Line_width, Ln.Line_Style, Ln.End_Cap, Ln.Line_orientation });

            TranspControl.TranspControl Sh = R1.Controls.OfType<TranspControl.TranspControl>().Single();
            Assert.Equal(new object[] { "ellips", 15f, 70, 8f, 2 }, new object[] { Sh.style, Sh.ANGLE, Sh.Opacity, Sh.Corner_radius, Sh.Border_Size_Ellips });
            Assert.Equal(Color.Orange.ToArgb(), Sh.FillColor1.ToArgb());

            BarCode_PicBox B = R1.Controls.OfType<BarCode_PicBox>().Single();
            Assert.Equal(new object[] { "012345678905", TYPE.UPCA, 150f, 50f, true, LabelPositions.BOTTOMCENTER, true }, new object[] { B.BARCODE_VALUE, B.BARCODE_TYPE, B.BARCODE_WIDTH, B.BARCODE_HEIGHT, B.INCLUDE_BARCODE_LABLE, B.LABLE_POSITION, B.LOCKED });

            // The back side is read from the file as well; it holds just its one label and its
            // fill colour.
            Assert.Equal("BACK", OpenLog.Side_2.Controls.OfType<OrientedTextLabel>().Single().Text);
            Assert.Equal(Color.Gray.ToArgb(), OpenLog.Side_2.FILL_COLOR_1.ToArgb());

            Assert.Equal(new object[] { true, "Ann Lee", true, 3, "photo.dld" }, new object[] { MyFillUserProfileClass.FillUserProfileEnable, MyFillUserProfileClass.FupName.Text,
                MyFillUserProfileClass.FupUniqueNo.ExcelBinding, MyFillUserProfileClass.FupUniqueNo.ExcelBinding_ColumnIndex, MyFillUserProfileClass.FupPhoto.Image_Location });
        }

        /// <summary>A type no design file holds; it notes when it is made from a file.</summary>
        [Serializable]
        public class Foreign
        {
            /// <summary>
            /// Static so the test can read it after the formatter has built an instance; only Read
            /// sets it.
            /// </summary>
            public static bool Made;

            /// <summary>
            /// An OnDeserialized method runs after the object is rebuilt from a stream, so Made
            /// becoming true would show that a Foreign was made from the file.
            /// </summary>
            [OnDeserialized]
            void Read(StreamingContext Context) { Made = true; }
        }

        [Fact]
        public void File_of_other_types_is_refused_before_they_are_made()
        {
            string File_Name = Path.Combine(Path.GetTempPath(), "foreign_" + Guid.NewGuid().ToString("N") + ".idd");
            using (FileStream Stream = File.Create(File_Name))
            {
                // Writes a file in BinaryFormatter form that holds only a list with one Foreign, a
                // type the opener is expected to refuse.
                new BinaryFormatter().Serialize(Stream, new List<object> { new Foreign() });
            }
            // Reset just before the read, so a value left by an earlier run cannot hide a failure.
            Foreign.Made = false;
            Assert.False(OpenLog.File_Extractor(File_Name, false));
            // Made staying false shows the file was refused before any Foreign object was built,
            // not afterwards.
            Assert.False(Foreign.Made);
            File.Delete(File_Name);
        }

        [Fact]
        public void Card_sizes_follow_category_orientation_and_subtype()
        {
            ListBox List = new ListBox();
            // The PVC list starts with a CR80 entry. Index 0 in horizontal form is 85.6 x 53.98
            // mm, width by height.
            CardSize.Populate_ListBox_Acc_to_CardType(List, CARD_CATEGORY.PVC_Card);
            Assert.StartsWith("CR80", (string)List.Items[0]);
            Assert.Equal(new SizeF(85.6f, 53.98f), CardSize.GET_MyCard_Size(PRESET.HORIZONTAL, CARD_CATEGORY.PVC_Card, 0));

            // The list is replaced, and the chosen index names the size of that entry.
            CardSize.Populate_ListBox_Acc_to_CardType(List, CARD_CATEGORY.Paper_Card);
            Assert.DoesNotContain(List.Items.Cast<string>(), s => s.StartsWith("CR"));
            // The A6 index is found by its text rather than written as a number, so the check
            // holds whatever order the paper list has; A6 horizontal is 148 x 105 mm.
            int A6 = List.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith("A6"));
            Assert.Equal(new SizeF(148f, 105f), CardSize.GET_MyCard_Size(PRESET.HORIZONTAL, CARD_CATEGORY.Paper_Card, A6));

            // For every paper entry, the horizontal form is landscape and at most 320 x 400 mm,
            // and the vertical form is the same size with the sides swapped.
            for (int i = 0; i < List.Items.Count; i++)
            {
                SizeF H = CardSize.GET_MyCard_Size(PRESET.HORIZONTAL, CARD_CATEGORY.Paper_Card, i);
                Assert.True(H.Width >= H.Height && H.Width <= 320 && H.Height <= 400);
                Assert.Equal(new SizeF(H.Height, H.Width), CardSize.GET_MyCard_Size(PRESET.VERTICAL, CARD_CATEGORY.Paper_Card, i));
            }

            // listBox1 passes -1 while the list refills, and a custom card has no listed size;
            // both must throw so the size fields keep their values.
            Assert.ThrowsAny<ArgumentException>(() => CardSize.GET_MyCard_Size(PRESET.HORIZONTAL, CARD_CATEGORY.Paper_Card, -1));
            // A custom preset throws even for index 0, which is a valid entry in the list.
            Assert.ThrowsAny<ArgumentException>(() => CardSize.GET_MyCard_Size(PRESET.CUSTOM, CARD_CATEGORY.Paper_Card, 0));
        }

        [Fact]
        public void Card_size_change_moves_and_resizes_elements_in_proportion()
        {
            Mypanel S1 = new Mypanel { Name = "side1" };
            Mypanel S2 = new Mypanel { Name = "side2" };
            Control Front = new OrientedTextLabel { Bounds = new Rectangle(100, 50, 40, 20) };
            Control Back = new T_PicBox { Bounds = new Rectangle(20, 10, 60, 30) };
            S1.Controls.Add(Front);
            S2.Controls.Add(Back);

            // The expected bounds show x and width scaled by 200/400 and y and height by 400/200.
            // Front's (100, 50, 40, 20) becomes (50, 100, 20, 40), and the back element is scaled
            // the same way.
            CardSize.SET_Existing_Control_Location_And_Size_IF_Card_Size_Change(400, 200, 200, 400, S1, S2, true);

            Assert.Equal(new Rectangle(50, 100, 20, 40), Front.Bounds);
            Assert.Equal(new Rectangle(10, 20, 30, 60), Back.Bounds);
        }

        [Fact]
        public void Background_adjustments_change_the_named_pixels()
        {
            // Left half red, right half dark blue.
            Bitmap Source = new Bitmap(4, 2);
            // Two colours split left from right, so a horizontal flip shows up as swapped pixels.
            for (int x = 0; x < 4; x++)
                for (int y = 0; y < 2; y++)
                    Source.SetPixel(x, y, x < 2 ? Color.FromArgb(200, 40, 40) : Color.FromArgb(20, 20, 100));
            string File_Name = Path.Combine(Path.GetTempPath(), "bg_" + Guid.NewGuid().ToString("N") + ".png");
            Source.Save(File_Name, System.Drawing.Imaging.ImageFormat.Png);

            // Apply builds a fresh side and lets the caller set one adjustment on it. It then
            // points Right_Side_Properties at that side with an image fill and the saved file's
            // path, calls UPDATE_VALUES, and returns the picture the side now holds.
            Func<Action<Mypanel>, Bitmap> Apply = Set =>
            {
                Mypanel Side = new Mypanel { Name = "side1" };
                Set(Side);
                Right_Side_Properties.RHS_Loading_Properties = false;
                Right_Side_Properties.RHS_Control = Side;
                Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.IMAGE;
                Right_Side_Properties.RHS_MyCard_Style = File_Name;
                Right_Side_Properties.UPDATE_VALUES();
                return (Bitmap)Side.MyCard_Image;
            };
            try
            {
                // With no adjustment the pixels are expected exactly as they were saved, which
                // gives the baseline for the checks after it.
                Bitmap Plain = Apply(s => { });
                Assert.Equal(Color.FromArgb(200, 40, 40).ToArgb(), Plain.GetPixel(0, 0).ToArgb());

                // Brightness 50 on the dark blue pixel (20, 20, 100) must raise red above 60 and
                // blue above 140, a rise of more than 40 in each channel.
                Color Brighter = Apply(s => s.BRIGHTNESS = 50).GetPixel(3, 1);
                Assert.True(Brighter.R > 20 + 40 && Brighter.B > 100 + 40);

                // In grey, all three channels of the red pixel must match and must not be black.
                Color Gray = Apply(s => s.GRAYSCALE = true).GetPixel(0, 0);
                Assert.True(Gray.R == Gray.G && Gray.G == Gray.B && Gray.R > 0);

                // FIH mirrors the picture left to right: x 0 and x 3 trade colours on row 0.
                Bitmap Mirrored = Apply(s => s.FIH = true);
                Assert.Equal(Plain.GetPixel(3, 0).ToArgb(), Mirrored.GetPixel(0, 0).ToArgb());
                Assert.Equal(Plain.GetPixel(0, 0).ToArgb(), Mirrored.GetPixel(3, 0).ToArgb());
            }
            finally
            {
                // The side is dropped and finalisers are run so that images made from the file can
                // be released before the delete. A file that is still in use is left behind rather
                // than failing the test.
                Right_Side_Properties.RHS_Control = new Label();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                try { File.Delete(File_Name); } catch (IOException) { }
            }
        }

        [Fact]
        public void Pdf_pages_have_the_card_size_in_mm()
        {
            Form1 F1 = New_Form(2);
            // 323 x 204 px is about 85.46 x 53.97 mm at PxPerMm.
            Mypanel S1 = new Mypanel { Name = "side1", Size = new Size(323, 204) };
            Mypanel S2 = new Mypanel { Name = "side2", Size = new Size(323, 204) };

            PdfSharp.Pdf.PdfDocument Document = My_Get_and_Set.GET_Adobe_Document(F1, S1, S2, "BOTH");
            MemoryStream Saved = new MemoryStream();
            // Saving to memory and reading back in Import mode checks the page sizes as they are
            // written, not as they are held in the object.
            Document.Save(Saved, false);
            PdfSharp.Pdf.PdfDocument Read = PdfSharp.Pdf.IO.PdfReader.Open(Saved, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);

            Assert.Equal(2, Read.PageCount);
            // Precision 1 compares to one decimal place; 323 / 3.7795 is about 85.46 mm.
            Assert.Equal(323 / PxPerMm, Read.Pages[0].Width.Millimeter, 1);
            Assert.Equal(204 / PxPerMm, Read.Pages[1].Height.Millimeter, 1);
            // "F" gives the front alone, so one page, where "BOTH" gives two.
            Assert.Equal(1, My_Get_and_Set.GET_Adobe_Document(F1, S1, S2, "F").PageCount);
        }
    }
}
