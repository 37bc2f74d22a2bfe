/*
 * Line directions: horizontal, vertical or one of two diagonals, numbered from 0.
 */
namespace Project_ID_Card_Part1
{
    public enum Line_Orientation
    {
        Horizontal,
        Vertical,
        Diagonoal_Down,
        Diagonal_Up,
    }
}
