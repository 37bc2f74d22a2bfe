/*
 * Drives Form1's export-options, print and user-profile dialogs without user input and checks the
 * flags, printed pages and edits that come back to Form1. Print_To_Bitmaps calls PrintDocument's
 * protected begin, page and end handlers through reflection, rendering each page into a
 * Letter-sized bitmap. Red_Share then finds printed cards by the share of red pixels in an area,
 * since each test fills its side with red. Modal dialogs block the test, so they are driven from
 * their Shown event or from a Timer that finds the open form. The print test sets the static
 * ExcelBatching.MyExcel_Table and clears it in finally so that other tests do not see it.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CustomControl.OrientAbleTextControls;
using Project_ID_Card_Part1;
using Xunit;

namespace Project_ID_Card_Part1.Tests
{
    /// <summary>
    /// The export options, print and user-profile dialogs as Form1 uses them (J32-J36).
    /// </summary>
    public class OutputDialogTestsA
    {
        /// <summary>
        /// Runs the document's events as PrintDocument.Print does, each page into a bitmap of
        /// Letter size at 1/100 inch, so no printer is needed; Unit stands for a printer whose
        /// page units are not its device's. Returns the pages.
        /// </summary>
        static List<Bitmap> Print_To_Bitmaps(PrintDocument Document, GraphicsUnit Unit = GraphicsUnit.Pixel)
        {
            // The On* handlers are protected instance methods, so they are reached as non-public.
            System.Reflection.BindingFlags F = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            List<Bitmap> Pages = new List<Bitmap>();
            typeof(PrintDocument).GetMethod("OnBeginPrint", F).Invoke(Document, new object[] { new PrintEventArgs() });
            // E is declared outside the loop so that the while condition can read HasMorePages
            // from the last page.
            PrintPageEventArgs E;
            do
            {
                // At 1/100 inch, 850 × 1100 is 8.5 × 11 inches; the margin rectangle 50..800 ×
                // 50..1050 leaves half an inch on each side.
                Bitmap B = new Bitmap(850, 1100);
                Pages.Add(B);
                Graphics G = Graphics.FromImage(B);
                // With Point, one unit is 1/72 inch; on a 96 DPI bitmap that is 4/3 pixel, so code
                // that ignores PageUnit draws at the wrong scale.
                G.PageUnit = Unit;
                E = new PrintPageEventArgs(G, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), null);
                typeof(PrintDocument).GetMethod("OnPrintPage", F).Invoke(Document, new object[] { E });
            } while (E.HasMorePages && Pages.Count < 10);
            typeof(PrintDocument).GetMethod("OnEndPrint", F).Invoke(Document, new object[] { new PrintEventArgs() });
            return Pages;
        }

        /// <summary>
        /// Counts pixels that are opaque and strongly red (alpha &gt; 200, red &gt; 200, green &lt;
        /// 90) and divides by the area; a zero-sized area gives NaN.
        /// </summary>
        static double Red_Share(Bitmap Page, Rectangle Area)
        {
            int Red = 0;
            for (int x = Area.Left; x < Area.Right; x++)
            {
                for (int y = Area.Top; y < Area.Bottom; y++)
                {
                    Color C = Page.GetPixel(x, y);
                    if (C.A > 200 && C.R > 200 && C.G < 90) { Red++; }
                }
            }
            return (double)Red / (Area.Width * Area.Height);
        }

        static OrientedTextLabel Label_On(Mypanel Side, string Text, Point At)
        {
            OrientedTextLabel L = new OrientedTextLabel();
            L.Text = Text;
            L.Location = At;
            L.Size = new Size(80, 20);
            Side.Controls.Add(L);
            return L;
        }

        /// <summary>
        /// Depth-first, in Controls order, testing a control before its children; it returns the
        /// first match or null.
        /// </summary>
        static T Find<T>(Control Parent, System.Predicate<T> Match) where T : Control
        {
            foreach (Control C in Parent.Controls)
            {
                if (C is T && Match((T)C)) { return (T)C; }
                T Inner = Find(C, Match);
                if (Inner != null) { return Inner; }
            }
            return null;
        }

        [Fact]
        public void Export_options_set_the_batch_flags_Form1_reads()
        {
            Form1 F1 = new Form1(string.Empty);
            F1.Required_no_of_sides = 1;
            Export_Side D = new Export_Side(F1);
            // Form1 disables the spreadsheet batch when no field is bound to it.
            D.checkBox3.Enabled = false;
            // ShowDialog blocks, so the boxes are set once the dialog is shown, and accepting it
            // closes it with OK.
            D.Shown += delegate
            {
                D.checkBox2.Checked = true;
                D.checkBox3.Checked = true;
                ((Button)D.AcceptButton).PerformClick();
            };
            Assert.Equal(DialogResult.OK, D.ShowDialog());
            Assert.True(F1.Send_Mail_With_Dataset);
            // checkBox3 was checked but disabled, and the flag stays false, so the dialog honours
            // Enabled.
            Assert.False(F1.Send_Mail_With_Excel);
            Assert.Equal("F", D.Which_Side);
            D.Dispose();
        }

        [Fact]
        public void Print_puts_one_card_per_spreadsheet_row_and_restores_the_design()
        {
            Form1 F1 = new Form1(string.Empty);
            F1.Required_no_of_sides = 1;
            // A bare red 120 × 80 side lets each printed card be found by its red area.
            F1.canvas = new Mypanel();
            F1.canvas.Size = new Size(120, 80);
            F1.canvas.FILL_COLOR_1 = Color.Red;
            OrientedTextLabel L = Label_On(F1.canvas, "design", new Point(5, 5));
            L.ExcelBinding = true;
            L.ExcelBinding_ColumnIndex = 0;
            DataTable Sheet = new DataTable();
            Sheet.Columns.Add("Name");
            // The first row repeats the column name and is not printed; only r0, r1 and r2 become
            // cards.
            Sheet.Rows.Add("Name"); Sheet.Rows.Add("r0"); Sheet.Rows.Add("r1"); Sheet.Rows.Add("r2");
            ExcelBatching.MyExcel_Table = Sheet;
            try
            {
                // Each capture of the side paints it; record what the label holds then.
                List<string> Painted = new List<string>();
                // Paint runs each time the side is captured, so Painted shows the label's text for
                // each card.
                F1.canvas.Paint += delegate { Painted.Add(L.Text); };
                Print P = new Print(F1);
                Assert.False(P.checkBox1.Enabled);
                P.checkBox2.Checked = true;

                List<Bitmap> Pages = Print_To_Bitmaps(P.printDocument1);

                // A 120 x 80 side is 125 x 83 on paper; cells go left to right, 10 apart.
                Assert.Single(Pages);
                // 120 px at 96 DPI is 1.25 inches, or 125 hundredths, and 80 px is 83; cells start
                // at 50, then 50 + 125 + 10 = 185, then 320.
                Assert.True(Red_Share(Pages[0], new Rectangle(50, 50, 125, 83)) > 0.5);
                Assert.True(Red_Share(Pages[0], new Rectangle(320, 50, 125, 83)) > 0.5);
                // A fourth cell would start at 455; with three data rows it stays blank.
                Assert.True(Red_Share(Pages[0], new Rectangle(455, 50, 125, 83)) < 0.01);
                Assert.Equal(new[] { "r0", "r1", "r2" }, Painted.ToArray());
                // After printing, the label gets back its design text.
                Assert.Equal("design", L.Text);
                P.Dispose();
            }
            finally { ExcelBatching.MyExcel_Table = null; }
        }

        [Fact]
        public void One_card_fit_to_the_page_fills_the_area_in_the_pages_units()
        {
            Form1 F1 = new Form1(string.Empty);
            F1.Required_no_of_sides = 1;
            F1.canvas = new Mypanel();
            F1.canvas.Size = new Size(120, 80);
            F1.canvas.FILL_COLOR_1 = Color.Red;
            Print P = new Print(F1);
            ((RadioButton)P.Controls.Find("radioButton5", true)[0]).Checked = true;

            // In points at 96 DPI the 750 x 500 card covers 67..1066 x 67..733 pixels.
            Bitmap Page = Print_To_Bitmaps(P.printDocument1, GraphicsUnit.Point)[0];
            // This band lies inside the card only if the points are converted; in pixel units, 750
            // × 500 from y = 50 would end at 550.
            Assert.True(Red_Share(Page, new Rectangle(70, 600, 700, 130)) > 0.5);
            // The corner 50..65 lies above and to the left of the scaled card's start at 67.
            Assert.True(Red_Share(Page, new Rectangle(50, 50, 15, 15)) < 0.01);
            P.Dispose();
        }

        [Fact]
        public void Profile_edit_comes_back_onto_the_side_through_Form1()
        {
            Form1 F1 = new Form1(string.Empty);
            F1.canvas = new Mypanel();
            F1.side2 = new Mypanel();
            // Wider than the dialog's panel1, so Form1 shows the copy shrunk.
            F1.canvas.Size = F1.side2.Size = new Size(700, 300);
            F1.Final_IDcard_Width = 700; F1.Final_IDcard_Height = 300;
            // A picture with no image is taken off the side; the label after it is still copied.
            F1.canvas.Controls.Add(new T_PicBox { TabIndex = 2 });
            OrientedTextLabel L = Label_On(F1.canvas, "Old", new Point(100, 50));
            L.TabIndex = 1;

            // A Timer is used because the dialog's own message loop runs its ticks while
            // ShowDialog blocks; it gives up after 50 ticks, about 5 seconds.
            int Ticks = 0;
            Point Shown_At = Point.Empty;
            int Zoom = 0;
            Timer T = new Timer();
            T.Interval = 100;
            T.Tick += delegate
            {
                ShowUserProfile D = null;
                foreach (Form F in Application.OpenForms) { if (F is ShowUserProfile) { D = (ShowUserProfile)F; } }
                if (D == null) { if (++Ticks > 50) { T.Stop(); } return; }
                T.Stop();
                // The label's place and the zoom are recorded while the shrunken copy is showing.
                Shown_At = Find<OrientedTextLabel>(D.ActivePanel, X => true).Location;
                Zoom = D.Zoom_Value;
                TextBox Field = Find<TextBox>(D, B => B.Text == "Old");
                if (Field != null) { Field.Text = "New"; }
                ((Button)D.AcceptButton).PerformClick();
            };
            T.Start();
            // The toolbar handler is private, so it is invoked through reflection with a null
            // sender.
            typeof(Form1).GetMethod("toolStripButton13_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(F1, new object[] { null, System.EventArgs.Empty });
            // The timer is stopped here too, in case the dialog never opened.
            T.Stop();

            // Shown shrunk, copied back at 100%: the label keeps its place.
            Assert.InRange(Zoom, 1, 99);
            // The shown place is the label's place scaled by the zoom; for example, at 50 the
            // label at (100, 50) shows at (50, 25).
            Assert.Equal(new Point(100 * Zoom / 100, 50 * Zoom / 100), Shown_At);
            Assert.Equal("New", L.Text);
            Assert.Equal(new Point(100, 50), L.Location);
        }
    }
}
