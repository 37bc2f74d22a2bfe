/*
 * Renders one card side onto any Graphics by stacking transforms and a clip. The entry method
 * translates to Origin, scales by XDPI and YDPI, and clips to the card's outline. It then paints
 * the background, the optional grid, the optional watermark, each element in layer order and the
 * border. Finally it returns to device scale for the demo mark. Elements are dispatched by type,
 * and shared helpers build their pens, brushes, fonts and opacity. Stored lengths such as pen
 * widths, offsets, corner radii, fonts and signature points are multiplied by the side's zoom,
 * while element bounds are used as they are.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using CustomControl.OrientAbleTextControls;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The one routine that draws a card side: on screen (Mypanel's own paint), into exported
    /// images and PDFs (My_Get_and_Set.GET_IMAGE) and into print captures (DrawToBitmap). Every
    /// element is drawn from its own properties, in layer order.
    /// </summary>
    static class PrintFunction
    {
        /// <summary>
        /// Draws Side with its top-left corner at Origin (in the side's own pixels) and every
        /// length multiplied by XDPI and YDPI. Show_Grid lets the side's grid be drawn, which the
        /// screen wants and an export does not. The side's fill, background image, watermark,
        /// elements and border are clipped to its shape, and the demo mark goes over the whole
        /// side.
        /// </summary>
        public static void MyPrint_Card_Funtion(Graphics g, Mypanel Side, Point Origin, bool Show_Grid, float XDPI, float YDPI, TextRenderingHint MyTextRenderingHint)
        {
            // A null side draws nothing and leaves g untouched.
            if (Side == null)
            {
                return;
            }
            // Outer_State holds the caller's transform, clip and quality settings, so they come
            // back however drawing ends.
            GraphicsState Outer_State = g.Save();
            try
            {
                // Origin is in side pixels, so it is scaled here. The later ScaleTransform is
                // prepended and does not scale this offset again; e.g. Origin.X 10 at XDPI 3 moves
                // 30 output pixels.
                g.TranslateTransform(Origin.X * XDPI, Origin.Y * YDPI);
                // Device_State is translated but not yet scaled or clipped; the demo mark is drawn
                // after returning to it.
                GraphicsState Device_State = g.Save();
                // From here on, coordinates are side pixels; e.g. at XDPI 2 a 300-pixel-wide side
                // covers 600 output pixels.
                g.ScaleTransform(XDPI, YDPI);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.TextRenderingHint = MyTextRenderingHint;

                // Fonts, pen widths and offsets are stored at 100% zoom.
                float Zoom = Side.Curnt_ZoomValue_For_Mypanel / 100f;
                // A zero or negative zoom would shrink every pen and font to nothing, so it falls
                // back to 1 (100%). A stored 150 gives 1.5.
                if (Zoom <= 0)
                {
                    Zoom = 1;
                }
                Rectangle Card = new Rectangle(0, 0, Side.Width, Side.Height);
                // The corner diameter is 30 at 100% zoom, e.g. 45 at 150%. The path stays alive
                // until after the border so the border follows the same outline as the clip.
                using (GraphicsPath Shape_Path = Card_Shape_Path(Side.LABLE_SHAPE, Card, 30 * Zoom))
                {
                    // Intersect keeps any clip the caller already set; every layer drawn while the
                    // path lives is cut to the card's shape.
                    g.SetClip(Shape_Path, CombineMode.Intersect);
                    // The call order is the stacking order: each later layer paints over the
                    // earlier ones.
                    Draw_Background(g, Side, Card);
                    // The grid needs both the caller's permission and the side's own setting.
                    if (Show_Grid && Side.GRID)
                    {
                        Draw_Grid(g, Side, Card, Zoom);
                    }
                    if (Side.WATERMARK)
                    {
                        Draw_Watermark(g, Side, Card, Zoom);
                    }
                    foreach (Control Element in Elements_In_Layer_Order(Side))
                    {
                        Draw_Element(g, Side, Element, Zoom);
                    }
                    if (Side.MyCard_Border)
                    {
                        // Opacity 100 keeps the border colour's own alpha unchanged.
                        using (Pen Border_Pen = New_Pen(Side.BORDER_COLOR, Side.BORDER_WIDTH * Zoom * 2, Side.BORDER_DASHSTYLE, 100))
                        {
                            // The pen is doubled and the clip keeps its inner half, so the border
                            // lies inside the card's outline.
                            g.DrawPath(Border_Pen, Shape_Path);
                        }
                    }
                }

                // The demo mark is sized for the output in device pixels.
                g.Restore(Device_State);
                // Restoring Device_State also removed the card-shape clip, so the mark is not cut
                // at rounded corners. Output is the side's size in device pixels; e.g. 300×200 at
                // 2 DPI gives 600×400 for the font sizing.
                Rectangle Output = new Rectangle(0, 0, (int)(Side.Width * XDPI), (int)(Side.Height * YDPI));
                // Only the font and format are disposed here; the brush is not.
                using (Font Demo_Font = DEMO.DEMO_VALIDATION_GET_FONT_ACC_TO_SIZE(Output.Width, Output.Height))
                using (StringFormat Demo_Format = DEMO.DEMO_VALIDATION_STRING_FORMAT())
                {
                    g.DrawString(DEMO.STRING, Demo_Font, DEMO.BRUSH, Output, Demo_Format);
                }
            }
            catch (Exception) { }
            finally
            {
                // Runs even after a swallowed exception, undoing the translation, scale, clip and
                // rendering settings.
                g.Restore(Outer_State);
            }
        }

        #region Side
        /// <summary>
        /// The outline of the card: a rectangle, a rectangle with corner arcs of Diameter, or an
        /// ellipse, as Form1.GET_REGION and Image_Processor.Cut_To_Card_Shape cut it.
        /// </summary>
        static GraphicsPath Card_Shape_Path(Lable_Shape Shape, Rectangle R, float Diameter)
        {
            // The caller owns and disposes the path. Any shape other than Ellips or
            // Rounded_Rectangle becomes a plain rectangle.
            GraphicsPath Path = new GraphicsPath();
            if (Shape == Lable_Shape.Ellips)
            {
                Path.AddEllipse(R);
            }
            else if (Shape == Lable_Shape.Rounded_Rectangle)
            {
                Add_Rounded_Rectangle(Path, R, Diameter);
            }
            else
            {
                Path.AddRectangle(R);
            }
            return Path;
        }

        static void Add_Rounded_Rectangle(GraphicsPath Path, RectangleF R, float Diameter)
        {
            // Capping at the shorter side keeps opposite arcs from overlapping; e.g. 45 on a
            // 300×40 rectangle becomes 40, making the short ends half circles. A zero or negative
            // diameter gives square corners.
            Diameter = Math.Min(Diameter, Math.Min(R.Width, R.Height));
            if (Diameter <= 0)
            {
                Path.AddRectangle(R);
                return;
            }
            // The arcs run clockwise from the top-left corner; GraphicsPath joins consecutive arcs
            // with straight edges and CloseFigure adds the last, left edge.
            Path.AddArc(R.X, R.Y, Diameter, Diameter, 180, 90);
            Path.AddArc(R.Right - Diameter, R.Y, Diameter, Diameter, 270, 90);
            Path.AddArc(R.Right - Diameter, R.Bottom - Diameter, Diameter, Diameter, 0, 90);
            Path.AddArc(R.X, R.Bottom - Diameter, Diameter, Diameter, 90, 90);
            Path.CloseFigure();
        }

        static void Draw_Background(Graphics g, Mypanel Side, Rectangle Card)
        {
            // Each fill covers the whole Card rectangle; the clip set by the caller trims it to
            // the card's shape.
            switch (Side.MODE_FILLPATTERN)
            {
                case MODE_FILLPATTERN.GRADIENT:
                    // STYLE_ADDRESS holds the gradient mode in GRADIENT mode and the hatch style
                    // in STYLE mode.
                    using (LinearGradientBrush Brush = new LinearGradientBrush(Card, Side.FILL_COLOR_1, Side.FILL_COLOR_2, Gradient_Mode(Side.STYLE_ADDRESS)))
                    {
                        g.FillRectangle(Brush, Card);
                    }
                    break;
                case MODE_FILLPATTERN.STYLE:
                    using (HatchBrush Brush = new HatchBrush(Hatch_Style(Side.STYLE_ADDRESS), Side.FILL_COLOR_1, Side.FILL_COLOR_2))
                    {
                        g.FillRectangle(Brush, Card);
                    }
                    break;
                case MODE_FILLPATTERN.IMAGE:
                    // White shows through transparent pixels of the image, and is the only fill
                    // when no image is set.
                    g.FillRectangle(Brushes.White, Card);
                    if (Side.MyCard_Image != null)
                    {
                        Draw_Background_Image(g, Side.MyCard_Image, Side.MyCard_Image_ImageLayout, Card);
                    }
                    break;
                // Any other mode is a solid fill in FILL_COLOR_1.
                default:
                    using (SolidBrush Brush = new SolidBrush(Side.FILL_COLOR_1))
                    {
                        g.FillRectangle(Brush, Card);
                    }
                    break;
            }
        }

        static void Draw_Background_Image(Graphics g, Image Picture, Mycard_BG_Image_Style Layout, Rectangle Card)
        {
            // Stretch scales the picture to the card rectangle without keeping its aspect ratio.
            if (Layout == Mycard_BG_Image_Style.Stretch)
            {
                g.DrawImage(Picture, Card);
                return;
            }
            // Every other layout tiles, with plain Tile as the fallback; the flip modes mirror
            // alternate tiles. Tiles start at the world origin, which is the card's top-left
            // corner.
            WrapMode Wrap = WrapMode.Tile;
            if (Layout == Mycard_BG_Image_Style.TileFlipX) { Wrap = WrapMode.TileFlipX; }
            if (Layout == Mycard_BG_Image_Style.TileFlipXY) { Wrap = WrapMode.TileFlipXY; }
            if (Layout == Mycard_BG_Image_Style.TileFlipY) { Wrap = WrapMode.TileFlipY; }
            using (TextureBrush Brush = new TextureBrush(Picture, Wrap))
            {
                g.FillRectangle(Brush, Card);
            }
        }

        /// <summary>
        /// The property pane stores the gradient mode by name, or by its index in the list it
        /// fills from LinearGradientMode.
        /// </summary>
        static LinearGradientMode Gradient_Mode(string Style)
        {
            int Index;
            Array Modes = Enum.GetValues(typeof(LinearGradientMode));
            // Enum.GetValues lists values in ascending order (Horizontal, Vertical,
            // ForwardDiagonal, BackwardDiagonal), so "2" gives ForwardDiagonal.
            if (int.TryParse(Style, out Index) && Index >= 0 && Index < Modes.Length)
            {
                return (LinearGradientMode)Modes.GetValue(Index);
            }
            // Otherwise the string is tried as a name, ignoring case; null or an unknown name
            // lands on Horizontal.
            try
            {
                return (LinearGradientMode)Enum.Parse(typeof(LinearGradientMode), Style, true);
            }
            catch (Exception)
            {
                return LinearGradientMode.Horizontal;
            }
        }

        /// <summary>
        /// The property pane stores the hatch style by name, or by its index in the list of
        /// HatchStyle names without Min, LargeGrid and Max (Form1.LOADING_RHS_Properties).
        /// </summary>
        static HatchStyle Hatch_Style(string Style)
        {
            int Index;
            // The filtered list must stay in the same order as the list the pane builds, or stored
            // indexes would pick other styles. Enum.GetNames lists names by value, so "0" becomes
            // the first remaining name.
            List<string> Names = Enum.GetNames(typeof(HatchStyle)).Where(h => h != "Min" && h != "LargeGrid" && h != "Max").ToList();
            if (int.TryParse(Style, out Index) && Index >= 0 && Index < Names.Count)
            {
                Style = Names[Index];
            }
            // The name, stored or looked up, is parsed ignoring case; null or an unknown name
            // gives BackwardDiagonal.
            try
            {
                return (HatchStyle)Enum.Parse(typeof(HatchStyle), Style, true);
            }
            catch (Exception)
            {
                return HatchStyle.BackwardDiagonal;
            }
        }

        /// <summary>
        /// A dotted line every 5 mm.
        /// </summary>
        static void Draw_Grid(Graphics g, Mypanel Side, Rectangle Card, float Zoom)
        {
            // Five millimetres in side pixels at the current zoom; e.g. at 4 pixels per mm, lines
            // fall every 20 pixels at 100% and every 30 at 150%.
            float Step = 5 * (float)Start_page.Pixels_Per_mm * Zoom;
            // A 1-pixel pen in side units, so the world transform widens it in scaled output.
            using (Pen Grid_Pen = new Pen(Side.GRID_COLOR, 1))
            {
                Grid_Pen.DashStyle = DashStyle.Dot;
                // Starting at Step leaves out lines on the left and top edges, and the strict
                // bound leaves out the right and bottom edges.
                for (float x = Step; x < Card.Width; x += Step)
                {
                    g.DrawLine(Grid_Pen, x, 0, x, Card.Height);
                }
                for (float y = Step; y < Card.Height; y += Step)
                {
                    g.DrawLine(Grid_Pen, 0, y, Card.Width, y);
                }
            }
        }

        /// <summary>
        /// The watermark text in the side's font family, sized to span most of the card along
        /// its line: the card's diagonals, or across its top, centre or bottom.
        /// </summary>
        static void Draw_Watermark(Graphics g, Mypanel Side, Rectangle Card, float Zoom)
        {
            if (string.IsNullOrEmpty(Side.WATER_MARK_TEXT))
            {
                return;
            }
            // Only the family and style of the side's font are used; its size is replaced by the
            // fitted size below.
            Font Side_Font = Side.Font ?? Control.DefaultFont;
            // The corner-to-corner slope; e.g. a 300×200 card gives about 33.7°. With y growing
            // downward, a positive angle turns clockwise, so Diagonal_Down runs from top-left to
            // bottom-right.
            float Diagonal_Angle = (float)(Math.Atan2(Card.Height, Card.Width) * 180 / Math.PI);
            // Page_Top, centre and Page_Bottom stay level and span the card's width.
            float Angle = 0;
            float Length = Card.Width;
            if (Side.WATERMARK_ORIENTATION == WATERMARK_ALLINGMENT.Diagonal_Down)
            {
                Angle = Diagonal_Angle;
                // For example, a 300×200 card has a diagonal of about 360.6.
                Length = (float)Math.Sqrt(Card.Width * Card.Width + Card.Height * Card.Height);
            }
            if (Side.WATERMARK_ORIENTATION == WATERMARK_ALLINGMENT.Diagonal_Up)
            {
                Angle = -Diagonal_Angle;
                Length = (float)Math.Sqrt(Card.Width * Card.Width + Card.Height * Card.Height);
            }
            // The text is measured once at 20 pixels, and its size is scaled from that, since text
            // width grows in proportion to font size.
            using (Font Measure_Font = new Font(Side_Font.FontFamily, 20, Side_Font.Style, GraphicsUnit.Pixel))
            {
                SizeF Measured = g.MeasureString(Side.WATER_MARK_TEXT, Measure_Font);
                // Size aims the text at 80% of the span; e.g. span 360.6 and a measured width of
                // 120 give 20 × 288.5 / 120 ≈ 48.1 pixels. Max(1, …) avoids dividing by zero.
                float Size = 20 * Length * 0.8f / Math.Max(1, Measured.Width);
                // The height cap is 30% of the card, e.g. 60 on a 200-pixel card, so 48.1 stands.
                // The Max(1, Size) below keeps the font size above zero.
                Size = Math.Min(Size, Card.Height * 0.3f);
                using (Font Mark_Font = new Font(Side_Font.FontFamily, Math.Max(1, Size), Side_Font.Style, GraphicsUnit.Pixel))
                using (SolidBrush Brush = new SolidBrush(With_Opacity(Side.WATER_MARK_COLOR, Side.WATER_MARK_TRANSPRANCY)))
                using (StringFormat Format = new StringFormat())
                {
                    Format.Alignment = StringAlignment.Center;
                    Format.LineAlignment = StringAlignment.Center;
                    // A centre half a line height from the edge keeps the whole line inside the
                    // card for top and bottom placement.
                    float Height = Mark_Font.GetHeight(g);
                    float y = Card.Height / 2f;
                    if (Side.WATERMARK_ORIENTATION == WATERMARK_ALLINGMENT.Page_Top) { y = Height / 2f; }
                    if (Side.WATERMARK_ORIENTATION == WATERMARK_ALLINGMENT.Page_Bottom) { y = Card.Height - Height / 2f; }
                    // The text is centred on the anchor and turned about it. Save and Restore keep
                    // the rotation off the elements drawn after it.
                    GraphicsState State = g.Save();
                    g.TranslateTransform(Card.Width / 2f, y);
                    g.RotateTransform(Angle);
                    g.DrawString(Side.WATER_MARK_TEXT, Mark_Font, Brush, PointF.Empty, Format);
                    g.Restore(State);
                }
            }
        }
        #endregion

        #region Elements
        /// <summary>
        /// The card's elements, bottom layer first: ascending TabIndex, the layer number the
        /// program keeps; elements with the same TabIndex keep their stacking on the side.
        /// </summary>
        static IEnumerable<Control> Elements_In_Layer_Order(Mypanel Side)
        {
            List<Control> Elements = new List<Control>();
            // Controls are read from last to first. Control index 0 is the front-most in WinForms
            // stacking, so this list runs from back to front. The exact-type test leaves out only
            // plain Label instances; derived types pass.
            for (int i = Side.Controls.Count - 1; i >= 0; i--)
            {
                Control Element = Side.Controls[i];
                if (Element.GetType() != typeof(Label))
                {
                    Elements.Add(Element);
                }
            }
            // OrderBy is a stable sort, which is what keeps equal TabIndex values in the
            // back-to-front order built above.
            return Elements.OrderBy(c => c, Comparer<Control>.Create(MyFunctions.CompareByTabIndex)).ToList();
        }

        static void Draw_Element(Graphics g, Mypanel Side, Control Element, float Zoom)
        {
            // Any failure while drawing one element skips only that element; the rest of the side
            // still draws.
            try
            {
                // ClipBounds is in side pixels under the current transform. The bounds are widened
                // by width plus height on every side so that rotated shapes, shadows and wide pens
                // reaching outside them are not skipped; e.g. a 100×20 element is tested as
                // 340×260.
                if (!g.ClipBounds.IntersectsWith(Inflated(Element.Bounds, Element.Width + Element.Height)))
                {
                    return;
                }
                // The first matching type decides how an element is drawn; an element of none of
                // these types draws nothing.
                if (Element is OrientedTextLabel)
                {
                    // SHOW_TEXT hides every text element on the side while other elements still
                    // draw.
                    if (Side.SHOW_TEXT)
                    {
                        Draw_Text((OrientedTextLabel)Element, g, Zoom);
                    }
                }
                else if (Element is Logo_Control)
                {
                    Draw_Symbol((Logo_Control)Element, g, Zoom);
                }
                else if (Element is T_PicBox)
                {
                    Draw_Picture((T_PicBox)Element, g, Zoom);
                }
                else if (Element is BarCode_PicBox)
                {
                    BarCode_PicBox Barcode = (BarCode_PicBox)Element;
                    if (Barcode.GRAPHIC_BARCODE_IMAGE != null)
                    {
                        // The barcode image is stretched to the element's bounds, with TRANSPRANCY
                        // used as an opacity percent.
                        Draw_Image(g, Barcode.GRAPHIC_BARCODE_IMAGE, Barcode.Bounds, Barcode.TRANSPRANCY);
                    }
                }
                else if (Element is LineControl23)
                {
                    Draw_Line((LineControl23)Element, g, Zoom);
                }
                else if (Element is TranspControl.TranspControl)
                {
                    Draw_Shape((TranspControl.TranspControl)Element, g, Zoom);
                }
                else if (Element is Signature_Control)
                {
                    Draw_Signature((Signature_Control)Element, g, Zoom);
                }
            }
            catch (Exception) { }
        }

        static Rectangle Inflated(Rectangle R, int By)
        {
            // Rectangle is a struct, so R is a copy and the element's Bounds stay unchanged; the
            // result grows by 2 × By in each dimension.
            R.Inflate(By, By);
            return R;
        }

        /// <summary>
        /// Turns g about the centre of R by Angle degrees.
        /// </summary>
        static void Rotate_About_Centre(Graphics g, RectangleF R, float Angle)
        {
            // A zero angle skips the three transform calls.
            if (Angle == 0)
            {
                return;
            }
            // Each call is prepended, so points move to the origin, turn, then move back, leaving
            // the centre fixed. The caller must save and restore g around this.
            g.TranslateTransform(R.X + R.Width / 2f, R.Y + R.Height / 2f);
            g.RotateTransform(Angle);
            g.TranslateTransform(-(R.X + R.Width / 2f), -(R.Y + R.Height / 2f));
        }

        /// <summary>
        /// The font at the side's zoom.
        /// </summary>
        static Font Zoomed_Font(Font Source, float Zoom)
        {
            if (Source == null)
            {
                Source = Control.DefaultFont;
            }
            // The point size is multiplied by zoom and kept at least 1; e.g. 10 pt at 150% gives
            // 15 pt. The caller disposes the font.
            return new Font(Source.FontFamily, Math.Max(1, Source.SizeInPoints * Zoom), Source.Style, GraphicsUnit.Point);
        }

        static Color With_Opacity(Color Colour, float Opacity_Percent)
        {
            // The percent is clamped to 0–100 and multiplies the colour's existing alpha; e.g.
            // alpha 200 at 50% becomes 100, and 100% leaves the colour unchanged.
            Opacity_Percent = Math.Max(0, Math.Min(100, Opacity_Percent));
            return Color.FromArgb((int)(Colour.A * Opacity_Percent / 100f), Colour);
        }

        static Pen New_Pen(Color Colour, float Width, DashStyle Dash, float Opacity_Percent)
        {
            // The width is kept at least 1 side pixel. The caller disposes the pen.
            Pen P = new Pen(With_Opacity(Colour, Opacity_Percent), Math.Max(1, Width));
            // DashStyle.Custom leaves the pen solid.
            if (Dash != DashStyle.Custom)
            {
                P.DashStyle = Dash;
            }
            return P;
        }

        /// <summary>
        /// A brush for the fill styles shared by symbols and shapes.
        /// </summary>
        static Brush Fill_Brush(Fillstyle Style, Color Colour_1, Color Colour_2, HatchStyle Hatch, RectangleF Area, float Opacity_Percent)
        {
            // Opacity is applied to both colours before any brush is made.
            Color C1 = With_Opacity(Colour_1, Opacity_Percent);
            Color C2 = With_Opacity(Colour_2, Opacity_Percent);
            switch (Style)
            {
                case Fillstyle.Solid:
                    return new SolidBrush(C1);
                case Fillstyle.Gradient:
                    // A gradient brush needs a non-empty rectangle, so anything under 1 pixel wide
                    // or high gets a solid C1 fill.
                    if (Area.Width < 1 || Area.Height < 1)
                    {
                        return new SolidBrush(C1);
                    }
                    return new LinearGradientBrush(Area, C1, C2, LinearGradientMode.Vertical);
                case Fillstyle.Hatsh_Style:
                    return new HatchBrush(Hatch, C1, C2);
                // Any other style means no fill. Callers check for null before filling, and
                // disposing a null in a using block does nothing.
                default:
                    return null;
            }
        }

        static void Draw_Text(OrientedTextLabel Label, Graphics g, float Zoom)
        {
            Rectangle R = Label.Bounds;
            // State is saved before the rotation so the background, text and border all turn
            // together and the turn is undone at the end.
            GraphicsState State = g.Save();
            Rotate_About_Centre(g, R, (float)Label.RotationAngle);
            // A solid background uses cuteColor1, and a gradient runs left to right from
            // cuteColor1 to cuteColor2. Any other style leaves the background clear.
            if (Label.TEXT_FILLSTYLE == OrientedTextLabel.Text_BackGround_Fillstyle.Solid)
            {
                using (SolidBrush Back = new SolidBrush(Label.cuteColor1))
                {
                    g.FillRectangle(Back, R);
                }
            }
            if (Label.TEXT_FILLSTYLE == OrientedTextLabel.Text_BackGround_Fillstyle.Gradient && R.Width > 0 && R.Height > 0)
            {
                using (LinearGradientBrush Back = new LinearGradientBrush(R, Label.cuteColor1, Label.cuteColor2, LinearGradientMode.Horizontal))
                {
                    g.FillRectangle(Back, R);
                }
            }
            // TEXT_FONT is preferred over the control's Font; if both are null, Zoomed_Font uses
            // the default font.
            using (Font Text_Font = Zoomed_Font(Label.TEXT_FONT ?? Label.Font, Zoom))
            using (StringFormat Format = new StringFormat())
            using (Brush Fore = (R.Width > 0 && R.Height > 0) ? (Brush)new LinearGradientBrush(R, Label.ForeColor1, Label.ForeColor2, LinearGradientMode.Horizontal) : new SolidBrush(Label.ForeColor1))
            {
                Format.Alignment = Label.HORIZONTAL_ALLINGMENT;
                Format.LineAlignment = Label.VERTICAL_ALLINGMENT;
                // Text longer than its element runs on past it rather than being cut.
                Format.FormatFlags |= StringFormatFlags.NoClip;
                // Without AUTOWRAP, text breaks only at its own line breaks.
                if (!Label.AUTOWRAP)
                {
                    Format.FormatFlags |= StringFormatFlags.NoWrap;
                }
                g.DrawString(Label.Text, Text_Font, Fore, R, Format);
            }
            if (Label.TEXT_BORDER)
            {
                using (Pen Border = New_Pen(Label.TEXT_BORDER_COLOR, Label.TEXT_BORDER_WIDTH * Zoom, Label.TEXT_BORDERSTYLE, 100))
                {
                    // Drawing to width and height minus 1 keeps a 1-pixel border on the element's
                    // last column and row; wider pens straddle that outline.
                    g.DrawRectangle(Border, R.X, R.Y, R.Width - 1, R.Height - 1);
                }
            }
            g.Restore(State);
        }

        /// <summary>
        /// The symbol is the outline of the element's text in its font, fitted to the element,
        /// with its fill, shadow and outline.
        /// </summary>
        static void Draw_Symbol(Logo_Control Logo, Graphics g, float Zoom)
        {
            Rectangle R = Logo.Bounds;
            // Empty text or tiny bounds skip the glyphs, but the border below is still drawn.
            if (!string.IsNullOrEmpty(Logo.Text) && R.Width > 2 && R.Height > 2)
            {
                Font Symbol_Font = Logo.Font ?? Control.DefaultFont;
                using (GraphicsPath Path = new GraphicsPath())
                {
                    // The glyph outline is built at an arbitrary size of 100, since it is refitted
                    // below. The typographic format keeps the bounds close to the glyphs.
                    Path.AddString(Logo.Text, Symbol_Font.FontFamily, (int)Symbol_Font.Style, 100, PointF.Empty, StringFormat.GenericTypographic);
                    RectangleF B = Path.GetBounds();
                    if (B.Width > 0 && B.Height > 0)
                    {
                        // One factor for both axes keeps the aspect ratio and leaves a 2-pixel
                        // margin; e.g. 60×70 glyphs in a 100×50 element give min(96/60, 46/70) ≈
                        // 0.657.
                        float Fit = Math.Min((R.Width - 4) / B.Width, (R.Height - 4) / B.Height);
                        using (Matrix M = new Matrix())
                        {
                            // The operations are prepended, so points are applied bottom-up:
                            // glyphs are centred on the origin, scaled, rotated, then moved to the
                            // element's centre.
                            M.Translate(R.X + R.Width / 2f, R.Y + R.Height / 2f);
                            M.Rotate(Logo.Rotate_Angle);
                            M.Scale(Fit, Fit);
                            M.Translate(-(B.X + B.Width / 2f), -(B.Y + B.Height / 2f));
                            Path.Transform(M);
                        }
                        // The shadow is a copy shifted by the zoomed offsets and filled black at
                        // SHADOW_TRANSPRANCY opacity. It is drawn before the fill so the symbol
                        // covers it.
                        if (Logo.SHADOW)
                        {
                            using (GraphicsPath Shadow = (GraphicsPath)Path.Clone())
                            using (Matrix Offset = new Matrix())
                            using (SolidBrush Shadow_Brush = new SolidBrush(With_Opacity(Color.Black, Logo.SHADOW_TRANSPRANCY)))
                            {
                                Offset.Translate(Logo.XOFFSET * Zoom, Logo.YOFFSET * Zoom);
                                Shadow.Transform(Offset);
                                g.FillPath(Shadow_Brush, Shadow);
                            }
                        }
                        // The fitted path's bounds are used so a gradient spans the visible
                        // glyphs; Transparncy is an opacity percent.
                        using (Brush Fill = Fill_Brush(Logo.FILL_STYLE, Logo.Fill_Color_1, Logo.Fill_Color_2, Logo.HATCH_STYLE, Path.GetBounds(), Logo.Transparncy))
                        {
                            if (Fill != null)
                            {
                                g.FillPath(Fill, Path);
                            }
                        }
                        if (Logo.OUTLINE)
                        {
                            using (Pen Outline = New_Pen(Logo.OUTLINE_COLOR, Logo.OUTLINE_WIDTH * Zoom, DashStyle.Solid, 100))
                            {
                                g.DrawPath(Outline, Path);
                            }
                        }
                    }
                }
            }
            if (Logo.Border)
            {
                using (Pen Border = New_Pen(Logo.Border_Color, Logo.Border_Width * Zoom, Logo.Border_Style, 100))
                {
                    g.DrawRectangle(Border, R.X, R.Y, R.Width - 1, R.Height - 1);
                }
            }
        }

        static void Draw_Image(Graphics g, Image Picture, Rectangle R, float Opacity_Percent)
        {
            // At 100 or more the picture is drawn as it is. Below that, Matrix33 scales each
            // pixel's alpha; e.g. 40 gives 0.4, and negative values give 0, which is invisible.
            if (Opacity_Percent >= 100)
            {
                g.DrawImage(Picture, R);
                return;
            }
            using (ImageAttributes Attributes = new ImageAttributes())
            {
                ColorMatrix Matrix = new ColorMatrix();
                Matrix.Matrix33 = Math.Max(0, Opacity_Percent) / 100f;
                Attributes.SetColorMatrix(Matrix);
                g.DrawImage(Picture, R, 0, 0, Picture.Width, Picture.Height, GraphicsUnit.Pixel, Attributes);
            }
        }

        /// <summary>
        /// The picture already carries its adjustments, rotation and opacity
        /// (Image_Processor.GET_MyPictureBox_Image); it fills the element, with the border on top.
        /// </summary>
        static void Draw_Picture(T_PicBox Picture, Graphics g, float Zoom)
        {
            Rectangle R = Picture.Bounds;
            // The image is stretched to the bounds; without one, only the border can draw.
            if (Picture.GRAPHIC_IMAGE_TEST != null)
            {
                g.DrawImage(Picture.GRAPHIC_IMAGE_TEST, R);
            }
            if (Picture.Border)
            {
                using (Pen Border = New_Pen(Picture.Border_Colore, Picture.Brder_Width * Zoom, Picture.Border_Style, 100))
                {
                    g.DrawRectangle(Border, R.X, R.Y, R.Width - 1, R.Height - 1);
                }
            }
        }

        /// <summary>
        /// A straight line across the element: through its middle for horizontal and vertical,
        /// corner to corner for the diagonals.
        /// </summary>
        static void Draw_Line(LineControl23 Line, Graphics g, float Zoom)
        {
            RectangleF R = Line.Bounds;
            PointF From, To;
            // The default branch covers Horizontal and any other orientation value.
            switch (Line.Line_orientation)
            {
                case Line_Orientation.Vertical:
                    From = new PointF(R.X + R.Width / 2f, R.Top);
                    To = new PointF(R.X + R.Width / 2f, R.Bottom);
                    break;
                case Line_Orientation.Diagonoal_Down:
                    From = new PointF(R.Left, R.Top);
                    To = new PointF(R.Right, R.Bottom);
                    break;
                case Line_Orientation.Diagonal_Up:
                    From = new PointF(R.Left, R.Bottom);
                    To = new PointF(R.Right, R.Top);
                    break;
                default:
                    From = new PointF(R.Left, R.Y + R.Height / 2f);
                    To = new PointF(R.Right, R.Y + R.Height / 2f);
                    break;
            }
            // Line_Transprancy is an opacity percent applied to the line colour.
            using (Pen Line_Pen = New_Pen(Line.Line_color, Line.Line_width * Zoom, Line.Line_Style, Line.Line_Transprancy))
            {
                // A Custom cap leaves the pen's default cap in place.
                if (Line.Start_Cap != LineCap.Custom) { Line_Pen.StartCap = Line.Start_Cap; }
                if (Line.End_Cap != LineCap.Custom) { Line_Pen.EndCap = Line.End_Cap; }
                g.DrawLine(Line_Pen, From, To);
            }
        }

        /// <summary>
        /// A rectangle ("sqr", with rounded corners of Corner_radius), an ellipse ("clc"), a
        /// triangle or a five-pointed star, turned by ANGLE about its centre.
        /// </summary>
        static void Draw_Shape(TranspControl.TranspControl Shape, Graphics g, float Zoom)
        {
            // The bounds shrink by half the border so the pen, centred on the path, stays inside
            // the element; e.g. 100×60 with a 4-pixel border becomes 96×56 at (2, 2). Shrinking to
            // nothing draws nothing.
            float Border_Width = Shape.Border_Size_Ellips * Zoom;
            RectangleF R = Shape.Bounds;
            R.Inflate(-Border_Width / 2f, -Border_Width / 2f);
            if (R.Width <= 0 || R.Height <= 0)
            {
                return;
            }
            using (GraphicsPath Path = new GraphicsPath())
            {
                // Any style other than the three named ones, including "sqr", is a rounded
                // rectangle. Corner_radius is doubled to a diameter, which Add_Rounded_Rectangle
                // caps.
                switch (Shape.style)
                {
                    case "clc":
                        Path.AddEllipse(R);
                        break;
                    case "triangle":
                        Path.AddPolygon(new PointF[] { new PointF(R.X + R.Width / 2f, R.Top), new PointF(R.Right, R.Bottom), new PointF(R.Left, R.Bottom) });
                        break;
                    case "star":
                        // Ten points, 36° apart from the top, alternate between the outer radius
                        // and 0.382 of it. Scaling by half the width and half the height stretches
                        // the star with the element.
                        PointF[] Points = new PointF[10];
                        for (int i = 0; i < 10; i++)
                        {
                            double Angle = -Math.PI / 2 + i * Math.PI / 5;
                            float Radius = (i % 2 == 0) ? 1f : 0.382f;
                            Points[i] = new PointF(R.X + R.Width / 2f + (float)Math.Cos(Angle) * Radius * R.Width / 2f, R.Y + R.Height / 2f + (float)Math.Sin(Angle) * Radius * R.Height / 2f);
                        }
                        Path.AddPolygon(Points);
                        break;
                    default:
                        Add_Rounded_Rectangle(Path, R, Shape.Corner_radius * 2 * Zoom);
                        break;
                }
                using (Matrix M = new Matrix())
                {
                    // The turn is about the element's centre. Corners may then reach past the
                    // bounds, which the widened test in Draw_Element allows for.
                    M.RotateAt(Shape.ANGLE, new PointF(R.X + R.Width / 2f, R.Y + R.Height / 2f));
                    Path.Transform(M);
                }
                // The cast relies on the shape's fill-pattern values matching Fillstyle's numbers.
                // Opacity applies to both the fill and the border.
                using (Brush Fill = Fill_Brush((Fillstyle)(int)Shape.Fillpaterrn, Shape.FillColor1, Shape.FillColor2, Shape.Hatchstyle, Path.GetBounds(), Shape.Opacity))
                {
                    if (Fill != null)
                    {
                        g.FillPath(Fill, Path);
                    }
                }
                if (Shape.Border_Size_Ellips > 0)
                {
                    using (Pen Border = New_Pen(Shape.BorderColorEllipsPen, Border_Width, Shape.BorderStyle, Shape.Opacity))
                    {
                        g.DrawPath(Border, Path);
                    }
                }
            }
        }

        /// <summary>
        /// The single signature image, or the recorded strokes; their points are in the
        /// element's pixels at 100% zoom.
        /// </summary>
        static void Draw_Signature(Signature_Control Signature, Graphics g, float Zoom)
        {
            Rectangle R = Signature.Bounds;
            // When SIGNATURE_TRANSPRANCY is off, BACK_COLOR fills the bounds first.
            if (!Signature.SIGNATURE_TRANSPRANCY)
            {
                using (SolidBrush Back = new SolidBrush(Signature.BACK_COLOR))
                {
                    g.FillRectangle(Back, R);
                }
            }
            // In single-image mode the strokes are never drawn, even when the image is null.
            if (Signature.Hav_SINGLE_IMAGE)
            {
                if (Signature.GRAPHIC_SIGNATURE_IMAGE != null)
                {
                    g.DrawImage(Signature.GRAPHIC_SIGNATURE_IMAGE, R);
                }
                return;
            }
            Shapes Strokes = Signature.SIGNATURE_LIST;
            if (Strokes == null)
            {
                return;
            }
            // Points are a flat list. Each neighbouring pair with the same ShapeNumber forms a
            // segment, and a change of number starts a new stroke without a joining line. Fewer
            // than two points draws nothing.
            for (int i = 1; i < Strokes.NumberOfShapes(); i++)
            {
                Shape Previous = Strokes.GetShape(i - 1);
                Shape Current = Strokes.GetShape(i);
                if (Previous.ShapeNumber != Current.ShapeNumber)
                {
                    continue;
                }
                // Each segment uses the current point's colour and zoomed width; round caps hide
                // the joints between segments.
                using (Pen Stroke = new Pen(Current.Colour, Math.Max(1, Current.Width * Zoom)))
                {
                    Stroke.StartCap = LineCap.Round;
                    Stroke.EndCap = LineCap.Round;
                    // Points are offset from the element's top-left and zoomed; e.g. point (10, 5)
                    // at 150% in an element at (200, 100) lands at (215, 107.5).
                    g.DrawLine(Stroke, R.X + Previous.Location.X * Zoom, R.Y + Previous.Location.Y * Zoom, R.X + Current.Location.X * Zoom, R.Y + Current.Location.Y * Zoom);
                }
            }
        }
        #endregion
    }
}
