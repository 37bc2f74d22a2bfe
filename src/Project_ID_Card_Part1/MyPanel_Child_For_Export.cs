using System.Drawing;
using System.Drawing.Imaging;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// What the batch export loop carries from one row to the next: the image of the current row,
    /// the folder it goes to, and the file extension and image format of the export.
    /// </summary>
    class MyPanel_Child_For_Export
    {
        public Image Image { get; set; }
        public string imagePath { get; set; }
        public string extension { get; set; }
        public ImageFormat My_Image_Format { get; set; }
    }
}
