using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// "My templates": lists the designs kept in the Templates folder beside the exe (*.idd, the
    /// files Export as template writes, the shipped ones included) as preview tiles. On OK the
    /// chosen design is read again through OpenLog and its two sides and card settings are handed
    /// to the caller, which makes them the card being edited.
    /// </summary>
    public partial class MyTemplates : Form
    {
        #region VARIABLE_SECTION
        Form1 F1;
        Template_button Selected_Tile = null;

        /// <summary>
        /// Width of a tile for a landscape card, and height of a tile for a portrait one, in
        /// pixels; the other dimension follows the card's proportions.
        /// </summary>
        const int Tile_Base = 160;
        #endregion

        #region CONSTRUCTOR
        public MyTemplates(Form1 F1)
        {
            InitializeComponent();
            this.F1 = F1;
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Set when the start page (template choice or new-card wizard) opens the list rather than
        /// the My templates button; Cancel then leads back to the start page.
        /// </summary>
        public bool From_Wizard { get; set; }

        /// <summary>
        /// The results below are filled on OK only.
        /// </summary>
        public string MyCard_name { get; private set; } = string.Empty;
        public int MyCard_Required_no_Sides { get; private set; } = 1;
        /// <summary>
        /// The card size in pixels, as the design saved it in Final_IDcard_Width and
        /// Final_IDcard_Height.
        /// </summary>
        public SizeF MyCard_Size { get; private set; }
        public Mypanel MySample_Side_1 { get; private set; }
        public Mypanel MySample_Side_2 { get; private set; }
        public CARD_CATEGORY MySampleSide_CardCategory { get; private set; }
        public PRESET MySampleSide_Preset { get; private set; }
        public string MySampleSide_SubCardCategory { get; private set; } = string.Empty;
        /// <summary>
        /// Every listed design is a file written by Export as template, so a chosen one brings its
        /// spreadsheet batch data (left in OpenLog) with it.
        /// </summary>
        public bool Select_ExportTemplate { get; private set; }

        /// <summary>
        /// The folder the templates are read from: Templates in Form1's data folder, the exe's
        /// folder (App_data_Path, set when Form1 loads).
        /// </summary>
        string Templates_Folder
        {
            get
            {
                string Data_Path = F1.App_data_Path;
                if (string.IsNullOrEmpty(Data_Path))
                {
                    Data_Path = Application.StartupPath;
                }
                return Path.Combine(Data_Path, "Templates");
            }
        }
        #endregion

        #region FORM LOADING
        private void MyTemplates_Load(object sender, EventArgs e)
        {
            if (From_Wizard)
            {
                this.Text = "Start from a template";
                button2.Text = "< Back";
            }
            Load_Templates();
        }

        /// <summary>
        /// Makes one tile per readable design, in file-name order, and selects the first. A file
        /// OpenLog cannot read is left out.
        /// </summary>
        void Load_Templates()
        {
            flowLayoutPanel1.Controls.Clear();
            Selected_Tile = null;
            string[] Files = new string[0];
            try
            {
                if (Directory.Exists(Templates_Folder))
                {
                    Files = Directory.GetFiles(Templates_Folder, "*.idd");
                    Array.Sort(Files, StringComparer.OrdinalIgnoreCase);
                }
            }
            catch (Exception)
            {
            }

            foreach (string File_Path in Files)
            {
                Template_button Tile = Make_Tile(File_Path);
                if (Tile != null)
                {
                    flowLayoutPanel1.Controls.Add(Tile);
                }
            }

            if (flowLayoutPanel1.Controls.Count > 0)
            {
                Select_Tile((Template_button)flowLayoutPanel1.Controls[0]);
            }
            else
            {
                label2.Text = "No templates found in " + Templates_Folder;
                button1.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the design through OpenLog without its profile settings and draws its sides for
        /// the preview. The sides OpenLog built for the preview are disposed again; only their
        /// pictures are kept. Returns null when the file cannot be read.
        /// </summary>
        Template_button Make_Tile(string File_Path)
        {
            try
            {
                // OpenLog keeps the last design's sides; cleared so a one-sided file does not
                // show the previous file's back.
                OpenLog.Side_1 = null;
                OpenLog.Side_2 = null;
                OpenLog.Side_1_Bitmap = null;
                OpenLog.Side_2_Bitmap = null;
                if (!OpenLog.File_Extractor(File_Path, false) || OpenLog.Side_1 == null)
                {
                    return null;
                }
                OpenLog.Draw_Side_Bitmaps(true);

                Template_button Tile = new Template_button();
                Tile.FILE_PATH = File_Path;
                Tile.Front_Image = OpenLog.Side_1_Bitmap;
                if (OpenLog.MyCard_Require_no_of_Sides == 2)
                {
                    Tile.Back_Image = OpenLog.Side_2_Bitmap;
                }
                else if (OpenLog.Side_2_Bitmap != null)
                {
                    OpenLog.Side_2_Bitmap.Dispose();
                }
                Tile.MyCard_Preset = OpenLog.MyCard_Preset;
                Tile.MyCard_Category = OpenLog.MyCard_Category;
                Tile.MyCard_Category_SubType = OpenLog.MyCard_Category_SubType;
                Tile.MyCard_Width = OpenLog.MyCard_Width;
                Tile.MyCard_Height = OpenLog.MyCard_Height;
                Tile.Tag = OpenLog.MyCard_Name;

                // A landscape tile stacks front over back, a portrait one sets them side by side
                // (Template_button.OnPaint), so the tile is sized to keep the card's proportions.
                float W = Math.Max(1, OpenLog.Side_1.Width);
                float H = Math.Max(1, OpenLog.Side_1.Height);
                Tile.VERTICAL = H > W;
                if (Tile.VERTICAL)
                {
                    Tile.Size = new Size(Math.Min(3 * Tile_Base, (int)(3 * Tile_Base * W / H)), Tile_Base);
                }
                else
                {
                    Tile.Size = new Size(Tile_Base, Math.Min(2 * Tile_Base, 2 * (int)((Tile_Base - 3) * H / W) + 2));
                }
                Tile.Margin = new Padding(6);
                Tile.Cursor = Cursors.Hand;
                Tile.Click += new EventHandler(Tile_Click);
                Tile.DoubleClick += new EventHandler(Tile_DoubleClick);
                return Tile;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                if (OpenLog.Side_1 != null)
                {
                    OpenLog.Side_1.Dispose();
                    OpenLog.Side_1 = null;
                }
                if (OpenLog.Side_2 != null)
                {
                    OpenLog.Side_2.Dispose();
                    OpenLog.Side_2 = null;
                }
                OpenLog.Side_1_Bitmap = null;
                OpenLog.Side_2_Bitmap = null;
            }
        }
        #endregion

        #region SELECTION
        /// <summary>
        /// Marks one tile as chosen (raised border, highlight colour) and shows its name and size.
        /// </summary>
        void Select_Tile(Template_button Tile)
        {
            foreach (Control C in flowLayoutPanel1.Controls)
            {
                Template_button T = C as Template_button;
                if (T != null)
                {
                    T.MySelect = (T == Tile);
                    T.BorderStyle = T.MySelect ? BorderStyle.Fixed3D : BorderStyle.None;
                    T.BackColor = T.MySelect ? SystemColors.Highlight : flowLayoutPanel1.BackColor;
                }
            }
            Selected_Tile = Tile;
            // The sizes are kept in pixels, Start_page.Pixels_Per_mm to the millimetre.
            label2.Text = Convert.ToString(Tile.Tag) + "    " +
                (Tile.MyCard_Width / Start_page.Pixels_Per_mm).ToString("0.#") + " x " +
                (Tile.MyCard_Height / Start_page.Pixels_Per_mm).ToString("0.#") + " mm";
            button1.Enabled = true;
        }

        private void Tile_Click(object sender, EventArgs e)
        {
            Select_Tile((Template_button)sender);
        }

        private void Tile_DoubleClick(object sender, EventArgs e)
        {
            Select_Tile((Template_button)sender);
            button1_Click(sender, e);
        }
        #endregion

        #region OK_CANCEL
        /// <summary>
        /// Reads the chosen design again, so the sides handed back are fresh ones and OpenLog
        /// holds this design's spreadsheet batch data. A card saved without a back side gets an
        /// empty one of the same size, since the editor always keeps two sides.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Tile == null)
                {
                    MessageBox.Show("Please select a template.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                OpenLog.Side_1 = null;
                OpenLog.Side_2 = null;
                if (!OpenLog.File_Extractor(Selected_Tile.FILE_PATH, false) || OpenLog.Side_1 == null)
                {
                    MessageBox.Show("Template file is not valid.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (OpenLog.Side_2 == null)
                {
                    OpenLog.Side_2 = new Mypanel();
                    OpenLog.Side_2.Name = "side2";
                    OpenLog.Side_2.Size = OpenLog.Side_1.Size;
                    OpenLog.Side_2.BackColor = Color.White;
                    OpenLog.Side_2.LABLE_SHAPE = OpenLog.Side_1.LABLE_SHAPE;
                }
                MySample_Side_1 = OpenLog.Side_1;
                MySample_Side_2 = OpenLog.Side_2;
                MySampleSide_Preset = OpenLog.MyCard_Preset;
                MySampleSide_CardCategory = OpenLog.MyCard_Category;
                MySampleSide_SubCardCategory = OpenLog.MyCard_Category_SubType;
                MyCard_name = OpenLog.MyCard_Name;
                MyCard_Required_no_Sides = OpenLog.MyCard_Require_no_of_Sides;
                MyCard_Size = new SizeF(OpenLog.MyCard_Width, OpenLog.MyCard_Height);
                Select_ExportTemplate = true;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception)
            {
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The preview pictures belong to this dialog; the sides handed back do not.
        /// </summary>
        private void MyTemplates_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (Control C in flowLayoutPanel1.Controls)
            {
                Template_button T = C as Template_button;
                if (T != null)
                {
                    if (T.Front_Image != null)
                    {
                        T.Front_Image.Dispose();
                        T.Front_Image = null;
                    }
                    if (T.Back_Image != null)
                    {
                        T.Back_Image.Dispose();
                        T.Back_Image = null;
                    }
                }
            }
        }
        #endregion
    }
}
