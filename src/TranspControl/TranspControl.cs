// SKELETON
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TranspControl
{
    public class TranspControl : Control
    {
        public string style { get; set; } = "sqr";
        public float ANGLE { get; set; }
        public int Border_Size_Ellips { get; set; } = 1;
        public Color BorderColorEllipsPen { get; set; } = Color.Black;
        public DashStyle BorderStyle { get; set; }
        public float Corner_radius { get; set; }
        public Color FillColor1 { get; set; } = Color.White;
        public Color FillColor2 { get; set; } = Color.White;
        public Fillstyle Fillpaterrn { get; set; }
        public HatchStyle Hatchstyle { get; set; }
        public int Opacity { get; set; } = 100;
        public bool LOCKED { get; set; }
    }
}
