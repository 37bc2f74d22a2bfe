// SKELETON
using System.Drawing.Imaging;

namespace Img
{
    public class QColorMatrix
    {
        public void RotateHue(float phi) { }
        public void SetSaturation2(float saturation) { }
        public ColorMatrix ToColorMatrix() { return new ColorMatrix(); }
    }
}
