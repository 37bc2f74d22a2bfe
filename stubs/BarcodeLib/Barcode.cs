// Replaces the BarcodeLib barcode library (1.x API: Barcode.Encode(TYPE, string, Color, Color, int, int),
// AlignmentPositions, LabelPositions, LabelFont, RotateFlipType), which no registry here serves.
// The symbology itself is encoded by ZXing.Net; this file lays the bars out at the requested size,
// alignment and colours, writes the label and turns the result.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using ZXing;
using ZXing.Common;

namespace BarcodeLib
{
    /// <summary>
    /// The symbologies the encoder offers. UNSPECIFIED is the zero value and cannot be encoded.
    /// </summary>
    public enum TYPE { UNSPECIFIED, UPCA, UPCE, EAN13, EAN8, Interleaved2of5, ITF14, CODE39, CODE93, CODE128, Codabar, MSI, PDF417, QRCode, DataMatrix, Aztec }

    /// <summary>
    /// Where the bars sit across the image when they are narrower than it.
    /// </summary>
    public enum AlignmentPositions { CENTER, LEFT, RIGHT }

    /// <summary>
    /// Where the label is written: above or below the bars, and at which side.
    /// </summary>
    public enum LabelPositions { TOPLEFT, TOPCENTER, TOPRIGHT, BOTTOMLEFT, BOTTOMCENTER, BOTTOMRIGHT }

    /// <summary>
    /// Draws a barcode image. Encode remembers the type, value, colours and size it was given;
    /// Alignment, IncludeLabel, LabelFont, LabelPosition and RotateFlipType are read from the
    /// properties.
    /// </summary>
    public class Barcode : IDisposable
    {
        #region Fields
        private Font _Default_Font;
        private Font _Label_Font;
        #endregion

        #region Properties
        public TYPE EncodedType { get; set; }
        public AlignmentPositions Alignment { get; set; } = AlignmentPositions.CENTER;
        public LabelPositions LabelPosition { get; set; } = LabelPositions.BOTTOMCENTER;
        public RotateFlipType RotateFlipType { get; set; } = RotateFlipType.RotateNoneFlipNone;
        public bool IncludeLabel { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.White;
        public int Width { get; set; } = 300;
        public int Height { get; set; } = 150;

        /// <summary>
        /// Font of the label; when none is set a bold 10 point monospace font is used.
        /// </summary>
        public Font LabelFont
        {
            get
            {
                if (_Label_Font != null) return _Label_Font;
                if (_Default_Font == null) _Default_Font = new Font(FontFamily.GenericMonospace, 10, FontStyle.Bold);
                return _Default_Font;
            }
            set { _Label_Font = value; }
        }
        #endregion

        #region Encode
        /// <summary>
        /// Returns a Width x Height bitmap (before RotateFlipType turns it) holding the barcode of
        /// StringToEncode in the given colours. Bars are drawn with whole-pixel modules, as wide as
        /// the image allows, placed by Alignment. Throws when the symbology cannot encode the value
        /// or when the image is too small for one pixel per module.
        /// </summary>
        public Image Encode(TYPE iType, string StringToEncode, Color ForeColor, Color BackColor, int Width, int Height)
        {
            EncodedType = iType;
            this.ForeColor = ForeColor;
            this.BackColor = BackColor;
            this.Width = Width;
            this.Height = Height;

            if (StringToEncode == null || StringToEncode.Trim().Length == 0)
                throw new ArgumentException("Input data not allowed to be blank.");
            if (Width <= 0 || Height <= 0)
                throw new ArgumentException("Image size must be greater than zero.");

            string data = Complete_Check_Digit(iType, StringToEncode.Trim());
            BitMatrix matrix = Get_Matrix(iType, data);
            bool is_2D = Is_Two_Dimensional(iType);

            // The label takes a strip of its font's height above or below the bars.
            Font font = LabelFont;
            int label_height = IncludeLabel ? (int)Math.Ceiling(font.GetHeight()) + 2 : 0;
            bool label_on_top = LabelPosition == LabelPositions.TOPLEFT || LabelPosition == LabelPositions.TOPCENTER || LabelPosition == LabelPositions.TOPRIGHT;
            int bars_top = (IncludeLabel && label_on_top) ? label_height : 0;
            int bars_height = Height - label_height;

            int module = Width / matrix.Width;
            int module_h = 0;
            if (is_2D)
            {
                module = Math.Min(module, bars_height / matrix.Height);
                module_h = module;
            }
            if (module < 1 || bars_height < 1)
                throw new ArgumentException("Image size specified not large enough to draw image. (Bar size determined to be less than 1 pixel)");

            int bars_width = module * matrix.Width;
            int left = 0;
            if (Alignment == AlignmentPositions.CENTER) left = (Width - bars_width) / 2;
            if (Alignment == AlignmentPositions.RIGHT) left = Width - bars_width;

            Bitmap bmp = new Bitmap(Width, Height);
            using (Graphics g = Graphics.FromImage(bmp))
            using (SolidBrush fore = new SolidBrush(ForeColor))
            {
                g.Clear(BackColor);
                if (is_2D)
                {
                    int top = bars_top + (bars_height - module_h * matrix.Height) / 2;
                    for (int y = 0; y < matrix.Height; y++)
                        for (int x = 0; x < matrix.Width; x++)
                            if (matrix[x, y])
                                g.FillRectangle(fore, left + x * module, top + y * module_h, module, module_h);
                }
                else
                {
                    for (int x = 0; x < matrix.Width; x++)
                        if (matrix[x, 0])
                            g.FillRectangle(fore, left + x * module, bars_top, module, bars_height);
                }

                if (IncludeLabel)
                {
                    g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                    StringFormat format = new StringFormat();
                    format.LineAlignment = StringAlignment.Center;
                    format.Alignment = StringAlignment.Center;
                    if (LabelPosition == LabelPositions.TOPLEFT || LabelPosition == LabelPositions.BOTTOMLEFT) format.Alignment = StringAlignment.Near;
                    if (LabelPosition == LabelPositions.TOPRIGHT || LabelPosition == LabelPositions.BOTTOMRIGHT) format.Alignment = StringAlignment.Far;
                    Rectangle label_rect = new Rectangle(0, label_on_top ? 0 : Height - label_height, Width, label_height);
                    g.DrawString(data, font, fore, label_rect, format);
                    format.Dispose();
                }
            }
            // Under Mono a bitmap that has been drawn on does not turn in place; its clone does.
            bmp = (Bitmap)bmp.Clone();
            bmp.RotateFlip(RotateFlipType);
            return bmp;
        }

        /// <summary>
        /// The module pattern of the value from ZXing: one row for linear codes, the full grid for
        /// two-dimensional ones. ZXing throws ArgumentException for a value it cannot encode.
        /// </summary>
        private static BitMatrix Get_Matrix(TYPE iType, string data)
        {
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            hints[EncodeHintType.MARGIN] = 0;
            BarcodeFormat format = Get_Format(iType);
            if (format == BarcodeFormat.ITF && (data.Length % 2 != 0))
                throw new ArgumentException("Interleaved 2 of 5 needs an even number of digits.");
            BitMatrix matrix = new MultiFormatWriter().encode(data, format, 0, 0, hints);
            if (matrix == null || matrix.Width < 1)
                throw new ArgumentException("Nothing to draw for this value.");
            return matrix;
        }

        private static BarcodeFormat Get_Format(TYPE iType)
        {
            switch (iType)
            {
                case TYPE.UPCA: return BarcodeFormat.UPC_A;
                case TYPE.UPCE: return BarcodeFormat.UPC_E;
                case TYPE.EAN13: return BarcodeFormat.EAN_13;
                case TYPE.EAN8: return BarcodeFormat.EAN_8;
                case TYPE.Interleaved2of5: return BarcodeFormat.ITF;
                case TYPE.ITF14: return BarcodeFormat.ITF;
                case TYPE.CODE39: return BarcodeFormat.CODE_39;
                case TYPE.CODE93: return BarcodeFormat.CODE_93;
                case TYPE.CODE128: return BarcodeFormat.CODE_128;
                case TYPE.Codabar: return BarcodeFormat.CODABAR;
                case TYPE.MSI: return BarcodeFormat.MSI;
                case TYPE.PDF417: return BarcodeFormat.PDF_417;
                case TYPE.QRCode: return BarcodeFormat.QR_CODE;
                case TYPE.DataMatrix: return BarcodeFormat.DATA_MATRIX;
                case TYPE.Aztec: return BarcodeFormat.AZTEC;
                default: throw new ArgumentException("Unspecified encoding type.");
            }
        }

        private static bool Is_Two_Dimensional(TYPE iType)
        {
            return iType == TYPE.PDF417 || iType == TYPE.QRCode || iType == TYPE.DataMatrix || iType == TYPE.Aztec;
        }

        /// <summary>
        /// GS1 codes given without their check digit get it appended (UPC-A 11 digits, EAN-13 12,
        /// EAN-8 7, ITF-14 13), so the label shows the full number. ITF-14 must end up 14 digits.
        /// </summary>
        private static string Complete_Check_Digit(TYPE iType, string data)
        {
            int full = 0;
            if (iType == TYPE.UPCA) full = 12;
            if (iType == TYPE.EAN13) full = 13;
            if (iType == TYPE.EAN8) full = 8;
            if (iType == TYPE.ITF14) full = 14;
            if (full == 0) return data;
            foreach (char ch in data)
                if (ch < '0' || ch > '9') throw new ArgumentException("Numeric data only.");
            if (data.Length == full - 1)
                return data + GS1_Check_Digit(data);
            // ZXing checks the UPC/EAN check digit itself, but not the one of ITF-14.
            if (iType == TYPE.ITF14 && (data.Length != 14 || GS1_Check_Digit(data.Substring(0, 13)) != data[13]))
                throw new ArgumentException("ITF-14 needs 13 digits, or 14 with a valid check digit.");
            return data;
        }

        /// <summary>
        /// Weights 3,1,3,... from the rightmost digit; the check digit tops the sum up to a ten.
        /// </summary>
        private static char GS1_Check_Digit(string digits)
        {
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
                sum += (digits[digits.Length - 1 - i] - '0') * (i % 2 == 0 ? 3 : 1);
            return (char)('0' + (10 - sum % 10) % 10);
        }
        #endregion

        public void Dispose()
        {
            if (_Default_Font != null)
            {
                _Default_Font.Dispose();
                _Default_Font = null;
            }
        }
    }
}
