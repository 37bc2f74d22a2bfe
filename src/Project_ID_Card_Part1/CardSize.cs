using System;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The standard card sizes of each category, in millimetres, and the rescaling of a design
    /// when its card size changes. The sizes are listed lying (HORIZONTAL, the long side as
    /// width); VERTICAL gives the same sizes turned. CUSTOM has no listed size, the size fields
    /// are typed by hand.
    /// </summary>
    static class CardSize
    {
        #region CARD SIZES
        // One name and one size per sub-type, in list order. The names carry no orientation, so a
        // stored sub-type is found again in the list after the preset changes.
        static readonly string[] PVC_Card_Names =
        {
            "CR80 (85.60 x 53.98 mm)",
            "CR79 (84.10 x 52.40 mm)",
            "CR90 (92.07 x 60.33 mm)",
            "CR100 (98.43 x 66.68 mm)",
            "ID-2 (105 x 74 mm)",
            "ID-3 (125 x 88 mm)",
        };
        static readonly SizeF[] PVC_Card_Sizes =
        {
            new SizeF(85.60f, 53.98f),
            new SizeF(84.10f, 52.40f),
            new SizeF(92.07f, 60.33f),
            new SizeF(98.43f, 66.68f),
            new SizeF(105f, 74f),
            new SizeF(125f, 88f),
        };

        static readonly string[] Paper_Card_Names =
        {
            "Business card (89 x 51 mm)",
            "Business card EU (85 x 55 mm)",
            "A7 (105 x 74 mm)",
            "A6 (148 x 105 mm)",
            "Badge 4 x 3 in (101.6 x 76.2 mm)",
            "Badge 6 x 4 in (152.4 x 101.6 mm)",
        };
        static readonly SizeF[] Paper_Card_Sizes =
        {
            new SizeF(89f, 51f),
            new SizeF(85f, 55f),
            new SizeF(105f, 74f),
            new SizeF(148f, 105f),
            new SizeF(101.6f, 76.2f),
            new SizeF(152.4f, 101.6f),
        };
        #endregion

        #region METHODS
        /// <summary>
        /// The size in mm of sub-type SubType_Index of the category: as listed for HORIZONTAL,
        /// turned (width and height swapped) for VERTICAL. CUSTOM and an index outside the list
        /// (e.g. -1 while the list is being refilled) throw, so a caller that swallows the
        /// exception keeps the size it has.
        /// </summary>
        public static SizeF GET_MyCard_Size(PRESET Preset, CARD_CATEGORY Category, int SubType_Index)
        {
            if (Preset == PRESET.CUSTOM)
            {
                throw new ArgumentException("A custom card has no listed size.", "Preset");
            }
            SizeF[] _Sizes = (Category == CARD_CATEGORY.Paper_Card) ? Paper_Card_Sizes : PVC_Card_Sizes;
            if (SubType_Index < 0 || SubType_Index >= _Sizes.Length)
            {
                throw new ArgumentOutOfRangeException("SubType_Index");
            }
            SizeF _Size = _Sizes[SubType_Index];
            if (Preset == PRESET.VERTICAL)
            {
                return new SizeF(_Size.Height, _Size.Width);
            }
            return _Size;
        }

        /// <summary>
        /// Replaces the items of MyListBox with the sub-type names of the category, as strings in
        /// the order GET_MyCard_Size indexes them. No item is selected afterwards.
        /// </summary>
        public static void Populate_ListBox_Acc_to_CardType(ListBox MyListBox, CARD_CATEGORY Category)
        {
            string[] _Names = (Category == CARD_CATEGORY.Paper_Card) ? Paper_Card_Names : PVC_Card_Names;
            MyListBox.BeginUpdate();
            MyListBox.Items.Clear();
            MyListBox.Items.AddRange(_Names);
            MyListBox.EndUpdate();
        }

        /// <summary>
        /// Moves the elements of both sides in proportion to the change of card size, so each
        /// keeps its place relative to the card; with Change_Size they are also resized by the
        /// same factors. Sizes are the card sizes in px before and after the change. A side may be
        /// null. An old size of 0 (no card yet) leaves the elements as they are.
        /// </summary>
        public static void SET_Existing_Control_Location_And_Size_IF_Card_Size_Change(float Old_Width, float Old_Height, float New_Width, float New_Height, Mypanel Side_1, Mypanel Side_2, bool Change_Size)
        {
            if (Old_Width <= 0 || Old_Height <= 0 || New_Width <= 0 || New_Height <= 0)
            {
                return;
            }
            float _X_Factor = New_Width / Old_Width;
            float _Y_Factor = New_Height / Old_Height;

            foreach (Mypanel _Side in new Mypanel[] { Side_1, Side_2 })
            {
                if (_Side == null)
                {
                    continue;
                }
                foreach (Control _Element in _Side.Controls)
                {
                    Point _Location = new Point((int)Math.Round(_Element.Left * _X_Factor), (int)Math.Round(_Element.Top * _Y_Factor));
                    if (Change_Size)
                    {
                        Size _Size = new Size(Math.Max(1, (int)Math.Round(_Element.Width * _X_Factor)), Math.Max(1, (int)Math.Round(_Element.Height * _Y_Factor)));
                        _Element.Bounds = new Rectangle(_Location, _Size);
                    }
                    else
                    {
                        _Element.Location = _Location;
                    }
                }
                _Side.Invalidate();
            }
        }
        #endregion
    }
}
