/*
 * Static drawing helpers and shared resources for demo output: a centered text format, a font
 * scaled to the drawing area, and a fixed string, font and gradient brush.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Project_ID_Card_Part1
{
    class DEMO
    {

        /// <summary>
        /// Returns a new format on each call, so each caller owns it and may dispose it.
        /// </summary>
        public static StringFormat DEMO_VALIDATION_STRING_FORMAT()
        {
            StringFormat sf = new StringFormat();

            sf.Alignment = System.Drawing.StringAlignment.Center;
            sf.LineAlignment = System.Drawing.StringAlignment.Center;
            return sf;
        }

        public static Font DEMO_VALIDATION_GET_FONT_ACC_TO_SIZE(int Width, int Height)
        {
            // The multiplier stays at 1 unless both dimensions pass 500, which gives a 12-point
            // font.
            float fontSize = 1.0f;
            Font fo = new Font("Times New Roman", 12);
            // The thresholds run in rising order and each match overwrites the last, so the
            // largest threshold that both sides exceed wins: 1200x600 gives 2, and exactly 500x500
            // gives 1.
            if (Width > 500 && Height > 500)
            {
                fontSize = 2;

            }



            if (Width > 1000 && Height > 1000)
            {

                fontSize = 4;
            }

            if (Width > 1500 && Height > 1500)
            {

                fontSize = 8;
            }

            if (Width > 2000 && Height > 2000)
            {

                fontSize = 12;
            }

            if (Width > 2500 && Height > 2500)
            {

                fontSize = 14;
            }
            // The size is 12 points times the scale, so 2600x2600 gives 12 * 14 = 168 points. Each
            // call returns a new Font that the caller owns; the first one, read only for its size,
            // is disposed.
            using (Font First = fo) { fo = new Font("Times New Roman", First.Size * fontSize); }
            return fo;
        }

        public static string STRING = "Designed using ELTETIX ID Card Designer[Demo]\nwww.drpusoftware.example";
        /// <summary>
        /// These are created once and shared by every caller, so disposing them would break later
        /// users.
        /// </summary>
        public static Font FONT = new Font("Times New Roman", 12);
        public static LinearGradientBrush BRUSH = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Rectangle(0, 0, 30, 30), System.Drawing.Color.Red, System.Drawing.Color.Black, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
    }
}
