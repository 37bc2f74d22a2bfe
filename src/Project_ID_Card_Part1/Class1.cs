/*
 * Holds the saved state of one element of a card design as a plain serializable record. The single
 * constructor copies each of its fifty-seven arguments into a matching public auto-property and
 * does nothing else, and no code in the class checks or derives anything from the values. The
 * properties fall into groups by prefix, such as OTC_, TC_ and LC_, alongside general position,
 * size, text, image, barcode and binding settings. Setters stay public, so any value can be
 * changed after construction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using RotateImage;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// [Serializable] lets the runtime's formatter-based serializers write the whole object graph,
    /// which succeeds only if every stored value's type, including Image, Font, List&lt;string&gt;
    /// and Shapes, is itself serializable.
    /// </summary>
    [Serializable]
    class Class1
    {
        /// <summary>
        /// Arguments are positional, and many adjacent ones share a type, such as C1 and C2, the
        /// two _Trnsp floats, or sepia, grayscale, hiv and fiv. Swapping two of them still compiles
        /// and silently stores each value under the other property, so callers must follow this
        /// parameter order, which differs from the order the properties are declared in.
        /// </summary>
        public Class1(int required_sides, string parent_name, string lable_style, string lable_effect,
            Color C1, Color C2, string style_value, string m_control_name, string m_control_text,
            int loc_x, int loc_y, int widh, int height, Color backcolor, Image Image, System.Windows.Forms.PictureBoxSizeMode pbsm,
            Color otc_CuteC1, Color otc_CuteC2, float otc_CuteC1_Trnsp, float otc_CuteC2_Trnsp,
            Color otc_ForeC1, Color otc_ForeC2, bool otc_Opacity, Font otc_font, double otc_rotation_value,
            int tc_bordersize, Color tc_bordercolor, System.Drawing.Drawing2D.DashStyle tc_borderstyle,
            Color tc_fillc1, Color tc_fillc2, float tc_opacity, string tc_style, float tc_cornerradius, TranspControl.Fillstyle tc_fillstyle,
            System.Drawing.Drawing2D.HatchStyle tc_hatchstyle, System.Drawing.Drawing2D.LineCap lc_startcap, System.Drawing.Drawing2D.LineCap lc_endcap, Line_Orientation lc_lineorientation, bool logo_border,
            bool otc_dataset, string otc_datasetname,
            bool sepia, bool grayscale, bool hiv, bool fiv, int current_zoom_index, BarcodeLib.TYPE barcodetype,
            BarcodeLib.AlignmentPositions barcodeallingment, BarcodeLib.LabelPositions barcodelableposition, List<string> photo_path, Fillstyle p_fs, Shapes sgnture_cntrol
            , bool Lock, int tab_index, string MyControlID, bool excelBinding, int excelBinding_ColumnIndex
            )
        {
            // No argument is checked: null strings, a null Image, Font or list, and negative
            // sizes, indexes or coordinates are stored exactly as given.
            this.Required_Sides = required_sides;
            this.Parent_name = parent_name;
            this.Lable_style = lable_style;
            this.Lable_Effect = lable_effect;
            this.C1_4_label = C1;
            this.C2_4_label = C2;
            this.style_mode_value = style_value;
            // Several parameters land under other names: m_control_name goes to Type,
            // m_control_text to Control_text, widh and height to Wid and Hght, and backcolor to
            // Color.
            this.Type = m_control_name;
            this.Control_text = m_control_text;
            this.L_x = loc_x;
            this.L_y = loc_y;
            this.Wid = widh;
            this.Hght = height;
            this.Color = backcolor;
            this.Current_Zoom_Index = current_zoom_index;
            this.LOCK = Lock;
            this.TAB_INDEX = tab_index;
            this.MYControl_IDname = MyControlID;

            // Image, Font and the photo path list are stored by reference, so disposing that image
            // or editing that list elsewhere changes what this record holds.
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
            this.OTC_Dataset = otc_dataset;
            this.OTC_Datasetname = otc_datasetname;
            this.TC_BorderSize = tc_bordersize;
            this.TC_Bordercolore = tc_bordercolor;
            this.TC_Borderstyle = tc_borderstyle;
            this.TC_fillC1 = tc_fillc1;
            this.TC_fillC2 = tc_fillc2;
            this.TC_opacity = tc_opacity;
            this.TC_style = tc_style;
            this.TC_Cornerradius = tc_cornerradius;
            this.TC_Fillstyle = tc_fillstyle;
            this.TC_hatchStyle = tc_hatchstyle;           
            this.LC_startcap = lc_startcap;
            this.LC_endcap = lc_endcap;
            this.LC_lineorientation = lc_lineorientation;
            this.Logo_border = logo_border;
            this.SEPIA = sepia;
            this.GRAYSCALE = grayscale;
            this.HIV = hiv;
            this.FIV = fiv;

            this.Logo_Fill_style = p_fs;
            this.BARCODE_TYPE = barcodetype;
            this.BARCODE_ALLINGMENT = barcodeallingment;
            this.BARCODE_LABEL_POSITION = barcodelableposition;
            this.PHOTO_PATHS = photo_path;

            this.SIGNATURE_CONTROL = sgnture_cntrol;
            // The flag and the column index are stored independently; the index keeps whatever
            // value is passed even when ExcelBinding is false.
            this.ExcelBinding = excelBinding;
            this.ExcelBinding_ColumnIndex = excelBinding_ColumnIndex;          
           
        }
        public string Parent_name { get; set; }
        public int Required_Sides { get; set; }
        public String Lable_style { get; set; }
        public String Lable_Effect { get; set; }
        public Color C1_4_label { get; set; }
        public Color C2_4_label { get; set; }
        public String style_mode_value { get; set; }
       

        public Color OTC_CuteC1 { get; set; }
        public Color OTC_CuteC2 { get; set; }
        public Color OTC_ForeC1 { get; set; }
        public Color OTC_ForeC2 { get; set; }
        public float OTC_CuteC1_Trnsp { get; set; }
        public float OTC_CuteC2_Trnsp { get; set; }
        public bool OTC_Opacity { get; set; }
        public Font OTC_font { get; set; }
        /// <summary>
        /// OTC_Rotation_value is the only double here; the other numeric styling values are int or
        /// float, with no range enforced on any of them.
        /// </summary>
        public double OTC_Rotation_value { get; set; }
        public bool OTC_Dataset { get; set; }
        public string OTC_Datasetname { get; set; }

        public int TC_BorderSize { get; set; }
        public Color TC_Bordercolore { get; set; }
        public System.Drawing.Drawing2D.DashStyle TC_Borderstyle { get; set; }
        public Color TC_fillC1 { get; set; }
        public Color TC_fillC2 { get; set; }
        public float TC_opacity { get; set; }
        public string TC_style { get; set; }
        public float TC_Cornerradius { get; set; }
        public TranspControl.Fillstyle TC_Fillstyle { get; set; }
        public System.Drawing.Drawing2D.HatchStyle TC_hatchStyle { get; set; }
               
        public System.Drawing.Drawing2D.LineCap LC_startcap { get; set; }
        public System.Drawing.Drawing2D.LineCap LC_endcap { get; set; }
        public Line_Orientation LC_lineorientation { get; set; }
        
        public bool Logo_border { get; set; }
        public Fillstyle Logo_Fill_style { get; set; }
        public bool SEPIA { get; set; }
        public bool GRAYSCALE { get; set; }
        public bool HIV { get; set; }
        public bool FIV { get; set; }
        /// <summary>
        /// The list may hold any number of paths, none, or be null; the class places no limit on
        /// it.
        /// </summary>
        public List<string> PHOTO_PATHS { get; set; }
        public BarcodeLib.TYPE BARCODE_TYPE { get; set; }
        public BarcodeLib.AlignmentPositions BARCODE_ALLINGMENT { get; set; }
        public BarcodeLib.LabelPositions BARCODE_LABEL_POSITION { get; set; }
        public Shapes SIGNATURE_CONTROL { get; set; }
        /// <summary>
        /// Type holds the m_control_name text, not a System.Type.
        /// </summary>
        public String Type { get; set; }
        public String Control_text { get; set; }
        public int L_x { get; set; }
        public int L_y { get; set; }
        public int Wid { get; set; }
        public int Hght { get; set; }
        public Color Color { get; set; }
        public Image Control_IMAGE { get; set; }
        public PictureBoxSizeMode Picturebox_sizemode { get; set; }
        public int Current_Zoom_Index { get; set; }
        public bool LOCK { get; set; }
        public int TAB_INDEX { get; set; }
        public string MYControl_IDname { get; set; }      
        public bool ExcelBinding { get; set; }
        public int ExcelBinding_ColumnIndex { get; set; }
        
    }
   
}
