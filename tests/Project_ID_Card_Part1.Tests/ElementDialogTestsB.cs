/*
 * Tests for the barcode, signature and picture library dialogs, opened on a Form1 whose first side
 * holds the selected element. The barcode tests check that a good value replaces the element with
 * a new one in the same place and that a bad value leaves the old one. The signature tests draw
 * strokes through the dialog's protected mouse handlers and read back the stored points, or use
 * one image file instead. The library tests load a folder and pick a file, or pick nothing.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BarcodeLib;
using BarcodeLibTest;
using Xunit;

namespace Project_ID_Card_Part1.Tests
{
    /// <summary>
    /// The signature, barcode and library dialogs, driven as the program opens them on the
    /// selected element of a Form1.
    /// </summary>
    public class ElementDialogTestsB
    {
        /// <summary>
        /// The element is placed on a 400 x 250 side and selected, which is all these dialogs read
        /// from the form.
        /// </summary>
        static Form1 Card_With(Control element)
        {
            Form1 F1 = new Form1(string.Empty);
            F1.canvas = new Mypanel { Name = "side1", Size = new Size(400, 250) };
            F1.canvas.Controls.Add(element);
            F1.Selected_Control = element;
            return F1;
        }

        static BarCode_PicBox Barcode_Element()
        {
            // A valid 12-digit UPC-A value at (30, 40); the replacement test checks that the new
            // element keeps this location.
            return new BarCode_PicBox { BARCODE_TYPE = TYPE.UPCA, BARCODE_VALUE = "038000356216", BARCODE_WIDTH = 200, BARCODE_HEIGHT = 100, Location = new Point(30, 40) };
        }

        static void Mouse(Control box, string what, int x, int y)
        {
            // Calls Control's protected On<what> method by reflection with a left-button event at
            // (x, y), so the box's mouse handlers run without a real mouse.
            typeof(Control).GetMethod("On" + what, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Fact]
        public void Barcode_dialog_replaces_the_selected_barcode_with_the_new_value()
        {
            BarCode_PicBox old = Barcode_Element();
            Form1 F1 = Card_With(old);
            TestApp dialog = new TestApp(F1, "Prop");
            dialog.Controls["textBox1"].Text = "012345678905";

            // Apply_Barcode returns null when it applies the value, and something non-null when it
            // refuses, as the next test shows.
            Assert.Null(dialog.Apply_Barcode());

            BarCode_PicBox now = F1.canvas.Controls.OfType<BarCode_PicBox>().Single();
            // The old element is disposed and a new one takes its place, so the check finds the
            // barcode again on the canvas rather than reusing old.
            Assert.True(old.IsDisposed);
            Assert.Equal("012345678905", now.BARCODE_VALUE);
            Assert.NotNull(now.GRAPHIC_BARCODE_IMAGE);
            Assert.Equal(new Point(30, 40), now.Location);
        }

        [Fact]
        public void Barcode_dialog_refuses_an_empty_or_unencodable_value()
        {
            BarCode_PicBox old = Barcode_Element();
            Form1 F1 = Card_With(old);
            TestApp dialog = new TestApp(F1, "Prop");

            // Whitespace only and non-digits are each refused, and afterwards the same element
            // object remains with its first value.
            dialog.Controls["textBox1"].Text = "  ";
            Assert.NotNull(dialog.Apply_Barcode());
            dialog.Controls["textBox1"].Text = "NOT-DIGITS";
            Assert.NotNull(dialog.Apply_Barcode());

            Assert.Same(old, F1.canvas.Controls.OfType<BarCode_PicBox>().Single());
            Assert.Equal("038000356216", old.BARCODE_VALUE);
        }

        [Fact]
        public void Signature_strokes_are_stored_in_element_pixels()
        {
            Signature_Control sc = new Signature_Control { Size = new Size(100, 50) };
            Form1 F1 = Card_With(sc);
            Signature dialog = new Signature(F1);
            Control box = dialog.Controls["pictureBox1"];
            // k is the width of the dialog's drawing box divided by the element's 100 px. Mouse
            // points are multiplied by k, so (10*k, 5*k) is expected back as the element pixel
            // (10, 5).
            float k = box.Width / 100f;

            // Each down, move and up sequence is one stroke of two points, so the two lines give
            // four points in all.
            Mouse(box, "MouseDown", (int)(10 * k), (int)(5 * k)); Mouse(box, "MouseMove", (int)(20 * k), (int)(10 * k)); Mouse(box, "MouseUp", 0, 0);
            Mouse(box, "MouseDown", (int)(50 * k), (int)(25 * k)); Mouse(box, "MouseMove", (int)(60 * k), (int)(30 * k)); Mouse(box, "MouseUp", 0, 0);
            dialog.Apply_Signature();

            Assert.False(sc.Hav_SINGLE_IMAGE);
            Shapes list = sc.SIGNATURE_LIST;
            Assert.Equal(4, list.NumberOfShapes());
            Assert.Equal(new Point(10, 5), list.GetShape(0).Location);
            Assert.Equal(new Point(60, 30), list.GetShape(3).Location);
            // Points of the same stroke share a ShapeNumber and the second stroke gets a different
            // one; this is how strokes stay apart in the stored list.
            Assert.Equal(list.GetShape(0).ShapeNumber, list.GetShape(1).ShapeNumber);
            Assert.NotEqual(list.GetShape(1).ShapeNumber, list.GetShape(2).ShapeNumber);
        }

        [Fact]
        public void Signature_can_be_one_image_file()
        {
            string file = Path.Combine(Path.GetTempPath(), "elemb_sign.png");
            using (Bitmap b = new Bitmap(30, 10)) { b.Save(file, ImageFormat.Png); }
            Signature_Control sc = new Signature_Control { Size = new Size(100, 50) };
            // A stroke point already stored lets the test show that choosing a single image
            // empties the stroke list.
            sc.SIGNATURE_LIST.NewShape(new Point(1, 1), 2, Color.Black, 1);
            Signature dialog = new Signature(Card_With(sc));

            dialog.Set_Single_Image(file);
            dialog.Apply_Signature();

            Assert.True(sc.Hav_SINGLE_IMAGE);
            Assert.Equal(file, sc.SINGLE_IMAGE_ADD);
            // The width 30 is the width of the saved file, so the element's picture was loaded
            // from that file.
            Assert.Equal(30, sc.GRAPHIC_SIGNATURE_IMAGE.Width);
            Assert.Equal(0, sc.SIGNATURE_LIST.NumberOfShapes());
        }

        [Fact]
        public void Libraries_return_the_chosen_file_and_nothing_when_none_is_chosen()
        {
            string folder = Path.Combine(Path.GetTempPath(), "elemb_library");
            Directory.CreateDirectory(folder);
            foreach (string name in new[] { "a.dld", "b.dld" })
            {
                using (Bitmap b = new Bitmap(20, 10)) { b.Save(Path.Combine(folder, name), ImageFormat.Png); }
            }
            // c.dld is not a picture, so the expected count of 2 shows that unreadable files are
            // left out of the list.
            File.WriteAllText(Path.Combine(folder, "c.dld"), "not an image");

            Image_library images = new Image_library();
            images.Show();
            images.Load_Library(folder);
            ListView list = (ListView)images.Controls["listView1"];
            Assert.Equal(2, list.Items.Count);
            // Item 1 is expected to be b.dld, the second of the two pictures.
            list.Items[1].Selected = true;
            images.Choose_Image();
            Assert.Equal(Path.Combine(folder, "b.dld"), images.ImageLocation);
            images.Close();

            BackGround_Library backgrounds = new BackGround_Library();
            backgrounds.Load_Library(folder);
            // With nothing selected, Choose_Image leaves IMAGE_PATH empty.
            backgrounds.Choose_Image();
            Assert.Equal(string.Empty, backgrounds.IMAGE_PATH);
        }
    }
}
