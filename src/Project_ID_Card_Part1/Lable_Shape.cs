/*
 * Label outline shapes: rectangle, rounded rectangle or ellipse, numbered from 0 by default.
 */
namespace Project_ID_Card_Part1
{
    public enum Lable_Shape
    {
        Reactangle,
        Rounded_Rectangle,
        Ellips,
    }
}
