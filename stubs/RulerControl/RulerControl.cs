// Stand-in for the Lyquidity utility library's RulerControl (not served by any registry here).
// SKELETON: signatures only, to be replaced by the working ruler.
using System.Windows.Forms;

namespace Lyquidity.UtilityLibrary.Controls
{
    public class RulerControl : Control
    {
        public double ZoomFactor { get; set; } = 1;
    }
}
