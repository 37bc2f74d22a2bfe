using System.Drawing;
using System.Drawing.Imaging;

namespace Project_ID_Card_Part1
{
    /// <summary>SKELETON</summary>
    class MyPanel_Child_For_Export
    {
        public Image Image { get; set; }
        public string imagePath { get; set; }
        public string extension { get; set; }
        public ImageFormat My_Image_Format { get; set; }
    }
}
