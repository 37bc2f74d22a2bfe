using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Picture element of a card side. GRAPHIC_IMAGE_TEST is the processed image that is drawn;
    /// the other properties record how it was made, its border and its data binding. The side
    /// draws the element (Mypanel), so the control itself only takes the mouse.
    /// </summary>
    public class T_PicBox : Control
    {
        public T_PicBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public Image GRAPHIC_IMAGE_TEST { get; set; }
        public string Image_Location { get; set; } = string.Empty;

        public bool Border { get; set; }
        public Color Border_Colore { get; set; } = Color.Black;
        public DashStyle Border_Style { get; set; }
        public int Brder_Width { get; set; } = 1;

        public bool SEPIA { get; set; }
        public bool GrayScale { get; set; }
        public bool FIH { get; set; }
        public bool FIV { get; set; }
        public float Rotational_Angle { get; set; }
        public float BRITNESS { get; set; }
        public float CONTRAST { get; set; } = 1;
        public int IMAGE_HUE { get; set; }
        public float IMAGE_TRANSPRANCY { get; set; } = 100;

        public bool DataSet { get; set; }
        public string Dataset_Address { get; set; } = string.Empty;
        public bool ExcelBinding { get; set; }
        public int ExcelBinding_ColumnIndex { get; set; } = -1;
        public string MyControl_IDname { get; set; } = string.Empty;
        public bool LOCKED { get; set; }
    }
}
