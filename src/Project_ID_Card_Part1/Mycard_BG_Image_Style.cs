/*
 * Background image layouts: stretched, or tiled with optional flips on X, Y or both.
 */
namespace Project_ID_Card_Part1
{
    public enum Mycard_BG_Image_Style
    {
        Stretch,
        Tile,
        TileFlipX,
        TileFlipXY,
        TileFlipY,


    };
}
