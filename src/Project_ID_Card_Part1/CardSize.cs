using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>SKELETON</summary>
    static class CardSize
    {
        public static SizeF GET_MyCard_Size(PRESET Preset, CARD_CATEGORY Category, int SubType_Index) { return new SizeF(85.6f, 54f); }
        public static void Populate_ListBox_Acc_to_CardType(ListBox MyListBox, CARD_CATEGORY Category) { }
        public static void SET_Existing_Control_Location_And_Size_IF_Card_Size_Change(float Old_Width, float Old_Height, float New_Width, float New_Height, Mypanel Side_1, Mypanel Side_2, bool Change_Size) { }
    }
}
