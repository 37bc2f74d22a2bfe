using System.Drawing;

namespace Project_ID_Card_Part1
{
    /// <summary>SKELETON</summary>
    static class Paintclass_BackgroundSetting
    {
        public static Bitmap Background_Setting_Funtion(Bitmap Source, int Brightness, float Contrast, float Gamma, int Hue, int Saturation, bool Sepia, bool GrayScale, bool FIV, bool FIH)
        {
            return new Bitmap(Source);
        }
    }
}
