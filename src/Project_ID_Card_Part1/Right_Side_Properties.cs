/*
 * Keeps one shared, static copy of the editable properties of the selected card element, and moves
 * values between that copy and the element. Show_RightSide_Properties shows the properties tab
 * that fits the selected control's exact type, or a notice when the element is locked. It then
 * calls RHS_Load_Properties to copy the element's values into the static fields before passing the
 * control to the form's SET_LOADED_PROPERTIES. Edits flow back through UPDATE_VALUES, which writes
 * the static fields onto the current control and invalidates it, unless RHS_Loading_Properties is
 * set. The border, back-color, angle and transparency fields are shared by several element types.
 * GET_FONT, GET_Color and RHS_Update_Dataset_in_ComboBox are standalone helpers: the first two
 * open a font or color dialog, and the third fills a combo box with data-set file names.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.IO;

namespace Project_ID_Card_Part1
    {
    /// <summary>
    /// Every member is static, so one set of values serves the single selected element and survives
    /// between selections. A field that an element type does not load keeps whatever the previously
    /// loaded element left in it.
    /// </summary>
    class Right_Side_Properties
        {
        //******************************************************
        //***************************GENERAL*******************
        static bool _RHS_Loading_Properties=false;
         public static bool RHS_Loading_Properties
            {
             get { return Right_Side_Properties._RHS_Loading_Properties; }
             set { Right_Side_Properties._RHS_Loading_Properties = value; }
         }


        /// <summary>
        /// Starts as a new Label so the field is never null before the first selection. The first
        /// call to Show_RightSide_Properties with a real element therefore differs from it and
        /// switches tabs. UPDATE_VALUES on this Label matches none of the type checks and does
        /// nothing.
        /// </summary>
        static Control _RHS_Control = new Label();
        public static Control RHS_Control {
            get { return Right_Side_Properties._RHS_Control; }
            set { Right_Side_Properties._RHS_Control = value; }
        }



        /// <summary>
        /// The data-set flag and name are shared by the text label and the picture box. For the
        /// picture box, the name holds its Dataset_Address.
        /// </summary>
        static bool _RHS_Have_DataSet;
        public static bool RHS_Have_DataSet
            {
            get { return Right_Side_Properties._RHS_Have_DataSet; }
            set { Right_Side_Properties._RHS_Have_DataSet = value; }

        }


        static string _RHS_DataSet_Name;
        public static string RHS_DataSet_Name
            {
            get { return Right_Side_Properties._RHS_DataSet_Name; }
            set { Right_Side_Properties._RHS_DataSet_Name = value; }
            }


        static bool _RHS_Autowrap;
        public static bool RHS_Autowrap
            {
            get { return Right_Side_Properties._RHS_Autowrap; }
            set { Right_Side_Properties._RHS_Autowrap = value; }
            }


        static bool _RHS_Autosize;
        public static bool RHS_Autosize
            {
            get { return Right_Side_Properties._RHS_Autosize; }
            set { Right_Side_Properties._RHS_Autosize = value; }
            }


        /// <summary>
        /// Text, font, wrap, size and alignment are loaded from and written to the text label only.
        /// </summary>
        static string _RHS_Update_Text;
        public static string RHS_Update_Text
            {
            get { return Right_Side_Properties._RHS_Update_Text; }
            set { Right_Side_Properties._RHS_Update_Text = value; }
            }


        static Font _RHS_Update_Font;
        public static Font RHS_Update_Font
            {
            get { return Right_Side_Properties._RHS_Update_Font; }
            set { Right_Side_Properties._RHS_Update_Font = value; }
            }


        static StringAlignment _RHS_Update_HorizontalAllingment;
        public static StringAlignment RHS_Update_HorizontalAllingment
            {
            get { return Right_Side_Properties._RHS_Update_HorizontalAllingment; }
            set { Right_Side_Properties._RHS_Update_HorizontalAllingment = value; }
            }


        static StringAlignment _RHS_Update_VerticalAllingment;
        public static StringAlignment RHS_Update_VerticalAllingment
            {
            get { return Right_Side_Properties._RHS_Update_VerticalAllingment; }
            set { Right_Side_Properties._RHS_Update_VerticalAllingment = value; }
            }


        /// <summary>
        /// ForeColor1 and ForeColor2 belong to the text label alone. BackColor1 and BackColor2 are
        /// shared: they carry the label's cuteColor pair, the fill colors of the draw tool and the
        /// logo, and the card's fill colors.
        /// </summary>
        static Color _RHS_Update_ForeColor1;
        public static Color RHS_Update_ForeColor1
            {
            get { return Right_Side_Properties._RHS_Update_ForeColor1; }
            set { Right_Side_Properties._RHS_Update_ForeColor1 = value; }

            }


        static Color _RHS_Update_ForeColor2;
        public static Color RHS_Update_ForeColor2
            {
            get { return Right_Side_Properties._RHS_Update_ForeColor2; }
            set { Right_Side_Properties._RHS_Update_ForeColor2 = value; }

            }


        static Color _RHS_Update_BackColor1;
        public static Color RHS_Update_BackColor1
            {
            get { return Right_Side_Properties._RHS_Update_BackColor1; }
            set { Right_Side_Properties._RHS_Update_BackColor1 = value; }

            }


        static Color _RHS_Update_BackColor2;
        public static Color RHS_Update_BackColor2
            {
            get { return Right_Side_Properties._RHS_Update_BackColor2; }
            set { Right_Side_Properties._RHS_Update_BackColor2 = value; }

            }


        /// <summary>
        /// Holds a transparent text background until a label is loaded.
        /// </summary>
        static CustomControl.OrientAbleTextControls.OrientedTextLabel.Text_BackGround_Fillstyle _RHS_Text_BackGround_Fillstyle = CustomControl.OrientAbleTextControls.OrientedTextLabel.Text_BackGround_Fillstyle.Transparent;
        public static CustomControl.OrientAbleTextControls.OrientedTextLabel.Text_BackGround_Fillstyle RHS_Text_BackGround_Fillstyle
            {
            get { return Right_Side_Properties._RHS_Text_BackGround_Fillstyle; }
            set { Right_Side_Properties._RHS_Text_BackGround_Fillstyle = value; }
            }


        /// <summary>
        /// Holds whole degrees only. The text, draw tool, logo and picture loaders all cast the
        /// control's angle to int, so an angle of 45.7 is stored as 45 and later written back as
        /// 45.
        /// </summary>
        static int _RHS_Rotate_Angle =0;
        public static int RHS_Rotate_Angle
            {
            get { return Right_Side_Properties._RHS_Rotate_Angle; }
            set { Right_Side_Properties._RHS_Rotate_Angle = value; }
            }



        /// <summary>
        /// Border flag, color, width and style are shared across element types. The line control
        /// keeps its own color, style and width here too. The draw tool has no border flag, so
        /// while a draw tool is selected RHS_Have_Border keeps the value left by the previously
        /// loaded element.
        /// </summary>
        static bool _RHS_Have_Border;
        public static bool RHS_Have_Border
            {
            get { return Right_Side_Properties._RHS_Have_Border; }
            set { Right_Side_Properties._RHS_Have_Border = value; }
            }


        static Color _RHS_Border_Color;
        public static Color RHS_Border_Color
            {
            get { return Right_Side_Properties._RHS_Border_Color; }
            set { Right_Side_Properties._RHS_Border_Color = value; }
            }


        /// <summary>
        /// The line's width is cast to int on load, so a width of 2.5 comes back as 2 when
        /// UPDATE_VALUES writes it to the line.
        /// </summary>
        static int _RHS_Border_Width = 0;
        public static int RHS_Border_Width
            {
            get { return Right_Side_Properties._RHS_Border_Width; }
            set { Right_Side_Properties._RHS_Border_Width = value; }
            }


        static DashStyle _RHS_Border_Style = DashStyle.Solid;
        public static DashStyle RHS_Border_Style
            {
            get { return Right_Side_Properties._RHS_Border_Style; }
            set { Right_Side_Properties._RHS_Border_Style = value; }
            }


        /// <summary>
        /// Orientation and both caps are loaded and written for the line control only. Both caps
        /// start as LineCap.Custom until a line is loaded.
        /// </summary>
        static Line_Orientation _RHS_Line_Orientation = Line_Orientation.Horizontal;
        public static Line_Orientation RHS_Line_Orientation
            {
            get { return Right_Side_Properties._RHS_Line_Orientation; }
            set { Right_Side_Properties._RHS_Line_Orientation = value; }
            }



        static LineCap _RHS_Line_Start_Cap = LineCap.Custom;
        public static LineCap RHS_Line_Start_Cap
            {
            get { return Right_Side_Properties._RHS_Line_Start_Cap; }
            set { Right_Side_Properties._RHS_Line_Start_Cap = value; }
            }


        static LineCap _RHS_Line_End_Cap = LineCap.Custom;
        public static LineCap RHS_Line_End_Cap
            {
            get { return Right_Side_Properties._RHS_Line_End_Cap; }
            set { Right_Side_Properties._RHS_Line_End_Cap = value; }
            }


        /// <summary>
        /// Shape code of the draw tool. Show_RightSide_Properties maps "clc", "sqr", "triangle" and
        /// "star" to panel titles, and any other code leaves the title text as it was. The code is
        /// loaded from the draw tool, but UPDATE_VALUES does not write it back.
        /// </summary>
        static string _RHS_DrawTool_Style = "sqr";
        public static string RHS_DrawTool_Style
            {
            get { return Right_Side_Properties._RHS_DrawTool_Style; }
            set { Right_Side_Properties._RHS_DrawTool_Style = value; }

            }


        static TranspControl.Fillstyle _RHS_DrawTool_FillStyle = TranspControl.Fillstyle.None;
        public static TranspControl.Fillstyle RHS_DrawTool_FillStyle
            {
            get { return Right_Side_Properties._RHS_DrawTool_FillStyle; }
            set { Right_Side_Properties._RHS_DrawTool_FillStyle = value; }

            }


        /// <summary>
        /// Transparency value shared by the line, the draw tool (its Opacity), the logo and the
        /// picture box. The picture box's IMAGE_TRANSPRANCY is cast to int on load, which drops any
        /// fraction.
        /// </summary>
        static int _RHS_Transprancy = 0;
        public static int RHS_Transprancy
            {
            get { return Right_Side_Properties._RHS_Transprancy; }
            set { Right_Side_Properties._RHS_Transprancy = value; }
            }


        /// <summary>
        /// Loaded from and written to the draw tool only. When another element type is selected, it
        /// keeps the last draw tool's value.
        /// </summary>
        static int _RHS_Corner_Radius = 0;
        public static int RHS_Corner_Radius
            {
            get { return Right_Side_Properties._RHS_Corner_Radius; }
            set { Right_Side_Properties._RHS_Corner_Radius = value; }
            }


        /// <summary>
        /// Shared by the draw tool and the logo, and starts at BackwardDiagonal.
        /// </summary>
        static HatchStyle _RHS_HatchStyle = HatchStyle.BackwardDiagonal;
        public static HatchStyle RHS_HatchStyle
            {
            get { return Right_Side_Properties._RHS_HatchStyle; }
            set { Right_Side_Properties._RHS_HatchStyle = value; }
            }


        /// <summary>
        /// Fill style and shadow settings used by the logo control only. The shadow offsets and
        /// shadow transparency start at 0.
        /// </summary>
        static Fillstyle _RHS_LogoControl_FillStyle = Fillstyle.Solid;
        public static Fillstyle RHS_LogoControl_FillStyle
            {
            get { return Right_Side_Properties._RHS_LogoControl_FillStyle; }
            set { Right_Side_Properties._RHS_LogoControl_FillStyle = value; }
            }



        static bool _RHS_LogoControl_Shadow = false;
        public static bool RHS_LogoControl_Shadow
            {
            get { return Right_Side_Properties._RHS_LogoControl_Shadow; }
            set { Right_Side_Properties._RHS_LogoControl_Shadow = value; }

            }


        static int _RHS_LogoControl_Xoffset = 0;
        public static int RHS_LogoControl_Xoffset
            {
            get { return Right_Side_Properties._RHS_LogoControl_Xoffset; }
            set { Right_Side_Properties._RHS_LogoControl_Xoffset = value; }

            }


        static int _RHS_LogoControl_Yoffset = 0;
        public static int RHS_LogoControl_Yoffset
            {
            get { return Right_Side_Properties._RHS_LogoControl_Yoffset; }
            set { Right_Side_Properties._RHS_LogoControl_Yoffset = value; }

            }


        static int _RHS_LogoControl_ShadowTransprncy = 0;
        public static int RHS_LogoControl_ShadowTransprncy
            {
            get { return Right_Side_Properties._RHS_LogoControl_ShadowTransprncy; }
            set { Right_Side_Properties._RHS_LogoControl_ShadowTransprncy = value; }
            }


        /// <summary>
        /// Image adjustments used by the picture box only. UPDATE_VALUES applies them only when
        /// RHS_Image_Address names an existing file. It casts the hue to int there, so 12.9 becomes
        /// 12.
        /// </summary>
        static float _RHS_ImageControl_Brightness = 0;
        public static float RHS_ImageControl_Brightness
            {
            get { return Right_Side_Properties._RHS_ImageControl_Brightness; }
            set { Right_Side_Properties._RHS_ImageControl_Brightness = value; }

            }


        static float _RHS_ImageControl_Contrast = 0;
        public static float RHS_ImageControl_Contrast
            {
            get { return Right_Side_Properties._RHS_ImageControl_Contrast; }
            set { Right_Side_Properties._RHS_ImageControl_Contrast = value; }

            }


        static float _RHS_ImageControl_Hue = 0;
        public static float RHS_ImageControl_Hue
            {
            get { return Right_Side_Properties._RHS_ImageControl_Hue; }
            set { Right_Side_Properties._RHS_ImageControl_Hue = value; }

            }



        static bool _RHS_ImageControl_Grayscale = false;
        public static bool RHS_ImageControl_Grayscale
            {
            get { return Right_Side_Properties._RHS_ImageControl_Grayscale; }
            set { Right_Side_Properties._RHS_ImageControl_Grayscale = value; }
            }


        static bool _RHS_ImageControl_Sepia = false;
        public static bool RHS_ImageControl_Sepia
            {
            get { return Right_Side_Properties._RHS_ImageControl_Sepia; }
            set { Right_Side_Properties._RHS_ImageControl_Sepia = value; }

            }


        /// <summary>
        /// These two flags are passed to Image_Processor together with the grayscale and sepia
        /// flags.
        /// </summary>
        static bool _RHS_ImageControl_FIV = false;
        public static bool RHS_ImageControl_FIV
            {
            get { return Right_Side_Properties._RHS_ImageControl_FIV; }
            set { Right_Side_Properties._RHS_ImageControl_FIV = value; }

            }


        static bool _RHS_ImageControl_FIH = false;
        public static bool RHS_ImageControl_FIH
            {
            get { return Right_Side_Properties._RHS_ImageControl_FIH; }
            set { Right_Side_Properties._RHS_ImageControl_FIH = value; }

            }


        /// <summary>
        /// Path of the picture box's source image. When the file exists, UPDATE_VALUES reloads the
        /// image from it on every write-back.
        /// </summary>
        static string _RHS_Image_Address = string.Empty;
        public static string RHS_Image_Address
            {
            get { return Right_Side_Properties._RHS_Image_Address; }
            set { Right_Side_Properties._RHS_Image_Address = value; }

            }


        /// <summary>
        /// Copied from the picture box's GRAPHIC_IMAGE_TEST on load, and assigned back to it before
        /// any reprocessing.
        /// </summary>
        static Image _RHS_ImageControl_IMAGE = null;
        public static Image RHS_ImageControl_IMAGE
            {
            get { return Right_Side_Properties._RHS_ImageControl_IMAGE; }
            set { Right_Side_Properties._RHS_ImageControl_IMAGE = value; }

            }


        /// <summary>
        /// The card shape is loaded from the card panel, but UPDATE_VALUES does not write it back.
        /// </summary>
        static Lable_Shape _RHS_MyCard_CardShape = Lable_Shape.Reactangle;
        public static Lable_Shape RHS_MyCard_CardShape
            {
            get { return Right_Side_Properties._RHS_MyCard_CardShape; }
            set { Right_Side_Properties._RHS_MyCard_CardShape = value; }

            }


        static MODE_FILLPATTERN _RHS_MyCard_FillPattern = MODE_FILLPATTERN.SOLID_COLOR;
        public static MODE_FILLPATTERN RHS_MyCard_FillPattern
            {
            get { return Right_Side_Properties._RHS_MyCard_FillPattern; }
            set { Right_Side_Properties._RHS_MyCard_FillPattern = value; }

            }


        /// <summary>
        /// Path of the card's background image file. UPDATE_VALUES loads and processes the file
        /// only when this string is non-empty and the file exists.
        /// </summary>
        static String _RHS_MyCard_Style = string.Empty;
        public static String RHS_MyCard_Style
            {
            get { return Right_Side_Properties._RHS_MyCard_Style; }
            set { Right_Side_Properties._RHS_MyCard_Style = value; }
            }


        static Mycard_BG_Image_Style _RHS_Mycard_ImageStyle = Mycard_BG_Image_Style.Stretch;
        public static Mycard_BG_Image_Style RHS_Mycard_ImageStyle
            {
            get { return Right_Side_Properties._RHS_Mycard_ImageStyle; }
            set { Right_Side_Properties._RHS_Mycard_ImageStyle = value; }
            }


        /// <summary>
        /// Working copy of the processed card background. After a successful rebuild it is the same
        /// image object that the card holds.
        /// </summary>
        static Image _RHS_Mycard_Image = null;
        public static Image RHS_Mycard_Image
            {
            get { return Right_Side_Properties._RHS_Mycard_Image; }
            set { Right_Side_Properties._RHS_Mycard_Image = value; }
            }


        //*************************************************************************
        public static void Show_RightSide_Properties(Form1 F1, Control Selected_Control)
        {
            // Runs in three steps: it switches the visible panel when the selection changes,
            // copies the element's values into the static fields, then hands the control to the
            // form. Selecting the same control again skips the tab switching, but the load and the
            // form update still run, so re-selecting refreshes from the control's current values.
            // Any exception, including one from a null selection, is swallowed, and the remaining
            // steps are skipped.
            try
            {
                if (RHS_Control != Selected_Control)
                {
                    RHS_Control = Selected_Control;

                    // All tabs and the notice are hidden first, so at most one of them is visible
                    // afterwards. A type that matches none of the checks leaves the area empty and
                    // the title unchanged.
                    F1.Notification_Panel.Visible = false;
                    F1.TextProperties_TabControl.Visible = false;
                    F1.LineProperties_TabControl.Visible = false;
                    F1.DrawToolProperties_TabControl.Visible = false;
                    F1.SymbolsProperties_TabControl.Visible = false;
                    F1.ImageProperties_TabControl.Visible = false;
                    F1.CardRHS_Properties_TabControl.Visible = false;

                    // Centers the 258 by 71 notice in its parent using integer division. In a 300
                    // by 200 parent, x is (300-258)/2 = 21 and y is (200-71)/2 = 64.
                    F1.Notification_Panel.Size = new Size(258, 71);
                    F1.Notification_Panel.Location = new Point((F1.Notification_Panel.Parent.Width - F1.Notification_Panel.Width) / 2,
                        (F1.Notification_Panel.Parent.Height - F1.Notification_Panel.Height) / 2);
                    // These are exact type comparisons, so a subclass of any of these types
                    // matches no branch. Each lockable element gets its tab only when unlocked;
                    // when locked, the notice asks the user to unlock it.
                    if (Selected_Control.GetType() == typeof(CustomControl.OrientAbleTextControls.OrientedTextLabel))
                    {
                        F1.label1.Text = "Text Properties";
                        if(!((CustomControl.OrientAbleTextControls.OrientedTextLabel)Selected_Control).LOCKED)
                        {
                            F1.TextProperties_TabControl.Dock = DockStyle.Fill;
                            F1.TextProperties_TabControl.Visible = true;
                        }
                        else
                        {
                            F1.Notification_label.Text = "Please unlock object to work on its properties.";
                            F1.Notification_Panel.Visible = true;
                        }
                    }
                    if (Selected_Control.GetType() == typeof(LineControl23))
                    {
                        F1.label1.Text = "Line Properties";
                        if (!((LineControl23)Selected_Control).LOCKED)
                        {
                            F1.LineProperties_TabControl.Dock = DockStyle.Fill;
                            F1.LineProperties_TabControl.Visible = true;
                        }
                        else
                        {
                            F1.Notification_label.Text = "Please unlock object to work on its properties.";
                            F1.Notification_Panel.Visible = true;
                        }

                    }
                    if (Selected_Control.GetType() == typeof(TranspControl.TranspControl))
                    {
                        // The title follows the draw tool's shape code. All four shapes get the
                        // same tab.
                        if (((TranspControl.TranspControl)Selected_Control).style == "clc")
                        { F1.label1.Text = "Ellipse Properties"; }
                        else if (((TranspControl.TranspControl)Selected_Control).style == "sqr")
                        { F1.label1.Text = "Rectangle Properties"; }
                        else if (((TranspControl.TranspControl)Selected_Control).style == "triangle")
                        { F1.label1.Text = "Triangle Properties"; }
                        else if (((TranspControl.TranspControl)Selected_Control).style == "star")
                        { F1.label1.Text = "Star Properties"; }
                        if (!((TranspControl.TranspControl)Selected_Control).LOCKED)
                        {
                            F1.DrawToolProperties_TabControl.Dock = DockStyle.Fill;
                            F1.DrawToolProperties_TabControl.Visible = true;
                        }
                        else
                        {
                            F1.Notification_label.Text = "Please unlock object to work on its properties.";
                            F1.Notification_Panel.Visible = true;
                        }

                    }
                    if (Selected_Control.GetType() == typeof(Logo_Control))
                    {
                        F1.label1.Text = "Symbols Properties";
                        if (!((Logo_Control)Selected_Control).LOCKED)
                        {
                            F1.SymbolsProperties_TabControl.Dock = DockStyle.Fill;
                            F1.SymbolsProperties_TabControl.Visible = true;
                        }
                        else
                        {
                            F1.Notification_label.Text = "Please unlock object to work on its properties.";
                            F1.Notification_Panel.Visible = true;
                        }
                    }
                    if (Selected_Control.GetType() == typeof(T_PicBox))
                    {
                        F1.label1.Text = "Picture Properties";
                        if (!((T_PicBox)Selected_Control).LOCKED)
                        {
                            F1.ImageProperties_TabControl.Dock = DockStyle.Fill;
                            F1.ImageProperties_TabControl.Visible = true;
                        }
                        else
                        {
                            F1.Notification_label.Text = "Please unlock object to work on its properties.";
                            F1.Notification_Panel.Visible = true;
                        }
                    }
                    // Barcode and signature have no tab here. When unlocked, the notice points to
                    // double-clicking the element, and the panel is resized and re-centered in the
                    // same way as above.
                    if(Selected_Control.GetType() == typeof(BarCode_PicBox))
                        {
                        F1.label1.Text = "Barcode Properties";
                        if (!((BarCode_PicBox)Selected_Control).LOCKED)
                            {
                            F1.Notification_label.Text = "Please Double Click on Barcode to work on it's Properties";
                            F1.Notification_Panel.Size = new Size(258, 71);
                             F1.Notification_Panel.Location = new Point((F1.Notification_Panel.Parent.Width - F1.Notification_Panel.Width) / 2,
                                (F1.Notification_Panel.Parent.Height - F1.Notification_Panel.Height) / 2);
                            F1.Notification_Panel.Visible = true;
                            }
                        else
                            {
                            F1.Notification_label.Text = "Please unlock object to work on its properties.";
                            F1.Notification_Panel.Visible = true;
                            }
                        }
                    if (Selected_Control.GetType() == typeof(Signature_Control))
                        {
                        F1.label1.Text = "Signature Properties";
                        if (!((Signature_Control)Selected_Control).LOCKED)
                            {
                            F1.Notification_label.Text = "Please Double Click on Signature to work on it's Properties";
                            F1.Notification_Panel.Size = new Size(258, 71);
                            F1.Notification_Panel.Location = new Point((F1.Notification_Panel.Parent.Width - F1.Notification_Panel.Width) / 2,
                                (F1.Notification_Panel.Parent.Height - F1.Notification_Panel.Height) / 2);
                            F1.Notification_Panel.Visible = true;
                            }
                        else
                            {
                            F1.Notification_label.Text = "Please unlock object to work on its properties.";
                            F1.Notification_Panel.Visible = true;
                            }
                        }

                    // The card panel has no lock check and always gets its tab.
                    if (Selected_Control.GetType() == typeof(Mypanel))
                    {
                        F1.label1.Text = "Card Properties";
                        F1.CardRHS_Properties_TabControl.Dock = DockStyle.Fill;
                        F1.CardRHS_Properties_TabControl.Visible = true;
                    }

                }

                 // The left pane is collapsed on every call, even when the selection is unchanged.
                 F1.splitContainer1.Panel1Collapsed  = true;
                // The static fields are filled from the control before the form's
                // SET_LOADED_PROPERTIES is called with that same control. RHS_Control and
                // Selected_Control are the same object at this point whenever the code gets here.
                RHS_Load_Properties(RHS_Control);
                F1.SET_LOADED_PROPERTIES(RHS_Control);
                // Panel2 is refreshed last, so it repaints with the new tab and the loaded values
                // in place.
                F1.splitContainer1.Panel2.Refresh();
            }
            catch (Exception)
            {}
        }
        /// <summary>
        /// Copies one control's values into the static fields. Only the branch for its exact type
        /// runs, and fields that type lacks keep their earlier values. A null control throws on
        /// GetType, and the empty catch leaves every field unchanged. An exception partway through
        /// a branch leaves the earlier fields updated and the later ones as they were.
        /// </summary>
        internal static void RHS_Load_Properties(Control RHS_Control)
        {
            try
            {
                if (RHS_Control.GetType() == typeof(CustomControl.OrientAbleTextControls.OrientedTextLabel))
                {
                    CustomControl.OrientAbleTextControls.OrientedTextLabel orientedlabel = (CustomControl.OrientAbleTextControls.OrientedTextLabel)RHS_Control;
                    RHS_Update_Text = orientedlabel.Text;
                    RHS_Have_DataSet = orientedlabel.DataSet;
                    RHS_DataSet_Name = orientedlabel.Datasetname;
                    RHS_Update_Font = orientedlabel.TEXT_FONT;
                    RHS_Autowrap = orientedlabel.AUTOWRAP;
                    RHS_Autosize = orientedlabel.AUTOSIZE;
                    RHS_Update_HorizontalAllingment = orientedlabel.HORIZONTAL_ALLINGMENT;
                    RHS_Update_VerticalAllingment = orientedlabel.VERTICAL_ALLINGMENT;
                    RHS_Update_ForeColor1 = orientedlabel.ForeColor1;
                    RHS_Update_ForeColor2 = orientedlabel.ForeColor2;
                    // The label's cuteColor pair goes into the shared back-color fields. The draw
                    // tool, the logo and the card use the same fields for their fill colors.
                    RHS_Update_BackColor1 = orientedlabel.cuteColor1;
                    RHS_Update_BackColor2 = orientedlabel.cuteColor2;
                    RHS_Text_BackGround_Fillstyle = orientedlabel.TEXT_FILLSTYLE;
                    RHS_Rotate_Angle = (int)orientedlabel.RotationAngle;
                    RHS_Have_Border = orientedlabel.TEXT_BORDER;
                    RHS_Border_Color = orientedlabel.TEXT_BORDER_COLOR;
                    RHS_Border_Width = orientedlabel.TEXT_BORDER_WIDTH;
                    RHS_Border_Style = orientedlabel.TEXT_BORDERSTYLE;
                }
                if (RHS_Control.GetType() == typeof(LineControl23))
                {
                    LineControl23 linecontrol=(LineControl23)RHS_Control;
                    RHS_Line_Orientation = linecontrol.Line_orientation;
                    RHS_Line_Start_Cap = linecontrol.Start_Cap;
                    RHS_Line_End_Cap = linecontrol.End_Cap;
                    // The line keeps its color, style and width in the shared border fields. While
                    // a line is selected, these fields describe the line itself.
                    RHS_Border_Color = linecontrol.Line_color;
                    RHS_Border_Style = linecontrol.Line_Style;
                    RHS_Border_Width =(int)linecontrol.Line_width;
                    RHS_Transprancy = linecontrol.Line_Transprancy;
                }
                if (RHS_Control.GetType() == typeof(TranspControl.TranspControl))
                {
                    TranspControl.TranspControl transpcontrol=(TranspControl.TranspControl)RHS_Control;
                    RHS_DrawTool_Style = transpcontrol.style;
                    RHS_Border_Color = transpcontrol.BorderColorEllipsPen;
                    RHS_Border_Style = transpcontrol.BorderStyle;
                    RHS_Border_Width = transpcontrol.Border_Size_Ellips;
                    RHS_Rotate_Angle = (int)transpcontrol.ANGLE;
                    RHS_Transprancy = transpcontrol.Opacity;
                    RHS_Corner_Radius = (int)transpcontrol.Corner_radius;
                    RHS_HatchStyle = transpcontrol.Hatchstyle;
                    RHS_DrawTool_FillStyle = transpcontrol.Fillpaterrn;
                    RHS_Update_BackColor1 = transpcontrol.FillColor1;
                    RHS_Update_BackColor2 = transpcontrol.FillColor2;

                }
                if (RHS_Control.GetType() == typeof(Logo_Control))
                {
                    Logo_Control logocontrol=(Logo_Control)RHS_Control;
                    RHS_LogoControl_FillStyle = logocontrol.FILL_STYLE;
                    RHS_Update_BackColor1 = logocontrol.Fill_Color_1;
                    RHS_Update_BackColor2 = logocontrol.Fill_Color_2;
                    RHS_HatchStyle = logocontrol.HATCH_STYLE;
                    RHS_Transprancy = logocontrol.Transparncy;
                    RHS_Rotate_Angle = (int)logocontrol.Rotate_Angle;
                    RHS_Have_Border = logocontrol.OUTLINE;
                    RHS_Border_Color = logocontrol.OUTLINE_COLOR;
                    RHS_Border_Width = logocontrol.OUTLINE_WIDTH;
                    RHS_LogoControl_Shadow = logocontrol.SHADOW;
                    RHS_LogoControl_Xoffset = logocontrol.XOFFSET;
                    RHS_LogoControl_Yoffset = logocontrol.YOFFSET;
                    RHS_LogoControl_ShadowTransprncy = logocontrol.SHADOW_TRANSPRANCY;

                }
                if (RHS_Control.GetType() == typeof(T_PicBox))
                {
                    T_PicBox picbox=(T_PicBox)RHS_Control;
                    RHS_Have_DataSet = picbox.DataSet;
                    RHS_DataSet_Name = picbox.Dataset_Address;
                    RHS_Image_Address = picbox.Image_Location;
                    RHS_ImageControl_IMAGE = picbox.GRAPHIC_IMAGE_TEST;
                    RHS_Rotate_Angle = (int)picbox.Rotational_Angle;
                    RHS_Transprancy = (int)picbox.IMAGE_TRANSPRANCY;
                    RHS_ImageControl_Brightness = picbox.BRITNESS;
                    RHS_ImageControl_Contrast = picbox.CONTRAST;
                    RHS_ImageControl_Hue = picbox.IMAGE_HUE;
                    RHS_ImageControl_Grayscale = picbox.GrayScale;
                    RHS_ImageControl_Sepia = picbox.SEPIA;
                    RHS_ImageControl_FIV = picbox.FIV;
                    RHS_ImageControl_FIH = picbox.FIH;
                    RHS_Have_Border = picbox.Border;
                    RHS_Border_Color = picbox.Border_Colore;
                    RHS_Border_Width = picbox.Brder_Width;
                    RHS_Border_Style = picbox.Border_Style;

                }
                // The card's brightness, contrast and other adjustment values are not copied here.
                // UPDATE_VALUES reads them straight from the panel when it rebuilds the
                // background.
                if (RHS_Control.GetType() == typeof(Mypanel))
                {
                    Mypanel panel=(Mypanel)RHS_Control;
                    RHS_MyCard_CardShape = panel.LABLE_SHAPE;
                    RHS_Have_Border = panel.MyCard_Border;
                    RHS_Border_Color = panel.BORDER_COLOR;
                    RHS_Border_Style = panel.BORDER_DASHSTYLE;
                    RHS_Border_Width = panel.BORDER_WIDTH;
                    RHS_MyCard_FillPattern = panel.MODE_FILLPATTERN;
                    RHS_Update_BackColor1 = panel.FILL_COLOR_1;
                    RHS_Update_BackColor2 = panel.FILL_COLOR_2;
                    // The background file path is kept next to the card's layout and image, so
                    // UPDATE_VALUES can rebuild the background from it.
                    RHS_MyCard_Style = panel.STYLE_ADDRESS;
                    RHS_Mycard_ImageStyle = panel.MyCard_Image_ImageLayout;
                    RHS_Mycard_Image = panel.MyCard_Image;
                }
                
            }
            catch (Exception)
            {}
        }

        /// <summary>
        /// Writes the static fields onto RHS_Control for its exact type, then invalidates it so it
        /// repaints; nothing happens while RHS_Loading_Properties is true. Every field of that type
        /// is written on each call, not only the one just edited. This relies on
        /// RHS_Load_Properties having filled those fields from the same control.
        /// </summary>
        public static void UPDATE_VALUES()
            {
            try
                {
                if (!RHS_Loading_Properties)
                    {
                    if (RHS_Control.GetType() == typeof(CustomControl.OrientAbleTextControls.OrientedTextLabel))
                        {
                        CustomControl.OrientAbleTextControls.OrientedTextLabel orientedtextlabel = (CustomControl.OrientAbleTextControls.OrientedTextLabel)RHS_Control;
                        orientedtextlabel.DataSet = RHS_Have_DataSet;
                        orientedtextlabel.Datasetname = RHS_DataSet_Name;
                        orientedtextlabel.Text = RHS_Update_Text;
                        orientedtextlabel.TEXT_FONT = RHS_Update_Font;
                        orientedtextlabel.AUTOSIZE = RHS_Autosize;
                        orientedtextlabel.AUTOWRAP = RHS_Autowrap;
                        orientedtextlabel.HORIZONTAL_ALLINGMENT = RHS_Update_HorizontalAllingment;
                        orientedtextlabel.VERTICAL_ALLINGMENT = RHS_Update_VerticalAllingment;
                        orientedtextlabel.ForeColor1 = RHS_Update_ForeColor1;
                        orientedtextlabel.ForeColor2 = RHS_Update_ForeColor2;
                        orientedtextlabel.cuteColor1 = RHS_Update_BackColor1;
                        orientedtextlabel.cuteColor2 = RHS_Update_BackColor2;
                        orientedtextlabel.TEXT_FILLSTYLE = RHS_Text_BackGround_Fillstyle;
                        orientedtextlabel.RotationAngle = RHS_Rotate_Angle;
                        orientedtextlabel.TEXT_BORDER = RHS_Have_Border;
                        orientedtextlabel.TEXT_BORDER_COLOR = RHS_Border_Color;
                        orientedtextlabel.TEXT_BORDER_WIDTH = RHS_Border_Width;
                        orientedtextlabel.TEXT_BORDERSTYLE = RHS_Border_Style;
                        // Invalidating the parent needs Parent to be set. An element without a
                        // parent throws here, after all its properties are assigned, and the empty
                        // catch hides the exception.
                        orientedtextlabel.Parent.Invalidate();
                        }
                    if (RHS_Control.GetType() == typeof(LineControl23))
                        {
                        LineControl23 linecontrol=(LineControl23)RHS_Control;
                        linecontrol.Line_orientation = RHS_Line_Orientation;
                        linecontrol.Start_Cap = RHS_Line_Start_Cap;
                        linecontrol.End_Cap = RHS_Line_End_Cap;
                        linecontrol.Line_width = RHS_Border_Width;
                        linecontrol.Line_Transprancy = RHS_Transprancy;
                        linecontrol.Line_Style = RHS_Border_Style;
                        linecontrol.Line_color = RHS_Border_Color;
                        linecontrol.Parent.Invalidate();
                        }
                    // All four shape codes get the same write-back, and the shape code itself is
                    // not written.
                    if (RHS_Control.GetType() == typeof(TranspControl.TranspControl))
                        {
                        TranspControl.TranspControl transpcontrol=(TranspControl.TranspControl)RHS_Control;
                         transpcontrol.BorderColorEllipsPen = RHS_Border_Color;
                         transpcontrol.BorderStyle = RHS_Border_Style;
                         transpcontrol.Border_Size_Ellips = RHS_Border_Width;
                         transpcontrol.ANGLE = RHS_Rotate_Angle;
                         transpcontrol.Opacity = RHS_Transprancy;
                         transpcontrol.Corner_radius = RHS_Corner_Radius;
                         transpcontrol.Hatchstyle = RHS_HatchStyle;
                         transpcontrol.Fillpaterrn = RHS_DrawTool_FillStyle;
                         transpcontrol.FillColor1 = RHS_Update_BackColor1;
                         transpcontrol.FillColor2 = RHS_Update_BackColor2;
                         transpcontrol.Parent.Invalidate();

                        }
                    // The logo's outline maps to the shared border flag, color and width. It has
                    // no border style, so RHS_Border_Style is not used here.
                    if (RHS_Control.GetType() == typeof(Logo_Control))
                        {
                        Logo_Control logocontrol=(Logo_Control)RHS_Control;
                        logocontrol.FILL_STYLE = RHS_LogoControl_FillStyle;
                        logocontrol.Fill_Color_1 = RHS_Update_BackColor1;
                        logocontrol.Fill_Color_2 = RHS_Update_BackColor2;
                        logocontrol.HATCH_STYLE = RHS_HatchStyle;
                        logocontrol.Transparncy = RHS_Transprancy;
                        logocontrol.Rotate_Angle = RHS_Rotate_Angle;
                        logocontrol.OUTLINE = RHS_Have_Border;
                        logocontrol.OUTLINE_COLOR = RHS_Border_Color;
                        logocontrol.OUTLINE_WIDTH = RHS_Border_Width;
                        logocontrol.SHADOW = RHS_LogoControl_Shadow;
                        logocontrol.XOFFSET = RHS_LogoControl_Xoffset;
                        logocontrol.YOFFSET = RHS_LogoControl_Yoffset;
                        logocontrol.SHADOW_TRANSPRANCY = RHS_LogoControl_ShadowTransprncy;
                        logocontrol.Parent.Invalidate();
                        }
                    if (RHS_Control.GetType() == typeof(T_PicBox))
                        {
                        T_PicBox picbox=(T_PicBox)RHS_Control;
                        picbox.DataSet = RHS_Have_DataSet;
                        picbox.Dataset_Address = RHS_DataSet_Name;
                        picbox.Image_Location = RHS_Image_Address;
                       // The stored image is assigned first. When the file is missing, the picture
                       // keeps the image copied at load time, and the adjustments below are not
                       // applied.
                       picbox.GRAPHIC_IMAGE_TEST = RHS_ImageControl_IMAGE;
                       

                       // Adjustments and the reprocessed image are applied only when the file
                       // exists. The image is rebuilt from the file each time, so effects from
                       // earlier edits do not pile up.
                       if (File.Exists(RHS_Image_Address))
                        {
                            picbox.Rotational_Angle = RHS_Rotate_Angle;
                            picbox.IMAGE_TRANSPRANCY = RHS_Transprancy;
                            picbox.BRITNESS = RHS_ImageControl_Brightness;
                            picbox.CONTRAST = RHS_ImageControl_Contrast;
                            picbox.IMAGE_HUE = (int)RHS_ImageControl_Hue;
                            picbox.GrayScale = RHS_ImageControl_Grayscale;
                            picbox.SEPIA = RHS_ImageControl_Sepia;
                            picbox.FIV = RHS_ImageControl_FIV;
                            picbox.FIH = RHS_ImageControl_FIH;
                            picbox.Border = RHS_Have_Border;
                            picbox.Border_Colore = RHS_Border_Color;
                            picbox.Brder_Width = RHS_Border_Width;
                            picbox.Border_Style = RHS_Border_Style;
                            // Image_Processor gets a freshly loaded copy of the file together with
                            // every adjustment at once, including angle and transparency.
                            picbox.GRAPHIC_IMAGE_TEST = Image_Processor.GET_MyPictureBox_Image(Image.FromFile(RHS_Image_Address), RHS_ImageControl_Grayscale, RHS_ImageControl_Sepia, RHS_ImageControl_FIV, RHS_ImageControl_FIH, RHS_ImageControl_Hue, RHS_Rotate_Angle, RHS_ImageControl_Brightness, RHS_ImageControl_Contrast, RHS_Transprancy);
                        }
                        else if (!picbox.DataSet)
                            {
                            // A missing file is reported only for a picture not bound to a data
                            // set. A data-set picture without a file stays silent.
                            MessageBox.Show("Image file not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }


                        picbox.Parent.Invalidate();
                        }
                    // Border, fill and layout values are written before the background is rebuilt.
                    // This way the panel already holds the new STYLE_ADDRESS that the file check
                    // below reads.
                    if (RHS_Control.GetType() == typeof(Mypanel))
                        {
                        Mypanel panel=(Mypanel)RHS_Control;
                        panel.MyCard_Border = RHS_Have_Border;
                        panel.BORDER_COLOR = RHS_Border_Color;
                        panel.BORDER_DASHSTYLE = RHS_Border_Style;
                        panel.BORDER_WIDTH = RHS_Border_Width;
                        panel.FILL_COLOR_1 = RHS_Update_BackColor1;
                        panel.FILL_COLOR_2 = RHS_Update_BackColor2;
                        panel.STYLE_ADDRESS = RHS_MyCard_Style;
                        panel.MODE_FILLPATTERN = RHS_MyCard_FillPattern;
                        panel.MyCard_Image_ImageLayout = RHS_Mycard_ImageStyle;
                        // The Length test comes first, so an empty address skips the file lookup.
                        if (panel.STYLE_ADDRESS.Length > 0 && File.Exists(panel.STYLE_ADDRESS))
                            {
                            // The loaded file is disposed once the processed copy is made.
                            using (Image Source = Image.FromFile(panel.STYLE_ADDRESS))
                                {
                                // Processing uses the adjustment values stored on the panel
                                // itself, not static fields, and starts from the file. If the file
                                // does not load as a Bitmap, the cast throws, the using block
                                // still disposes the source, and the card keeps its image.
                                RHS_Mycard_Image = Paintclass_BackgroundSetting.Background_Setting_Funtion((Bitmap)Source, panel.BRIGHTNESS, panel.CONTRAST, panel.GAMMA, panel.HUE, panel.SATURATION, panel.SEPIA, panel.GRAYSCALE, panel.FIV, panel.FIH);
                                }
                            // If the processed image is null, the card keeps its previous image
                            // while the working copy holds null. Otherwise the previous image,
                            // which the card alone holds, is disposed as it is replaced.
                            if (RHS_Mycard_Image != null)
                                {
                                if (panel.MyCard_Image != null) { panel.MyCard_Image.Dispose(); }
                                panel.MyCard_Image = RHS_Mycard_Image;
                                }
                            }
                        // The card panel invalidates itself, unlike the other element types, which
                        // invalidate their parent.
                        panel.Invalidate();
                        }
                    }
                }
            catch (Exception)
            {}
            }
        /// <summary>
        /// Opens a font dialog preset to Present_Font and returns the chosen font, or Present_Font
        /// when the dialog is cancelled. With AutoSize true, the minimum and maximum sizes are both
        /// 8 and the effects section is hidden. On an exception it returns null, not the old font.
        /// </summary>
        public static Font GET_FONT(Font Present_Font, bool AutoSize)
        {
            try
            {
                Font _New_Font = Present_Font;
                FontDialog FD = new FontDialog();
                FD.Font = Present_Font;
                if (AutoSize)
                {
                    FD.MinSize = 8;
                    FD.MaxSize = 8;
                    FD.ShowEffects = false;
                }
                // Any result other than Cancel counts as acceptance.
                if (FD.ShowDialog() != DialogResult.Cancel)
                {
                    _New_Font = FD.Font;
                }
                FD.Dispose();
                FD = null;
                return _New_Font;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Opens a fully expanded color dialog and returns its color, or Present_Color when
        /// cancelled or on an exception. The dialog's color is not preset, so it opens at its
        /// default selection rather than at Present_Color.
        /// </summary>
        public static Color GET_Color(Color Present_Color)
        {
            try
            {
                Color _New_Color = Present_Color;
                ColorDialog CD = new ColorDialog();
                CD.AllowFullOpen = true;
                CD.AnyColor = true;
                CD.FullOpen = true;
                if (CD.ShowDialog() != DialogResult.Cancel)
                {
                    _New_Color = CD.Color;
                }
                CD.Dispose();
                CD = null;
                return _New_Color;
            }
            catch (Exception)
            {
                return Present_Color;
            }
        }
        /// <summary>
        /// Refills the combo box with the name of every file under the DataSet folder next to the
        /// executable, subfolders included. Only the last path segment is kept:
        /// ...\DataSet\staff\staff.csv appears as staff.csv, and equal names in different
        /// subfolders appear twice.
        /// </summary>
        public static void RHS_Update_Dataset_in_ComboBox(ref ComboBox CB)
        {
            try
            {
                // Cleared first, so repeated calls replace the list instead of extending it.
                CB.Items.Clear();
                string[] filenames = Directory.GetFiles(Application.StartupPath + "\\DataSet", "*.*", SearchOption.AllDirectories);
                foreach (string fname in filenames)
                {
                    // Splitting on both separators keeps the part after the last slash of either
                    // kind.
                    string[] parts = fname.Split(new char[] { '\\', '/' });
                    CB.Items.Add(parts[parts.Length - 1]);
                }
            }
            catch (Exception)
            {
                // On any failure, including a missing DataSet folder, the box is cleared again, so
                // no partial list remains.
                CB.Items.Clear();
            }
        }
    }
}
