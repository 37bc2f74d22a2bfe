/*
 * The same four fill kinds and values as the Project_ID_Card_Part1 Fillstyle enum.
 */
namespace TranspControl
{
    public enum Fillstyle
    {
        None = 0,
        Solid = 1,
        Gradient = 2,
        Hatsh_Style = 3,
    }
}
