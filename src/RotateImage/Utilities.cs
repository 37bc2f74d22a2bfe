// SKELETON
using System.Drawing;

namespace RotateImage
{
    public static class Utilities
    {
        public static Bitmap RotateImage(Image image, float angle) { return new Bitmap(image); }
    }
}
