using System.Drawing;
using Project_ID_Card_Part1;
using Xunit;

namespace Project_ID_Card_Part1.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Shape_mask_keeps_rectangle()
        {
            Bitmap b = new Bitmap(20, 10);
            Bitmap r = Image_Processor.My_Ha_Ha_Ha_Fnction(b, Lable_Shape.Reactangle);
            Assert.Equal(20, r.Width);
        }
    }
}
