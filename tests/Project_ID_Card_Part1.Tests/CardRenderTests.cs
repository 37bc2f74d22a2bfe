/*
 * Builds a 324x204 Mypanel side, adds fills or elements, and exports it to a bitmap through
 * My_Get_and_Set.GET_IMAGE. Each test then checks pixels at points worked out from each element's
 * location and size. Dark_In finds text and strokes without depending on exact anti-aliased
 * colours. The Form1 collection keeps these tests from running in parallel with the other tests of
 * that collection.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using CustomControl.OrientAbleTextControls;
using Xunit;

namespace Project_ID_Card_Part1.Tests
{
    /// <summary>
    /// The card side as the renderer draws it for screen, export and print.
    /// </summary>
    [Collection("Form1")]
    public class CardRenderTests
    {
        /// <summary>
        /// Each test gets a fresh side, so no settings carry over between tests.
        /// </summary>
        static Mypanel New_Side()
        {
            return new Mypanel { Name = "side1", Size = new Size(324, 204) };
        }

        /// <summary>
        /// Passes the same side twice, the code "F", antialiased text and 96 DPI; every test reads
        /// the returned bitmap.
        /// </summary>
        static Bitmap Export(Mypanel Side, ImageFormat Format)
        {
            return My_Get_and_Set.GET_IMAGE(null, Side, Side, "F", Format, TextRenderingHint.AntiAlias, 96);
        }

        /// <summary>
        /// Returns true at the first pixel in R that is nearly opaque (alpha above 200) with red,
        /// green and blue all under 80, and false for an empty rectangle. R must lie inside the
        /// bitmap, because GetPixel throws outside it.
        /// </summary>
        static bool Dark_In(Bitmap B, Rectangle R)
        {
            for (int x = R.Left; x < R.Right; x++)
                for (int y = R.Top; y < R.Bottom; y++)
                {
                    Color P = B.GetPixel(x, y);
                    if (P.A > 200 && P.R < 80 && P.G < 80 && P.B < 80) return true;
                }
            return false;
        }

        [Fact]
        public void Gradient_side_with_text_exports_text_where_it_stands()
        {
            Mypanel Side = New_Side();
            Side.MODE_FILLPATTERN = MODE_FILLPATTERN.GRADIENT;
            Side.FILL_COLOR_1 = Color.White;
            Side.FILL_COLOR_2 = Color.Blue;
            Side.STYLE_ADDRESS = "Horizontal";
            Side.Controls.Add(new OrientedTextLabel { Text = "Name", Location = new Point(10, 10), Size = new Size(120, 40), TEXT_FONT = new Font("DejaVu Sans", 18) });

            Bitmap B = Export(Side, ImageFormat.Png);

            Assert.Equal(new Size(324, 204), B.Size);
            // Reads as (blue > red + 200) == false at x 5, so the left edge is not yet strongly
            // blue, while at x 318 red must be under 40, near the blue end.
            Assert.True(B.GetPixel(5, 190).B > B.GetPixel(5, 190).R + 200 == false && B.GetPixel(318, 190).R < 40, "gradient runs white to blue");
            Assert.True(Dark_In(B, new Rectangle(10, 10, 120, 40)), "text pixels in the label");
            // The label ends at y 50, so the region from y 150 down should hold no text.
            Assert.False(Dark_In(B, new Rectangle(10, 150, 60, 50)), "no text below it");
        }

        [Fact]
        public void Each_element_kind_draws_from_its_properties()
        {
            Mypanel Side = New_Side();
            Bitmap Photo = new Bitmap(10, 10);
            using (Graphics g = Graphics.FromImage(Photo)) g.Clear(Color.Lime);
            Shapes Stroke = new Shapes();
            // Offset by the control's location (200,150), the test expects this stroke near y 160
            // across x 210 to 250.
            Stroke.NewShape(new Point(0, 10), 4, Color.Black, 1);
            Stroke.NewShape(new Point(60, 10), 4, Color.Black, 1);
            Side.Controls.Add(new LineControl23 { Location = new Point(0, 100), Size = new Size(100, 10), Line_color = Color.Red, Line_width = 4 });
            Side.Controls.Add(new TranspControl.TranspControl { style = "clc", Location = new Point(200, 10), Size = new Size(60, 60), FillColor1 = Color.Yellow });
            Side.Controls.Add(new T_PicBox { Location = new Point(10, 10), Size = new Size(50, 50), GRAPHIC_IMAGE_TEST = Photo });
            Side.Controls.Add(new Signature_Control { Location = new Point(200, 150), Size = new Size(80, 20), Hav_SINGLE_IMAGE = false, SIGNATURE_LIST = Stroke });
            Side.Controls.Add(new Logo_Control { Text = "\u25A0", Font = new Font("DejaVu Sans", 20), Location = new Point(120, 140), Size = new Size(40, 40), Fill_Color_1 = Color.Magenta });

            Bitmap B = Export(Side, ImageFormat.Png);

            // Each point checked is the centre of its element. The line covers (0,100) to
            // (100,110), which gives (50,105); likewise the ellipse gives (230,40), the picture
            // box (35,35) and the symbol (140,160).
            Assert.Equal(Color.Red.ToArgb(), B.GetPixel(50, 105).ToArgb());
            Assert.Equal(Color.Yellow.ToArgb(), B.GetPixel(230, 40).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), B.GetPixel(35, 35).ToArgb());
            Assert.True(Dark_In(B, new Rectangle(210, 157, 40, 6)), "signature stroke");
            Color Symbol = B.GetPixel(140, 160);
            Assert.True(Symbol.R > 200 && Symbol.B > 200 && Symbol.G < 60, "symbol filled magenta");
        }

        [Fact]
        public void Shaped_card_is_cut_to_its_shape()
        {
            Mypanel Side = New_Side();
            Side.LABLE_SHAPE = Lable_Shape.Ellips;
            Side.FILL_COLOR_1 = Color.Black;

            Bitmap B = Export(Side, ImageFormat.Png);
            // Corner (2,2) lies outside the ellipse fitted to 324x204, whose top touches (162,0),
            // while (162,30) lies inside it.
            Assert.Equal(0, B.GetPixel(2, 2).A);
            Assert.Equal(255, B.GetPixel(162, 30).A);

            Bitmap Capture = new Bitmap(Side.Width, Side.Height);
            Side.DrawToBitmap(Capture, new Rectangle(0, 0, Side.Width, Side.Height));
            // The screen capture, cut by Cut_To_Card_Shape, must give the same outline.
            Bitmap Masked = Image_Processor.Cut_To_Card_Shape(Capture, Lable_Shape.Ellips);
            Assert.Equal(0, Masked.GetPixel(2, 2).A);
            Assert.True(Masked.GetPixel(162, 30).A > 0);
        }

        [Fact]
        public void Screen_capture_and_export_are_the_same_card_with_the_demo_mark()
        {
            Mypanel Side = New_Side();
            Side.FILL_COLOR_1 = Color.White;
            Side.Location = new Point(40, 30);
            Side.Controls.Add(new LineControl23 { Location = new Point(0, 20), Size = new Size(324, 6), Line_color = Color.Green, Line_width = 4 });

            Bitmap Exported = Export(Side, ImageFormat.Jpeg);
            Bitmap Shown = new Bitmap(Side.Width, Side.Height);
            Side.DrawToBitmap(Shown, new Rectangle(0, 0, Side.Width, Side.Height));

            // Point (100,23) lies within the green line, which covers y 20 to 26.
            Assert.Equal(Exported.GetPixel(100, 23).ToArgb(), Shown.GetPixel(100, 23).ToArgb());
            bool Demo_Red = false;
            // Scans x 40 to 283 and y 80 to 123 of the exported image, stopping at the first
            // strongly red pixel.
            for (int x = 40; x < 284 && !Demo_Red; x++)
                for (int y = 80; y < 124 && !Demo_Red; y++)
                {
                    Color P = Exported.GetPixel(x, y);
                    Demo_Red = P.R > 150 && P.G < 100 && P.B < 100;
                }
            Assert.True(Demo_Red, "demo mark over the card");
        }
    }
}
