/*
 * The sides to add; Front_Back's value 3 is the bitwise OR of Front and Back.
 */
namespace Project_ID_Card_Part1
{
    public enum FillUserProfile_AddSide
    {
        None=0,
        Front=1,
        Back=2,
        Front_Back=3,
    }
}
