// Stand-in for the BarcodeLib barcode library (not served by any registry here).
// SKELETON: signatures only, to be replaced by the working encoder.
using System;
using System.Drawing;

namespace BarcodeLib
{
    public enum TYPE { UNSPECIFIED, UPCA }
    public enum AlignmentPositions { CENTER, LEFT, RIGHT }
    public enum LabelPositions { TOPLEFT, TOPCENTER, TOPRIGHT, BOTTOMLEFT, BOTTOMCENTER, BOTTOMRIGHT }

    public class Barcode : IDisposable
    {
        public TYPE EncodedType { get; set; }
        public AlignmentPositions Alignment { get; set; }
        public LabelPositions LabelPosition { get; set; }
        public RotateFlipType RotateFlipType { get; set; }
        public bool IncludeLabel { get; set; }
        public Font LabelFont { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }

        public Image Encode(TYPE iType, string StringToEncode, Color ForeColor, Color BackColor, int Width, int Height)
        {
            throw new NotImplementedException();
        }

        public void Dispose() { }
    }
}
