/*
 * Watermark placements: two diagonals, or the top, center or bottom of the page.
 */
namespace Project_ID_Card_Part1
{
    public enum WATERMARK_ALLINGMENT
    {
        Diagonal_Down,
        Diagonal_Up,
        Page_Top,
        Page_Center,
        Page_Bottom,

    }
}
