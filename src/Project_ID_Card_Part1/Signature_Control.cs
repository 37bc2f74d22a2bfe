using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Signature element of a card side: either the strokes in SIGNATURE_LIST, drawn with
    /// PEN_COLOR, or the single image GRAPHIC_SIGNATURE_IMAGE when Hav_SINGLE_IMAGE is set. The
    /// side draws the element (Mypanel).
    /// </summary>
    public class Signature_Control : Control
    {
        public Signature_Control()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public Image GRAPHIC_SIGNATURE_IMAGE { get; set; }
        public Shapes SIGNATURE_LIST { get; set; } = new Shapes();
        public Color PEN_COLOR { get; set; } = Color.Black;
        public float PEN_Width { get; set; } = 2;
        public Color BACK_COLOR { get; set; } = Color.White;
        /// <summary>
        /// When set, the signature is drawn without its background colour.
        /// </summary>
        public bool SIGNATURE_TRANSPRANCY { get; set; }
        public bool Hav_SINGLE_IMAGE { get; set; }
        public string SINGLE_IMAGE_ADD { get; set; } = string.Empty;
        public bool LOCKED { get; set; }
    }
}
