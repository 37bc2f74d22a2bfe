/*
 * UI tests of Form1 working on a design it opened from a file. For each test, the constructor
 * writes a two-sided design holding two overlapping shapes, a label, a symbol and a line, then
 * opens it in a new Form1 and shows it. The helpers read private fields by reflection, click
 * toolbar and menu items, drag elements by moving the real cursor and raising the protected mouse
 * handlers, and answer modal dialogs from a timer. Exported_Pixel renders the full-size copy of
 * the front, so the tests check what is actually drawn rather than what is held in memory.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomControl.OrientAbleTextControls;
using Xunit;

namespace Project_ID_Card_Part1.Tests
{
    /// <summary>
    /// Form1's own jobs on an opened design, through its toolbar, menus and the selection
    /// handles, as the program joins them. Needs a display (xvfb-run).
    /// </summary>
    [Collection("Form1")]
    public class Form1JobTests : IDisposable
    {
        /// <summary>
        /// One shared path that every test's constructor writes again, so a test that changes the
        /// file cannot affect the next one.
        /// </summary>
        static readonly string Design = Path.Combine(Path.GetTempPath(), "form1_jobs.idd");
        readonly Form1 F1;

        public Form1JobTests()
        {
            Form1 Maker = new Form1(string.Empty);
            Mypanel Front = new Mypanel { Name = "side1", Size = new Size(324, 204) };
            Mypanel Back = new Mypanel { Name = "side2", Size = new Size(324, 204) };
            // The blue square (60, 40) and the red one (40, 20) overlap from x 60 to 100 and y 40
            // to 80. Pixel (70, 50) lies in both, and blue, with the higher TabIndex, is expected
            // there at the start.
            Front.Controls.Add(new TranspControl.TranspControl { Location = new Point(60, 40), Size = new Size(60, 60), FillColor1 = Color.Blue, TabIndex = 4 });
            Front.Controls.Add(new TranspControl.TranspControl { Location = new Point(40, 20), Size = new Size(60, 60), FillColor1 = Color.Red, TabIndex = 3 });
            Front.Controls.Add(new OrientedTextLabel { Text = "Name", Location = new Point(150, 150), Size = new Size(120, 30) });
            // The shadow offset 4 and the red outline of width 2 are the values the symbol tab
            // test expects to see in the pane.
            Front.Controls.Add(new Logo_Control { Text = "A", Location = new Point(270, 20), Size = new Size(45, 45), SHADOW = true, XOFFSET = 4, YOFFSET = 4, OUTLINE = true, OUTLINE_COLOR = Color.Red, OUTLINE_WIDTH = 2 });
            Front.Controls.Add(new LineControl23 { Location = new Point(10, 150), Size = new Size(100, 6), Line_Transprancy = 60 });
            Maker.Required_no_of_sides = 2;
            Maker.MyCard_Name = "Jobs";
            // The card size is given directly in pixels, the same size as the sides.
            Maker.Final_IDcard_Width = 324;
            Maker.Final_IDcard_Height = 204;
            Save_Design_Log.SAVE_Design_Log_Function(Design, Front, Back, Maker);
            Maker.Dispose();

            // The form under test only ever sees the design through the file; the Form1 that wrote
            // it has been disposed.
            F1 = new Form1(Design);
            F1.Show();
            // Processes the queued window messages so that the shown form has finished starting up
            // before a test acts on it.
            Application.DoEvents();
        }

        public void Dispose()
        {
            F1.Close();
            F1.Dispose();
        }

        T Field<T>(string Name)
        {
            // Finds public or private instance fields by name; a name that does not exist gives a
            // NullReferenceException here, because GetField returns null.
            return (T)typeof(Form1).GetField(Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(F1);
        }

        void Click(string Item)
        {
            // PerformClick runs the item's handlers, and DoEvents then lets any follow-up messages
            // run before the caller checks anything.
            Field<ToolStripItem>(Item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// The design file keeps no element names: the shapes are told by colour, the label by
        /// its type.
        /// </summary>
        static Control Element(Mypanel Side, string Name)
        {
            if (Name == "who")
            {
                return Side.Controls.OfType<OrientedTextLabel>().First();
            }
            // Any name other than "red" or "who" gives the blue shape.
            Color Fill = Name == "red" ? Color.Red : Color.Blue;
            return Side.Controls.OfType<TranspControl.TranspControl>().First(c => c.FillColor1.ToArgb() == Fill.ToArgb());
        }

        Control Element(string Name)
        {
            return Element(F1.canvas, Name);
        }

        static void Mouse(Control Target, string Event, MouseButtons Button)
        {
            // Every event is made at client point (5, 5), whatever the button or event.
            typeof(Control).GetMethod(Event, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Target, new object[] { new MouseEventArgs(Button, 1, 5, 5, 0) });
        }

        /// <summary>
        /// Presses the mouse on the element and drags it By pixels, as the user would.
        /// </summary>
        static void Drag(Control Target, int By)
        {
            // The event arguments always carry (5, 5), so the distance of a drag is carried only
            // by the cursor position, which is set before the down event and again before the
            // move. A drag of By 0 just selects the element.
            Point Start = Target.PointToScreen(new Point(5, 5));
            Cursor.Position = Start;
            Mouse(Target, "OnMouseDown", MouseButtons.Left);
            Cursor.Position = new Point(Start.X + By, Start.Y);
            Mouse(Target, "OnMouseMove", MouseButtons.Left);
            Mouse(Target, "OnMouseUp", MouseButtons.Left);
            Application.DoEvents();
        }

        Color Exported_Pixel(int x, int y)
        {
            // Normalising first makes the render use the full-size copy at 100%, so pixel
            // coordinates match the card whatever the zoom is.
            F1.Do_Normalize_My_Panels();
            using (Bitmap B = My_Get_and_Set.GET_IMAGE(F1, F1.Normalize_panel_1, F1.Normalize_panel_2, "F", ImageFormat.Png, TextRenderingHint.AntiAlias, 96))
            {
                return B.GetPixel(x, y);
            }
        }

        /// <summary>
        /// Clicks the export item and answers its dialogs: Look sees the options, then OK, the
        /// file name into the file dialog's first type, and the closing message.
        /// </summary>
        void Export_Through_Dialogs(string Item, string File_Name, Action<Export_Side> Look)
        {
            BindingFlags F = BindingFlags.NonPublic | BindingFlags.Instance;
            // A Windows Forms timer ticks on the UI thread inside the modal dialogs' message
            // loops. This lets it act on each dialog while Click is still blocked on the first
            // one.
            using (Timer T = new Timer { Interval = 100 })
            {
                T.Tick += delegate
                {
                    // The last visible open form is taken to be the one on top.
                    Form Top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                    if (Top is Export_Side) { Look((Export_Side)Top); ((Button)Top.AcceptButton).PerformClick(); }
                    // These internal dialog and message box types are not public, so they are
                    // matched by type name; anything other than a file dialog is left after this
                    // check.
                    if (Top.GetType().Name == "MessageBoxForm") { Top.Close(); }
                    if (Top.GetType().Name != "DialogForm") { return; }
                    // The file dialog form's owner field holds the FileDialog, whose private name
                    // box and save button are then used.
                    object D = Top.GetType().GetField("owner", F).GetValue(Top);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", F).GetValue(D)).Text = File_Name;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", F).GetValue(D)).PerformClick();
                };
                T.Start();
                Click(Item);
            }
        }

        [Fact]
        public void Export_as_image_of_the_JPEG_type_writes_JPEG_data()
        {
            string Jpg = Path.Combine(Path.GetTempPath(), "form1_jobs.jpg");
            File.Delete(Jpg);
            Export_Through_Dialogs("saveImageToolStripMenuItem", Jpg, D => { });
            // Every JPEG stream begins with the start-of-image marker FF D8, so this checks the
            // file's data, not just its extension.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(Jpg).Take(2).ToArray());
        }

        [Fact]
        public void Export_as_PDF_offers_no_resolution_or_text_quality_it_would_not_use()
        {
            string Pdf = Path.Combine(Path.GetTempPath(), "form1_jobs.pdf");
            File.Delete(Pdf);
            // Offered starts true, so the test also fails if Look never ran.
            bool Offered = true;
            Export_Through_Dialogs("saveAsPdfFileToolStripMenuItem", Pdf,
                D => Offered = D.Controls.Find("numericUpDown1", true)[0].Visible || D.Controls.Find("comboBox1", true)[0].Visible);
            Assert.False(Offered);
            Assert.True(File.Exists(Pdf));
        }

        [Fact]
        public void Front_and_back_buttons_switch_the_side_shown()
        {
            Assert.Equal(ACTIVE_SIDE.Side_1, F1.MyCard_Active_Side);
            // toolStripButton11 shows the back and toolStripButton10 the front; showing the back
            // also selects the back side itself.
            Click("toolStripButton11");
            Assert.Equal(ACTIVE_SIDE.Side_2, F1.MyCard_Active_Side);
            Assert.True(F1.side2.Visible);
            Assert.False(F1.canvas.Visible);
            Assert.Same(F1.side2, F1.Selected_Control);
            Click("toolStripButton10");
            Assert.Equal(ACTIVE_SIDE.Side_1, F1.MyCard_Active_Side);
            Assert.True(F1.canvas.Visible);
        }

        [Fact]
        public void A_locked_element_is_selected_but_not_moved_until_unlocked()
        {
            Control Star = Element("red");
            // The red shape starts at x 40, so a 30 px drag puts it at 70.
            Drag(Star, 30);
            Assert.Same(Star, F1.Selected_Control);
            Assert.Equal(70, Star.Left);

            // toolStripButton22 locks the selected element; a drag afterwards must still select it
            // but leave it at 70.
            Click("toolStripButton22");
            Assert.True(((TranspControl.TranspControl)Star).LOCKED);
            Drag(Star, 30);
            Assert.Equal(70, Star.Left);
            Assert.Same(Star, F1.Selected_Control);

            Click("toolStripButton23");
            Drag(Star, 30);
            // After unlocking with toolStripButton23, the same drag moves it from 70 to 100.
            Assert.Equal(100, Star.Left);
        }

        [Fact]
        public void Bring_to_front_and_send_to_back_change_the_layer_drawn_on_top()
        {
            // In the export the element with the higher TabIndex is expected on top: blue (4) over
            // red (3) at the start.
            Assert.Equal(Color.Blue.ToArgb(), Exported_Pixel(70, 50).ToArgb());
            // A drag of 0 selects red without moving it, so the layer buttons act on red.
            Drag(Element("red"), 0);
            Click("toolStripButton8");
            Assert.True(Element("red").TabIndex > Element("blue").TabIndex);
            Assert.Equal(Color.Red.ToArgb(), Exported_Pixel(70, 50).ToArgb());

            Click("toolStripButton9");
            // Send to back gives red TabIndex 0, and blue is drawn on top again.
            Assert.Equal(0, Element("red").TabIndex);
            Assert.Equal(Color.Blue.ToArgb(), Exported_Pixel(70, 50).ToArgb());
        }

        [Fact]
        public void Shapes_from_the_tools_menu_carry_their_counters_names()
        {
            // Each kind of shape keeps its own count: two rectangles make Rectangle1 and
            // Rectangle2, and the first star is Star1, found here by that name.
            Click("rectangleToolStripMenuItem");
            Click("rectangleToolStripMenuItem");
            Click("starToolStripMenuItem");
            string[] Names = F1.canvas.Controls.OfType<TranspControl.TranspControl>().Select(c => c.Name).ToArray();
            Assert.Contains("Rectangle1", Names);
            Assert.Contains("Rectangle2", Names);
            Assert.Equal("star", ((TranspControl.TranspControl)F1.canvas.Controls["Star1"]).style);
        }

        [Fact]
        public void Zoom_carries_the_elements_and_the_normalized_copy_is_at_full_size()
        {
            Rectangle At_100 = Element("red").Bounds;
            // Index 1 is 200%, so the 324 x 204 side doubles to 648 x 408 and each element's
            // bounds double with it.
            F1.toolStripComboBox3.SelectedIndex = 1;
            Assert.Equal(new Size(648, 408), F1.canvas.Size);
            Assert.Equal(new Rectangle(At_100.X * 2, At_100.Y * 2, At_100.Width * 2, At_100.Height * 2), Element("red").Bounds);

            // The normalised copy is at 100%, with the red shape back at its 100% bounds, while
            // the shown side stays zoomed.
            F1.Do_Normalize_My_Panels();
            Assert.Equal(new Size(324, 204), F1.Normalize_panel_1.Size);
            Assert.Equal(At_100, Element(F1.Normalize_panel_1, "red").Bounds);
            Assert.Equal(100, F1.Normalize_panel_1.Curnt_ZoomValue_For_Mypanel);
        }

        [Fact]
        public void Zoom_steps_keep_the_side_at_the_card_size_times_the_zoom()
        {
            // 150, 200, 150, 400, 40 and 80%.
            foreach (int Step in new[] { 2, 1, 2, 0, 5, 4 })
            {
                F1.toolStripComboBox3.SelectedIndex = Step;
            }
            Assert.Equal(new Size(259, 163), F1.canvas.Size);
            // Index 5 is 40%; the normalised copy must still come out at the full 324 x 204.
            F1.toolStripComboBox3.SelectedIndex = 5;
            F1.Do_Normalize_My_Panels();
            Assert.Equal(new Size(324, 204), F1.Normalize_panel_1.Size);
            Click("toolStripButton17");
            // After toolStripButton17, the back side is expected at the full 324 x 204 as well.
            Assert.Equal(new Size(324, 204), F1.side2.Size);
        }

        [Fact]
        public void Fit_to_window_keeps_a_zoom_selected_for_a_small_portrait_card()
        {
            // A custom 10 x 15 card is applied with button39 before fit to window is clicked with
            // toolStripButton43; the combo box is expected to show 400%.
            Field<ComboBox>("comboBox17").SelectedItem = PRESET.CUSTOM;
            Field<NumericUpDown>("numericUpDown20").Value = 10;
            Field<NumericUpDown>("numericUpDown21").Value = 15;
            Field<Button>("button39").PerformClick();
            Click("toolStripButton43");
            Assert.Equal("400%", F1.toolStripComboBox3.SelectedItem);
        }

        [Fact]
        public void Apply_of_a_larger_card_size_places_the_side_as_the_work_area_layout_does()
        {
            Field<ComboBox>("comboBox17").SelectedItem = PRESET.CUSTOM;
            // 148 x 210 gives 559 x 793: 148 * 3.7795 is about 559.4 and 210 * 3.7795 is about
            // 793.7, so the pixel size is cut down to whole pixels rather than rounded.
            Field<NumericUpDown>("numericUpDown20").Value = 148;
            Field<NumericUpDown>("numericUpDown21").Value = 210;
            Field<Button>("button39").PerformClick();
            Application.DoEvents();
            Assert.Equal(new Size(559, 793), F1.canvas.Size);
            Panel Work = Field<Panel>("panel2");
            // The side is centred in panel2's client area but kept at least 10 px from its edges,
            // then shifted by AutoScrollPosition, which is zero or negative when the panel is
            // scrolled.
            Assert.Equal(new Point(Math.Max(10, (Work.ClientSize.Width - 559) / 2) + Work.AutoScrollPosition.X,
                Math.Max(10, (Work.ClientSize.Height - 793) / 2) + Work.AutoScrollPosition.Y), F1.canvas.Location);
        }

        [Fact]
        public void Pattern_fill_draws_fore_colour_lines_over_the_back_colour()
        {
            // Red and blue are set in two colour boxes and radioButton19 picks the pattern fill;
            // the expected counts say red lines are drawn thinly over blue.
            Field<TextBox>("textBox35").BackColor = Color.Red;
            Field<TextBox>("textBox34").BackColor = Color.Blue;
            Field<RadioButton>("radioButton19").Checked = true;
            F1.Do_Normalize_My_Panels();
            int Red = 0, Blue = 0;
            using (Bitmap B = My_Get_and_Set.GET_IMAGE(F1, F1.Normalize_panel_1, F1.Normalize_panel_2, "F", ImageFormat.Png, TextRenderingHint.AntiAlias, 96))
                for (int x = 130; x < 310; x++)
                    for (int y = 5; y < 65; y++)
                    {
                        Red += B.GetPixel(x, y).ToArgb() == Color.Red.ToArgb() ? 1 : 0;
                        Blue += B.GetPixel(x, y).ToArgb() == Color.Blue.ToArgb() ? 1 : 0;
                    }
            // Blue must outnumber red more than four to one in the counted area, and some red must
            // appear; the message gives both counts if this fails.
            Assert.True(Blue > 4 * Red && Red > 0, Red + " red, " + Blue + " blue");
        }

        [Fact]
        public void Background_hue_and_saturation_apply_and_reset_takes_them_off()
        {
            string Picture = Path.Combine(Path.GetTempPath(), "jobs_red.png");
            using (Bitmap Red = new Bitmap(8, 8))
            {
                using (Graphics g = Graphics.FromImage(Red)) { g.Clear(Color.Red); }
                Red.Save(Picture, ImageFormat.Png);
            }
            F1.canvas.STYLE_ADDRESS = Picture;
            F1.canvas.MODE_FILLPATTERN = MODE_FILLPATTERN.IMAGE;
            Field<Button>("button32").PerformClick();
            Field<TabControl>("tabControl1").SelectedIndex = 1;
            // trackBar4 is set to 120 and trackBar5 to 50, then button2 applies them.
            Field<TrackBar>("trackBar4").Value = 120;
            Field<TrackBar>("trackBar5").Value = 50;
            Field<Button>("button2").PerformClick();
            // Red turned to green, then half way to its grey.
            Assert.Equal(Color.FromArgb(78, 205, 78).ToArgb(), Exported_Pixel(300, 20).ToArgb());

            // button1 resets the two bars to 0 and 100, and the pixel is red again, as it was
            // before any adjustment.
            Field<Button>("button1").PerformClick();
            Assert.Equal(new[] { 0, 100 }, new[] { Field<TrackBar>("trackBar4").Value, Field<TrackBar>("trackBar5").Value });
            Assert.Equal(Color.Red.ToArgb(), Exported_Pixel(300, 20).ToArgb());
        }

        [Fact]
        public void Opening_a_card_with_a_border_shows_its_border_in_the_pane()
        {
            F1.canvas.MyCard_Border = true;
            F1.canvas.BORDER_COLOR = Color.Red;
            F1.canvas.BORDER_WIDTH = 5;
            F1.canvas.BORDER_DASHSTYLE = DashStyle.Dot;
            // The border is saved into the shared file and a second Form1 opens it, so the pane
            // controls can only show it if opening reads it back.
            Save_Design_Log.SAVE_Design_Log_Function(Design, F1.canvas, F1.side2, F1);
            using (Form1 Opened = new Form1(Design))
            {
                Opened.Show();
                Application.DoEvents();
                // A separate accessor is needed because Field always reads F1, not the second
                // form.
                Func<string, object> Editor = Name => typeof(Form1).GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Opened);
                Assert.True(((CheckBox)Editor("checkBox13")).Checked);
                Assert.Equal(Color.Red.ToArgb(), ((TextBox)Editor("textBox29")).BackColor.ToArgb());
                Assert.Equal(5, ((NumericUpDown)Editor("numericUpDown19")).Value);
                Assert.Equal(DashStyle.Dot, ((ComboBox)Editor("comboBox14")).SelectedItem);
            }
        }

        [Fact]
        public void Grid_button_and_alignment_act_on_the_card()
        {
            // toolStripButton30 turns the grid on for both sides at once.
            Click("toolStripButton30");
            Assert.True(F1.canvas.GRID && F1.side2.GRID);

            Drag(Element("blue"), 0);
            Click("leftSideToolStripMenuItem");
            Assert.Equal(0, Element("blue").Left);
            Click("verticalCenterToolStripMenuItem");
            // Vertical centre on the 204 px card puts the 60 px blue shape at (204 - 60) / 2 = 72.
            Assert.Equal((204 - 60) / 2, Element("blue").Top);
        }

        /// <summary>
        /// What the side shows: each element's type and bounds, in a fixed order.
        /// </summary>
        static string Shown(Mypanel Side)
        {
            // Labels are left out, and the entries are sorted, so two states compare equal
            // whatever the order of the side's child controls.
            return string.Join(";", Side.Controls.Cast<Control>().Where(c => c.GetType() != typeof(Label))
                .Select(c => c.GetType().Name + c.Bounds).OrderBy(c => c));
        }

        /// <summary>
        /// Add, move, paste and delete on the side shown, then Undo steps back through each state,
        /// Redo re-applies one, and a new change after it drops the rest of the redo history.
        /// </summary>
        void Undo_and_redo_step_through_the_changes(Mypanel Side, string Undo, string Redo)
        {
            string Start = Shown(Side);
            Click("rectangleToolStripMenuItem");
            string Added = Shown(Side);
            Drag(Side.Controls.Cast<Control>().First(c => c.Name.StartsWith("Rectangle")), 30);
            string Moved = Shown(Side);
            Click("copyToolStripMenuItem");
            Click("pastToolStripMenuItem");
            string Pasted = Shown(Side);
            Click("deleteToolStripMenuItem");
            // The copy has just been pasted, and deleting must change what is shown; Pasted is the
            // state before the delete.
            Assert.NotEqual(Pasted, Shown(Side));

            // Undo goes from after the delete to Pasted and then to Moved; Redo goes back to
            // Pasted.
            Click(Undo);
            Assert.Equal(Pasted, Shown(Side));
            Click(Undo);
            Assert.Equal(Moved, Shown(Side));
            Click(Redo);
            Assert.Equal(Pasted, Shown(Side));
            // Adding an ellipse after an undo must empty the redo history, so Redo is disabled.
            Click("ellipsToolStripMenuItem");
            Assert.False(Field<ToolStripItem>(Redo).Enabled);
            // Undo removes the ellipse and gives Pasted. Two more undos go to Moved and then
            // Added, and a last one gives Start, after which Undo is disabled.
            Click(Undo);
            Assert.Equal(Pasted, Shown(Side));
            Click(Undo);
            Click(Undo);
            Assert.Equal(Added, Shown(Side));
            Click(Undo);
            Assert.Equal(Start, Shown(Side));
            Assert.False(Field<ToolStripItem>(Undo).Enabled);
        }

        [Fact]
        public void Undo_and_redo_on_the_front()
        {
            Undo_and_redo_step_through_the_changes(F1.canvas, "undoToolStripMenuItem", "redoToolStripMenuItem");
        }

        [Fact]
        public void Undo_and_redo_on_the_back_follow_the_back_alone()
        {
            // A change on the front followed by a switch to the back must leave the back's undo
            // disabled. toolStripButton37 is the undo button for whichever side is shown, as the
            // line test also uses it on the front.
            Click("rectangleToolStripMenuItem");
            Click("toolStripButton11");
            Assert.False(Field<ToolStripItem>("toolStripButton37").Enabled);
            Undo_and_redo_step_through_the_changes(F1.side2, "toolStripButton37", "toolStripButton38");
            Click("toolStripButton10");
            // Back on the front, the front's own history is available again.
            Assert.True(Field<ToolStripItem>("toolStripButton37").Enabled);
        }

        [Fact]
        public void About_shows_the_window_title_without_the_card_and_the_version()
        {
            // Both the menu item and the toolbar button must show the same text.
            foreach (string Item in new[] { "aboutUsToolStripMenuItem", "toolStripButton14" })
            {
                string Shown = null;
                using (Timer T = new Timer { Interval = 100 })
                {
                    T.Tick += delegate
                    {
                        Form Box = Application.OpenForms.Cast<Form>().FirstOrDefault(F => F.GetType().Name == "MessageBoxForm");
                        if (Box == null) { return; }
                        // The text is read from the message box's private msgbox_text field, and
                        // the box is then closed so that Click returns.
                        Shown = (string)Box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Box);
                        Box.Close();
                    };
                    T.Start();
                    Click(Item);
                }
                string[] Lines = Shown.Split('\n');
                // The first line is a start of the window title ending in "(Demo)" and without the
                // card name "Jobs". The second line gives the assembly's informational version.
                Assert.EndsWith("(Demo)", Lines[0]);
                Assert.StartsWith(Lines[0], F1.Text);
                Assert.DoesNotContain("Jobs", Lines[0]);
                Assert.Equal("Version " + typeof(Form1).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, Lines[1]);
            }
        }

        [Fact]
        public void Text_tab_editors_change_the_selected_text()
        {
            string Series = Path.Combine(Application.StartupPath, "DataSet", "jobs_pane");
            // The DataSet folder is removed afterwards only when this test created it.
            bool Made_Series_Folder = !Directory.Exists(Path.GetDirectoryName(Series));
            Directory.CreateDirectory(Path.GetDirectoryName(Series));
            File.WriteAllLines(Series, new[] { "Ann", "Bob" });
            try
            {
                OrientedTextLabel Who = (OrientedTextLabel)Element("who");
                Drag(Who, 0);
                // Selecting the label fills the pane: label3 starts with the label's font name.
                Assert.StartsWith(Who.TEXT_FONT.Name, Field<Label>("label3").Text);
                Field<TextBox>("textBox6").Text = "Staff";
                Assert.Equal("Staff", Who.Text);
                Field<CheckBox>("Autowrap_checkBox").Checked = true;
                Assert.True(Who.AUTOWRAP);
                ComboBox Format = Field<ComboBox>("comboBox20");
                // The last date format is picked, and the inserted text must contain Getdate's
                // output for that same format.
                Format.SelectedIndex = Format.Items.Count - 1;
                Field<Button>("InsertDate_button").PerformClick();
                Assert.Contains(MyFunctions.Getdate((string)Format.SelectedItem), Who.Text);
                // Index 1 of comboBox2 switches the label to a data set. Choosing "jobs_pane"
                // binds the label and shows the file's first line, "Ann".
                Field<ComboBox>("comboBox2").SelectedIndex = 1;
                Field<ComboBox>("comboBox3").SelectedItem = "jobs_pane";
                Assert.Equal(new object[] { true, "jobs_pane", "Ann" }, new object[] { Who.DataSet, Who.Datasetname, Who.Text });
            }
            finally
            {
                File.Delete(Series);
                if (Made_Series_Folder) { Directory.Delete(Path.GetDirectoryName(Series)); }
            }
        }

        [Fact]
        public void Symbol_tab_shows_the_symbols_shadow_and_outline_and_keeps_them()
        {
            Logo_Control Symbol = F1.canvas.Controls.OfType<Logo_Control>().Single();
            Drag(Symbol, 0);
            // NumericUpDown.Value is a decimal, hence 4m and 2m. These are the symbol's offset 4
            // and outline width 2 from the design, with the outline red.
            Assert.Equal(new object[] { 4m, 2m, Color.Red.ToArgb() }, new object[] { Field<NumericUpDown>("numericUpDown10").Value,
                Field<NumericUpDown>("numericUpDown11").Value, Field<TextBox>("textBox21").BackColor.ToArgb() });
            // Turning the shadow off and on again must keep the offset of 4.
            Field<CheckBox>("checkBox5").Checked = false;
            Field<CheckBox>("checkBox5").Checked = true;
            Assert.Equal(4, Symbol.XOFFSET);
        }

        [Fact]
        public void Picture_tab_adjusts_a_picture_added_from_a_file()
        {
            string Photo = Path.Combine(Path.GetTempPath(), "jobs_photo.png");
            using (Bitmap B = new Bitmap(20, 20))
            {
                Graphics.FromImage(B).Clear(Color.Gray);
                B.Save(Photo, ImageFormat.Png);
            }
            // Add_Picture is private, so it is called by reflection with the saved 20 x 20 grey
            // file.
            typeof(Form1).GetMethod("Add_Picture", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F1, new object[] { Photo });
            T_PicBox Picture = F1.canvas.Controls.OfType<T_PicBox>().Single();
            Drag(Picture, 0);
            Assert.True(Field<GroupBox>("groupBox27").Enabled && Field<GroupBox>("groupBox26").Enabled);
            int Before = ((Bitmap)Picture.GRAPHIC_IMAGE_TEST).GetPixel(5, 5).ToArgb();
            // Setting numericUpDown18 to 50 must change the picture's pixels at once, with no
            // apply button.
            Field<NumericUpDown>("numericUpDown18").Value = 50;
            Assert.NotEqual(Before, ((Bitmap)Picture.GRAPHIC_IMAGE_TEST).GetPixel(5, 5).ToArgb());
        }

        [Fact]
        public void Line_transparency_is_kept_by_save_open_and_undo()
        {
            // The transparency of 60 first comes back through the saved and opened file.
            Assert.Equal(60, F1.canvas.Controls.OfType<LineControl23>().Single().Line_Transprancy);
            Drag(F1.canvas.Controls.OfType<LineControl23>().Single(), 30);
            // The line is dragged from 10 to 40 and then undone, which must put it back at 10 and
            // keep its transparency of 60.
            Click("toolStripButton37");
            LineControl23 Line = F1.canvas.Controls.OfType<LineControl23>().Single();
            Assert.Equal(new object[] { 10, 60 }, new object[] { Line.Left, Line.Line_Transprancy });
        }

        [Fact]
        public void Batch_export_writes_one_file_per_row_with_that_rows_values()
        {
            string Series = Path.Combine(Application.StartupPath, "DataSet", "jobs_people");
            string Folder = Path.Combine(Path.GetTempPath(), "jobs_export");
            bool Made_Series_Folder = !Directory.Exists(Path.GetDirectoryName(Series));
            Directory.CreateDirectory(Path.GetDirectoryName(Series));
            File.WriteAllLines(Series, new[] { "Ann", "Bob" });
            // The export folder is emptied first, so only the files from this run are listed.
            if (Directory.Exists(Folder)) { Directory.Delete(Folder, true); }
            Directory.CreateDirectory(Folder);
            try
            {
                OrientedTextLabel Who = (OrientedTextLabel)Element("who");
                Who.DataSet = true;
                Who.Datasetname = "jobs_people";
                F1.Do_Normalize_My_Panels();
                // These fields are the ones Export_Batch_List reads: a two-row binding table,
                // front-only image export at 96 DPI, a count of 2 and the target folder.
                F1.Binding_DataTable = BindingDataTable.Get_Binding_Table(1, F1.Normalize_panel_1, F1.Normalize_panel_2);
                F1.Send_Mail_With_Dataset = true;
                F1.My_Export_type = Export_Side.Export_Type.Image;
                F1.batch_export_image_index_type = 4;
                F1.DPI_Export_Value = 96;
                F1.Send_Side_With_Mail = "F";
                typeof(Form1).GetField("export_count", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(F1, 2);
                typeof(Form1).GetField("batch_export_path", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(F1, Folder);
                MethodInfo Worker = typeof(Form1).GetMethod("Export_Batch_List", BindingFlags.NonPublic | BindingFlags.Instance);

                // The wait window runs the private worker, passing its sender and event arguments
                // straight through.
                Jacksonsoft.WaitWindow.Show((s, e) => Worker.Invoke(F1, new object[] { s, e }), "Please wait");

                string[] Files = Directory.GetFiles(Path.Combine(Folder, "Export_Files1")).OrderBy(f => f).ToArray();
                // One file per row, named by row index, is expected in the Export_Files1
                // subfolder, and their bytes must differ because the rows differ.
                Assert.Equal(new[] { "0.png", "1.png" }, Files.Select(Path.GetFileName).ToArray());
                Assert.NotEqual(File.ReadAllBytes(Files[0]), File.ReadAllBytes(Files[1]));
                // After the batch, the label on the normalised copy holds the last row's value,
                // "Bob".
                Assert.Equal("Bob", Element(F1.Normalize_panel_1, "who").Text);
            }
            finally
            {
                File.Delete(Series);
                if (Made_Series_Folder) { Directory.Delete(Path.GetDirectoryName(Series)); }
                Directory.Delete(Folder, true);
            }
        }
    }
}
