/*
 * The two sides of a card, fixed at values 0 and 1.
 */
namespace Project_ID_Card_Part1
{
    public enum ACTIVE_SIDE
    {
        Side_1 = 0, Side_2 = 1
    }
}
