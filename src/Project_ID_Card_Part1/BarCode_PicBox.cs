using System.Drawing;
using System.Windows.Forms;
using BarcodeLib;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Barcode element of a card side. GRAPHIC_BARCODE_IMAGE is the encoded image that is drawn;
    /// the other properties are the encoder settings it was made with, so it can be encoded
    /// again for another value. The side draws the element (Mypanel).
    /// </summary>
    public class BarCode_PicBox : Control
    {
        public BarCode_PicBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public Image GRAPHIC_BARCODE_IMAGE { get; set; }
        public string BARCODE_VALUE { get; set; } = string.Empty;
        public TYPE BARCODE_TYPE { get; set; }
        public int BARCODE_TYPE_SELCTEDINDEX { get; set; }
        public float BARCODE_WIDTH { get; set; }
        public float BARCODE_HEIGHT { get; set; }
        public Color BARCODE_FORCOLOR { get; set; } = Color.Black;
        public Color BARCODE_BACKCOLOR { get; set; } = Color.White;
        public bool INCLUDE_BARCODE_LABLE { get; set; }
        public AlignmentPositions ALLINGMENT_POSITION { get; set; }
        public LabelPositions LABLE_POSITION { get; set; }
        public string FILP_TYPE { get; set; } = "RotateNoneFlipNone";
        public bool TRANSPARENT_BACKGROUND { get; set; }
        public int TRANSPRANCY { get; set; } = 100;

        public bool BARCODE_DATASET { get; set; }
        public string BARCODE_DATASET_NAME { get; set; } = string.Empty;
        public bool LOCKED { get; set; }
    }
}
