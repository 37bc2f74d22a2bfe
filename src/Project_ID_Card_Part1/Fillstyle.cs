/*
 * Fill kinds numbered 0 to 3, from None through to Hatsh_Style.
 */
namespace Project_ID_Card_Part1
{
    public enum Fillstyle
    {
        None = 0,
        Solid = 1,
        Gradient = 2,
        Hatsh_Style = 3,
    }
}
