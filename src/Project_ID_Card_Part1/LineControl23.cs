using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Straight line element of a card side, drawn across its bounds in the direction
    /// Line_orientation names. The side draws the element (Mypanel).
    /// </summary>
    public class LineControl23 : Control
    {
        public LineControl23()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public Line_Orientation Line_orientation { get; set; }
        public Color Line_color { get; set; } = Color.Black;
        public DashStyle Line_Style { get; set; }
        public float Line_width { get; set; } = 1;
        public LineCap Start_Cap { get; set; }
        public LineCap End_Cap { get; set; }
        /// <summary>
        /// Opacity of the line in percent, 100 being fully opaque.
        /// </summary>
        public int Line_Transprancy { get; set; } = 100;
        public bool LOCKED { get; set; }
    }
}
