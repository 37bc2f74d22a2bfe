/*
 * Card material kinds, PVC or paper, numbered 0 and 1 by default.
 */
namespace Project_ID_Card_Part1
{
    public enum CARD_CATEGORY
    {
        PVC_Card,
        Paper_Card,
        



    };
}
