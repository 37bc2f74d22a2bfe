// SKELETON
namespace Project_ID_Card_Part1.Properties
{
    internal class Resources
    {
        internal static System.Drawing.Bitmap signature { get { return new System.Drawing.Bitmap(100, 50); } }
    }
}
