using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BarcodeLib;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Serializable record of a design file: one for each side, one for each element and one for
    /// each profile field. Save_Design_Log passes the values positionally and OpenLog reads them
    /// back by property, so the argument order must match theirs exactly.
    /// </summary>
    [Serializable]
    class Save
    {
        /// <summary>
        /// Every argument is stored in the property of the same position below. A new value needs a
        /// parameter, a property and a matching change in both Save_Design_Log and OpenLog.
        /// </summary>
        public Save(Image side_images, int required_sides, string parent_name, string lable_style, string lable_effect,
            Color C1, Color C2, string style_value, int b, float c, float g, int h, int s,
            string m_control_name, string m_control_text, int loc_x, int loc_y, int widh, int height, Color backcolor,
            Image Image, PictureBoxSizeMode pbsm,
            Color otc_CuteC1, Color otc_CuteC2, float otc_CuteC1_Trnsp, float otc_CuteC2_Trnsp,
            Color otc_ForeC1, Color otc_ForeC2, bool otc_Opacity, Font otc_font, double otc_rotation_value,
            int tc_bordersize, Color tc_bordercolor, DashStyle tc_borderstyle,
            Color tc_fillc1, Color tc_fillc2, float tc_opacity, string tc_style, float tc_cornerradius, TranspControl.Fillstyle tc_fillstyle,
            HatchStyle tc_hatchstyle, LineCap lc_startcap, LineCap lc_endcap, Line_Orientation lc_lineorientation, bool logo_border,
            bool otc_dataset, string otc_datasetname,
            bool sepia, bool grayscale, bool hiv, bool fiv, TYPE barcodetype,
            AlignmentPositions barcodeallingment, LabelPositions barcodelableposition, List<string> photo_path, Fillstyle p_fs, Shapes sgnture_cntrol,
            bool Lock, string selected_preset, string selected_card_category, string selected_card_type, float final_width, float final_height,
            string MyControlID, DataTable batchprocessing_table, bool excelBinding, int excelBinding_ColumnIndex)
        {
            // The same record type serves sides, elements and profile fields. Values that do not
            // apply to a record are still passed and stored.
            this.SIDE_IMAGES = side_images;
            this.Required_Sides = required_sides;
            this.Parent_name = parent_name;
            this.Lable_style = lable_style;
            this.Lable_Effect = lable_effect;
            this.C1_4_label = C1;
            this.C2_4_label = C2;
            this.style_mode_value = style_value;
            this._B = b;
            this._C = c;
            this._G = g;
            this._H = h;
            this._S = s;
            // m_control_name is kept in Type, and backcolor below in Color. Readers look them up
            // under those names.
            this.Type = m_control_name;
            this.Control_text = m_control_text;
            this.L_x = loc_x;
            this.L_y = loc_y;
            this.Wid = widh;
            this.Hght = height;
            this.Color = backcolor;
            // The image argument, named Image, lands in Control_IMAGE.
            this.Control_IMAGE = Image;
            this.Picturebox_sizemode = pbsm;
            this.OTC_CuteC1 = otc_CuteC1;
            this.OTC_CuteC2 = otc_CuteC2;
            this.OTC_CuteC1_Trnsp = otc_CuteC1_Trnsp;
            this.OTC_CuteC2_Trnsp = otc_CuteC2_Trnsp;
            this.OTC_ForeC1 = otc_ForeC1;
            this.OTC_ForeC2 = otc_ForeC2;
            this.OTC_Opacity = otc_Opacity;
            this.OTC_font = otc_font;
            this.OTC_Rotation_value = otc_rotation_value;
            this.TC_BorderSize = tc_bordersize;
            this.TC_Bordercolore = tc_bordercolor;
            this.TC_Borderstyle = tc_borderstyle;
            this.TC_fillC1 = tc_fillc1;
            this.TC_fillC2 = tc_fillc2;
            this.TC_opacity = tc_opacity;
            this.TC_style = tc_style;
            this.TC_Cornerradius = tc_cornerradius;
            // TC_Fillstyle uses TranspControl.Fillstyle, while Logo_Fill_style below uses
            // Fillstyle. These are two different enums.
            this.TC_Fillstyle = tc_fillstyle;
            this.TC_hatchStyle = tc_hatchstyle;
            this.LC_startcap = lc_startcap;
            this.LC_endcap = lc_endcap;
            this.LC_lineorientation = lc_lineorientation;
            this.Logo_border = logo_border;
            this.OTC_Dataset = otc_dataset;
            this.OTC_Datasetname = otc_datasetname;
            this.SEPIA = sepia;
            this.GRAYSCALE = grayscale;
            this.HIV = hiv;
            this.FIV = fiv;
            this.BARCODE_TYPE = barcodetype;
            this.BARCODE_ALLINGMENT = barcodeallingment;
            this.BARCODE_LABEL_POSITION = barcodelableposition;
            // The list is held by reference, so later changes by the caller show in this record.
            // The same holds for the DataTable and Shapes.
            this.PHOTO_PATHS = photo_path;
            this.Logo_Fill_style = p_fs;
            this.SIGNATURE_CONTROL = sgnture_cntrol;
            // Lock is the parameter; LOCK is the stored property.
            this.LOCK = Lock;
            this.Selected_Preset = selected_preset;
            this.Selected_Card_Category = selected_card_category;
            this.Selected_Card_Type = selected_card_type;
            this.Final_Width = final_width;
            this.Final_Height = final_height;
            this.MYControl_IDname = MyControlID;
            this.MY_BatchProcessing_Table = batchprocessing_table;
            this.ExcelBinding = excelBinding;
            // Stored whether or not ExcelBinding is set.
            this.ExcelBinding_ColumnIndex = excelBinding_ColumnIndex;
        }

        /// <summary>
        /// As a [Serializable] class, every stored type, Shapes included, must itself be
        /// serializable for a record to be written.
        /// </summary>
        public Image SIDE_IMAGES { get; set; }
        public int Required_Sides { get; set; }
        public string Parent_name { get; set; }
        public String Lable_style { get; set; }
        public String Lable_Effect { get; set; }
        public Color C1_4_label { get; set; }
        public Color C2_4_label { get; set; }
        public String style_mode_value { get; set; }
        public int _B { get; set; }
        public float _C { get; set; }
        public float _G { get; set; }
        public int _H { get; set; }
        public int _S { get; set; }
        public String Type { get; set; }
        public String Control_text { get; set; }
        /// <summary>
        /// Element location and size as passed in loc_x, loc_y, widh and height.
        /// </summary>
        public int L_x { get; set; }
        public int L_y { get; set; }
        public int Wid { get; set; }
        public int Hght { get; set; }
        public Color Color { get; set; }
        public Image Control_IMAGE { get; set; }
        public PictureBoxSizeMode Picturebox_sizemode { get; set; }

        public Color OTC_CuteC1 { get; set; }
        public Color OTC_CuteC2 { get; set; }
        public float OTC_CuteC1_Trnsp { get; set; }
        public float OTC_CuteC2_Trnsp { get; set; }
        public Color OTC_ForeC1 { get; set; }
        public Color OTC_ForeC2 { get; set; }
        public bool OTC_Opacity { get; set; }
        public Font OTC_font { get; set; }
        public double OTC_Rotation_value { get; set; }
        public bool OTC_Dataset { get; set; }
        public string OTC_Datasetname { get; set; }

        public int TC_BorderSize { get; set; }
        public Color TC_Bordercolore { get; set; }
        public DashStyle TC_Borderstyle { get; set; }
        public Color TC_fillC1 { get; set; }
        public Color TC_fillC2 { get; set; }
        public float TC_opacity { get; set; }
        public string TC_style { get; set; }
        public float TC_Cornerradius { get; set; }
        public TranspControl.Fillstyle TC_Fillstyle { get; set; }
        public HatchStyle TC_hatchStyle { get; set; }

        public LineCap LC_startcap { get; set; }
        public LineCap LC_endcap { get; set; }
        public Line_Orientation LC_lineorientation { get; set; }

        public bool Logo_border { get; set; }
        public Fillstyle Logo_Fill_style { get; set; }
        public bool SEPIA { get; set; }
        public bool GRAYSCALE { get; set; }
        public bool HIV { get; set; }
        public bool FIV { get; set; }
        public TYPE BARCODE_TYPE { get; set; }
        public AlignmentPositions BARCODE_ALLINGMENT { get; set; }
        public LabelPositions BARCODE_LABEL_POSITION { get; set; }
        public List<string> PHOTO_PATHS { get; set; }
        public Shapes SIGNATURE_CONTROL { get; set; }
        public bool LOCK { get; set; }

        public string Selected_Preset { get; set; }
        public string Selected_Card_Category { get; set; }
        public string Selected_Card_Type { get; set; }
        public float Final_Width { get; set; }
        public float Final_Height { get; set; }
        public string MYControl_IDname { get; set; }
        public DataTable MY_BatchProcessing_Table { get; set; }
        public bool ExcelBinding { get; set; }
        public int ExcelBinding_ColumnIndex { get; set; }
    }
}
