using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Img;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The adjustments of a card's background image. The neutral values are brightness 0,
    /// contrast 1, gamma 1, hue 0 and saturation 100, which give back the image unchanged.
    /// </summary>
    static class Paintclass_BackgroundSetting
    {
        #region BACKGROUND SETTING
        /// <summary>
        /// Returns a new bitmap of Source's size with the adjustments applied; Source itself is
        /// left as it was and not disposed, so the caller may use it again (the hue thumbnails do).
        /// Brightness is added to each channel in 0..255 steps (-255 black, 255 white). Contrast is
        /// a factor around mid grey (trackBar3 / 100, 1 unchanged, 0 flat grey). Gamma is the
        /// gamma correction as ImageAttributes.SetGamma applies it, out = in ^ Gamma (1 unchanged,
        /// above 1 darker; 0 or less is taken as 1). Hue turns the colours by that many degrees
        /// (-180..180). Saturation is in percent of the image's own (0 grey, 100 unchanged, 200
        /// twice as strong), as Image_Processor.UpdateImage takes it. GrayScale and Sepia tone the image; FIV flips it upside down and FIH mirrors
        /// it left to right. Any failure returns null.
        /// </summary>
        public static Bitmap Background_Setting_Funtion(Bitmap Source, int Brightness, float Contrast, float Gamma, int Hue, int Saturation, bool Sepia, bool GrayScale, bool FIV, bool FIH)
        {
            try
            {
                // The colour steps are applied in this order: hue, saturation, grey, sepia,
                // contrast, brightness; gamma comes last. Hue, saturation and grey are
                // QColorMatrix's steps, as Image_Processor uses them for pictures.
                QColorMatrix _Colour = new QColorMatrix();
                if (Hue != 0)
                {
                    _Colour.RotateHue(Hue);
                }
                if (Saturation != 100)
                {
                    _Colour.SetSaturation2(Math.Max(0f, Saturation / 100f));
                }
                if (GrayScale)
                {
                    _Colour.SetSaturation2(0f);
                }
                float[][] _Matrix = Rows(_Colour.ToColorMatrix());
                if (Sepia)
                {
                    _Matrix = Multiply(_Matrix, new float[][]
                    {
                        new float[] { .393f, .349f, .272f, 0, 0 },
                        new float[] { .769f, .686f, .534f, 0, 0 },
                        new float[] { .189f, .168f, .131f, 0, 0 },
                        new float[] { 0, 0, 0, 1, 0 },
                        new float[] { 0, 0, 0, 0, 1 }
                    });
                }
                if (Contrast != 1 || Brightness != 0)
                {
                    // out = (in - 0.5) * Contrast + 0.5 + Brightness / 255
                    float _Offset = 0.5f * (1f - Contrast) + Brightness / 255f;
                    _Matrix = Multiply(_Matrix, new float[][]
                    {
                        new float[] { Contrast, 0, 0, 0, 0 },
                        new float[] { 0, Contrast, 0, 0, 0 },
                        new float[] { 0, 0, Contrast, 0, 0 },
                        new float[] { 0, 0, 0, 1, 0 },
                        new float[] { _Offset, _Offset, _Offset, 0, 1 }
                    });
                }

                byte[] _Gamma_Table = new byte[256];
                float _Gamma = (Gamma > 0) ? Gamma : 1f;
                for (int i = 0; i < 256; i++)
                {
                    _Gamma_Table[i] = (byte)Math.Round(255.0 * Math.Pow(i / 255.0, _Gamma));
                }

                // The source is copied as 32 bpp ARGB at its pixel size, whatever its own format.
                // The colour steps and the flip are then worked out here pixel by pixel rather
                // than through ImageAttributes and RotateFlip: under Mono a colour matrix wraps a
                // value below 0 round to a bright one, and RotateFlip leaves a drawn bitmap as it
                // was.
                int _Width = Source.Width, _Height = Source.Height;
                Bitmap _Result = new Bitmap(_Width, _Height, PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(_Result))
                {
                    g.DrawImage(Source, new Rectangle(0, 0, _Width, _Height), 0, 0, _Width, _Height, GraphicsUnit.Pixel);
                }

                BitmapData _Data = _Result.LockBits(new Rectangle(0, 0, _Width, _Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
                try
                {
                    int _Stride = _Data.Stride / 4;
                    int[] _In = new int[_Stride * _Height];
                    int[] _Out = new int[_In.Length];
                    Marshal.Copy(_Data.Scan0, _In, 0, _In.Length);
                    for (int y = 0; y < _Height; y++)
                    {
                        // FIV takes the rows from the bottom up, FIH the columns from right to left.
                        int _From_Row = (FIV ? _Height - 1 - y : y) * _Stride;
                        for (int x = 0; x < _Width; x++)
                        {
                            int _Pixel = _In[_From_Row + (FIH ? _Width - 1 - x : x)];
                            float _R = ((_Pixel >> 16) & 0xFF) / 255f;
                            float _G = ((_Pixel >> 8) & 0xFF) / 255f;
                            float _B = (_Pixel & 0xFF) / 255f;
                            int _New_R = _Gamma_Table[To_Byte(_R * _Matrix[0][0] + _G * _Matrix[1][0] + _B * _Matrix[2][0] + _Matrix[4][0])];
                            int _New_G = _Gamma_Table[To_Byte(_R * _Matrix[0][1] + _G * _Matrix[1][1] + _B * _Matrix[2][1] + _Matrix[4][1])];
                            int _New_B = _Gamma_Table[To_Byte(_R * _Matrix[0][2] + _G * _Matrix[1][2] + _B * _Matrix[2][2] + _Matrix[4][2])];
                            _Out[y * _Stride + x] = (_Pixel & unchecked((int)0xFF000000)) | (_New_R << 16) | (_New_G << 8) | _New_B;
                        }
                    }
                    Marshal.Copy(_Out, 0, _Data.Scan0, _Out.Length);
                }
                finally
                {
                    _Result.UnlockBits(_Data);
                }
                return _Result;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region MATRIX
        // The matrices act on a row of (R, G, B, A, 1), as ColorMatrix does: out = in x M. The
        // alpha column is left as it is.

        /// <summary>
        /// A channel value in 0..1 as a byte, held to 0..255.
        /// </summary>
        static int To_Byte(float Value)
        {
            if (Value <= 0) { return 0; }
            if (Value >= 1) { return 255; }
            return (int)(Value * 255f + 0.5f);
        }

        /// <summary>
        /// The rows of a ColorMatrix.
        /// </summary>
        static float[][] Rows(ColorMatrix Matrix)
        {
            float[][] _Rows = new float[5][];
            for (int i = 0; i < 5; i++)
            {
                _Rows[i] = new float[] { Matrix[i, 0], Matrix[i, 1], Matrix[i, 2], Matrix[i, 3], Matrix[i, 4] };
            }
            return _Rows;
        }

        /// <summary>
        /// First A, then B.
        /// </summary>
        static float[][] Multiply(float[][] A, float[][] B)
        {
            float[][] _C = new float[5][];
            for (int i = 0; i < 5; i++)
            {
                _C[i] = new float[5];
                for (int j = 0; j < 5; j++)
                {
                    float _Sum = 0;
                    for (int k = 0; k < 5; k++)
                    {
                        _Sum += A[i][k] * B[k][j];
                    }
                    _C[i][j] = _Sum;
                }
            }
            return _C;
        }
        #endregion
    }
}
