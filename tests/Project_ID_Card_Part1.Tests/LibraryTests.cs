/*
 * Runs the image, barcode, clipboard-copy and wait-window helpers through the program's own entry
 * points, then checks what comes back by reading pixels, decoding the barcode or comparing
 * returned values. Each test builds its own inputs, mostly solid-colour bitmaps from Solid, so a
 * result can be checked against a known colour. The barcode test binds a barcode control to a
 * DataTable column and re-encodes it row by row. The wait-window test uses a control created on
 * the test thread as its UI thread, so that the worker's Invoke calls have a thread to land on.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BarcodeLib;
using Jacksonsoft;
using Xunit;

namespace Project_ID_Card_Part1.Tests
{
    /// <summary>
    /// The outside libraries (barcode, colour matrix, rotation, wait window) through the code
    /// that uses them.
    /// </summary>
    public class LibraryTests
    {
        private static Bitmap Solid(int w, int h, Color c)
        {
            // The Graphics is disposed before the bitmap is returned, so callers can draw on it
            // again or read it with GetPixel.
            Bitmap b = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(b)) g.Clear(c);
            return b;
        }

        [Fact]
        public void Photo_effects_turn_hue_and_rotate_onto_transparent_ground()
        {
            // Hue +120 takes red to green and leaves grey alone.
            Bitmap hue = Image_Processor.UpdateImage(Solid(4, 4, Color.Red), 120, 100);
            // The tolerance of 8 allows for rounding in the colour transform; pure red rotated by
            // 120 degrees should come out as near-pure green.
            Color c = hue.GetPixel(2, 2);
            Assert.True(c.R < 8 && c.G > 247 && c.B < 8, c.ToString());
            // A grey has equal channels, so any hue rotation should leave it within 3 of 90 on
            // each channel.
            Color grey = Image_Processor.UpdateImage(Solid(4, 4, Color.FromArgb(90, 90, 90)), 77, 100).GetPixel(2, 2);
            Assert.True(Math.Abs(grey.R - 90) < 3 && Math.Abs(grey.G - 90) < 3 && Math.Abs(grey.B - 90) < 3, grey.ToString());

            // A 40x20 picture at 45 degrees needs a 43x43 bitmap; its corners stay transparent.
            Bitmap turned = My_Get_and_Set.Image_Processor_f(Solid(40, 20, Color.Red), false, false, false, false, 45, 500, 0, 120, -1);
            // The rotated bounds are (40 + 20) × cos 45° ≈ 42.4 on each side, which rounds up to
            // 43 × 43.
            Assert.Equal(new Size(43, 43), turned.Size);
            // Pixel (1,1) lies outside the rotated rectangle, so it keeps the transparent
            // background.
            Assert.Equal(0, turned.GetPixel(1, 1).A);
            // The centre is fully opaque and green rather than red, so the colour change is
            // applied together with the rotation.
            Color centre = turned.GetPixel(21, 21);
            Assert.True(centre.A == 255 && centre.G > 240 && centre.R < 15, centre.ToString());
            // At 90 degrees the width and height swap exactly: 40 × 20 becomes 20 × 40, with no
            // added margin.
            Assert.Equal(new Size(20, 40), My_Get_and_Set.Image_Processor_f(Solid(40, 20, Color.Red), false, false, false, false, 90, 500, 0, 0, -1).Size);
        }

        [Fact]
        public void Bound_barcode_is_encoded_again_for_each_row()
        {
            Mypanel side = new Mypanel { Size = new Size(200, 120) };
            BarCode_PicBox bar = new BarCode_PicBox
            {
                BARCODE_DATASET = true, BARCODE_DATASET_NAME = "Code", BARCODE_TYPE = TYPE.UPCA,
                // Too narrow for UPC-A's 95 modules: the caller widens until it fits.
                BARCODE_WIDTH = 60, BARCODE_HEIGHT = 50, INCLUDE_BARCODE_LABLE = true,
                LABLE_POSITION = LabelPositions.BOTTOMCENTER, BARCODE_FORCOLOR = Color.Navy, BARCODE_BACKCOLOR = Color.White
            };
            side.Controls.Add(bar);
            // The rows are a full 12-digit UPC-A, an 11-digit value and a non-numeric value.
            DataTable table = new DataTable();
            table.Columns.Add("Code");
            table.Rows.Add("038000356216");
            table.Rows.Add("01234567890");
            table.Rows.Add("NOT-A-UPC");

            // The reader is limited to UPC-A, so a successful read also confirms the symbology.
            ZXing.BarcodeReader reader = new ZXing.BarcodeReader();
            reader.Options.PossibleFormats = new[] { ZXing.BarcodeFormat.UPC_A };
            // The 11-digit row reads back with a check digit 5 appended, so the encoder completes
            // it.
            string[] expected = { "038000356216", "012345678905" };
            for (int row = 0; row < 2; row++)
            {
                My_Get_and_Set.SET_ValueChanger(1, side, null, row, table, false, true);
                Bitmap img = (Bitmap)bar.GRAPHIC_BARCODE_IMAGE;
                // A width of at least 95 shows that the requested 60 was widened, while the height
                // stays at the requested 50.
                Assert.True(img.Width >= 95 && img.Height == 50, img.Size.ToString());
                // Scanning pixel row y = 10 for Navy checks that the foreground colour was
                // applied.
                Assert.Contains(Enumerable.Range(0, img.Width), x => img.GetPixel(x, 10).ToArgb() == Color.Navy.ToArgb());
                // Read back with a quiet zone around it, as on a card.
                Bitmap card = Solid(img.Width + 40, img.Height + 20, Color.White);
                // The image is placed 20 px in from the sides and 10 px from the top, on white.
                using (Graphics g = Graphics.FromImage(card)) g.DrawImage(img, 20, 10, img.Width, img.Height);
                Assert.Equal(expected[row], reader.Decode(card).Text);
            }
            // A value the symbology refuses leaves no image, after the widening gives up.
            My_Get_and_Set.SET_ValueChanger(1, side, null, 2, table, false, true);
            // The third row cannot be encoded, so the image left behind is null rather than the
            // previous row's barcode.
            Assert.Null(bar.GRAPHIC_BARCODE_IMAGE);
        }

        [Fact]
        public void Cut_element_pastes_as_new_copies_with_its_image_and_font()
        {
            T_PicBox pic = new T_PicBox { Size = new Size(40, 30), GRAPHIC_IMAGE_TEST = Solid(8, 6, Color.Red), IMAGE_HUE = 33, Font = new Font(FontFamily.GenericSerif, 15f, FontStyle.Italic) };
            // The copy is taken before the original and its image are disposed, just as a cut
            // would do.
            CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(pic);
            // Cut disposes the element once it is on the clipboard.
            pic.GRAPHIC_IMAGE_TEST.Dispose();
            pic.Dispose();

            // Each call gives a new control with its own image, so two pastes never share a bitmap
            // that one of them could dispose.
            T_PicBox first = (T_PicBox)CtrlCloneTst.ControlFactory.GetCtrlFromClipBoard();
            T_PicBox second = (T_PicBox)CtrlCloneTst.ControlFactory.GetCtrlFromClipBoard();
            Assert.NotSame(first, second);
            Assert.NotSame(first.GRAPHIC_IMAGE_TEST, second.GRAPHIC_IMAGE_TEST);
            Assert.Equal(new Size(40, 30), first.Size);
            Assert.Equal(33, first.IMAGE_HUE);
            // Pixel (7,5) is the bottom-right corner of the 8 × 6 image, so the pasted copy kept
            // the image content after the source was disposed.
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)first.GRAPHIC_IMAGE_TEST).GetPixel(7, 5).ToArgb());
            Assert.Equal(15f, first.Font.Size);
            Assert.True(first.Font.Italic);
        }

        [Fact]
        public void Wait_window_runs_the_worker_beside_the_UI_and_can_be_aborted()
        {
            // Invoke needs a created handle; the control belongs to the test thread, which stands
            // in as the UI thread.
            Control ui = new Control();
            ui.CreateControl();
            IntPtr handle = ui.Handle;
            int ui_thread = Thread.CurrentThread.ManagedThreadId;
            int on_ui = 0;
            bool stop = false;

            // Shaped like Form1.Export_Batch_List: progress on e.Window, the work Invoked onto the UI.
            object done = WaitWindow.Show((s, e) =>
            {
                e.Window.Min = 0;
                e.Window.Max = 3;
                for (int i = 0; i < 3; i++)
                {
                    // The worker runs off the calling thread.
                    Assert.NotEqual(ui_thread, Thread.CurrentThread.ManagedThreadId);
                    // on_ui counts only the calls that reach the UI thread; a count of 3 shows
                    // that Show keeps pumping messages while it waits.
                    ui.Invoke((MethodInvoker)delegate { if (Thread.CurrentThread.ManagedThreadId == ui_thread) on_ui++; });
                    e.Window.Counter = i + 1;
                    e.Window.Message = "Please wait ... " + (i + 1) + "/3";
                }
                // The value set in e.Result is what Show returns.
                e.Result = "Done";
            }, "Please wait");
            Assert.Equal("Done", done.ToString());
            Assert.Equal(3, on_ui);

            // Cancel returns "Abort" at once; the worker stops when the caller says so.
            object aborted = WaitWindow.Show((s, e) =>
            {
                // Cancel is clicked from the UI thread, which owns the wait window.
                ui.Invoke((MethodInvoker)delegate
                {
                    Form gui = Application.OpenForms.OfType<WaitWindowGUI>().First();
                    ((Button)gui.Controls.Find("btnCancel", true)[0]).PerformClick();
                });
                while (!stop) Thread.Sleep(10);
            }, "Please wait");
            // stop is set only after Show has returned, so the worker is still looping when
            // "Abort" comes back and ends only now.
            stop = true;
            Assert.Equal("Abort", aborted.ToString());
        }
    }
}
