/*
 * Drives the start page's wizard and the My templates dialog through their buttons, then checks
 * the Form1 card they produce: its panels, size, sides, shape, name and labels. Each test builds a
 * Form1 with New_Form1; the template tests also give it a temporary data folder with one saved
 * two-sided design from Make_Data_Folder. Modal windows that open while a button or a private
 * handler runs are answered by a Dialog_Driver, whose WinForms timer keeps ticking inside their
 * message loops. Private Form1 handlers and fields are reached by reflection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomControl.OrientAbleTextControls;
using Project_ID_Card_Part1;
using Xunit;

namespace Project_ID_Card_Part1.Tests
{
    /// <summary>
    /// The start page's wizard and templates (J1) and My templates (J6), driven through their
    /// buttons. Modal dialogs that come up meanwhile are answered by Dialog_Driver.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// While alive, presses OK in any My templates dialog (closes it when OK is disabled, as
        /// with no templates) and closes any message box (not "Yes"), counting the message boxes.
        /// With Yes, message boxes are answered Yes and a Save As dialog is cancelled.
        /// </summary>
        sealed class Dialog_Driver : IDisposable
        {
            /// <summary>
            /// System.Windows.Forms.Timer, the only Timer among the imports, so Tick runs on the UI
            /// thread inside any modal loop.
            /// </summary>
            readonly Timer timer = new Timer();
            public int Message_Boxes;
            public bool Yes;

            public Dialog_Driver()
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    // Copied to an array first, because closing a form removes it from OpenForms
                    // during the loop.
                    foreach (Form F in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (F is MyTemplates)
                        {
                            Button OK = Find<Button>(F, "button1");
                            // OK is disabled when the dialog has no template to pick, so the
                            // dialog is closed instead.
                            if (OK.Enabled)
                            {
                                OK.PerformClick();
                            }
                            else
                            {
                                F.Close();
                            }
                        }
                        else if (F.GetType().Name == "MessageBoxForm")
                        {
                            Message_Boxes++;
                            // Setting DialogResult on a modal form closes it with that result.
                            F.DialogResult = Yes ? DialogResult.Yes : DialogResult.Cancel;
                        }
                        else if (Yes && F.Text == "Save As")
                        {
                            F.Close();
                        }
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        static T Find<T>(Control Root, string Name) where T : Control
        {
            // Single throws when the name is missing or used twice, so a renamed or duplicated
            // control fails the test at once.
            return (T)Root.Controls.Find(Name, true).Single();
        }

        static Form1 New_Form1()
        {
            Form1 F1 = new Form1(string.Empty);
            // Profile values are static and would otherwise carry over from one test into the
            // next.
            MyFillUserProfileClass.Reset_FillUserProfile_Values();
            return F1;
        }

        /// <summary>
        /// A templates folder holding one two-sided design with "Name", "Company" and "Title"
        /// labels on its front, written by the program's own save, made F1's data folder. (The
        /// test host is not the exe's folder, so the shipped template and its images are not at
        /// Application.StartupPath.)
        /// </summary>
        static string Make_Data_Folder(Form1 F1)
        {
            // A GUID-named folder under the temp path, so parallel or repeated runs never share
            // templates.
            string Folder = Path.Combine(Path.GetTempPath(), "StartTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Folder, "Templates"));
            // Set on F1 before saving so the design file carries them; the My templates test reads
            // back Badge, two sides and 323.53.
            F1.MyCard_Name = "Badge";
            F1.Required_no_of_sides = 2;
            F1.Final_IDcard_Width = 323.53f;
            F1.Final_IDcard_Height = 204.02f;
            Mypanel S1 = new Mypanel { Name = "side1", Size = new Size(323, 204) };
            Mypanel S2 = new Mypanel { Name = "side2", Size = new Size(323, 204) };
            foreach (string T in new[] { "Name", "Company", "Title" })
            {
                S1.Controls.Add(new OrientedTextLabel { Text = T });
            }
            // Saved before App_data_Path is changed, so the program's own save writes the .idd
            // that the My templates dialog then lists.
            Save_Design_Log.SAVE_Design_Log_Function(Path.Combine(Folder, "Templates", "Badge.idd"), S1, S2, F1);
            F1.App_data_Path = Folder;
            return Folder;
        }

        /// <summary>
        /// Shows the start page, goes to the wizard and names the card.
        /// </summary>
        static Start_page Open_Wizard(Form1 F1, string Card_Name)
        {
            Start_page SP = new Start_page(F1);
            // Shown before the wizard button is pressed, and disposed by the callers' using
            // blocks.
            SP.Show();
            Find<Button>(SP, "Wizard_Option_button").PerformClick();
            Find<TextBox>(SP, "CardName_textBox").Text = Card_Name;
            return SP;
        }

        [Fact]
        public void Wizard_builds_two_sides_of_the_chosen_size()
        {
            Form1 F1 = New_Form1();
            using (Start_page SP = Open_Wizard(F1, "Staff"))
            {
                // Index 1 selects two sides, as Required_no_of_sides shows afterwards.
                Find<ComboBox>(SP, "Sides_comboBox").SelectedIndex = 1;
                Find<ComboBox>(SP, "Preset_comboBox").SelectedItem = PRESET.CUSTOM;
                Find<NumericUpDown>(SP, "Width_numericUpDown").Value = 100;
                Find<NumericUpDown>(SP, "Height_numericUpDown").Value = 60;
                Find<RadioButton>(SP, "Ellipse_radioButton").Checked = true;
                Find<Button>(SP, "Finish_button").PerformClick();
            }

            // 100 x 60 mm at 3.7795276641845703 px/mm, as button39_Click sizes a card.
            Assert.Equal(377.95f, F1.Final_IDcard_Width, 2);
            // Each pixel side is truncated, not rounded: 100 mm gives 377.95 and so 377, and 60 mm
            // gives 226.77 and so 226.
            Assert.Equal(new Size(377, 226), F1.canvas.Size);
            Assert.Equal(new Size(377, 226), F1.side2.Size);
            Assert.Equal("side1", F1.canvas.Name);
            Assert.Equal("side2", F1.side2.Name);
            Assert.Equal(2, F1.Required_no_of_sides);
            Assert.Equal(Lable_Shape.Ellips, F1.side2.LABLE_SHAPE);
            Assert.Equal("Staff", F1.MyCard_Name);
            // The back side is added to panel2 but stays hidden; only the front is shown.
            Assert.Contains(F1.side2, F1.panel2.Controls.Cast<Control>());
            Assert.Same(F1.panel2, F1.canvas.Parent);
            Assert.False(F1.side2.Visible);
            Assert.Equal(StartPage_Option.Wizard, F1.MyCard_StartPage_Option);
        }

        [Fact]
        public void Wizard_defaults_give_a_CR80_card()
        {
            Form1 F1 = New_Form1();
            // New resets the card settings before it opens the start page.
            F1.Project_StartUp_Conditions();
            using (Start_page SP = Open_Wizard(F1, "Staff"))
            {
                Find<Button>(SP, "Finish_button").PerformClick();
            }

            // CR80, 85.60 x 53.98 mm.
            Assert.Equal(new Size(323, 204), F1.canvas.Size);
        }

        [Fact]
        public void Wizard_refuses_an_empty_card_name()
        {
            Form1 F1 = New_Form1();
            using (Dialog_Driver D = new Dialog_Driver())
            using (Start_page SP = Open_Wizard(F1, "  "))
            {
                Find<Button>(SP, "Finish_button").PerformClick();
                // Exactly one message box is raised, and the driver closes it with Cancel.
                Assert.Equal(1, D.Message_Boxes);
            }
            // canvas stays null, so no card was built.
            Assert.Null(F1.canvas);
        }

        [Fact]
        public void Wizard_profile_fills_the_template_it_starts_from()
        {
            Form1 F1 = New_Form1();
            string Folder = Make_Data_Folder(F1);
            using (Dialog_Driver D = new Dialog_Driver())
            using (Start_page SP = Open_Wizard(F1, "Visitor"))
            {
                Find<Button>(SP, "Next_button").PerformClick();
                Find<CheckBox>(SP, "FillProfile_checkBox").Checked = true;
                Find<ComboBox>(SP, "Name_comboBox").Text = "Jane Doe";
                Find<ComboBox>(SP, "Title_comboBox").Text = "Engineer";
                // Opens My templates modally; the driver presses OK on the only template, Badge.
                Find<Button>(SP, "Templates_button").PerformClick();
            }

            string[] Texts = F1.canvas.Controls.OfType<OrientedTextLabel>().Select(L => L.Text).ToArray();
            // The template's Name and Title labels take the profile values, while Company, with no
            // profile value given, keeps its text.
            Assert.Contains("Jane Doe", Texts);
            Assert.Contains("Engineer", Texts);
            Assert.Contains("Company", Texts);
            // The card keeps the wizard's name, not the template's Badge.
            Assert.Equal("Visitor", F1.MyCard_Name);
            Directory.Delete(Folder, true);
        }

        [Fact]
        public void Template_chosen_in_My_templates_becomes_the_card()
        {
            Form1 F1 = New_Form1();
            string Folder = Make_Data_Folder(F1);
            using (new Dialog_Driver())
            {
                // The private handler behind the My templates button is invoked with a null
                // sender; the driver picks Badge.
                typeof(Form1).GetMethod("toolStripButton19_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(F1, new object[] { null, EventArgs.Empty });
            }

            string[] Texts = F1.canvas.Controls.OfType<OrientedTextLabel>().Select(L => L.Text).ToArray();
            // Sorted because the order in which labels come back from the template is not what is
            // being checked.
            Assert.Equal(new[] { "Company", "Name", "Title" }, Texts.OrderBy(T => T).ToArray());
            Assert.Equal("side2", F1.side2.Name);
            Assert.Equal("Badge", F1.MyCard_Name);
            Assert.Equal(2, F1.Required_no_of_sides);
            Assert.Equal(323.53f, F1.Final_IDcard_Width, 2);
            Directory.Delete(Folder, true);
        }

        [Fact]
        public void Wizard_keeps_the_chosen_card_type_when_the_preset_changes()
        {
            using (Start_page SP = Open_Wizard(New_Form1(), "Staff"))
            {
                // Preset, category and type are set in that order before the preset is switched.
                Find<ComboBox>(SP, "Preset_comboBox").SelectedItem = PRESET.HORIZONTAL;
                Find<ComboBox>(SP, "Category_comboBox").SelectedItem = CARD_CATEGORY.PVC_Card;
                ListBox Types = Find<ListBox>(SP, "CardType_listBox");
                Types.SelectedIndex = 2;
                Find<ComboBox>(SP, "Preset_comboBox").SelectedItem = PRESET.VERTICAL;
                // Switching the preset must not reset the chosen card type.
                Assert.Equal(2, Types.SelectedIndex);
                // CR90 turned: 60.33 x 92.07 mm.
                Assert.Equal(60.33m, Find<NumericUpDown>(SP, "Width_numericUpDown").Value);
            }
        }

        [Fact]
        public void Template_tile_paint_leaves_the_paint_graphics_to_its_owner()
        {
            using (Bitmap Card = new Bitmap(30, 20))
            using (Template_button Tile = new Template_button { Front_Image = Card, Size = new Size(60, 40) })
            using (Bitmap Page = new Bitmap(60, 40))
            using (Graphics G = Graphics.FromImage(Page))
            {
                // OnPaint is protected, so it is reached by reflection with a Graphics the test
                // owns.
                typeof(Template_button).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Tile, new object[] { new PaintEventArgs(G, Tile.ClientRectangle) });
                // Clear would throw if the tile had disposed the Graphics; the red pixel shows it
                // is still usable.
                G.Clear(Color.Red);
                Assert.Equal(Color.Red.ToArgb(), Page.GetPixel(0, 0).ToArgb());
            }
        }

        [Fact]
        public void My_templates_keeps_the_card_when_its_save_is_cancelled_or_fails()
        {
            Form1 F1 = New_Form1();
            string Folder = Make_Data_Folder(F1);
            MethodInfo My_Templates = typeof(Form1).GetMethod("toolStripButton19_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            using (new Dialog_Driver())
            {
                // The first call loads Badge, and its canvas is kept to compare against.
                My_Templates.Invoke(F1, new object[] { null, EventArgs.Empty });
            }
            Mypanel Card = F1.canvas;
            // With Yes, the question asked before switching is answered Yes and the Save As that
            // follows is closed, which cancels the save.
            using (new Dialog_Driver { Yes = true })
            {
                My_Templates.Invoke(F1, new object[] { null, EventArgs.Empty });
            }
            Assert.Same(Card, F1.canvas);
            // Saved over a folder: the save fails, the user is told, and the card stays.
            typeof(Form1).GetField("SaveAS_Filename", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(F1, Folder);
            using (Dialog_Driver Driver = new Dialog_Driver { Yes = true })
            {
                My_Templates.Invoke(F1, new object[] { null, EventArgs.Empty });
                // At least two boxes appear: the save question and the failure message.
                Assert.True(Driver.Message_Boxes >= 2);
            }
            Assert.Same(Card, F1.canvas);
            Directory.Delete(Folder, true);
        }
    }
}
