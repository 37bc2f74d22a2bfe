// Replaces the RulerControl of the Lyquidity utility library (Lyquidity.UtilityLibrary.Controls),
// which no registry here serves: a ruler in millimetres, horizontal or vertical, scaled by ZoomFactor.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lyquidity.UtilityLibrary.Controls
{
    /// <summary>
    /// A millimetre ruler starting at 0 on its left (horizontal) or top (vertical) edge. A tick
    /// every millimetre, a longer one every 5 and a numbered one every 10 millimetres. Ticks and
    /// numbers too close to tell apart are thinned out.
    /// </summary>
    public class RulerControl : Control
    {
        #region Fields
        /// <summary>
        /// Screen pixels per millimetre at 96 DPI.
        /// </summary>
        private const double Pixels_Per_Millimetre = 96.0 / 25.4;
        /// <summary>
        /// The form passes 0.7 times the card zoom (100% gives 0.7), so a ZoomFactor of 0.7 is one
        /// millimetre of the card: 3.7795 pixels.
        /// </summary>
        private const double Card_Zoom_Ratio = 0.7;

        private double _ZoomFactor = Card_Zoom_Ratio;
        private Orientation _Orientation = Orientation.Horizontal;
        #endregion

        public RulerControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            ForeColor = Color.Black;
            Font = new Font(FontFamily.GenericSansSerif, 7f);
            Size = new Size(200, 22);
        }

        #region Properties
        /// <summary>
        /// Scale of the ruler; one millimetre is ZoomFactor / 0.7 * 3.7795 pixels long.
        /// </summary>
        [DefaultValue(0.7)]
        public double ZoomFactor
        {
            get { return _ZoomFactor; }
            set
            {
                if (value <= 0) return;
                _ZoomFactor = value;
                Invalidate();
            }
        }

        [DefaultValue(Orientation.Horizontal)]
        public Orientation Orientation
        {
            get { return _Orientation; }
            set
            {
                _Orientation = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Length in pixels of one millimetre at the current ZoomFactor.
        /// </summary>
        private double MillimetreLength
        {
            get { return Pixels_Per_Millimetre * _ZoomFactor / Card_Zoom_Ratio; }
        }
        #endregion

        #region Painting
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            bool horizontal = _Orientation == Orientation.Horizontal;
            int length = horizontal ? ClientSize.Width : ClientSize.Height;
            int depth = horizontal ? ClientSize.Height : ClientSize.Width;
            double mm = MillimetreLength;

            using (Pen pen = new Pen(ForeColor))
            using (SolidBrush brush = new SolidBrush(ForeColor))
            {
                // The edge facing the card.
                if (horizontal) g.DrawLine(pen, 0, depth - 1, length, depth - 1);
                else g.DrawLine(pen, depth - 1, 0, depth - 1, length);

                // Numbers every 10 mm, or every 20, 50 or 100 when they would run into each other.
                int number_step = 10;
                foreach (int step in new int[] { 10, 20, 50, 100 })
                {
                    number_step = step;
                    if (step * mm >= 24) break;
                }

                int count = (int)(length / mm);
                for (int i = 0; i <= count; i++)
                {
                    int tick;
                    if (i % 10 == 0) tick = depth / 2;
                    else if (i % 5 == 0) { if (mm * 5 < 4) continue; tick = depth / 3; }
                    else { if (mm < 3) continue; tick = depth / 5; }

                    int at = (int)Math.Round(i * mm);
                    if (horizontal) g.DrawLine(pen, at, depth - 1 - tick, at, depth - 1);
                    else g.DrawLine(pen, depth - 1 - tick, at, depth - 1, at);

                    if (i % number_step == 0 && i > 0)
                    {
                        if (horizontal) g.DrawString(i.ToString(), Font, brush, at + 1, 0);
                        else g.DrawString(i.ToString(), Font, brush, 0, at + 1);
                    }
                }
            }
        }
        #endregion
    }
}
