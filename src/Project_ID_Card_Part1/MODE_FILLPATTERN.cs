/*
 * Fill pattern modes with explicit values 0 to 3, ending with IMAGE.
 */
namespace Project_ID_Card_Part1
{
    public enum MODE_FILLPATTERN
    {
        SOLID_COLOR = 0,
        GRADIENT = 1,
        STYLE = 2,
        IMAGE = 3
    }
}
