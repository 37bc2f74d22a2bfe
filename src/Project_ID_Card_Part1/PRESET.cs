/*
 * Three layout choices, HORIZONTAL, VERTICAL and CUSTOM, numbered 0 to 2 by default.
 */
namespace Project_ID_Card_Part1
{
    public enum PRESET
    {
        HORIZONTAL, VERTICAL, CUSTOM,
    }
}
