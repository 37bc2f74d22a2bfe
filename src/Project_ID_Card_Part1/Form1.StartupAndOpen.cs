/*
 * Builds the main designer form, starts it up, and opens an existing card document or begins a new
 * one. The constructor creates the mail configuration and the selection-handle helper, keeps the
 * path it was given, and shows a modal splash. Form1_Load fills the property combo boxes and calls
 * Project_StartUp_Conditions to reset to an empty, mostly disabled state. It then either loads the
 * given file through File_Extractor and LOAD_CONDITIONS, or runs the new-document flow with the
 * start page. The New and Open handlers share a save prompt that ends in that same reset, and a
 * null canvas afterwards is what lets them go on to the start page or the file dialog.
 * File_Extractor copies the values read by OpenLog into the form, puts both card sides into
 * panel2, and wires handles and events onto them.
 */
using BarcodeLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;
using Image = System.Drawing.Image;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region VARIABLE_SECTION


        public string Share_link_Google_Plus = "https://plus.google.com/share?url=http%3A%2F%2Fwww.vendor.example/";
        public string Share_link_Facebook_Share = "http://www.facebook.com/share.php?u=http://www.vendor.example/";
        public string Share_link_Twitter = "http://twitter.com/intent/tweet?source=sharethiscom&url=http://www.vendor.example/";
        public string Share_link_Facebook_Like = "https://www.facebook.com/plugins/like.php?href=http://www.vendor.example/";
        public string GET_IT_FOR_FREE = "http://www.vendor.example/idcardgetitforfree.html";


        /// <summary>
        /// Both paths stay empty strings until Form1_Load sets them to Application.StartupPath, so
        /// any code that reads them before the form loads gets "".
        /// </summary>
        public string App_startup_Path = "";
        public string App_data_Path = "";


        /// <summary>
        /// This initial Paper_Card value does not last. Project_StartUp_Conditions replaces it with
        /// PVC_Card, and File_Extractor replaces it with the category stored in the opened file.
        /// </summary>
        CARD_CATEGORY _MyCard_Category = CARD_CATEGORY.Paper_Card;
        string _MyCard_Category_SubType = string.Empty;



        /// <summary>
        /// Form1_Load uses these two fixed limits as the Maximum of numericUpDown20 and
        /// numericUpDown21, so the size spinners cannot go past 320 and 400.
        /// </summary>
        public float MyCard_Width_Limit
        {
            get
            {
                return 320;
            }

        }
        public float MyCard_Height_Limit
        {
            get
            {
                return 400;
            }
        }
        /// <summary>
        /// The numbers in this message are typed into the text and not read from MyCard_Width_Limit
        /// or MyCard_Height_Limit, so a change to either limit needs a matching change here.
        /// </summary>
        public void Show_CardLimit_Message()
        {
            MessageBox.Show("Selected paper size is not supported.\nMaximum paper size should be (320x400)mm.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// After the start page closes, newToolStripMenuItem_Click reads this option and opens the
        /// file dialog when it equals OpenFile. Project_StartUp_Conditions puts it back to Template
        /// on every reset.
        /// </summary>
        public StartPage_Option MyCard_StartPage_Option
        {
            get
            {
                return _MyCard_StartPage_Option;
            }
            set
            {
                _MyCard_StartPage_Option = value;
            }
        }

        /// <summary>
        /// Wraps the field _Wizard_Mypanel_1, whose name differs from the property's.
        /// Project_StartUp_Conditions sets both wizard panels to null, and the New handler clears
        /// this one again before showing the start page.
        /// </summary>
        public Mypanel Wizard_Mypanel
        {
            get
            {
                return _Wizard_Mypanel_1;
            }
            set
            {
                _Wizard_Mypanel_1 = value;
            }
        }
        public Mypanel Wizard_Mypanel_2
        {
            get
            {
                return _Wizard_Mypanel_2;
            }
            set
            {
                _Wizard_Mypanel_2 = value;
            }
        }


        /// <summary>
        /// Both the reset and File_Extractor set this to Side_1, so every new or freshly opened
        /// document starts on the first side.
        /// </summary>
        public ACTIVE_SIDE MyCard_Active_Side
        {
            get
            {
                return _MyCard_Active_Side;
            }
            set
            {
                _MyCard_Active_Side = value;
            }
        }

        public Lable_Shape MyCard_LabelSahpe
        {
            get
            {
                return _MyCard_LabelSahpe;
            }
            set
            {
                _MyCard_LabelSahpe = value;
            }
        }

        public PRESET MyCard_Preset
        {
            get
            {
                return _MyCard_Preset;
            }
            set
            {
                _MyCard_Preset = value;
            }
        }
        public CARD_CATEGORY MyCard_Category
        {
            get
            {
                return _MyCard_Category;
            }
            set
            {
                _MyCard_Category = value;
            }
        }
        public string MyCard_Category_SubType
        {
            get
            {
                return _MyCard_Category_SubType;
            }
            set
            {
                _MyCard_Category_SubType = value;
            }
        }
        /// <summary>
        /// "Document 1" is also what Project_StartUp_Conditions restores. File_Extractor replaces
        /// it with the stored name and adds that name to the window title.
        /// </summary>
        string _MyCard_Name = "Document 1";
        public string MyCard_Name
        {
            get
            {
                return _MyCard_Name;
            }
            set
            {
                _MyCard_Name = value;
            }
        }

        /// <summary>
        /// The literal "Empty" marks a document with no file path. The reset writes it back, and
        /// the New and Open handlers compare against it to decide whether to ask about saving.
        /// </summary>
        string SaveAS_Filename = "Empty";
        public Color Intial_Color1 = Color.White;
        public Color Intial_Color2 = Color.White;
        public string Intial_Style = string.Empty;
        public Color Intial_Border_Color = Color.White;
        public int Intial_Border_Width = 1;
        public bool Export_as_PDF_error = true;
        string CALLING_ADDRESS = string.Empty;
        string _Send_Side_With_Mail = "F";
        int _Total_Side_Taken_by_User = 1;
        public int batch_export_image_index_type = 1;
        string batch_export_path = "";
        public int i = 1;
        int Lib_index = 1;
        int _SqurCounter = 1;
        int _EllipsCounter = 1;
        int _TriangleCounter = 1;
        int _StarCounter = 1;
        float Previous_Zoom_Value_For_Cut_Copy = 100;
        string Currrnt_Zoom_Value = "100";

        /// <summary>
        /// Four stacks of Class1 lists, two for each card side. Project_StartUp_Conditions clears
        /// all four so that no entries carry over into the next document.
        /// </summary>
        Stack<List<Class1>> Ucontrol = new Stack<List<Class1>>();
        Stack<List<Class1>> Ucontrol_side2 = new Stack<List<Class1>>();
        Stack<List<Class1>> Rcontrol = new Stack<List<Class1>>();
        Stack<List<Class1>> Rcontrol_side2 = new Stack<List<Class1>>();
        string Thumbnails_Path = string.Empty;
        int _TempComboBox12_SelectedIndex = -1;
        #endregion

        #region CONSTRUCTOR


        /// <summary>
        /// File_Path may be empty. Form1_Load treats string.Empty as "no file to open" and goes to
        /// the new-document flow instead. Any exception during construction, including one from the
        /// splash, leads to Application.Exit.
        /// </summary>
        public Form1(string File_Path)
        {
            try
            {
                InitializeComponent();
                Mail_Cnfgr = new Mail_Configuration();
                pb = new PickBoxTest.PickBox(this);
                CALLING_ADDRESS = File_Path;
                // SplashForm blocks until the splash dialog closes, so the constructor does not
                // return, and the form cannot load, before then.
                SplashForm();
            }
            catch (Exception ex)
            {
                Application.Exit();
            }
        }
        #endregion

        #region FORM LOADING
        /// <summary>
        /// The splash is shown modally with this form as owner, then disposed as soon as it closes.
        /// </summary>
        void SplashForm()
        {
            Splash SP = new Splash();
            SP.ShowDialog(this);
            SP.Dispose();
            SP = null;
        }
        /// <summary>
        /// Items are added as enum values rather than text, except the hatch styles. The selected
        /// item can therefore be cast straight back to StringAlignment, DashStyle, LineCap and the
        /// other enums. This must run before Project_StartUp_Conditions, because
        /// REFRESH_RHS_Properties selects an item in comboBox18.
        /// </summary>
        void LOADING_RHS_Properties()
        {
            // StringAlignment has the three members Near, Center and Far, and both alignment boxes
            // receive the same three in enum order.
            foreach (StringAlignment st in Enum.GetValues(typeof(StringAlignment)))
            {
                Horizonatal_Allingmet_comboBox.Items.Add(st);
                Vertical_Allingment_comboBox.Items.Add(st);
            }

            foreach (DashStyle ds in Enum.GetValues(typeof(DashStyle)))
            {
                // DashStyle.Custom is left out because it only draws correctly when a dash pattern
                // is also supplied on the pen.
                if (ds != DashStyle.Custom)
                {
                    comboBox1.Items.Add(ds);
                    comboBox7.Items.Add(ds);
                    comboBox8.Items.Add(ds);
                    comboBox11.Items.Add(ds);
                    comboBox14.Items.Add(ds);
                }
            }
            foreach (Line_Orientation ori in Enum.GetValues(typeof(Line_Orientation)))
            {
                comboBox4.Items.Add(ori);
            }

            foreach (LineCap lc in Enum.GetValues(typeof(LineCap)))
            {
                // LineCap.Custom needs a CustomLineCap object and AnchorMask is only a mask, so
                // neither is offered.
                if (lc != LineCap.Custom && lc != LineCap.AnchorMask)
                {
                    comboBox5.Items.Add(lc);
                    comboBox6.Items.Add(lc);
                }
            }

            // Min, LargeGrid and Max share their numeric values with other HatchStyle members, so
            // skipping them lists each pattern once. Unlike the other boxes, these three combo
            // boxes hold strings, not HatchStyle values.
            foreach (string h in Enum.GetNames(typeof(HatchStyle)))
            {
                if (h != "Min" && h != "LargeGrid" && h != "Max")
                {
                    comboBox9.Items.Add(h);
                    comboBox10.Items.Add(h);
                    comboBox15.Items.Add(h);
                }
            }
            foreach (LinearGradientMode LGD in Enum.GetValues(typeof(LinearGradientMode)))
            {
                domainUpDown1.Items.Add(LGD);
            }

            foreach (CARD_CATEGORY CC in Enum.GetValues(typeof(CARD_CATEGORY)))
            {
                comboBox16.Items.Add(CC);
            }
            foreach (PRESET P in Enum.GetValues(typeof(PRESET)))
            {
                comboBox17.Items.Add(P);
            }
            foreach (Mycard_BG_Image_Style BGST in Enum.GetValues(typeof(Mycard_BG_Image_Style)))
            {
                comboBox18.Items.Add(BGST);
            }
            // Setting index 0 needs comboBox20 and comboBox21 to already hold at least one item.
            // Otherwise an exception reaches the catch in Form1_Load, which exits the application.
            comboBox20.SelectedIndex = 0;
            comboBox21.SelectedIndex = 0;




        }

        /// <summary>
        /// Puts the right-hand property panels back to their default colours, widths and tab for an
        /// empty document. RHS_Loading_Properties is true for the whole run and false only at the
        /// end, so an exception partway through leaves it true.
        /// </summary>
        void REFRESH_RHS_Properties()
        {

            Right_Side_Properties.RHS_Loading_Properties = true;
            // A new Label that belongs to no card replaces the previous target, so the panel no
            // longer points at a control of a card that the reset disposes.
            Right_Side_Properties.RHS_Control = new Label();
            textBox30.BackColor = Color.White;
            textBox32.BackColor = Color.White;
            textBox33.BackColor = Color.White;
            textBox34.BackColor = Color.White;
            textBox35.BackColor = Color.White;
            textBox29.BackColor = Color.White;
            numericUpDown19.Value = 1;
            // Stretch is selected only when LOADING_RHS_Properties has already put the enum values
            // into comboBox18.
            if (comboBox18.Items.Contains(Mycard_BG_Image_Style.Stretch))
            {
                comboBox18.SelectedItem = Mycard_BG_Image_Style.Stretch;
            }


            CardRHS_Properties_TabControl.SelectedTab = tabPage16;
            textBox12.BackColor = Color.Black;
            textBox11.BackColor = Color.White;
            textBox10.BackColor = Color.White;
            textBox9.BackColor = Color.White;
            textBox8.BackColor = Color.White;
            textBox7.BackColor = Color.White;
            textBox13.BackColor = Color.White;
            numericUpDown6.Value = 1;
            textBox28.BackColor = Color.Black;
            numericUpDown14.Value = 1;
            textBox21.BackColor = Color.Black;
            textBox22.BackColor = Color.White;
            textBox23.BackColor = Color.White;
            textBox24.BackColor = Color.White;
            textBox25.BackColor = Color.White;
            textBox26.BackColor = Color.White;
            textBox15.BackColor = Color.White;
            textBox16.BackColor = Color.White;
            textBox17.BackColor = Color.White;
            textBox18.BackColor = Color.White;
            textBox19.BackColor = Color.White;
            textBox20.BackColor = Color.White;
            textBox14.BackColor = Color.Black;
            Right_Side_Properties.RHS_Loading_Properties = false;
        }

        /// <summary>
        /// The order matters. The spinner limits and paths are set first, then the combo boxes are
        /// filled, and only then does Project_StartUp_Conditions run its reset, which selects items
        /// in those boxes. Any exception anywhere in this method ends the application.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                mainobj = this;
                numericUpDown20.Maximum = (decimal)MyCard_Width_Limit;
                numericUpDown21.Maximum = (decimal)MyCard_Height_Limit;
                App_startup_Path = Application.StartupPath;
                App_data_Path = App_startup_Path;
                Control.CheckForIllegalCrossThreadCalls = false;
                Get_Email_Settings();
                MyFillUserProfileClass.Reset_FillUserProfile_Values();
                // The form is first sized to the primary screen's working area and then maximized.
                this.Size = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                toolStripComboBox3.SelectedIndex = 3;
                LOADING_RHS_Properties();
                BackGround_Images_Priview();
                Project_StartUp_Conditions();
                splitContainer1.Panel2Collapsed = true;


                // This is the same sequence the Open handler uses. After File_Extractor succeeds,
                // LOAD_CONDITIONS enables the UI, SaveAS_Filename takes the path so later saves go
                // there, and toolStripButton10_Click runs. If the file fails to load, a message is
                // shown and the form stays in the reset state without the start page.
                if (CALLING_ADDRESS != string.Empty)
                {

                    if (File_Extractor(CALLING_ADDRESS))
                    {
                        LOAD_CONDITIONS();
                        SaveAS_Filename = CALLING_ADDRESS;
                        toolStripButton10_Click(sender, e);
                    }
                    else
                    {
                        MessageBox.Show("Log file is not valid.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    newToolStripMenuItem_Click(sender, e);
                }



            }
            catch (Exception ex)
            {
                Application.Exit();
            }
        }

        #endregion

        #region STARTUP FUNCTIONS
        /// <summary>
        /// Returns the form to its "no document" state. All toolStrip1 items are disabled except
        /// two buttons, and every menu drop-down item is disabled except New, Open and Exit. Both
        /// card sides are removed, disposed and set to null, and the New and Open handlers test for
        /// that null afterwards. All card settings go back to their defaults. An exception stops
        /// the reset where it occurs and is not reported.
        /// </summary>
        public void Project_StartUp_Conditions()
        {
            try
            {
                // The toolStripComboBox3 selection is forced back to index 3 on every reset, the
                // same index Form1_Load sets before the first reset.
                if (toolStripComboBox3.SelectedIndex != 3)
                {
                    toolStripComboBox3.SelectedIndex = 3;
                }


                // The handles are hidden before the sides they belong to are disposed, and
                // pb.Create_Handles runs only after both sides are gone.
                pb.HideHandles();
                pb.Red_Hide();

                foreach (ToolStripItem TS in toolStrip1.Items)
                {
                    TS.Enabled = false;
                }
                toolStripButton1.Enabled = true;
                toolStripButton2.Enabled = true;
                toolStrip2.Enabled = false;
                ZoomToolStrip.Enabled = false;
                toolStrip4.Enabled = false;

                {
                    foreach (ToolStripMenuItem TMI in menuStrip1.Items)
                    {
                        foreach (ToolStripItem TI in TMI.DropDownItems)
                        {
                            TI.Enabled = false;
                        }
                    }
                    newToolStripMenuItem.Enabled = true;
                    openToolStripMenuItem.Enabled = true;
                    exitToolStripMenuItem.Enabled = true;
                    toolStripButton10.BackColor = this.toolStripContainer1.BottomToolStripPanel.BackColor;
                    toolStripButton11.BackColor = this.toolStripContainer1.BottomToolStripPanel.BackColor;
                    // Each side is taken out of panel2 before it is disposed. The null checks
                    // allow a first reset, when no side exists yet.
                    panel2.Controls.Remove(canvas);
                    panel2.Controls.Remove(side2);
                    if (canvas != null)
                    {
                        canvas.Dispose();
                        canvas = null;
                    }
                    if (side2 != null)
                    {
                        side2.Dispose();
                        side2 = null;
                    }
                    pb.Create_Handles();
                    rulerControl1.Visible = false;
                    rulerControl2.Visible = false;
                    splitContainer1.Visible = false;
                    SaveAS_Filename = "Empty";
                    Final_Advance_Effect_mode = string.Empty;
                    Final_Style_for_canvas = string.Empty;
                    Final_IDcard_Height = 0;
                    Final_IDcard_Width = 0;
                    Final_AEM2 = string.Empty;
                    Final_Style_for_side2 = string.Empty;
                    Required_no_of_sides = 1;
                    // These defaults describe the blank starting document: rectangle shape,
                    // "Document 1", zoom 100, horizontal preset, PVC category, no sub-type and one
                    // side.
                    MyCard_LabelSahpe = Lable_Shape.Reactangle;
                    MyCard_Name = "Document 1";
                    this.Text = "ELTETIX ID Card Design Software (Demo) ";
                    current_zoom_index = 100;
                    MyCard_Preset = PRESET.HORIZONTAL;
                    MyCard_Category = CARD_CATEGORY.PVC_Card;
                    MyCard_Category_SubType = string.Empty;
                    pastToolStripMenuItem.Enabled = false;
                    // These fixed indexes expect contextMenuStrip1 to have at least three items
                    // and contextMenuStrip2 at least one.
                    contextMenuStrip1.Items[2].Enabled = false;
                    contextMenuStrip2.Items[0].Enabled = false;
                    Ucontrol.Clear();
                    Ucontrol_side2.Clear();
                    Rcontrol.Clear();
                    Rcontrol_side2.Clear();
                    toolStripButton30.BackColor = this.toolStrip1.BackColor;

                    // The profile values survive this one reset when Start_From_Inner_Template is
                    // set. The flag is cleared again a few lines below, so only the next reset
                    // skips FUP_Clearer.
                    if (!Start_From_Inner_Template)
                    {
                        FUP_Clearer();
                    }
                    // As in REFRESH_RHS_Properties, a new Label that belongs to no card becomes
                    // the selection, so nothing keeps pointing at a disposed control.
                    Selected_Control = new Label();
                    REFRESH_RHS_Properties();
                    Tempp_Height = 0;
                    Tempp_Width = 0;
                    MyCard_Active_Side = ACTIVE_SIDE.Side_1;
                    Intial_MFP = MODE_FILLPATTERN.SOLID_COLOR;
                    Intial_Color1 = Color.White;
                    Intial_Color2 = Color.White;
                    Intial_Style = string.Empty;
                    Start_From_Inner_Template = false;
                    panel2.Invalidate();
                    panel2.PerformLayout();
                    _Temp_TB_Change = false;
                    _Temp_TB_Undo = false;
                    _Temp_TB_Redo = false;
                    _Temp_TB_Cut = false;
                    _Temp_TB_Copy = false;
                    _Temp_TB_Past = false;
                    _Temp_TB_Delete = false;
                    MyCard_StartPage_Option = StartPage_Option.Template;
                    Wizard_Mypanel = null;
                    Wizard_Mypanel_2 = null;

                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Turns the UI on once a document is loaded. Everything in toolStrip1 and every menu
        /// drop-down is enabled first, and then specific items are disabled again. Reversing that
        /// order would re-enable the items meant to stay off. Exceptions are swallowed, which can
        /// leave the UI partly enabled.
        /// </summary>
        public void LOAD_CONDITIONS()
        {
            try
            {
                splitContainer1.Panel2Collapsed = true;
                splitContainer1.Visible = true;
                toolStrip4.Enabled = true;

                foreach (ToolStripItem TS in toolStrip1.Items)
                {
                    TS.Enabled = true;

                }
                // The second-side button is enabled only when Required_no_of_sides is 2. For any
                // value other than 1 or 2, neither branch runs and the button keeps its current
                // state.
                if (Required_no_of_sides == 1)
                {
                    toolStripButton10.Select();
                    toolStripButton11.Enabled = false; ;

                }
                if (Required_no_of_sides == 2)
                {
                    toolStripButton10.Select();
                    toolStripButton11.Enabled = true; ;

                }
                toolStripDropDownButton1.Enabled = false;
                toolStripButton21.Enabled = false;
                toolStripButton31.Enabled = false;
                toolStripButton35.Enabled = false;
                toolStripButton8.Enabled = false;
                toolStripButton9.Enabled = false;
                toolStripButton22.Enabled = false;
                toolStripButton23.Enabled = false;
                toolStripButton37.Enabled = false;
                toolStripButton38.Enabled = false;
                toolStrip2.Enabled = true;
                ZoomToolStrip.Enabled = true;
                toolStripButton48.Enabled = false;

                {
                    foreach (ToolStripMenuItem TMI in menuStrip1.Items)
                    {
                        foreach (ToolStripItem TI in TMI.DropDownItems)
                        {
                            TI.Enabled = true;
                        }
                    }

                    // Everything in the Edit and format menus is turned back off, and then the
                    // paste item and four view-menu entries are set explicitly, so their final
                    // state does not depend on which menu holds them.
                    foreach (ToolStripItem TI in editToolStripMenuItem.DropDownItems)
                    {
                        TI.Enabled = false;
                    }
                    foreach (ToolStripItem TI in formatesToolStripMenuItem.DropDownItems)
                    {
                        TI.Enabled = false;
                    }

                    pastToolStripMenuItem.Enabled = false;
                    gridPropertiesToolStripMenuItem.Enabled = true;
                    fitToWindowToolStripMenuItem.Enabled = true;
                    actualSizeToolStripMenuItem.Enabled = true;
                    zoomToolStripMenuItem.Enabled = true;
                    // The picker helper is recreated if it is null, the same guard File_Extractor
                    // uses.
                    if (pb == null)
                    {
                        pb = new PickBoxTest.PickBox(this);
                    }
                }

            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        #region FILE MENU
        /// <summary>
        /// When a document is open, the user is asked about saving if SaveAS_Filename is still
        /// "Empty" or either side holds controls. Cancel, or a Save_DesignLog that returns false,
        /// leaves canvas non-null, so the block below is skipped and the document stays open. Yes
        /// followed by a successful save, or No, runs the reset, which sets canvas to null and
        /// leads to the start page.
        /// </summary>
        public void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr;
                if (canvas != null)
                {
                    if (SaveAS_Filename == "Empty" || (canvas.Controls.Count > 0 || side2.Controls.Count > 0))
                    {
                        dr = MessageBox.Show("Do you want to save changes before opening new document ? ", "Message", MessageBoxButtons.YesNoCancel,
                       MessageBoxIcon.Asterisk);
                        switch (dr)
                        {
                            case DialogResult.Cancel:
                                {
                                    break;
                                }
                            case DialogResult.Yes:
                                {
                                    if (!Save_DesignLog())
                                    {
                                        break;
                                    }
                                    Project_StartUp_Conditions();
                                    break;
                                }
                            case DialogResult.No:
                                {
                                    Project_StartUp_Conditions();
                                    break;
                                }
                        }
                    }
                    else
                    {
                        Project_StartUp_Conditions();
                    }

                }
                if (canvas == null)
                {
                    // The Excel binding, the table and the profile values are cleared before the
                    // start page, so a new document does not inherit them from the previous one.
                    MyFillUserProfileClass.ExcelBinding = false;
                    MyFillUserProfileClass.FillUserProfileEnable = false;
                    MyFillUserProfileClass.Reset_FillUserProfile_Values();
                    ExcelBatching.MyExcelFile_Path = string.Empty;
                    ExcelBatching.MyExcel_Table = null;
                    if (Wizard_Mypanel != null)
                    {
                        Wizard_Mypanel = null;
                    }
                    Start_page SPG = new Start_page(this);
                    // Open is called when the start page returns Yes, or when it set
                    // MyCard_StartPage_Option to OpenFile. The preceding reset had set that option
                    // to Template, so OpenFile can only have come from the start page.
                    if (SPG.ShowDialog(this) == DialogResult.Yes || MyCard_StartPage_Option == StartPage_Option.OpenFile)
                    {
                        openToolStripMenuItem_Click(sender, e);
                    }

                    SPG.Dispose();
                    SPG = null;
                    panel2.Invalidate();
                    panel2.PerformLayout();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Uses the same save prompt as New. If Cancel or a failed save leaves canvas non-null, the
        /// file dialog is never shown.
        /// </summary>
        public void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr;
                if (canvas != null)
                {
                    if (SaveAS_Filename == "Empty" || (canvas.Controls.Count > 0 || side2.Controls.Count > 0))
                    {
                        dr = MessageBox.Show("Do you want to save changes before opening new document ? ", "Message", MessageBoxButtons.YesNoCancel,
                       MessageBoxIcon.Asterisk);
                        switch (dr)
                        {
                            case DialogResult.Cancel:
                                {
                                    break;
                                }
                            case DialogResult.Yes:
                                {
                                    if (!Save_DesignLog())
                                    {
                                        break;
                                    }
                                    Project_StartUp_Conditions();
                                    break;
                                }
                            case DialogResult.No:
                                {
                                    Project_StartUp_Conditions();
                                    break;
                                }
                        }
                    }
                    else
                    {
                        Project_StartUp_Conditions();
                    }

                }
                if (canvas == null)
                {
                    try
                    {

                        OpenFileDialog ofd = new OpenFileDialog();
                        ofd.Filter = "ELTETIX ID Card Designer (*.idd)|*.idd";
                        ofd.Title = "Open";
                        ofd.CheckFileExists = true;
                        ofd.CheckPathExists = true;
                        ofd.DefaultExt = "*.idd";
                        ofd.RestoreDirectory = true;
                        ofd.AddExtension = true;
                        ofd.ValidateNames = true;
                        if (ofd.ShowDialog(this) != DialogResult.Cancel)
                        {

                            // The extension is the text after the last '.', and the comparison is
                            // case-sensitive. For example, "C:\cards\a.v2.idd" gives "idd" and is
                            // accepted, while "card.IDD" gives "IDD" and is rejected with the
                            // invalid-file message.
                            string[] value = ofd.FileName.Split('.');
                            string extension = Convert.ToString(value[value.Length - 1]);
                            if (extension == "idd")
                            {
                                // SaveAS_Filename is set before File_Extractor runs, so it holds
                                // the chosen path whether or not the load succeeds.
                                SaveAS_Filename = ofd.FileName;
                                if (File_Extractor(ofd.FileName))
                                {
                                    LOAD_CONDITIONS();
                                    toolStripButton10_Click(sender, e);
                                }
                                else
                                {
                                    MessageBox.Show("Open file is not valid.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Open file is not valid.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            }
                        }
                        ofd.Dispose();

                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Returns true only when OpenLog.File_Extractor accepts the file and every later step
        /// finishes without throwing. It returns false when the reader rejects the file, which
        /// happens before the form is touched, or when any exception occurs. After an exception,
        /// some fields and sides may already have been replaced.
        /// </summary>
        public bool File_Extractor(string File_name)
        {
            bool Loaded;
            try
            {
                if (pb == null)
                {
                    pb = new PickBoxTest.PickBox(this);
                }
                if (OpenLog.File_Extractor(File_name, true))
                {
                    MyCard_Name = OpenLog.MyCard_Name;
                    this.Text = "ELTETIX ID Card Design Software (Demo) ( " + MyCard_Name + " )";
                    MyCard_LabelSahpe = OpenLog.MyCard_LabelSahpe;
                    Required_no_of_sides = OpenLog.MyCard_Require_no_of_Sides;
                    MyCard_Preset = OpenLog.MyCard_Preset;
                    MyCard_Category = OpenLog.MyCard_Category;
                    MyCard_Category_SubType = OpenLog.MyCard_Category_SubType;
                    Final_IDcard_Width = OpenLog.MyCard_Width;
                    Final_IDcard_Height = OpenLog.MyCard_Height;
                    // Side 1 and side 2 are the controls OpenLog built. Both are added to panel2
                    // even for a one-sided card, with side 1 in front and side 2 hidden behind it.
                    canvas = OpenLog.Side_1;
                    side2 = OpenLog.Side_2;
                    ExcelBatching.MyExcelFile_Path = OpenLog.MyCard_ExcelBatch_Processing_Path;
                    ExcelBatching.MyExcel_Table = OpenLog.MyCard_ExcelBatch_Processing_Table;
                    // OpenLog's reference to the batch table is dropped once ExcelBatching holds
                    // it, so only ExcelBatching keeps the table.
                    if (OpenLog.MyCard_ExcelBatch_Processing_Table != null)
                    {
                        OpenLog.MyCard_ExcelBatch_Processing_Table = null;
                    }
                    MyCard_Active_Side = ACTIVE_SIDE.Side_1;


                    canvas.ContextMenuStrip = contextMenuStrip2;
                    canvas.BringToFront();
                    side2.Visible = false;
                    side2.SendToBack();
                    panel2.Controls.Add(canvas);
                    panel2.Controls.Add(side2);

                    // Handles are wired onto both sides, then events are added to each side and to
                    // each child whose exact type is not Label. Because the test uses GetType(), a
                    // subclass of Label still gets events.
                    if (pb != null)
                    {
                        pb.RunFromTemplate = false;
                        pb.HideHandles();
                        MyFunctions.ADD_HANDLER(pb, canvas);
                        MyFunctions.ADD_HANDLER(pb, side2);

                    }
                    Add_All_Events_in_MyCards(canvas);
                    Add_All_Events_in_MyCards(side2);

                    foreach (Control cnt in canvas.Controls)
                    {
                        if (cnt.GetType() != typeof(Label))
                        {

                            Add_All_Events_in_MyCards(cnt);


                        }
                    }

                    foreach (Control cnt in side2.Controls)
                    {

                        if (cnt.GetType() != typeof(Label))
                        {

                            Add_All_Events_in_MyCards(cnt);


                        }
                    }

                    // Background settings are applied only after both sides are in panel2 and
                    // wired.
                    UPDATE_CANVAS_BACKGROUD_SETTING_ON_MOUSE_CLICK();


                }
                else
                {
                    return false;
                }

                // When the user-profile option is on, the profile-bound controls on both sides are
                // updated from the stored profile values. UndoRedo_CLEAR runs last, after every
                // control is in place.
                if (Fill_User_Profile)
                {
                    User_profile_F();
                }
                UndoRedo_CLEAR();
                Loaded = true;
            }
            catch (Exception ex)
            {
                Loaded = false;
            }
            return Loaded;
        }
        /// <summary>
        /// Calls exactly one of the two PickBox methods: Lck_Cntrl when LOCK is true, WireControl
        /// when it is false. This is a separate member from the MyFunctions.ADD_HANDLER used in
        /// File_Extractor.
        /// </summary>
        void ADD_HANDLER(PickBoxTest.PickBox pb, Control Cnt, bool LOCK)
        {

            if (LOCK)
            {
                pb.Lck_Cntrl(Cnt);
            }
            if (LOCK == false)
            {
                pb.WireControl(Cnt);
            }
        }


        /// <summary>
        /// Sets the ten _DataSet flags and FUP_HAV_IMAGE to false and the ten matching values to
        /// empty strings. The reset skips this when a document starts from an inner template.
        /// </summary>
        public void FUP_Clearer()
        {
            FUP_Name_DataSet = false;
            FUP_Cmpny_name_DataSet = false;
            FUP_Position_title_DataSet = false;
            FUP_Add_DataSet = false;
            FUP_mobile_no_DataSet = false;
            FUP_Tel_no_DataSet = false;
            FUP_Fax_no_DataSet = false;
            FUP_Email_DataSet = false;
            FUP_website_DataSet = false;
            FUP_IMAGE_ADD_DataSet = false;
            FUP_HAV_IMAGE = false;
            FUP_Name = string.Empty;
            FUP_Cmpny_name = string.Empty;
            FUP_Position_title = string.Empty;
            FUP_Add = string.Empty;
            FUP_mobile_no = string.Empty;
            FUP_Tel_no = string.Empty;
            FUP_Fax_no = string.Empty;
            FUP_Email = string.Empty;
            FUP_website = string.Empty;
            FUP_IMAGE_ADD = string.Empty;
        }
        /// <summary>
        /// Passes each control on both sides whose exact type is OrientedTextLabel or T_PicBox to
        /// FUP_Value_Changer, so subclasses of those types are skipped. An exception on the first
        /// side ends the whole pass silently, and the second side is then not processed.
        /// </summary>
        public void User_profile_F()
        {
            try
            {
                foreach (Control cnt in canvas.Controls)
                {
                    if (cnt.GetType() == typeof(CustomControl.OrientAbleTextControls.OrientedTextLabel))
                    {

                        FUP_Value_Changer(cnt);

                    }
                    if (cnt.GetType() == typeof(T_PicBox))
                    {

                        FUP_Value_Changer(cnt);

                    }

                }
                foreach (Control cnt in side2.Controls)
                {
                    if (cnt.GetType() == typeof(CustomControl.OrientAbleTextControls.OrientedTextLabel))
                    {

                        FUP_Value_Changer(cnt);

                    }
                    if (cnt.GetType() == typeof(T_PicBox))
                    {

                        FUP_Value_Changer(cnt);

                    }

                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns the first line of StartupPath\DataSet\&lt;name&gt;. If the file cannot be
        /// opened, an empty string is returned, and null when the file is empty.
        /// </summary>
        string Selcted_Dataset_Value(string Dataset_name)
        {
            // Dataset_name is used directly as a file name under the DataSet folder next to the
            // executable. For example, "Name" is read from StartupPath\DataSet\Name.
            string Value = Dataset_name;
            try
            {
                Value = Application.StartupPath + "\\DataSet\\" + Value;
                StreamReader sr = new StreamReader(Value);
                Value = sr.ReadLine();
                sr.Dispose();
            }
            catch (Exception ex)
            {
                Value = string.Empty;
            }
            return Value;

        }
        #endregion





    }
}
