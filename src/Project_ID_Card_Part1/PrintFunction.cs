using System.Drawing;
using System.Drawing.Text;

namespace Project_ID_Card_Part1
{
    /// <summary>SKELETON</summary>
    static class PrintFunction
    {
        public static void MyPrint_Card_Funtion(Graphics g, Mypanel Side, Point Origin, bool Show_Grid, float XDPI, float YDPI, TextRenderingHint MyTextRenderingHint)
        {
        }
    }
}
