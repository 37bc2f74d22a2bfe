using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The start page New shows (and start-up, when no file is given). It offers the three
    /// StartPage_Options: a template from My templates, the new-card wizard, or opening a saved
    /// design. The chosen option is left in F1.MyCard_StartPage_Option; for OpenFile the page
    /// ends with DialogResult.Yes and Form1 runs Open itself. Template and wizard put the new card
    /// into the editor here, the way Form1.File_Extractor puts a loaded one there.
    /// The wizard has two pages: the card (name, sides, preset, category, type, size, shape,
    /// background, border) and the user profile that fills a template's Name, Company, Title, ...
    /// labels and its placeholder photo.
    /// </summary>
    public partial class Start_page : Form
    {
        #region VARIABLE_SECTION
        Form1 F1;

        /// <summary>
        /// Pixels per millimetre, the factor Form1.button39_Click sizes the card with.
        /// </summary>
        internal const double Pixels_Per_mm = 3.7795276641845703;

        /// <summary>
        /// The page on show: 0 the three options, 1 the card, 2 the user profile.
        /// </summary>
        int Page_Index = 0;
        #endregion

        #region CONSTRUCTOR
        public Start_page(Form1 F1)
        {
            InitializeComponent();
            this.F1 = F1;
        }
        #endregion

        #region FORM LOADING
        /// <summary>
        /// Fills the lists from the enums and the DataSet folder and sets the card inputs to
        /// Form1's defaults for a new design.
        /// </summary>
        private void Start_page_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (PRESET P in Enum.GetValues(typeof(PRESET)))
                {
                    Preset_comboBox.Items.Add(P);
                }
                foreach (CARD_CATEGORY C in Enum.GetValues(typeof(CARD_CATEGORY)))
                {
                    Category_comboBox.Items.Add(C);
                }
                Width_numericUpDown.Maximum = (decimal)F1.MyCard_Width_Limit;
                Height_numericUpDown.Maximum = (decimal)F1.MyCard_Height_Limit;

                CardName_textBox.Text = F1.MyCard_Name;
                Sides_comboBox.SelectedIndex = 0;
                Category_comboBox.SelectedItem = F1.MyCard_Category;
                Preset_comboBox.SelectedItem = F1.MyCard_Preset;

                string[] Series = Get_DataSet_Names();
                foreach (ComboBox CB in Profile_ComboBoxes())
                {
                    CB.Items.AddRange(Series);
                }
            }
            catch (Exception)
            {
            }
            Show_Page(0);
        }

        /// <summary>
        /// The names of the value series in the DataSet folder beside the exe.
        /// </summary>
        string[] Get_DataSet_Names()
        {
            try
            {
                string Folder = Path.Combine(Application.StartupPath, "DataSet");
                if (Directory.Exists(Folder))
                {
                    string[] Files = Directory.GetFiles(Folder);
                    for (int i = 0; i < Files.Length; i++)
                    {
                        Files[i] = Path.GetFileName(Files[i]);
                    }
                    Array.Sort(Files, StringComparer.OrdinalIgnoreCase);
                    return Files;
                }
            }
            catch (Exception)
            {
            }
            return new string[0];
        }

        ComboBox[] Profile_ComboBoxes()
        {
            return new ComboBox[] { Name_comboBox, Company_comboBox, Title_comboBox, Address_comboBox, Unique_comboBox, Phone_comboBox, Fax_comboBox, Email_comboBox, Website_comboBox };
        }
        #endregion

        #region PAGES
        void Show_Page(int Index)
        {
            Page_Index = Index;
            panel1.Visible = (Index == 0);
            panel2.Visible = (Index == 1);
            panel3.Visible = (Index == 2);
            Back_button.Visible = (Index > 0);
            Next_button.Visible = (Index == 1);
            Finish_button.Visible = (Index > 0);
            Cancel_button.Text = (Index == 0) ? "Close" : "Cancel";
            if (Index == 0)
            {
                label1.Text = "What would you like to do?";
                AcceptButton = null;
            }
            if (Index == 1)
            {
                label1.Text = "New card";
                AcceptButton = Next_button;
                CardName_textBox.Focus();
            }
            if (Index == 2)
            {
                label1.Text = "User profile";
                AcceptButton = Finish_button;
            }
        }

        private void Back_button_Click(object sender, EventArgs e)
        {
            Show_Page(Page_Index - 1);
        }

        private void Next_button_Click(object sender, EventArgs e)
        {
            if (Check_Card_Inputs())
            {
                Show_Page(2);
            }
        }

        private void Cancel_button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #region START OPTIONS
        private void Template_Option_button_Click(object sender, EventArgs e)
        {
            try
            {
                F1.Fill_User_Profile = false;
                if (Load_Template(false))
                {
                    F1.MyCard_StartPage_Option = StartPage_Option.Template;
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception)
            {
            }
        }

        private void Wizard_Option_button_Click(object sender, EventArgs e)
        {
            Show_Page(1);
        }

        /// <summary>
        /// Form1 shows the Open dialog itself once the page has closed.
        /// </summary>
        private void Open_Option_button_Click(object sender, EventArgs e)
        {
            F1.MyCard_StartPage_Option = StartPage_Option.OpenFile;
            DialogResult = DialogResult.Yes;
            Close();
        }
        #endregion

        #region CARD PAGE
        /// <summary>
        /// The two fixed presets take their size from the category's card types, so the size
        /// inputs are locked; CUSTOM unlocks them (and the printer paper size) instead, as the
        /// card properties panel of Form1 does.
        /// </summary>
        private void Preset_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Preset_comboBox.SelectedIndex == -1)
                {
                    return;
                }
                bool Custom = ((PRESET)Preset_comboBox.SelectedItem == PRESET.CUSTOM);
                Category_comboBox.Enabled = !Custom;
                CardType_listBox.Enabled = !Custom;
                Width_numericUpDown.Enabled = Custom;
                Height_numericUpDown.Enabled = Custom;
                Printer_button.Enabled = Custom;
                if (!Custom)
                {
                    if (Category_comboBox.SelectedIndex == -1)
                    {
                        Category_comboBox.SelectedIndex = 0;
                    }
                    else
                    {
                        Category_comboBox_SelectedIndexChanged(sender, e);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void Category_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Category_comboBox.SelectedIndex == -1)
                {
                    return;
                }
                // The chosen type is selected again when the new list holds it, as the card pane does.
                object Chosen_Type = CardType_listBox.SelectedItem;
                CardSize.Populate_ListBox_Acc_to_CardType(CardType_listBox, (CARD_CATEGORY)Category_comboBox.SelectedItem);
                if (CardType_listBox.Items.Count > 0)
                {
                    CardType_listBox.SelectedIndex = Chosen_Type == null ? 0 : Math.Max(0, CardType_listBox.Items.IndexOf(Chosen_Type));
                }
                else
                {
                    CardType_listBox_SelectedIndexChanged(sender, e);
                }
            }
            catch (Exception)
            {
            }
        }

        private void CardType_listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Preset_comboBox.SelectedIndex == -1 || Category_comboBox.SelectedIndex == -1)
                {
                    return;
                }
                if ((PRESET)Preset_comboBox.SelectedItem == PRESET.CUSTOM)
                {
                    return;
                }
                SizeF Card_mm = CardSize.GET_MyCard_Size((PRESET)Preset_comboBox.SelectedItem, (CARD_CATEGORY)Category_comboBox.SelectedItem, CardType_listBox.SelectedIndex);
                Set_Size_Inputs(Card_mm);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Puts a size in mm into the width and height inputs; a size beyond the card limits only
        /// shows Form1's limit message.
        /// </summary>
        void Set_Size_Inputs(SizeF Card_mm)
        {
            if (Card_mm.Width > F1.MyCard_Width_Limit || Card_mm.Height > F1.MyCard_Height_Limit)
            {
                F1.Show_CardLimit_Message();
                return;
            }
            Width_numericUpDown.Value = Math.Max(Width_numericUpDown.Minimum, (decimal)Card_mm.Width);
            Height_numericUpDown.Value = Math.Max(Height_numericUpDown.Minimum, (decimal)Card_mm.Height);
        }

        /// <summary>
        /// The paper size of a printer the user picks, as the card properties panel's button
        /// offers it. No size (cancelled) leaves the inputs as they are.
        /// </summary>
        private void Printer_button_Click(object sender, EventArgs e)
        {
            try
            {
                SizeF Paper_mm = GetSize.Get_Printer_Size();
                if (Paper_mm.Width != 0 && Paper_mm.Height != 0)
                {
                    Set_Size_Inputs(Paper_mm);
                }
            }
            catch (Exception)
            {
            }
        }

        private void BackColor_button_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = BackColor_button.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                BackColor_button.BackColor = colorDialog1.Color;
            }
        }

        private void BorderColor_button_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = BorderColor_button.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                BorderColor_button.BackColor = colorDialog1.Color;
            }
        }

        private void Border_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            BorderColor_button.Enabled = Border_checkBox.Checked;
            BorderWidth_numericUpDown.Enabled = Border_checkBox.Checked;
        }

        /// <summary>
        /// An empty card name is refused with Form1's message, and the card page is shown again.
        /// </summary>
        bool Check_Card_Inputs()
        {
            if (CardName_textBox.Text.Trim().Length == 0)
            {
                Show_Page(1);
                MessageBox.Show("Please enter card name.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        Lable_Shape Selected_Shape()
        {
            if (Rounded_radioButton.Checked)
            {
                return Lable_Shape.Rounded_Rectangle;
            }
            if (Ellipse_radioButton.Checked)
            {
                return Lable_Shape.Ellips;
            }
            return Lable_Shape.Reactangle;
        }
        #endregion

        #region PROFILE PAGE
        private void FillProfile_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            panel4.Enabled = FillProfile_checkBox.Checked;
        }

        private void Photo_button_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                Photo_textBox.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// A value marked "Data set" must name a series in the DataSet folder, since Form1 reads
        /// the card's value from that file.
        /// </summary>
        bool Check_Profile_Inputs()
        {
            if (!FillProfile_checkBox.Checked)
            {
                return true;
            }
            ComboBox[] Values = Profile_ComboBoxes();
            CheckBox[] Flags = Profile_DataSet_CheckBoxes();
            for (int i = 0; i < Values.Length; i++)
            {
                if (!Check_DataSet_Value(Flags[i].Checked, Values[i].Text))
                {
                    Values[i].Focus();
                    return false;
                }
            }
            return Check_DataSet_Value(Photo_DataSet_checkBox.Checked, Photo_textBox.Text);
        }

        bool Check_DataSet_Value(bool DataSet, string Value)
        {
            Value = Value.Trim();
            if (DataSet && Value.Length > 0 && !File.Exists(Path.Combine(Path.Combine(Application.StartupPath, "DataSet"), Value)))
            {
                MessageBox.Show("Data set \"" + Value + "\" is not in the DataSet folder.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        CheckBox[] Profile_DataSet_CheckBoxes()
        {
            return new CheckBox[] { Name_DataSet_checkBox, Company_DataSet_checkBox, Title_DataSet_checkBox, Address_DataSet_checkBox, Unique_DataSet_checkBox, Phone_DataSet_checkBox, Fax_DataSet_checkBox, Email_DataSet_checkBox, Website_DataSet_checkBox };
        }

        /// <summary>
        /// Hands the profile to Form1: FUP_Value_Changer fills labels reading "Name", "Company",
        /// "Title", "Address", "Unique no" (from FUP_mobile_no), "Phone no", "Fax", "E-mail" and
        /// "Website", and a picture still showing the placeholder photo, from these values.
        /// </summary>
        void Set_User_Profile()
        {
            F1.Fill_User_Profile = FillProfile_checkBox.Checked;
            F1.FUP_Name = Name_comboBox.Text.Trim();
            F1.FUP_Name_DataSet = Name_DataSet_checkBox.Checked;
            F1.FUP_Cmpny_name = Company_comboBox.Text.Trim();
            F1.FUP_Cmpny_name_DataSet = Company_DataSet_checkBox.Checked;
            F1.FUP_Position_title = Title_comboBox.Text.Trim();
            F1.FUP_Position_title_DataSet = Title_DataSet_checkBox.Checked;
            F1.FUP_Add = Address_comboBox.Text.Trim();
            F1.FUP_Add_DataSet = Address_DataSet_checkBox.Checked;
            F1.FUP_mobile_no = Unique_comboBox.Text.Trim();
            F1.FUP_mobile_no_DataSet = Unique_DataSet_checkBox.Checked;
            F1.FUP_Tel_no = Phone_comboBox.Text.Trim();
            F1.FUP_Tel_no_DataSet = Phone_DataSet_checkBox.Checked;
            F1.FUP_Fax_no = Fax_comboBox.Text.Trim();
            F1.FUP_Fax_no_DataSet = Fax_DataSet_checkBox.Checked;
            F1.FUP_Email = Email_comboBox.Text.Trim();
            F1.FUP_Email_DataSet = Email_DataSet_checkBox.Checked;
            F1.FUP_website = Website_comboBox.Text.Trim();
            F1.FUP_website_DataSet = Website_DataSet_checkBox.Checked;
            F1.FUP_IMAGE_ADD = Photo_textBox.Text.Trim();
            F1.FUP_IMAGE_ADD_DataSet = Photo_DataSet_checkBox.Checked;
            F1.FUP_HAV_IMAGE = (F1.FUP_IMAGE_ADD.Length > 0);
        }
        #endregion

        #region NEW CARD
        /// <summary>
        /// Finish: a blank card of the size, sides, shape, background and border chosen.
        /// </summary>
        private void Finish_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Check_Card_Inputs() || !Check_Profile_Inputs())
                {
                    return;
                }
                Set_User_Profile();
                Reset_Form1(true);

                F1.MyCard_Name = CardName_textBox.Text.Trim();
                F1.Required_no_of_sides = Sides_comboBox.SelectedIndex + 1;
                F1.MyCard_Preset = (PRESET)Preset_comboBox.SelectedItem;
                // As in Form1.button39_Click, a CUSTOM card keeps the category and type it had,
                // here a new design's defaults.
                if (F1.MyCard_Preset != PRESET.CUSTOM)
                {
                    F1.MyCard_Category = (CARD_CATEGORY)Category_comboBox.SelectedItem;
                    F1.MyCard_Category_SubType = Convert.ToString(CardType_listBox.SelectedItem);
                }
                F1.MyCard_LabelSahpe = Selected_Shape();
                F1.Final_IDcard_Width = (float)(Pixels_Per_mm * (double)Width_numericUpDown.Value);
                F1.Final_IDcard_Height = (float)(Pixels_Per_mm * (double)Height_numericUpDown.Value);

                // The side settings a new card starts from.
                F1.Intial_MFP = MODE_FILLPATTERN.SOLID_COLOR;
                F1.Intial_Color1 = BackColor_button.BackColor;
                F1.Intial_Color2 = BackColor_button.BackColor;
                F1.Intial_Style = string.Empty;
                F1.Intial_Border = Border_checkBox.Checked;
                F1.Intial_Border_Color = BorderColor_button.BackColor;
                F1.Intial_Border_Width = (int)BorderWidth_numericUpDown.Value;
                F1.Intial_Border_Dashstyle = DashStyle.Solid;

                F1.Wizard_Mypanel = New_Side("side1");
                F1.Wizard_Mypanel_2 = New_Side("side2");
                F1.canvas = F1.Wizard_Mypanel;
                F1.side2 = F1.Wizard_Mypanel_2;
                Show_New_Card();

                F1.MyCard_StartPage_Option = StartPage_Option.Wizard;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// One empty side of Final_IDcard_Width x Final_IDcard_Height pixels with Form1's initial
        /// fill and border settings.
        /// </summary>
        Mypanel New_Side(string Side_Name)
        {
            Mypanel Side = new Mypanel();
            Side.Name = Side_Name;
            Side.Size = new Size((int)F1.Final_IDcard_Width, (int)F1.Final_IDcard_Height);
            Side.BackColor = Color.White;
            Side.LABLE_SHAPE = F1.MyCard_LabelSahpe;
            Side.MODE_FILLPATTERN = F1.Intial_MFP;
            Side.FILL_COLOR_1 = F1.Intial_Color1;
            Side.FILL_COLOR_2 = F1.Intial_Color2;
            Side.STYLE_ADDRESS = F1.Intial_Style;
            Side.MyCard_Border = F1.Intial_Border;
            Side.BORDER_COLOR = F1.Intial_Border_Color;
            Side.BORDER_WIDTH = F1.Intial_Border_Width;
            Side.BORDER_DASHSTYLE = F1.Intial_Border_Dashstyle;
            return Side;
        }

        /// <summary>
        /// The wizard's "Start from a template": the template's card, named as the wizard says,
        /// with the profile filled into its fields.
        /// </summary>
        private void Templates_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Check_Card_Inputs() || !Check_Profile_Inputs())
                {
                    return;
                }
                Set_User_Profile();
                if (Load_Template(true))
                {
                    F1.MyCard_StartPage_Option = StartPage_Option.Wizard;
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lets the user choose a template and makes it the card, as Form1's My templates button
        /// does. From the wizard the card keeps the wizard's name. False when no template was
        /// chosen.
        /// </summary>
        bool Load_Template(bool From_Wizard_Page)
        {
            MyTemplates template = new MyTemplates(F1);
            template.From_Wizard = true;
            try
            {
                if (template.ShowDialog(this) != DialogResult.OK)
                {
                    return false;
                }
                Reset_Form1(From_Wizard_Page);

                F1.MyCard_Preset = template.MySampleSide_Preset;
                F1.MyCard_Category = template.MySampleSide_CardCategory;
                F1.MyCard_Category_SubType = template.MySampleSide_SubCardCategory;
                F1.MyCard_Name = From_Wizard_Page ? CardName_textBox.Text.Trim() : template.MyCard_name;
                F1.Required_no_of_sides = template.MyCard_Required_no_Sides;
                F1.Final_IDcard_Width = template.MyCard_Size.Width;
                F1.Final_IDcard_Height = template.MyCard_Size.Height;
                F1.MyCard_LabelSahpe = template.MySample_Side_1.LABLE_SHAPE;
                F1.canvas = template.MySample_Side_1;
                F1.side2 = template.MySample_Side_2;
                if (template.Select_ExportTemplate)
                {
                    ExcelBatching.MyExcelFile_Path = OpenLog.MyCard_ExcelBatch_Processing_Path;
                    ExcelBatching.MyExcel_Table = OpenLog.MyCard_ExcelBatch_Processing_Table;
                    MyFillUserProfileClass.ExcelBinding = false;
                    MyFillUserProfileClass.FillUserProfileEnable = false;
                    MyFillUserProfileClass.Reset_FillUserProfile_Values();
                }
                Show_New_Card();
                return true;
            }
            finally
            {
                template.Dispose();
                template = null;
            }
        }

        /// <summary>
        /// Puts Form1 back in its no-document state before the new card comes in. Keep_Profile
        /// sets Start_From_Inner_Template, so the profile values the wizard has just handed over
        /// survive the reset.
        /// </summary>
        void Reset_Form1(bool Keep_Profile)
        {
            F1.Start_From_Inner_Template = Keep_Profile;
            F1.Project_StartUp_Conditions();
            F1.Start_From_Inner_Template = false;
        }

        /// <summary>
        /// Places F1.canvas and F1.side2 in the editor as Form1.File_Extractor does after a load:
        /// the front visible and in front, the back hidden behind it, both wired to the selection
        /// handles and to Form1's events. Then the steps Form1 takes after a load: profile filling,
        /// each side's starting undo snapshot, the editing tools, and the front side shown and
        /// centred.
        /// </summary>
        void Show_New_Card()
        {
            F1.MyCard_Active_Side = ACTIVE_SIDE.Side_1;
            F1.Text = F1.Text.Trim() + " ( " + F1.MyCard_Name + " )";

            F1.canvas.Visible = true;
            F1.canvas.BringToFront();
            F1.side2.Visible = false;
            F1.side2.SendToBack();
            F1.panel2.Controls.Add(F1.canvas);
            F1.panel2.Controls.Add(F1.side2);

            if (F1.pb != null)
            {
                F1.pb.RunFromTemplate = false;
                F1.pb.HideHandles();
                MyFunctions.ADD_HANDLER(F1.pb, F1.canvas);
                MyFunctions.ADD_HANDLER(F1.pb, F1.side2);
            }
            F1.Add_All_Events_in_MyCards(F1.canvas);
            F1.Add_All_Events_in_MyCards(F1.side2);
            foreach (Control cnt in F1.canvas.Controls)
            {
                if (cnt.GetType() != typeof(Label))
                {
                    F1.Add_All_Events_in_MyCards(cnt);
                }
            }
            foreach (Control cnt in F1.side2.Controls)
            {
                if (cnt.GetType() != typeof(Label))
                {
                    F1.Add_All_Events_in_MyCards(cnt);
                }
            }

            if (F1.Fill_User_Profile)
            {
                F1.User_profile_F();
            }
            F1.UndoRedo_CLEAR();
            F1.LOAD_CONDITIONS();
            F1.toolStripButton10_Click(null, EventArgs.Empty);
        }
        #endregion
    }
}
