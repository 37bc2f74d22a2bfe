// Colour-matrix helper (Img.QColorMatrix), supplied as source.
using System;
using System.Drawing.Imaging;

namespace Img
{
    /// <summary>
    /// A 5x5 colour matrix built up from hue and saturation steps, in the row-vector form that
    /// ColorMatrix uses: a colour [r g b a 1] times the matrix gives the new colour. Each step is
    /// applied after the ones before it.
    /// </summary>
    public class QColorMatrix
    {
        #region Fields
        // Weights of red, green and blue in the brightness of a colour.
        private const float Lum_R = 0.3086f;
        private const float Lum_G = 0.6094f;
        private const float Lum_B = 0.0820f;

        private float[,] m = Identity();
        #endregion

        #region Steps
        /// <summary>
        /// Turns the hue by phi degrees: a rotation of the colour about the grey axis r = g = b,
        /// so greys keep their value and +120 takes red to green, green to blue and blue to red.
        /// </summary>
        public void RotateHue(float phi)
        {
            double rad = phi * Math.PI / 180.0;
            float cos = (float)Math.Cos(rad);
            float sin = (float)Math.Sin(rad);
            float third = (1f - cos) / 3f;
            float root = sin / (float)Math.Sqrt(3.0);
            float a = cos + third;
            float b = third - root;
            float c = third + root;

            float[,] hue = Identity();
            // Row i holds what input channel i adds to each output channel.
            hue[0, 0] = a; hue[0, 1] = c; hue[0, 2] = b;
            hue[1, 0] = b; hue[1, 1] = a; hue[1, 2] = c;
            hue[2, 0] = c; hue[2, 1] = b; hue[2, 2] = a;
            Append(hue);
        }

        /// <summary>
        /// Scales the saturation: 1 leaves the colour, 0 gives its grey of the same brightness,
        /// values above 1 make it more vivid.
        /// </summary>
        public void SetSaturation2(float saturation)
        {
            float rest = 1f - saturation;
            float r = rest * Lum_R;
            float g = rest * Lum_G;
            float b = rest * Lum_B;

            float[,] sat = Identity();
            sat[0, 0] = r + saturation; sat[0, 1] = r; sat[0, 2] = r;
            sat[1, 0] = g; sat[1, 1] = g + saturation; sat[1, 2] = g;
            sat[2, 0] = b; sat[2, 1] = b; sat[2, 2] = b + saturation;
            Append(sat);
        }

        public ColorMatrix ToColorMatrix()
        {
            float[][] rows = new float[5][];
            for (int i = 0; i < 5; i++)
            {
                rows[i] = new float[5];
                for (int j = 0; j < 5; j++)
                    rows[i][j] = m[i, j];
            }
            return new ColorMatrix(rows);
        }
        #endregion

        #region Matrix
        private static float[,] Identity()
        {
            float[,] id = new float[5, 5];
            for (int i = 0; i < 5; i++)
                id[i, i] = 1f;
            return id;
        }

        /// <summary>
        /// m = m x step, so the step acts on the result of the earlier ones.
        /// </summary>
        private void Append(float[,] step)
        {
            float[,] result = new float[5, 5];
            for (int i = 0; i < 5; i++)
                for (int j = 0; j < 5; j++)
                {
                    float sum = 0f;
                    for (int k = 0; k < 5; k++)
                        sum += m[i, k] * step[k, j];
                    result[i, j] = sum;
                }
            m = result;
        }
        #endregion
    }
}
