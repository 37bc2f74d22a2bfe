// Image-rotation helper (RotateImage.Utilities), supplied as source.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace RotateImage
{
    /// <summary>
    /// Image rotation.
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// Returns a new bitmap holding the image turned clockwise by angle degrees about its
        /// centre. The bitmap is just large enough to hold the turned image and is transparent
        /// outside it. The input image is left as it is.
        /// </summary>
        public static Bitmap RotateImage(Image image, float angle)
        {
            if (image == null)
                throw new ArgumentNullException("image");

            // Quarter turns (0 included, the usual case) are exact pixel moves.
            float turn = ((angle % 360) + 360) % 360;
            if (turn == 0 || turn == 90 || turn == 180 || turn == 270)
            {
                Bitmap copy = new Bitmap(image);
                if (turn == 90) copy.RotateFlip(RotateFlipType.Rotate90FlipNone);
                if (turn == 180) copy.RotateFlip(RotateFlipType.Rotate180FlipNone);
                if (turn == 270) copy.RotateFlip(RotateFlipType.Rotate270FlipNone);
                return copy;
            }

            double radians = angle * Math.PI / 180.0;
            double cos = Math.Abs(Math.Cos(radians));
            double sin = Math.Abs(Math.Sin(radians));
            // Rounded before taking the ceiling, so 0, 90, 180 and 270 degrees keep the exact size.
            int width = (int)Math.Ceiling(Math.Round(image.Width * cos + image.Height * sin, 4));
            int height = (int)Math.Ceiling(Math.Round(image.Width * sin + image.Height * cos, 4));

            Bitmap rotated = new Bitmap(Math.Max(1, width), Math.Max(1, height));
            using (Graphics g = Graphics.FromImage(rotated))
            {
                g.Clear(Color.Transparent);
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                // Move the centre of the image to the centre of the new bitmap and turn about it.
                g.TranslateTransform(rotated.Width / 2f, rotated.Height / 2f);
                g.RotateTransform(angle);
                g.TranslateTransform(-image.Width / 2f, -image.Height / 2f);
                g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height));
            }
            return rotated;
        }
    }
}
