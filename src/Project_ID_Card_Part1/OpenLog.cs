/*
 * Rebuilds a saved ID card design from a binary file into static state, then renders it into
 * images. File_Extractor deserializes one List<Save>, restricted by Design_File_Binder to the
 * listed types, and walks the records in file order. Each record's Type string picks a branch: the
 * card settings and batch data, one of the two Mypanel sides, a child control added to a side, or
 * a fill-user-profile field. Draw_Side_Bitmaps then paints whichever sides exist into
 * Side_1_Bitmap and Side_2_Bitmap, so it is meant to run after a load. Every member is static, so
 * each load or draw overwrites what the last one left.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using CustomControl.OrientAbleTextControls;
using TranspControl;

namespace Project_ID_Card_Part1
{
    class OpenLog
    {
        /// <summary>
        /// Panels built by File_Extractor from the side1 and side2 records. They stay null until
        /// such a record is read and are not cleared when a new load starts.
        /// </summary>
        static Mypanel _Side_1 = null;
        static Mypanel _Side_2 = null;
        /// <summary>
        /// The panel that child records naming side1 are added to. Draw_Side_Bitmaps skips this
        /// side while it is null.
        /// </summary>
        public static Mypanel Side_1
        {
            get { return OpenLog._Side_1; }
            set { OpenLog._Side_1 = value; }
        }
        public static Mypanel Side_2
        {
            get { return OpenLog._Side_2; }
            set { OpenLog._Side_2 = value; }
        }
        /// <summary>
        /// Filled by Draw_Side_Bitmaps. A side that is null when drawing runs leaves its bitmap as
        /// it was.
        /// </summary>
        public static Bitmap Side_1_Bitmap
        {
            get { return OpenLog._Side_1_Bitmap; }
            set { OpenLog._Side_1_Bitmap = value; }
        }
        public static Bitmap Side_2_Bitmap
        {
            get { return OpenLog._Side_2_Bitmap; }
            set { OpenLog._Side_2_Bitmap = value; }
        }
        static Bitmap _Side_1_Bitmap = null;
        static Bitmap _Side_2_Bitmap = null;
        #region "IDCARD_SETTING"

        public static Lable_Shape MyCard_LabelSahpe
        {
            get { return OpenLog._MyCard_LabelSahpe; }
            set { OpenLog._MyCard_LabelSahpe = value; }
        }
        public static string MyCard_Name
        {
            get { return OpenLog._MyCard_Name; }
            set { OpenLog._MyCard_Name = value; }
        }
        public static int MyCard_Require_no_of_Sides
        {
            get { return OpenLog._MyCard_Require_no_of_Sides; }
            set { OpenLog._MyCard_Require_no_of_Sides = value; }
        }
        public static PRESET MyCard_Preset
        {
            get { return OpenLog._MyCard_Preset; }
            set { OpenLog._MyCard_Preset = value; }
        }
        public static CARD_CATEGORY MyCard_Category
        {
            get { return OpenLog._MyCard_Category; }
            set { OpenLog._MyCard_Category = value; }
        }
        public static string MyCard_Category_SubType
        {
            get { return OpenLog._MyCard_Category_SubType; }
            set { OpenLog._MyCard_Category_SubType = value; }
        }
        public static float MyCard_Height
        {
            get { return OpenLog._MyCard_Height; }
            set { OpenLog._MyCard_Height = value; }
        }
        public static float MyCard_Width
        {
            get { return OpenLog._MyCard_Width; }
            set { OpenLog._MyCard_Width = value; }
        }

        /// <summary>
        /// Defaults hold until a side1 record is read: rectangle shape, one side, horizontal
        /// preset, PVC card, and a height and width of 0.
        /// </summary>
        static Lable_Shape _MyCard_LabelSahpe = Lable_Shape.Reactangle;
        static string _MyCard_Name = String.Empty;
        static Int32 _MyCard_Require_no_of_Sides = 1;
        static PRESET _MyCard_Preset = PRESET.HORIZONTAL;
        static CARD_CATEGORY _MyCard_Category = CARD_CATEGORY.PVC_Card;
        static string _MyCard_Category_SubType = String.Empty;
        static float _MyCard_Height = 0;
        static float _MyCard_Width = 0;
        #endregion

        #region "BATCH_PROCESSING"
        /// <summary>
        /// Read from the MYControl_IDname field of the side1 record. It is reset to an empty string
        /// if reading the batch fields throws.
        /// </summary>
        public static string MyCard_ExcelBatch_Processing_Path
        {
            get { return OpenLog._MyCard_ExcelBatch_Processing_Path; }
            set { OpenLog._MyCard_ExcelBatch_Processing_Path = value; }
        }

        /// <summary>
        /// Batch table stored in the side1 record. It is null by default and is set back to null
        /// when reading the batch fields fails.
        /// </summary>
        public static DataTable MyCard_ExcelBatch_Processing_Table
        {
            get { return OpenLog._MyCard_ExcelBatch_Processing_Table; }
            set { OpenLog._MyCard_ExcelBatch_Processing_Table = value; }
        }

        static string _MyCard_ExcelBatch_Processing_Path = String.Empty;
        static DataTable _MyCard_ExcelBatch_Processing_Table = null;
        #endregion

        #region "Method"
        /// <summary>
        /// Lets the formatter make only the types a design file holds: the list of Save records
        /// and the values of their fields. Any other type in the file stops the load.
        /// </summary>
        class Design_File_Binder : SerializationBinder
        {
            /// <summary>
            /// Any type a Save record can hold in a field must appear here. A missing type makes
            /// BindToType throw, Deserialize fails, and File_Extractor returns false for the whole
            /// file.
            /// </summary>
            static readonly Type[] Design_Types = { typeof(List<Save>), typeof(Save), typeof(List<string>), typeof(Bitmap), typeof(Font),
                typeof(FontStyle), typeof(GraphicsUnit), typeof(Color), typeof(PictureBoxSizeMode), typeof(DashStyle), typeof(HatchStyle),
                typeof(LineCap), typeof(TranspControl.Fillstyle), typeof(Line_Orientation), typeof(BarcodeLib.TYPE),
                typeof(BarcodeLib.AlignmentPositions), typeof(BarcodeLib.LabelPositions), typeof(Fillstyle), typeof(Shapes),
                typeof(List<Shape>), typeof(Shape), typeof(Point), typeof(DataTable), typeof(Version) };

            /// <summary>
            /// Does a linear search comparing typeName with each listed type's FullName. The
            /// assemblyName argument is not compared, so a match rests on the namespace-qualified
            /// name alone.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type T in Design_Types)
                {
                    if (T.FullName == typeName)
                        return T;
                }
                // Throwing here stops Deserialize at the first unlisted type, so nothing from the
                // file is returned.
                throw new SerializationException("A design file holds no " + typeName + ".");
            }
        }

        /// <summary>
        /// Loads the design named by File_name into the static properties and panels. It returns
        /// true once every record is processed and false on any exception that reaches the outer
        /// catch. Load_FUP_Setting decides whether the profile settings and FUP_ControlList records
        /// are applied. Records are handled strictly in file order, so side1 must come before side2
        /// and before any child that names a side.
        /// </summary>
        public static bool File_Extractor(string File_name,bool Load_FUP_Setting)
        {
            FileStream fs = null;
            try
            {
                // FileMode.Open throws if the file does not exist. The outer catch turns that into
                // a false result.
                fs = new FileStream(File_name, FileMode.Open);
                BinaryReader br = new BinaryReader(fs);
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new Design_File_Binder();
                // The file root must be a List<Save>. A root of another listed type, such as a
                // DataTable, passes the binder but fails this cast, so the load returns false.
                List<Save> Records = (List<Save>)formatter.Deserialize(fs);
                // Type strings are compared case-sensitively. A record whose Type matches no
                // branch is skipped without error.
                foreach (Save s in Records)
                {
                    if (s.Type == "side1")
                    {
                        #region "MY CARD SETTING"
                        // The side1 record reuses general Save fields for card settings.
                        // Control_text carries the card name, trimmed here, and Lable_style
                        // carries the shape name.
                        MyCard_Name = s.Control_text.Trim();
                        // Enum.Parse ignores case but throws on a name the enum lacks. Such a
                        // failure in any of these side1 parses aborts the whole load.
                        MyCard_LabelSahpe = (Lable_Shape)Enum.Parse(typeof(Lable_Shape), s.Lable_style, true);
                        MyCard_Require_no_of_Sides = s.Required_Sides;
                        MyCard_Preset = (PRESET)Enum.Parse(typeof(PRESET), s.Selected_Preset, true);
                        MyCard_Category = (CARD_CATEGORY)Enum.Parse(typeof(CARD_CATEGORY), s.Selected_Card_Category, true);
                        MyCard_Category_SubType = s.Selected_Card_Type;
                        // Final_Width and Final_Height hold the card's final size in the side1
                        // record. In barcode records the same fields hold the barcode size.
                        MyCard_Width = s.Final_Width;
                        MyCard_Height = s.Final_Height;
                        #endregion
                        #region "BATCH PROCESSING"
                        // An exception from these assignments, including the profile setters,
                        // clears the batch path and table. The load then continues instead of
                        // failing.
                        try
                        {
                            MyCard_ExcelBatch_Processing_Path = s.MYControl_IDname;
                            MyCard_ExcelBatch_Processing_Table = s.MY_BatchProcessing_Table;
                            if (Load_FUP_Setting)
                            {
                                // In the side1 record, LOCK doubles as the flag that turns the
                                // fill-user-profile feature on.
                                MyFillUserProfileClass.FillUserProfileEnable = s.LOCK;
                                MyFillUserProfileClass.ExcelBinding = s.ExcelBinding;
                            }
                        }
                        catch (Exception)
                        {
                            MyCard_ExcelBatch_Processing_Path = "";
                            MyCard_ExcelBatch_Processing_Table = null;
                        }
                        #endregion
                        // A fresh panel is made for every side1 record. A second side1 record
                        // replaces the panel, along with any controls already added to it.
                        Side_1 = new Mypanel();
                        Side_1.Name = "side1";
                        Side_1.Size = new System.Drawing.Size(s.Wid, s.Hght);
                        Side_1.BackColor = Color.White;
                        Side_1.LABLE_SHAPE = MyCard_LabelSahpe;
                        Side_1.MyCard_Border = s.Logo_border;
                        Side_1.BORDER_COLOR = s.TC_Bordercolore;
                        Side_1.BORDER_DASHSTYLE = s.TC_Borderstyle;
                        Side_1.BORDER_WIDTH = s.TC_BorderSize;
                        Side_1.WATERMARK = s.OTC_Dataset;
                        Side_1.WATER_MARK_COLOR = s.TC_fillC1;
                        Side_1.WATER_MARK_TEXT = s.OTC_Datasetname;
                        // The cast to int drops any fraction, so a stored 45.9 becomes a
                        // transparency of 45.
                        Side_1.WATER_MARK_TRANSPRANCY = (int)s.OTC_CuteC1_Trnsp;
                        // For side records, TC_style carries the watermark orientation name, and
                        // OTC_Dataset and OTC_Datasetname carry the watermark flag and text.
                        Side_1.WATERMARK_ORIENTATION = (WATERMARK_ALLINGMENT)Enum.Parse(typeof(WATERMARK_ALLINGMENT), s.TC_style, true);
                        Side_1.Font = s.OTC_font;
                        Side_1.MODE_FILLPATTERN = (MODE_FILLPATTERN)Enum.Parse(typeof(MODE_FILLPATTERN), s.Lable_Effect, true);
                        Side_1.FILL_COLOR_1 = s.C1_4_label;
                        Side_1.FILL_COLOR_2 = s.C2_4_label;
                        Side_1.STYLE_ADDRESS = s.style_mode_value;
                        // For side records, Parent_name carries the background image layout name.
                        // For control records the same field names the side the control belongs
                        // to.
                        Side_1.MyCard_Image_ImageLayout = (Mycard_BG_Image_Style)Enum.Parse(typeof(Mycard_BG_Image_Style), s.Parent_name, true);
                        Side_1.MyCard_Image = s.SIDE_IMAGES;
                        Side_1.BRIGHTNESS = s._B;
                        // Contrast and gamma are floored at 1. A stored 0 becomes 1, while 2.5 is
                        // kept as it is.
                        Side_1.CONTRAST = Math.Max(1, s._C);
                        Side_1.GAMMA = Math.Max(1, s._G);
                        Side_1.HUE = s._H;
                        Side_1.SATURATION = s._S;
                        Side_1.SEPIA = s.SEPIA;
                        Side_1.GRAYSCALE = s.GRAYSCALE;
                        Side_1.FIV = s.FIV;
                        // The panel's FIH takes the record's HIV field, and FIV takes FIV.
                        Side_1.FIH = s.HIV;
                    }
                    // Builds the back panel with the same field mapping as side1. It does not read
                    // the card settings again.
                    if (s.Type == "side2")
                    {
                        Side_2 = new Mypanel();
                        Side_2.Name = "side2";
                        Side_2.Size = new System.Drawing.Size(s.Wid, s.Hght);
                        Side_2.BackColor = Color.White;
                        // This line reads Side_1. If no side1 panel exists yet, it throws a
                        // NullReferenceException and File_Extractor returns false.
                        Side_2.LABLE_SHAPE = Side_1.LABLE_SHAPE;
                        Side_2.MyCard_Border = s.Logo_border;
                        Side_2.BORDER_COLOR = s.TC_Bordercolore;
                        Side_2.BORDER_DASHSTYLE = s.TC_Borderstyle;
                        Side_2.BORDER_WIDTH = s.TC_BorderSize;
                        Side_2.LABLE_SHAPE = MyCard_LabelSahpe;
                        Side_2.WATERMARK = s.OTC_Dataset;
                        Side_2.WATER_MARK_COLOR = s.TC_fillC1;
                        Side_2.WATER_MARK_TEXT = s.OTC_Datasetname;
                        Side_2.WATER_MARK_TRANSPRANCY = (int)s.OTC_CuteC1_Trnsp;
                        Side_2.WATERMARK_ORIENTATION = (WATERMARK_ALLINGMENT)Enum.Parse(typeof(WATERMARK_ALLINGMENT), s.TC_style, true);
                        Side_2.Font = s.OTC_font;
                        Side_2.MODE_FILLPATTERN = (MODE_FILLPATTERN)Enum.Parse(typeof(MODE_FILLPATTERN), s.Lable_Effect, true);
                        Side_2.FILL_COLOR_1 = s.C1_4_label;
                        Side_2.FILL_COLOR_2 = s.C2_4_label;
                        Side_2.STYLE_ADDRESS = s.style_mode_value;
                        Side_2.MyCard_Image_ImageLayout = (Mycard_BG_Image_Style)Enum.Parse(typeof(Mycard_BG_Image_Style), s.Parent_name, true);
                        Side_2.MyCard_Image = s.SIDE_IMAGES;
                        Side_2.BRIGHTNESS = s._B;
                        Side_2.CONTRAST = Math.Max(1, s._C);
                        Side_2.GAMMA = Math.Max(1, s._G);
                        Side_2.HUE = s._H;
                        Side_2.SATURATION = s._S;
                        Side_2.SEPIA = s.SEPIA;
                        Side_2.GRAYSCALE = s.GRAYSCALE;
                        Side_2.FIV = s.FIV;
                        Side_2.FIH = s.HIV;
                    }
                    if (s.Type == "OrientedTextLabel")
                    {
                        #region "OrientedTextLabel"
                        // A text label. Its saved text may be replaced below by the first value of
                        // its bound dataset.
                        OrientedTextLabel OTC = new OrientedTextLabel();
                        OTC.Location = new Point(s.L_x, s.L_y);
                        OTC.Size = new Size(s.Wid, s.Hght);
                        OTC.BackColor = Color.Transparent;
                        OTC.cuteColor1 = s.OTC_CuteC1;
                        OTC.cuteColor2 = s.OTC_CuteC2;
                        OTC.ForeColor1 = s.OTC_ForeC1;
                        OTC.ForeColor2 = s.OTC_ForeC2;
                        OTC.Opacity = s.OTC_Opacity;
                        OTC.Text = s.Control_text;
                        OTC.TEXT_FONT = s.OTC_font;
                        OTC.RotationAngle = s.OTC_Rotation_value;
                        OTC.DataSet = s.OTC_Dataset;
                        OTC.Datasetname = s.OTC_Datasetname;
                        // In control records, Required_Sides holds the control's tab index rather
                        // than a side count.
                        OTC.TabIndex = s.Required_Sides;
                        OTC.LOCKED = s.LOCK;
                        OTC.MyControl_IDname = s.MYControl_IDname;
                        // style_mode_value names the text background fill style. Lable_style and
                        // Lable_Effect name the horizontal and vertical StringAlignment values,
                        // matched ignoring case.
                        OTC.TEXT_FILLSTYLE = (OrientedTextLabel.Text_BackGround_Fillstyle)Enum.Parse(typeof(OrientedTextLabel.Text_BackGround_Fillstyle), s.style_mode_value, true);
                        OTC.HORIZONTAL_ALLINGMENT = (StringAlignment)Enum.Parse(typeof(StringAlignment), s.Lable_style, true);
                        OTC.VERTICAL_ALLINGMENT = (StringAlignment)Enum.Parse(typeof(StringAlignment), s.Lable_Effect, true);
                        // The SEPIA and GRAYSCALE flags of a label record carry its autosize and
                        // autowrap settings.
                        OTC.AUTOSIZE = s.SEPIA;
                        OTC.AUTOWRAP = s.GRAYSCALE;
                        OTC.TEXT_BORDER = s.Logo_border;
                        OTC.TEXT_BORDER_COLOR = s.TC_Bordercolore;
                        OTC.TEXT_BORDER_WIDTH = s.TC_BorderSize;
                        OTC.TEXT_BORDERSTYLE = s.TC_Borderstyle;
                        OTC.ExcelBinding = s.ExcelBinding;
                        OTC.ExcelBinding_ColumnIndex = s.ExcelBinding_ColumnIndex;
                        // A dataset-bound label shows the dataset's first value in place of its
                        // saved text. A null or empty value, or any error while reading it, leaves
                        // the saved text.
                        if (OTC.DataSet)
                        {
                            try
                            {
                                string str = MyFunctions.Get_First_Value_Of_Dataset(OTC.Datasetname);
                                if (!String.IsNullOrEmpty(str))
                                {
                                    OTC.Text = str;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // Only the names side1 and side2 are recognised. A control whose
                        // Parent_name is neither is built but added to no panel.
                        if (s.Parent_name == "side1")
                            Side_1.Controls.Add(OTC);
                        if (s.Parent_name == "side2")
                            Side_2.Controls.Add(OTC);
                        #endregion
                    }
                    if (s.Type == "TranspControl")
                    {
                        #region "TranspControl"
                        TranspControl.TranspControl TranspControl = new TranspControl.TranspControl();
                        TranspControl.Location = new Point(s.L_x, s.L_y);
                        TranspControl.Size = new Size(s.Wid, s.Hght);
                        TranspControl.style = s.TC_style;
                        TranspControl.Border_Size_Ellips = s.TC_BorderSize;
                        TranspControl.BorderColorEllipsPen = s.TC_Bordercolore;
                        TranspControl.BorderStyle = s.TC_Borderstyle;
                        TranspControl.FillColor1 = s.TC_fillC1;
                        TranspControl.FillColor2 = s.TC_fillC2;
                        // Convert.ToInt32 rounds to the nearest integer, with halves going to the
                        // even value. A stored 49.5 gives an opacity of 50.
                        TranspControl.Opacity = Convert.ToInt32(s.TC_opacity);
                        TranspControl.Corner_radius = s.TC_Cornerradius;
                        TranspControl.Fillpaterrn = s.TC_Fillstyle;
                        TranspControl.Hatchstyle = s.TC_hatchStyle;
                        // For this shape, the _C field carries the rotation angle. For side panels
                        // the same field carries contrast.
                        TranspControl.ANGLE = s._C;
                        TranspControl.TabIndex = s.Required_Sides;
                        TranspControl.LOCKED = s.LOCK;
                        if (s.Parent_name == "side1")
                            Side_1.Controls.Add(TranspControl);
                        if (s.Parent_name == "side2")
                            Side_2.Controls.Add(TranspControl);
                        #endregion
                    }
                    if (s.Type == "T_PicBox")
                    {
                        #region "T_PICBOX"
                        // A picture box. Its image path comes from a dataset value, a matching
                        // file under the images folder, or the saved path.
                        T_PicBox T_PicBox = new T_PicBox();
                        T_PicBox.Size = new Size(s.Wid, s.Hght);
                        T_PicBox.Location = new Point(s.L_x, s.L_y);
                        T_PicBox.BackColor = s.Color;
                        T_PicBox.Border = s.Logo_border;
                        T_PicBox.Border_Colore = s.TC_Bordercolore;
                        T_PicBox.Border_Style = s.TC_Borderstyle;
                        T_PicBox.Brder_Width = s.TC_BorderSize;
                        T_PicBox.SEPIA = s.SEPIA;
                        T_PicBox.GrayScale = s.GRAYSCALE;
                        T_PicBox.FIH = s.HIV;
                        T_PicBox.FIV = s.FIV;
                        // In picture records, TC_opacity holds the rotation angle.
                        // OTC_CuteC1_Trnsp and OTC_CuteC2_Trnsp hold brightness and contrast.
                        T_PicBox.Rotational_Angle = s.TC_opacity;
                        T_PicBox.BRITNESS = s.OTC_CuteC1_Trnsp;//used in Brisnness
                        T_PicBox.CONTRAST = s.OTC_CuteC2_Trnsp;// USES IN CONSTRANSE
                        // Transparency is floored at 0.01 and hue at 1, so a stored 0 does not
                        // reach the image settings.
                        T_PicBox.IMAGE_TRANSPRANCY = Math.Max(0.01f, s.TC_Cornerradius);
                        T_PicBox.IMAGE_HUE = Math.Max(1, s._H);
                        T_PicBox.DataSet = s.OTC_Dataset;
                        T_PicBox.GRAPHIC_IMAGE_TEST = s.Control_IMAGE;
                        T_PicBox.TabIndex = s.Required_Sides;
                        T_PicBox.LOCKED = s.LOCK;
                        T_PicBox.MyControl_IDname = s.MYControl_IDname;
                        T_PicBox.ExcelBinding = s.ExcelBinding;
                        T_PicBox.ExcelBinding_ColumnIndex = s.ExcelBinding_ColumnIndex;
                        if (T_PicBox.DataSet)
                        {
                            try
                            {
                                // For a dataset-bound picture, TC_style holds the dataset address,
                                // and OTC_Datasetname holds the last saved image path.
                                T_PicBox.Dataset_Address = s.TC_style;
                                string str = MyFunctions.Get_First_Value_Of_Dataset(T_PicBox.Dataset_Address);
                                // The dataset value is used only if it is non-blank and names an
                                // existing file that MyFunctions.Check_Image_Correct_or_Not
                                // accepts. Otherwise the saved path is kept.
                                if (str != null && str.Trim().Length > 0)
                                {
                                    if (str != null && File.Exists(str) && MyFunctions.Check_Image_Correct_or_Not(str))
                                    {
                                        T_PicBox.Image_Location = str;
                                    }
                                    else
                                    {
                                        T_PicBox.Image_Location = s.OTC_Datasetname;
                                    }
                                    // When the dataset path differs from the saved one, the image
                                    // is rebuilt from that file with the box's current effects. If
                                    // Image.FromFile throws, the catch keeps the saved graphic.
                                    if (s.OTC_Datasetname.Trim() != str.Trim())
                                    {
                                        T_PicBox.GRAPHIC_IMAGE_TEST = Project_ID_Card_Part1.Image_Processor.GET_MyPictureBox_Image(Image.FromFile(str), T_PicBox.GrayScale, T_PicBox.SEPIA, T_PicBox.FIV, T_PicBox.FIH, T_PicBox.IMAGE_HUE, (int)T_PicBox.Rotational_Angle, T_PicBox.BRITNESS, T_PicBox.CONTRAST, T_PicBox.IMAGE_TRANSPRANCY);
                                    }
                                }
                                else
                                {
                                    // A blank dataset value falls back to the saved image path.
                                    T_PicBox.Image_Location = s.OTC_Datasetname;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            // Without a dataset, the saved file name is looked up among .dld files
                            // anywhere under the startup folder's images directory. For example, a
                            // saved C:\old\logo.dld resolves to images\sub\logo.dld if that file
                            // exists.
                            string Image_Address = s.OTC_Datasetname;
                            // Splitting on both slash kinds takes the last segment of either path
                            // style as the file name.
                            string[] full_path = Image_Address.Split(new char[] { '\\', '/' });
                            string old_File_Name = full_path[full_path.Length - 1];
                            // If the images directory does not exist, GetFiles throws and the
                            // whole load returns false.
                            string[] Ary_of_Image = Directory.GetFiles(Application.StartupPath + "/images", "*.dld", System.IO.SearchOption.AllDirectories);
                            // The first file whose name matches exactly, case included, wins. With
                            // no match, or no .dld files at all, the saved path is used.
                            foreach (string PATH in Ary_of_Image)
                            {
                                full_path = PATH.Split(new char[] { '\\', '/' });
                                string File_Name = full_path[full_path.Length - 1];
                                if (File_Name == old_File_Name)
                                {
                                    Image_Address = PATH;
                                    break;
                                }
                                else
                                    Image_Address = s.OTC_Datasetname;
                            }
                            T_PicBox.Image_Location = Image_Address;
                        }
                        if (s.Parent_name == "side1")
                            Side_1.Controls.Add(T_PicBox);
                        if (s.Parent_name == "side2")
                            Side_2.Controls.Add(T_PicBox);
                        #endregion
                    }
                    if (s.Type == "LineControl23")
                    {
                        #region "LineControl23"
                        // A line shape. Its colour, style and width come from the fields that hold
                        // border settings in other records.
                        LineControl23 LineControl23 = new LineControl23();
                        LineControl23.Size = new Size(s.Wid, s.Hght);
                        LineControl23.Location = new Point(s.L_x, s.L_y);
                        LineControl23.BackColor = s.Color;
                        // The orientation and the start and end caps come from the LC_ fields,
                        // which only line records use.
                        LineControl23.Line_orientation = s.LC_lineorientation;
                        LineControl23.Start_Cap = s.LC_startcap;
                        LineControl23.End_Cap = s.LC_endcap;
                        LineControl23.Line_color = s.TC_Bordercolore;
                        LineControl23.Line_Style = s.TC_Borderstyle;
                        LineControl23.Line_width = s.TC_BorderSize;
                        // An older file wrote 0 here, which keeps the line's default of fully opaque.
                        LineControl23.Line_Transprancy = s.TC_opacity == 0 ? 100 : (int)s.TC_opacity;
                        // The tab index and lock flag follow the same mapping as the other
                        // controls.
                        LineControl23.TabIndex = s.Required_Sides;
                        LineControl23.LOCKED = s.LOCK;
                        if (s.Parent_name == "side1")
                            Side_1.Controls.Add(LineControl23);
                        if (s.Parent_name == "side2")
                            Side_2.Controls.Add(LineControl23);
                        #endregion
                    }
                    if (s.Type == "Logo_Control")
                    {
                        #region "Logo_Control"
                        // A logo text control. Several record fields are reused here for shadow
                        // and outline settings.
                        Logo_Control Logo_Control = new Logo_Control();
                        Logo_Control.Size = new Size(s.Wid, s.Hght);
                        Logo_Control.Location = new Point(s.L_x, s.L_y);
                        Logo_Control.BackColor = s.Color;
                        Logo_Control.Text = s.Control_text;
                        Logo_Control.Font = s.OTC_font;
                        Logo_Control.Fill_Color_1 = s.OTC_CuteC1;
                        Logo_Control.Fill_Color_2 = s.OTC_CuteC2;
                        Logo_Control.Opacity = s.OTC_Opacity;
                        // Convert.ToInt32 rounds, while the (int) casts below truncate. A stored
                        // 45.5 gives 46 here but 45 through a cast.
                        Logo_Control.Transparncy = Convert.ToInt32(s.OTC_CuteC1_Trnsp);
                        Logo_Control.FILL_STYLE = s.Logo_Fill_style;
                        Logo_Control.HATCH_STYLE = s.TC_hatchStyle;
                        // For a logo record, OTC_Dataset is the shadow flag, TC_Cornerradius the
                        // shadow transparency, and _B and _H the shadow X and Y offsets.
                        Logo_Control.SHADOW = s.OTC_Dataset;
                        Logo_Control.SHADOW_TRANSPRANCY = (int)s.TC_Cornerradius;
                        Logo_Control.XOFFSET = s._B;
                        Logo_Control.YOFFSET = s._H;
                        Logo_Control.OUTLINE = s.Logo_border;
                        Logo_Control.OUTLINE_COLOR = s.TC_Bordercolore;
                        // TC_opacity carries the outline width. The cast drops any fraction, so
                        // 2.7 becomes 2.
                        Logo_Control.OUTLINE_WIDTH = (int)s.TC_opacity;
                        Logo_Control.Rotate_Angle = Convert.ToInt32(s.OTC_Rotation_value);
                        Logo_Control.LOCKED = s.LOCK;
                        Logo_Control.TabIndex = s.Required_Sides;
                        if (s.Parent_name == "side1")
                            Side_1.Controls.Add(Logo_Control);
                        if (s.Parent_name == "side2")
                            Side_2.Controls.Add(Logo_Control);
                        #endregion
                    }
                    if (s.Type == "BarCode_PicBox")
                    {
                        #region "BarCode_PicBox"
                        // A barcode image. When bound to a dataset, it is re-encoded from the
                        // first dataset value.
                        BarCode_PicBox BarCode_PicBox = new BarCode_PicBox();
                        BarCode_PicBox.Size = new Size(s.Wid, s.Hght);
                        BarCode_PicBox.Location = new Point(s.L_x, s.L_y);
                        BarCode_PicBox.BARCODE_WIDTH = s.Final_Width;
                        BarCode_PicBox.BARCODE_HEIGHT = s.Final_Height;
                        // Control_text holds the RotateFlipType name used when the barcode is
                        // re-encoded.
                        BarCode_PicBox.FILP_TYPE = s.Control_text;
                        BarCode_PicBox.GRAPHIC_BARCODE_IMAGE = s.Control_IMAGE;
                        BarCode_PicBox.BARCODE_FORCOLOR = s.OTC_CuteC1;
                        BarCode_PicBox.BARCODE_BACKCOLOR = s.OTC_CuteC2;
                        BarCode_PicBox.INCLUDE_BARCODE_LABLE = s.OTC_Opacity;
                        // TC_BorderSize holds the selected barcode type index, and TC_style holds
                        // the saved barcode value.
                        BarCode_PicBox.BARCODE_TYPE_SELCTEDINDEX = s.TC_BorderSize;
                        BarCode_PicBox.BARCODE_VALUE = s.TC_style;
                        BarCode_PicBox.BARCODE_DATASET = s.OTC_Dataset;
                        BarCode_PicBox.BARCODE_DATASET_NAME = s.OTC_Datasetname;
                        BarCode_PicBox.BARCODE_TYPE = s.BARCODE_TYPE;
                        BarCode_PicBox.ALLINGMENT_POSITION = s.BARCODE_ALLINGMENT;
                        BarCode_PicBox.LABLE_POSITION = s.BARCODE_LABEL_POSITION;
                        BarCode_PicBox.Font = s.OTC_font;
                        BarCode_PicBox.TabIndex = s.Required_Sides;
                        BarCode_PicBox.TRANSPARENT_BACKGROUND = s.SEPIA;
                        BarCode_PicBox.LOCKED = s.LOCK;
                        // Barcode transparency is floored at 1.
                        BarCode_PicBox.TRANSPRANCY = Math.Max(1, s._B);
                        if (BarCode_PicBox.BARCODE_DATASET)
                        {
                            string st = MyFunctions.Get_First_Value_Of_Dataset(BarCode_PicBox.BARCODE_DATASET_NAME);
                            st = st.Trim();
                            // Re-encoding happens only when the trimmed dataset value is non-empty
                            // and differs from the saved barcode value. Otherwise the saved image
                            // stays.
                            if (st != null && st.Trim().Length > 0 && st != BarCode_PicBox.BARCODE_VALUE)
                            {
                                BarcodeLib.Barcode barcode_One = new BarcodeLib.Barcode();
                                Image Final = null;
                                barcode_One.LabelFont = BarCode_PicBox.Font;
                                barcode_One.LabelPosition = BarCode_PicBox.LABLE_POSITION;
                                barcode_One.Alignment = BarCode_PicBox.ALLINGMENT_POSITION;
                                // A flip name that is not a RotateFlipType member throws here.
                                // That exception is outside the retry loop, so the whole load
                                // fails.
                                barcode_One.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), BarCode_PicBox.FILP_TYPE, true);
                                barcode_One.IncludeLabel = BarCode_PicBox.INCLUDE_BARCODE_LABLE;
                                Int32 Barcode_Width = (int)BarCode_PicBox.BARCODE_WIDTH;
                                // A failed Encode is retried with the width 10 larger, up to twice
                                // Side_1's width. With a start of 200 and a side width of 300, it
                                // tries 200, 210 and so on up to 600, then gives up with Final
                                // null.
                                while (true)
                                {
                                    try
                                    {
                                        // For a transparent background, the encoded image, back
                                        // colour and label position are passed to
                                        // BARCODE_MAKE_TRASPARENT.
                                        if (!BarCode_PicBox.TRANSPARENT_BACKGROUND)
                                            Final = barcode_One.Encode(BarCode_PicBox.BARCODE_TYPE, st, BarCode_PicBox.BARCODE_FORCOLOR, BarCode_PicBox.BARCODE_BACKCOLOR, Barcode_Width, (int)BarCode_PicBox.BARCODE_HEIGHT);
                                        else
                                            Final = Project_ID_Card_Part1.Image_Processor.BARCODE_MAKE_TRASPARENT(barcode_One.Encode(BarCode_PicBox.BARCODE_TYPE, st, BarCode_PicBox.BARCODE_FORCOLOR, BarCode_PicBox.BARCODE_BACKCOLOR, Barcode_Width, (int)BarCode_PicBox.BARCODE_HEIGHT), BarCode_PicBox.BARCODE_BACKCOLOR, BarCode_PicBox.LABLE_POSITION);
                                        break;
                                    }
                                    catch (Exception)
                                    {
                                        if (Barcode_Width < Side_1.Width * 2)
                                        {
                                            Barcode_Width += 10;
                                            continue;
                                        }
                                        Final = null;
                                        break;
                                    }
                                }
                                // On success the control and its stored barcode width take the
                                // encoded image's width. If every attempt failed, the saved
                                // graphic and width remain.
                                if (Final != null)
                                {
                                    BarCode_PicBox.GRAPHIC_BARCODE_IMAGE = Final;
                                    BarCode_PicBox.Width = Final.Width;
                                    BarCode_PicBox.BARCODE_WIDTH=Final.Width;
                                }
                                barcode_One.Dispose();
                                barcode_One = null;
                            }
                        }
                        if (s.Parent_name == "side1")
                            Side_1.Controls.Add(BarCode_PicBox);
                        if (s.Parent_name == "side2")
                            Side_2.Controls.Add(BarCode_PicBox);
                        #endregion
                    }
                    if (s.Type == "Signature_Control")
                    {
                        #region "Signature_Control"
                        // A signature area. Its pen and background settings come from fields
                        // shared with other controls.
                        Signature_Control Signature_Control = new Signature_Control();
                        Signature_Control.Size = new Size(s.Wid, s.Hght);
                        Signature_Control.Location = new Point(s.L_x, s.L_y);
                        Signature_Control.GRAPHIC_SIGNATURE_IMAGE = s.Control_IMAGE;
                        Signature_Control.BACK_COLOR = s.OTC_CuteC2;
                        Signature_Control.PEN_COLOR = s.OTC_CuteC1;
                        // TC_Cornerradius holds the pen width and SIGNATURE_CONTROL the stored
                        // signature list. HIV flags a single image whose path is in
                        // OTC_Datasetname, and FIV holds the signature transparency.
                        Signature_Control.PEN_Width = s.TC_Cornerradius;
                        Signature_Control.SIGNATURE_LIST = s.SIGNATURE_CONTROL;
                        Signature_Control.Hav_SINGLE_IMAGE = s.HIV;
                        Signature_Control.SINGLE_IMAGE_ADD = s.OTC_Datasetname;
                        Signature_Control.SIGNATURE_TRANSPRANCY = s.FIV;
                        Signature_Control.TabIndex = s.Required_Sides;
                        Signature_Control.LOCKED = s.LOCK;
                        if (s.Parent_name == "side1")
                            Side_1.Controls.Add(Signature_Control);
                        if (s.Parent_name == "side2")
                            Side_2.Controls.Add(Signature_Control);
                        #endregion
                    }
                    // These records are read only when Load_FUP_Setting is true. Lable_style picks
                    // which profile field the record fills.
                    if (s.Type == "FUP_ControlList")
                    {
                        #region "FUP_ControlList"
                        if (Load_FUP_Setting)
                        {
                            if (s.Lable_style == "Fup_Name")
                            {
                                MyFillUserProfileClass.FupName.Text = s.Control_text;
                                MyFillUserProfileClass.FupName.DataSet = s.OTC_Dataset;
                                MyFillUserProfileClass.FupName.Datasetname = s.OTC_Datasetname;
                                MyFillUserProfileClass.FupName.ExcelBinding = s.ExcelBinding;
                                MyFillUserProfileClass.FupName.ExcelBinding_ColumnIndex = s.ExcelBinding_ColumnIndex;
                            }
                            if (s.Lable_style == "Fup_Title")
                            {
                                MyFillUserProfileClass.FupTitle.Text = s.Control_text;
                                MyFillUserProfileClass.FupTitle.DataSet = s.OTC_Dataset;
                                MyFillUserProfileClass.FupTitle.Datasetname = s.OTC_Datasetname;
                                MyFillUserProfileClass.FupTitle.ExcelBinding = s.ExcelBinding;
                                MyFillUserProfileClass.FupTitle.ExcelBinding_ColumnIndex = s.ExcelBinding_ColumnIndex;
                            }
                            if (s.Lable_style == "Fup_Company")
                            {
                                MyFillUserProfileClass.FupCompanyName.Text = s.Control_text;
                                MyFillUserProfileClass.FupCompanyName.DataSet = s.OTC_Dataset;
                                MyFillUserProfileClass.FupCompanyName.Datasetname = s.OTC_Datasetname;
                                MyFillUserProfileClass.FupCompanyName.ExcelBinding = s.ExcelBinding;
                                MyFillUserProfileClass.FupCompanyName.ExcelBinding_ColumnIndex = s.ExcelBinding_ColumnIndex;
                            }
                            if (s.Lable_style == "Fup_CompanySlogan")
                            {
                                MyFillUserProfileClass.FupCompanySlogan.Text = s.Control_text;
                                MyFillUserProfileClass.FupCompanySlogan.DataSet = s.OTC_Dataset;
                                MyFillUserProfileClass.FupCompanySlogan.Datasetname = s.OTC_Datasetname;
                                MyFillUserProfileClass.FupCompanySlogan.ExcelBinding = s.ExcelBinding;
                                MyFillUserProfileClass.FupCompanySlogan.ExcelBinding_ColumnIndex = s.ExcelBinding_ColumnIndex;
                            }
                            if (s.Lable_style == "Fup_Address")
                            {
                                MyFillUserProfileClass.FupAddress.Text = s.Control_text;
                                MyFillUserProfileClass.FupAddress.DataSet = s.OTC_Dataset;
                                MyFillUserProfileClass.FupAddress.Datasetname = s.OTC_Datasetname;
                                MyFillUserProfileClass.FupAddress.ExcelBinding = s.ExcelBinding;
                                MyFillUserProfileClass.FupAddress.ExcelBinding_ColumnIndex = s.ExcelBinding_ColumnIndex;
                            }
                            if (s.Lable_style == "Fup_PhoneNO")
                            {
                                MyFillUserProfileClass.FupPhoneNo.Text = s.Control_text;
                                MyFillUserProfileClass.FupPhoneNo.DataSet = s.OTC_Dataset;
                                MyFillUserProfileClass.FupPhoneNo.Datasetname = s.OTC_Datasetname;
                                MyFillUserProfileClass.FupPhoneNo.ExcelBinding = s.ExcelBinding;
                                MyFillUserProfileClass.FupPhoneNo.ExcelBinding_ColumnIndex = s.ExcelBinding_ColumnIndex;
                            }
                            if (s.Lable_style == "Fup_FaxNo")
                            {
                                MyFillUserProfileClass.FupFaxNo.Text = s.Control_text;
                                MyFillUserProfileClass.FupFaxNo.DataSet = s.OTC_Dataset;
                                MyFillUserProfileClass.FupFaxNo.Datasetname = s.OTC_Datasetname;
                                MyFillUserProfileClass.FupFaxNo.ExcelBinding = s.ExcelBinding;
                                MyFillUserProfileClass.FupFaxNo.ExcelBinding_ColumnIndex = s.ExcelBinding_ColumnIndex;
                            }
                            if (s.Lable_style == "Fup_EmailID")
                            {
                                MyFillUserProfileClass.FupEmailID.Text = s.Control_text;
                                MyFillUserProfileClass.FupEmailID.DataSet = s.OTC_Dataset;
                                MyFillUserProfileClass.FupEmailID.Datasetname = s.OTC_Datasetname;
                                MyFillUserProfileClass.FupEmailID.ExcelBinding = s.ExcelBinding;
                                MyFillUserProfileClass.FupEmailID.ExcelBinding_ColumnIndex = s.ExcelBinding_ColumnIndex;
                            }
                            if (s.Lable_style == "Fup_Website")
                            {
                                MyFillUserProfileClass.FupWebsite.Text = s.Control_text;
                                MyFillUserProfileClass.FupWebsite.DataSet = s.OTC_Dataset;
                                MyFillUserProfileClass.FupWebsite.Datasetname = s.OTC_Datasetname;
                                MyFillUserProfileClass.FupWebsite.ExcelBinding = s.ExcelBinding;
                                MyFillUserProfileClass.FupWebsite.ExcelBinding_ColumnIndex = s.ExcelBinding_ColumnIndex;
                            }
                            if (s.Lable_style == "Fup_UniqueNo")
                            {
                                MyFillUserProfileClass.FupUniqueNo.Text = s.Control_text;
                                MyFillUserProfileClass.FupUniqueNo.DataSet = s.OTC_Dataset;
                                MyFillUserProfileClass.FupUniqueNo.Datasetname = s.OTC_Datasetname;
                                MyFillUserProfileClass.FupUniqueNo.ExcelBinding = s.ExcelBinding;
                                MyFillUserProfileClass.FupUniqueNo.ExcelBinding_ColumnIndex = s.ExcelBinding_ColumnIndex;
                            }
                            // For the photo field, Control_text holds the image location and
                            // OTC_Datasetname the dataset address.
                            if (s.Lable_style == "Fup_Photo")
                            {
                                MyFillUserProfileClass.FupPhoto.Image_Location = s.Control_text;
                                MyFillUserProfileClass.FupPhoto.GRAPHIC_IMAGE_TEST = s.Control_IMAGE;
                                MyFillUserProfileClass.FupPhoto.DataSet = s.OTC_Dataset;
                                MyFillUserProfileClass.FupPhoto.Dataset_Address = s.OTC_Datasetname;
                                MyFillUserProfileClass.FupPhoto.ExcelBinding = s.ExcelBinding;
                                MyFillUserProfileClass.FupPhoto.ExcelBinding_ColumnIndex = s.ExcelBinding_ColumnIndex;
                            }
                        }
                        #endregion
                    }
                }
                // Closing the BinaryReader also closes the stream it wraps, so the following
                // fs.Close has nothing left to release.
                br.Close();
                fs.Close();
                // True means every record was processed, even a file with no side records.
                return true;
            }
            catch (Exception)
            {
                // Settings and panels assigned before the failure keep their new values. Only the
                // stream is closed.
                if (fs != null)
                    fs.Close();
                return false;
            }
        }

        /// <summary>
        /// Paints each non-null side panel, with its child controls, into a new bitmap of the
        /// panel's size. Show_Text is set on each panel before it is painted. It returns false on
        /// any exception, and a bitmap assigned before the failure stays.
        /// </summary>
        public static bool Draw_Side_Bitmaps(Boolean Show_Text)
        {
            try
            {
                if (Side_1 != null)
                {
                    Side_1.SHOW_TEXT = Show_Text;
                    Side_1_Bitmap = new Bitmap(Side_1.Width, Side_1.Height);
                    Side_1.DrawToBitmap(Side_1_Bitmap, Side_1.Bounds);
                    Side_1.DrawToBitmap(Side_1_Bitmap, Side_1.Bounds);
                    // Only ellipse and rounded-rectangle cards are cut to shape. A rectangle card
                    // keeps the full bitmap.
                    if (Side_1.LABLE_SHAPE == Lable_Shape.Ellips || Side_1.LABLE_SHAPE == Lable_Shape.Rounded_Rectangle)
                        Side_1_Bitmap = Image_Processor.Cut_To_Card_Shape(Side_1_Bitmap, Side_1.LABLE_SHAPE);
                }
                if (Side_2 != null)
                {
                    Side_2.SHOW_TEXT = Show_Text;
                    Side_2_Bitmap = new Bitmap(Side_2.Width, Side_2.Height);
                    Side_2.DrawToBitmap(Side_2_Bitmap, Side_2.Bounds);
                    Side_2.DrawToBitmap(Side_2_Bitmap, Side_2.Bounds);
                    if (Side_2.LABLE_SHAPE == Lable_Shape.Ellips || Side_2.LABLE_SHAPE == Lable_Shape.Rounded_Rectangle)
                        Side_2_Bitmap = Image_Processor.Cut_To_Card_Shape(Side_2_Bitmap, Side_2.LABLE_SHAPE);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
