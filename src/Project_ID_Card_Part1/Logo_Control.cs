/*
 * A WinForms control that holds appearance settings for a logo and sets itself up as a transparent
 * window. The settings cover two fill colours, fill and hatch style, border, outline, a shadow
 * with offsets, rotation and transparency. Its OnPaint only calls the base class, so the control
 * draws nothing itself. The colour, fill style and hatch style setters invalidate the control.
 * Opacity forces an immediate Refresh, and the other setters only store their value. Dispose
 * releases the components container that InitializeComponent creates.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace Project_ID_Card_Part1
{
    // Logo Control
    public class Logo_Control : Control
    {
        /// <summary>
        /// Only stored and returned through LOCKED; nothing in this class reads it.
        /// </summary>
        private bool Locked = false;
        private bool cntrl_opacity = true;
        private Color fill_color_1 = Color.Black;
        private Color fill_color_2 = Color.White;
        private DashStyle border_style;
        private Color border_color = Color.Black;
        private int border_width = 1;
        private bool border;
        private float Angle;
        /// <summary>
        /// Defaults to 100. The setter enforces no range.
        /// </summary>
        private int transparacy = 100;
        private Fillstyle fill_style = Fillstyle.Solid;
        private HatchStyle Hatsh_stl = HatchStyle.BackwardDiagonal;
        private bool outine;
        private Color outline_color = Color.Black;
        private int outlne_width = 1;
        private bool shadow;
        /// <summary>
        /// Defaults to 50 and, like the other numeric settings, is stored without any range check.
        /// </summary>
        private int shadow_transprancy = 50;
        private int xoffset;
        private int yoffset;

        /// <summary>
        /// InitializeComponent runs first so the components container exists before Dispose can
        /// touch it. SupportsTransparentBackColor lets BackColor carry an alpha value. Opaque makes
        /// WinForms skip painting the background, so what lies beneath is not erased.
        /// </summary>
        public Logo_Control()
        {
            InitializeComponent();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Opaque, true);
        }

        public bool LOCKED
        {
            get { return Locked; }
            set { Locked = value; }
        }

        public bool Opacity
        {
            get { return cntrl_opacity; }
            // Refresh repaints at once, whereas the Invalidate used by the colour and style
            // setters only queues a repaint.
            set { cntrl_opacity = value; Refresh(); }
        }

        public Color Fill_Color_1
        {
            get { return fill_color_1; }
            set
            {
                fill_color_1 = value;
                Invalidate();
            }
        }

        public Color Fill_Color_2
        {
            get { return fill_color_2; }
            set
            {
                fill_color_2 = value;
                Invalidate();
            }
        }

        public Color Border_Color
        {
            get { return border_color; }
            set
            {
                border_color = value;
                Invalidate();
            }
        }

        public int Border_Width
        {
            get { return border_width; }
            set
            {
                // Stores the value only and requests no repaint, so the change shows at the next
                // repaint caused by another setter or by the window.
                border_width = value;
            }
        }

        public DashStyle Border_Style
        {
            get { return border_style; }
            set
            {
                // Like the other plain setters, this does not invalidate the control.
                border_style = value;
            }
        }

        public bool Border
        {
            get { return border; }
            set
            {
                border = value;
            }
        }

        public float Rotate_Angle
        {
            get { return Angle; }
            set
            {
                // The angle is stored as given, with no normalisation to a range such as 0 to 360.
                Angle = value;
            }
        }

        public int Transparncy
        {
            get { return transparacy; }
            set
            {
                transparacy = value;
            }
        }

        public Fillstyle FILL_STYLE
        {
            get { return fill_style; }
            set
            {
                fill_style = value;
                Invalidate();
            }
        }

        public HatchStyle HATCH_STYLE
        {
            get { return Hatsh_stl; }
            set
            {
                Hatsh_stl = value;
                Invalidate();
            }
        }

        public bool OUTLINE
        {
            get { return outine; }
            set
            {
                outine = value;
            }
        }

        public Color OUTLINE_COLOR
        {
            get { return outline_color; }
            set
            {
                outline_color = value;
            }
        }

        public int OUTLINE_WIDTH
        {
            get { return outlne_width; }
            set
            {
                outlne_width = value;
            }
        }

        public bool SHADOW
        {
            get { return shadow; }
            set
            {
                shadow = value;
            }
        }

        public int SHADOW_TRANSPRANCY
        {
            get { return shadow_transprancy; }
            set { shadow_transprancy = value; }
        }

        public int XOFFSET
        {
            get { return xoffset; }
            set
            {
                xoffset = value;
            }
        }

        public int YOFFSET
        {
            get { return yoffset; }
            set
            {
                yoffset = value;
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // The base call raises the Paint event, so drawing on this control comes from handlers
            // subscribed to Paint.
            base.OnPaint(pe);
        }


        //-To Enable Transparent Backcolor by Developer

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                // CreateParams is read when the window handle is created, so this style applies
                // from creation onward.
                System.Windows.Forms.CreateParams newParams = base.CreateParams;
                // ORing keeps every extended style the base class set and adds this one bit.
                newParams.ExStyle = newParams.ExStyle | 0x20;
                return newParams;
            }
        }

        protected override void
               Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal. When disposing is
            // false, only the base class cleanup runs.
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose(bool). It stays null only if the
        /// constructor has not yet run.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private void
               InitializeComponent()
        {
            components =
               new System.ComponentModel.Container();
        }
    }
}
