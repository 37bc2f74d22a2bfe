using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TranspControl
{
    /// <summary>
    /// Shape element of a card side: a rectangle ("sqr"), an ellipse ("clc"), a "triangle" or a
    /// "star", with its fill, border, corner radius, rotation ANGLE and Opacity in percent. The
    /// side draws the element (Project_ID_Card_Part1.Mypanel), so the control itself only takes
    /// the mouse.
    /// </summary>
    public class TranspControl : Control
    {
        public TranspControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public string style { get; set; } = "sqr";
        public float ANGLE { get; set; }
        public int Border_Size_Ellips { get; set; } = 1;
        public Color BorderColorEllipsPen { get; set; } = Color.Black;
        public DashStyle BorderStyle { get; set; }
        public float Corner_radius { get; set; }
        public Color FillColor1 { get; set; } = Color.White;
        public Color FillColor2 { get; set; } = Color.White;
        public Fillstyle Fillpaterrn { get; set; } = Fillstyle.Solid;
        public HatchStyle Hatchstyle { get; set; }
        public int Opacity { get; set; } = 100;
        public bool LOCKED { get; set; }
    }
}
