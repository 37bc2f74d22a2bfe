/*
 * Writes the current card design to a file as a single BinaryFormatter-serialized List<Save>.
 * SAVE_Design_Log_Function builds the list in a fixed order. It adds a record for side one
 * followed by one record per recognised control on that side, then the same for side two, then
 * eleven records for the user-profile fields held in MyFillUserProfileClass. SaveMyControls and
 * SaveFillUserProfile only append to the list they are handed, and nothing reaches the file until
 * the whole list is built. Every record goes through the same 67-argument Save constructor, and
 * what each argument position holds depends on the kind of record, so moving a value to another
 * position changes what the file stores there. Card-wide data read from Form1, ExcelBatching and
 * MyFillUserProfileClass are written only into the side-one panel record.
 */
#region USING...
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using BarcodeLib;
using CustomControl.OrientAbleTextControls;

#endregion

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// A static-only helper with no state of its own. It reads the design from the two panels, from
    /// Form1 and from the static members of ExcelBatching and MyFillUserProfileClass at the moment
    /// of the call, so the file reflects whatever those hold then.
    /// </summary>
    class Save_Design_Log
    {
        /// <summary>
        /// Replaces any existing file at File_Name, since the stream is opened with
        /// FileMode.Create. Side_1 and Side_2 may each be null and are then skipped. Any exception,
        /// including a failure to open the file, is thrown on to the caller, so a failed save is
        /// never taken for a saved design.
        /// </summary>
        public static void SAVE_Design_Log_Function(string File_Name, Mypanel Side_1, Mypanel Side_2, Form1 F1)
        {
            try
            {
                // If this constructor throws, the inner finally is never reached and no stream
                // exists to close; the outer catch throws the error on.
                System.IO.FileStream MyFileStream = new System.IO.FileStream(File_Name, System.IO.FileMode.Create);
                // The writer wraps the same FileStream. Closing it in the finally also closes that
                // stream, because a BinaryWriter built without a leave-open flag disposes its base
                // stream.
                System.IO.BinaryWriter MyBinaryWriter = new System.IO.BinaryWriter(MyFileStream);

                // Everything after the file is opened sits in this try, so the handle is released
                // even when a property read, a Save constructor or serialization throws.
                // FileMode.Create has already emptied any earlier file at that point, so a failure
                // here leaves an empty or partly written file behind rather than the previous
                // design.
                try
                {
                    // Holds every record in write order: the side-one panel record and its
                    // controls, then the side-two panel record and its controls, then the eleven
                    // profile records. Each control record also carries its parent panel's Name as
                    // its third argument, which ties it to its side apart from its place in the
                    // list.
                    List<Save> MySaveList = new List<Save>();
                    // Used only for the side-one record. Side two passes null in the same argument
                    // position directly.
                    System.Data.DataTable myexceltable;

                    //Side 1
                    if (Side_1 != null)
                    {
                        // in case of no excel
                        myexceltable = null;
                        // ExcelBatching.MyExcel_Table is shared static state and is null when no
                        // batch table is loaded; the record then stores null for the table.
                        // MyExcelFile_Path is passed through as it stands in either case.
                        if (ExcelBatching.MyExcel_Table != null)
                        {
                            // DataTable.Copy builds a separate table with the same columns and
                            // rows. The record therefore holds its own snapshot, and the live
                            // ExcelBatching table is not itself placed in the serialized graph.
                            myexceltable = ExcelBatching.MyExcel_Table.Copy();
                        }

                        // Side-one panel record. The second argument is Form1's required number of
                        // sides, where control records put a tab index. The fourteenth argument is
                        // the panel's Name, where controls put their type name and profile records
                        // put "FUP_ControlList". Positions 58 to 67 carry card-wide data: the
                        // profile-enable flag, preset, category and subtype, the final card width
                        // and height, the Excel path, the table copy and the Excel binding flag.
                        // Settings that only controls use, such as a picture image, end caps or
                        // alignment positions, are passed as null, Color.Empty, zero or default
                        // values.
                        MySaveList.Add(
                            new Save
                            (
                                Side_1.MyCard_Image, 
                                F1.Required_no_of_sides, 
                                Side_1.MyCard_Image_ImageLayout.ToString(), 
                                F1.MyCard_LabelSahpe.ToString(), 
                                Side_1.MODE_FILLPATTERN.ToString(), 
                                Side_1.FILL_COLOR_1, 
                                Side_1.FILL_COLOR_2, 
                                Side_1.STYLE_ADDRESS, 
                                Side_1.BRIGHTNESS, 
                                Side_1.CONTRAST, 
                                Side_1.GAMMA, 
                                Side_1.HUE, 
                                Side_1.SATURATION, 
                                Side_1.Name, 
                                F1.MyCard_Name, 
                                Side_1.Location.X, 
                                Side_1.Location.Y, 
                                Side_1.Width, 
                                Side_1.Height, 
                                Side_1.BackColor, 
                                null, 
                                PictureBoxSizeMode.Normal, 
                                Color.Empty, 
                                Color.Empty, 
                                Side_1.WATER_MARK_TRANSPRANCY, 
                                0, 
                                Color.Empty, 
                                Color.Empty, 
                                false, 
                                Side_1.Font, 
                                0, 
                                Side_1.BORDER_WIDTH, 
                                Side_1.BORDER_COLOR, 
                                Side_1.BORDER_DASHSTYLE, 
                                Side_1.WATER_MARK_COLOR, 
                                Color.Empty, 
                                0f, 
                                Side_1.WATERMARK_ORIENTATION.ToString(), 
                                0f, 
                                TranspControl.Fillstyle.None, 
                                new HatchStyle(),
                                LineCap.Flat, 
                                LineCap.Flat, 
                                Line_Orientation.Horizontal, 
                                Side_1.MyCard_Border, 
                                Side_1.WATERMARK, 
                                Side_1.WATER_MARK_TEXT, 
                                Side_1.SEPIA, 
                                Side_1.GRAYSCALE, 
                                Side_1.FIH, 
                                Side_1.FIV, TYPE.UNSPECIFIED, 
                                new AlignmentPositions(), 
                                new LabelPositions(),
                                null,
                                Fillstyle.None,
                                null,
                                MyFillUserProfileClass.FillUserProfileEnable,
                                F1.MyCard_Preset.ToString(),
                                F1.MyCard_Category.ToString(),
                                F1.MyCard_Category_SubType,
                                F1.Final_IDcard_Width,
                                F1.Final_IDcard_Height,
                                ExcelBatching.MyExcelFile_Path,
                                myexceltable,
                                MyFillUserProfileClass.ExcelBinding,
                                0
                            ));
                        // add control
                        SaveMyControls(Side_1, MySaveList);
                    }
                    // Side two is saved on its own even when Side_1 is null. In that case no
                    // record in the file carries the card-wide settings, because only the side-one
                    // branch supplies them.
                    if (Side_2 != null)
                    {
                        // The same panel settings as side one, in the same argument positions, but
                        // the card-wide positions 58 to 67 are blank: false, three empty strings,
                        // zero width and height, an empty Excel path, no table and no binding. For
                        // example, the final card size is written here as 0 by 0, so only the
                        // side-one record holds the real values.
                        MySaveList.Add(
                            new Save
                            (
                                Side_2.MyCard_Image, 
                                F1.Required_no_of_sides, 
                                Side_2.MyCard_Image_ImageLayout.ToString(), 
                                F1.MyCard_LabelSahpe.ToString(), 
                                Side_2.MODE_FILLPATTERN.ToString(), 
                                Side_2.FILL_COLOR_1, 
                                Side_2.FILL_COLOR_2, 
                                Side_2.STYLE_ADDRESS, 
                                Side_2.BRIGHTNESS, 
                                Side_2.CONTRAST, 
                                Side_2.GAMMA, 
                                Side_2.HUE, 
                                Side_2.SATURATION, 
                                Side_2.Name, 
                                F1.MyCard_Name, 
                                Side_2.Location.X, 
                                Side_2.Location.Y, 
                                Side_2.Width, 
                                Side_2.Height, 
                                Side_2.BackColor, 
                                null, 
                                PictureBoxSizeMode.Normal, 
                                Color.Empty, 
                                Color.Empty, 
                                Side_2.WATER_MARK_TRANSPRANCY,
                                0, 
                                Color.Empty, 
                                Color.Empty, 
                                false, 
                                Side_2.Font, 
                                0, 
                                Side_2.BORDER_WIDTH, 
                                Side_2.BORDER_COLOR, 
                                Side_2.BORDER_DASHSTYLE, 
                                Side_2.WATER_MARK_COLOR, 
                                Color.Empty, 
                                0f, 
                                Side_2.WATERMARK_ORIENTATION.ToString(), 
                                0f, 
                                TranspControl.Fillstyle.None, 
                                new HatchStyle(),
                                LineCap.Flat, 
                                LineCap.Flat, 
                                Line_Orientation.Horizontal, 
                                Side_2.MyCard_Border, 
                                Side_2.WATERMARK, 
                                Side_2.WATER_MARK_TEXT, 
                                Side_2.SEPIA, 
                                Side_2.GRAYSCALE, 
                                Side_2.FIH, 
                                Side_2.FIV, TYPE.UNSPECIFIED, 
                                new AlignmentPositions(), 
                                new LabelPositions(),
                                null,
                                Fillstyle.None,
                                null,
                                false,
                                "",
                                "",
                                "",
                                0,
                                0,
                                "",
                                null,
                                false,
                                0
                            ));
                        // add control
                        SaveMyControls(Side_2, MySaveList);
                    }


                    // The eleven profile records are appended after both sides even when both
                    // sides are null, so a written file always ends with them. Each has an empty
                    // parent name and is therefore tied to neither side.
                    SaveFillUserProfile(MySaveList);



                    // BinaryFormatter writes the whole object graph reachable from the list,
                    // including images, fonts and the copied DataTable. Every type in that graph
                    // has to be marked serializable; otherwise Serialize throws a
                    // SerializationException, which reaches the caller after the finally has
                    // closed the file.
                    BinaryFormatter MyBinaryFormatter = new BinaryFormatter();
                    // The list goes straight to the FileStream in one call, so the file holds
                    // exactly one serialized List<Save>. Reading it back takes a single
                    // Deserialize with a compatible Save type.
                    MyBinaryFormatter.Serialize(MyFileStream, MySaveList);
                    MySaveList.Clear();
                }
                finally
                {
                    // Runs whether or not serialization succeeded, so the file handle is freed
                    // before any exception leaves the method.
                    MyBinaryWriter.Close();
                    // By now the writer has already closed this stream, and closing an already
                    // closed FileStream has no further effect.
                    MyFileStream.Close();
                }

            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception object with its original stack trace,
                // so callers see where the failure actually happened.
                throw;
            }
        }

        /// <summary>
        /// Appends one record for each direct child of Selected_Side whose exact runtime type is
        /// one of seven known control types, in the order of the panel's Controls collection.
        /// Matching uses GetType() == typeof(...), so a subclass of any of these types is not
        /// recognised and is skipped like any other control. Children nested inside a child are
        /// never visited. Every record uses the control's TabIndex as its second argument, its
        /// parent panel's Name as its third and its type name as its fourteenth, together with
        /// location, size and back color.
        /// </summary>
        private static void SaveMyControls(Mypanel Selected_Side, List<Save> MySaveList)
        {
            #region IMAGE_BOX

            // Each child is tested against every branch below, but the compared types are
            // distinct, so at most one record is added per control and an unmatched control adds
            // none.
            foreach (Control t in Selected_Side.Controls)
            {
                // Picture box: its image, hue, brightness, contrast, border, rotation, sepia,
                // grayscale and both flip flags are stored, along with the dataset address and
                // image location. IMAGE_HUE goes into position 12, where the panel record keeps
                // HUE. BRITNESS and CONTRAST take positions 25 and 26, which hold the watermark
                // transparency and a zero in the panel record.
                if (t.GetType() == typeof(T_PicBox))
                {
                    // The trailing positions carry LOCKED in place of the panel's profile-enable
                    // flag and the control's ID name in place of the Excel path. They end with the
                    // control's own Excel binding flag and column index, which the panel record
                    // leaves at false and 0.
                    MySaveList.Add(new Save(null, t.TabIndex, t.Parent.Name, null, null, Color.Empty, Color.Empty, null,
                                            0,
                                            0, 0,
                                            ((T_PicBox)(t)).IMAGE_HUE, 0,
                                            t.GetType().Name, t.Text, t.Location.X, t.Location.Y, t.Width, t.Height, t.BackColor,
                                            ((T_PicBox)(t)).GRAPHIC_IMAGE_TEST,
                                            PictureBoxSizeMode.Normal, Color.Empty, Color.Empty,
                                            ((T_PicBox)(t)).BRITNESS,
                                            ((T_PicBox)(t)).CONTRAST,
                                            Color.Empty, Color.Empty, false, null, 0, ((T_PicBox)(t)).Brder_Width,
                                            ((T_PicBox)(t)).Border_Colore,
                                            ((T_PicBox)(t)).Border_Style,
                                            Color.Empty, Color.Empty,
                                            ((T_PicBox)(t)).Rotational_Angle,
                                            ((T_PicBox)(t)).Dataset_Address,
                                            ((T_PicBox)(t)).IMAGE_TRANSPRANCY, TranspControl.Fillstyle.None,
                                            new System.Drawing.Drawing2D.HatchStyle(), LineCap.Flat, LineCap.Flat, Line_Orientation.Horizontal,
                                            ((T_PicBox)(t)).Border,
                                            ((T_PicBox)(t)).DataSet,
                                            ((T_PicBox)(t)).Image_Location,
                                            ((T_PicBox)(t)).SEPIA,
                                            ((T_PicBox)(t)).GrayScale,
                                            ((T_PicBox)(t)).FIH,
                                            ((T_PicBox)(t)).FIV, TYPE.UNSPECIFIED, new AlignmentPositions(), new LabelPositions(),
                                            null,
                                            Fillstyle.None,
                                            null,
                                            ((T_PicBox)(t)).LOCKED, "", "", "", 0, 0, ((T_PicBox)(t)).MyControl_IDname, 
                                            null,
                                            ((T_PicBox)(t)).ExcelBinding, ((T_PicBox)(t)).ExcelBinding_ColumnIndex
                                            ));
                }
                #endregion
                #region TEXT_CONTROLS
                // Text label: the horizontal and vertical alignments are stored as strings in
                // positions 4 and 5, and the text fill style as a string in position 8. The panel
                // record uses those positions for its label shape, fill pattern and style address.
                // The two fore colors, the two cute colors, opacity, font, rotation angle and text
                // border settings follow, with Datasetname in position 47, where picture boxes
                // store their image location.
                if (t.GetType() == typeof(OrientedTextLabel))
                {
                    // AUTOSIZE and AUTOWRAP go into positions 48 and 49, which hold SEPIA and
                    // GRAYSCALE for panels and picture boxes. Like a picture box, a label keeps
                    // its lock flag, ID name and Excel binding column at the end.
                    MySaveList.Add(new Save(null, t.TabIndex, t.Parent.Name,
                                            ((OrientedTextLabel)(t)).HORIZONTAL_ALLINGMENT.ToString(),
                                            ((OrientedTextLabel)(t)).VERTICAL_ALLINGMENT.ToString(), Color.Empty,
                                            Color.Empty,
                                            ((OrientedTextLabel)(t)).TEXT_FILLSTYLE.ToString(), 0, 0, 0, 0, 0, t.GetType().Name,
                                            t.Text,
                                            t.Location.X, t.Location.Y, t.Width, t.Height, t.BackColor, null,
                                            PictureBoxSizeMode.Normal,
                                            ((OrientedTextLabel)(t)).cuteColor1, ((OrientedTextLabel)(t)).cuteColor2, 0, 0,
                                            ((OrientedTextLabel)(t)).ForeColor1,
                                            ((OrientedTextLabel)(t)).ForeColor2,
                                            ((OrientedTextLabel)(t)).Opacity,
                                            ((OrientedTextLabel)(t)).TEXT_FONT,
                                            ((OrientedTextLabel)(t)).RotationAngle,
                                            ((OrientedTextLabel)(t)).TEXT_BORDER_WIDTH,
                                            ((OrientedTextLabel)(t)).TEXT_BORDER_COLOR, ((OrientedTextLabel)(t)).TEXT_BORDERSTYLE, Color.Empty, Color.Empty, 0,
                                            null, 0, TranspControl.Fillstyle.None, new System.Drawing.Drawing2D.HatchStyle(), LineCap.Flat,
                                            LineCap.Flat,
                                            Line_Orientation.Horizontal, ((OrientedTextLabel)(t)).TEXT_BORDER,
                                            ((OrientedTextLabel)(t)).DataSet,
                                            ((OrientedTextLabel)(t)).Datasetname,
                                            ((OrientedTextLabel)(t)).AUTOSIZE,
                                            ((OrientedTextLabel)(t)).AUTOWRAP, false, false, TYPE.UNSPECIFIED, new AlignmentPositions(),
                                            new LabelPositions(),
                                            null,
                                            Fillstyle.None,
                                            null,
                                            ((OrientedTextLabel)(t)).LOCKED, "", "", "", 0, 0, ((OrientedTextLabel)(t)).MyControl_IDname , 
                                            null,
                                            ((OrientedTextLabel)(t)).ExcelBinding, ((OrientedTextLabel)(t)).ExcelBinding_ColumnIndex));
                }
                #endregion
                #region TRANSPARENT_CONTROLS
                // Transparent shape control: ANGLE is stored in position 10, where the panel
                // record keeps CONTRAST. Its ellipse border size, pen color and border style, two
                // fill colors, opacity, style, corner radius, fill pattern and hatch style fill
                // positions 32 to 41. It has no ID name or Excel binding, so the trailing
                // positions are empty strings, zeros, null and false apart from LOCKED.
                if (t.GetType() == typeof(TranspControl.TranspControl))
                {
                    // Fillpaterrn lands in position 40, and this is the only record kind here that
                    // puts its own value there. The logo instead stores its fill style in position
                    // 56, and every other record passes None in both.
                    MySaveList.Add(new Save(null, t.TabIndex, t.Parent.Name, null, null, Color.Empty, Color.Empty, null, 0,
                                            ((TranspControl.TranspControl)(t)).ANGLE,
                                            0, 0, 0, t.GetType().Name, t.Text, t.Location.X, t.Location.Y, t.Width,
                                            t.Height,
                                            t.BackColor,
                                            null, PictureBoxSizeMode.Normal, Color.Empty,
                                            Color.Empty, 0, 0, Color.Empty, Color.Empty, false, null, 0,
                                            ((TranspControl.TranspControl)(t)).Border_Size_Ellips,
                                            ((TranspControl.TranspControl)(t)).BorderColorEllipsPen,
                                            ((TranspControl.TranspControl)(t)).BorderStyle, ((TranspControl.TranspControl)(t)).FillColor1,
                                            ((TranspControl.TranspControl)(t)).FillColor2,
                                            ((TranspControl.TranspControl)(t)).Opacity,
                                            ((TranspControl.TranspControl)(t)).style,
                                            ((TranspControl.TranspControl)(t)).Corner_radius,
                                            ((TranspControl.TranspControl)(t)).Fillpaterrn,
                                            ((TranspControl.TranspControl)(t)).Hatchstyle, LineCap.Flat, LineCap.Flat,
                                            Line_Orientation.Horizontal, false, false, "", false, false, false, false, TYPE.UNSPECIFIED,
                                            new AlignmentPositions(), new LabelPositions(),
                                            null,
                                            Fillstyle.None,
                                            null,
                                            ((TranspControl.TranspControl)(t)).LOCKED, "", "", "", 0, 0, "", null, false, 0));
                }
                #endregion
                #region Logo_Control
                // Logo control: the X and Y offsets take positions 9 and 12, where the panel
                // record keeps BRIGHTNESS and HUE. The outline and shadow flags go into positions
                // 45 and 46, where panels keep their border and watermark flags. Outline width
                // goes into 37 and shadow transparency into 39, with the outline color in the
                // border-color position 33.
                if (t.GetType() == typeof(Logo_Control))
                {
                    // Rotate_Angle passes through Convert.ToInt32, so the saved angle is a whole
                    // number. If the property is floating-point, a fraction is rounded to the
                    // nearest integer with halves going to the even neighbour: 12.5 is saved as 12
                    // and 13.5 as 14.
                    MySaveList.Add(new Save(null, t.TabIndex, t.Parent.Name, null, null, Color.Empty, Color.Empty, null,
                                            ((Logo_Control)(t)).XOFFSET, 0, 0,
                                            ((Logo_Control)(t)).YOFFSET, 0,
                                            t.GetType().Name, t.Text, t.Location.X, t.Location.Y, t.Width, t.Height, t.BackColor,
                                            null,
                                            PictureBoxSizeMode.Normal, ((Logo_Control)(t)).Fill_Color_1,
                                            ((Logo_Control)(t)).Fill_Color_2,
                                            ((Logo_Control)(t)).Transparncy, 0, Color.Empty, Color.Empty, ((Logo_Control)(t)).Opacity, ((Logo_Control)(t)).Font,
                                            Convert.ToInt32(((Logo_Control)(t)).Rotate_Angle),
                                            0, ((Logo_Control)(t)).OUTLINE_COLOR, DashStyle.Solid, Color.Empty, Color.Empty,
                                            ((Logo_Control)(t)).OUTLINE_WIDTH, null, ((Logo_Control)(t)).SHADOW_TRANSPRANCY,
                                            TranspControl.Fillstyle.None,
                                            ((Logo_Control)(t)).HATCH_STYLE, LineCap.Flat, LineCap.Flat, Line_Orientation.Horizontal,
                                            ((Logo_Control)(t)).OUTLINE,
                                            ((Logo_Control)(t)).SHADOW, "", false, false, false, false, TYPE.UNSPECIFIED,
                                            new AlignmentPositions(), new LabelPositions(),
                                            null,
                                            ((Logo_Control)(t)).FILL_STYLE,
                                            null,
                                            ((Logo_Control)(t)).LOCKED, "", "", "", 0, 0, "", null, false, 0));
                }
                #endregion
                #region Line_Control

                // Line control: width, color, dash style, transparency, both end caps and the
                // orientation are saved. These are the only records here that put their own caps
                // and orientation into positions 42 to 44; every other record passes Flat, Flat
                // and Horizontal.
                if (t.GetType() == typeof(LineControl23))
                {
                    // Line_color is passed twice: as the border color in position 33 and again in
                    // position 35, where panels keep their watermark color. Line_width goes
                    // through Convert.ToInt32, so if it is floating-point a width of 2.6 is saved
                    // as 3.
                    MySaveList.Add(new Save(null, t.TabIndex, t.Parent.Name,null,null, Color.Empty, Color.Empty, null, 0, 0, 0, 0, 0,
                                            t.GetType().Name, t.Text, t.Location.X, t.Location.Y, t.Width, t.Height, t.BackColor,
                                            null,
                                            PictureBoxSizeMode.Normal, Color.Empty, Color.Empty, 0, 0,
                                            Color.Empty, Color.Empty, false, null, 0, Convert.ToInt32(((LineControl23)(t)).Line_width),
                                            ((LineControl23)(t)).Line_color,
                                            ((LineControl23)(t)).Line_Style,
                                            ((LineControl23)(t)).Line_color,
                                            Color.Empty, ((LineControl23)(t)).Line_Transprancy,
                                            null, 0, TranspControl.Fillstyle.None, new System.Drawing.Drawing2D.HatchStyle(), ((LineControl23)(t)).Start_Cap,
                                            ((LineControl23)(t)).End_Cap,
                                            ((LineControl23)(t)).Line_orientation, false, false, "", false, false,
                                            false, false,
                                            TYPE.UNSPECIFIED,
                                            new AlignmentPositions(), new LabelPositions(),
                                            null,
                                            Fillstyle.None,
                                            null,
                                            ((LineControl23)(t)).LOCKED, "", "", "", 0, 0, "", null, false, 0));
                }
                #endregion
                #region BarCode_PicBox
                // Barcode: the rendered image, fore and back colors, label flag, font, value,
                // dataset flag and name, transparent-background flag, barcode type, and alignment
                // and label positions are saved. Several values use positions that hold other
                // things elsewhere. FILP_TYPE takes the text position 15, the selected type index
                // takes the border-width position 32, BARCODE_VALUE takes position 38 and
                // TRANSPRANCY takes position 9.
                if (t.GetType() == typeof(BarCode_PicBox))
                {
                    // BARCODE_WIDTH and BARCODE_HEIGHT go into positions 62 and 63, the same slots
                    // the side-one panel record uses for the final card width and height. Barcode
                    // records are the only ones that fill positions 52 to 54 with their own type,
                    // alignment and label positions instead of UNSPECIFIED and new default
                    // objects.
                    MySaveList.Add(new Save(null, t.TabIndex, t.Parent.Name, null, null, Color.Empty, Color.Empty,
                                            null, ((BarCode_PicBox)(t)).TRANSPRANCY, 0, 0, 0, 0, t.GetType().Name,
                                            ((BarCode_PicBox)(t)).FILP_TYPE, t.Location.X, t.Location.Y, t.Width,
                                            t.Height, t.BackColor,
                                            ((BarCode_PicBox)(t)).GRAPHIC_BARCODE_IMAGE,
                                            PictureBoxSizeMode.Normal,
                                            ((BarCode_PicBox)(t)).BARCODE_FORCOLOR,
                                            ((BarCode_PicBox)(t)).BARCODE_BACKCOLOR, 0, 0, Color.Empty,
                                            Color.Empty,
                                            ((BarCode_PicBox)(t)).INCLUDE_BARCODE_LABLE,
                                            ((BarCode_PicBox)(t)).Font,
                                            0,
                                            ((BarCode_PicBox)(t)).BARCODE_TYPE_SELCTEDINDEX, Color.Empty, DashStyle.Solid,
                                            Color.Empty,
                                            Color.Empty, 0, ((BarCode_PicBox)(t)).BARCODE_VALUE, 0, TranspControl.Fillstyle.None,
                                            new System.Drawing.Drawing2D.HatchStyle(),
                                            LineCap.Flat, LineCap.Flat, Line_Orientation.Horizontal, false,
                                            ((BarCode_PicBox)(t)).BARCODE_DATASET,
                                            ((BarCode_PicBox)(t)).BARCODE_DATASET_NAME,
                                            ((BarCode_PicBox)(t)).TRANSPARENT_BACKGROUND,
                                            false,
                                            false,
                                            false,
                                            ((BarCode_PicBox)(t)).BARCODE_TYPE,
                                            ((BarCode_PicBox)(t)).ALLINGMENT_POSITION,
                                            ((BarCode_PicBox)(t)).LABLE_POSITION,
                                            null,
                                            Fillstyle.None,
                                            null,
                                            ((BarCode_PicBox)(t)).LOCKED, "", "", "", ((BarCode_PicBox)(t)).BARCODE_WIDTH,
                                            ((BarCode_PicBox)(t)).BARCODE_HEIGHT, "", null, false, 0));
                }
                #endregion
                #region Signature_Control
                // Signature control: the text position is always an empty string rather than
                // t.Text. The captured image, pen color and width, back color, the single-image
                // flags, transparency and SIGNATURE_LIST are saved. SIGNATURE_LIST sits in
                // position 57, which every other record in the list fills with null.
                if (t.GetType() == typeof(Signature_Control))
                {
                    // PEN_Width takes position 39, where picture boxes keep their image
                    // transparency. SINGLE_IMAGE_ADD, Hav_SINGLE_IMAGE and SIGNATURE_TRANSPRANCY
                    // take positions 47, 50 and 51, and no ID name or Excel binding is stored.
                    MySaveList.Add(new Save(null, t.TabIndex, t.Parent.Name, null, null, Color.Empty, Color.Empty,
                                            null, 0, 0, 0, 0, 0, t.GetType().Name, "", t.Location.X, t.Location.Y,
                                            t.Width, t.Height, t.BackColor,
                                            ((Signature_Control)(t)).GRAPHIC_SIGNATURE_IMAGE,
                                            PictureBoxSizeMode.Normal,
                                            ((Signature_Control)(t)).PEN_COLOR,
                                            ((Signature_Control)(t)).BACK_COLOR, 0, 0, Color.Empty,
                                            Color.Empty, false,
                                            null, 0, 0, Color.Empty, DashStyle.Solid, Color.Empty, Color.Empty,
                                            0, "",
                                            ((Signature_Control)(t)).PEN_Width, TranspControl.Fillstyle.None,
                                            new System.Drawing.Drawing2D.HatchStyle(), LineCap.Flat, LineCap.Flat,
                                            Line_Orientation.Horizontal,
                                            false, false,
                                            ((Signature_Control)(t)).SINGLE_IMAGE_ADD,
                                            false, false,
                                            ((Signature_Control)(t)).Hav_SINGLE_IMAGE,
                                            ((Signature_Control)(t)).SIGNATURE_TRANSPRANCY,
                                            TYPE.UNSPECIFIED,
                                            new AlignmentPositions(), new LabelPositions(),
                                            null,
                                            Fillstyle.None,
                                            ((Signature_Control)(t)).SIGNATURE_LIST,
                                            ((Signature_Control)(t)).LOCKED,
                                            "", "", "", 0, 0, "", null, false, 0));
                }
                #endregion
            }
        }


        /// <summary>
        /// Appends exactly eleven records, one per user-profile field, in a fixed order from name
        /// to photo, read from the static members of MyFillUserProfileClass. Each has tab index 0
        /// and an empty parent name. Each holds its field key, such as "Fup_Name", in position 4,
        /// the tag "FUP_ControlList" in position 14 and the field's content in position 15, plus
        /// its dataset flag and name and its Excel binding and column. If any of these members is
        /// null, reading its properties throws a NullReferenceException, which aborts the whole
        /// save.
        /// </summary>
        private static void SaveFillUserProfile(List<Save> MySaveList)
        {
            #region Fup_Name

            // Location and size are stored as zero and colors as empty, so only the field's text,
            // dataset link and Excel binding are kept, not any layout.
            MySaveList.Add(new Save(null,
                                0,
                                "",
                                "Fup_Name",
                                null, Color.Empty, Color.Empty, null, 0, 0, 0, 0, 0,
                                "FUP_ControlList",
                                 MyFillUserProfileClass.FupName.Text,
                                 0, 
                                 0,
                                 0,
                                 0,
                                 Color.Empty,
                                 null,
                                 PictureBoxSizeMode.Normal,
                                 Color.Empty,
                                 Color.Empty,
                                 0, 0,
                                 Color.Empty, Color.Empty, false,
                                 null, 0, 0,
                                 Color.Empty, DashStyle.Solid, Color.Empty,
                                 Color.Empty, 0, null, 0, TranspControl.Fillstyle.None,
                                 new System.Drawing.Drawing2D.HatchStyle(),
                                 LineCap.Flat, LineCap.Flat, Line_Orientation.Horizontal,
                                 false,
                                 MyFillUserProfileClass.FupName.DataSet,
                                 MyFillUserProfileClass.FupName.Datasetname,
                                 false, false, false, false,
                                 TYPE.UNSPECIFIED, new AlignmentPositions(), new LabelPositions(),
                                 null,
                                 Fillstyle.None,
                                 null,
                                 false,
                                 "", "", "",
                                 0, 0, "", null,
                                 MyFillUserProfileClass.FupName.ExcelBinding, MyFillUserProfileClass.FupName.ExcelBinding_ColumnIndex));
            #endregion
            #region Fup_Title
            // Same layout as the name record with the key "Fup_Title". The profile records differ
            // only in key and source member, and for the photo in what positions 15, 21 and 47
            // hold.
            MySaveList.Add(new Save(null,
                                0,
                                "",
                                "Fup_Title",
                                null, Color.Empty, Color.Empty, null, 0, 0, 0, 0, 0,
                                "FUP_ControlList",
                                 MyFillUserProfileClass.FupTitle.Text,
                                 0,
                                 0,
                                 0,
                                 0,
                                 Color.Empty,
                                 null,
                                 PictureBoxSizeMode.Normal,
                                 Color.Empty,
                                 Color.Empty,
                                 0, 0,
                                 Color.Empty, Color.Empty, false,
                                 null, 0, 0,
                                 Color.Empty, DashStyle.Solid, Color.Empty,
                                 Color.Empty, 0, null, 0, TranspControl.Fillstyle.None,
                                 new System.Drawing.Drawing2D.HatchStyle(),
                                 LineCap.Flat, LineCap.Flat, Line_Orientation.Horizontal,
                                 false,
                                 MyFillUserProfileClass.FupTitle.DataSet,
                                 MyFillUserProfileClass.FupTitle.Datasetname,
                                 false, false, false, false,
                                 TYPE.UNSPECIFIED, new AlignmentPositions(), new LabelPositions(),
                                 null,
                                 Fillstyle.None,
                                 null,
                                 false,
                                 "", "", "",
                                 0, 0, "", null,
                                MyFillUserProfileClass.FupTitle.ExcelBinding, MyFillUserProfileClass.FupTitle.ExcelBinding_ColumnIndex));
            #endregion
            #region Fup_Company
            // Reads FupCompanyName but is keyed "Fup_Company", so in each block the key string and
            // the member it reads are written out independently rather than derived from each
            // other.
            MySaveList.Add(new Save(null, 
                                0, 
                                "",
                                "Fup_Company",
                                null, Color.Empty, Color.Empty, null, 0, 0, 0, 0, 0,
                                "FUP_ControlList",
                                 MyFillUserProfileClass.FupCompanyName.Text,
                                 0,
                                 0,
                                 0,
                                 0,
                                 Color.Empty,
                                 null,
                                 PictureBoxSizeMode.Normal,
                                 Color.Empty,
                                 Color.Empty,
                                 0, 0,
                                 Color.Empty, Color.Empty, false,
                                 null, 0, 0,
                                 Color.Empty, DashStyle.Solid, Color.Empty,
                                 Color.Empty, 0, null, 0, TranspControl.Fillstyle.None,
                                 new System.Drawing.Drawing2D.HatchStyle(),
                                 LineCap.Flat, LineCap.Flat, Line_Orientation.Horizontal,
                                 false,
                                 MyFillUserProfileClass.FupCompanyName.DataSet,
                                 MyFillUserProfileClass.FupCompanyName.Datasetname,
                                 false, false, false, false,
                                 TYPE.UNSPECIFIED, new AlignmentPositions(), new LabelPositions(),
                                 null,
                                 Fillstyle.None,
                                 null,
                                 false,
                                 "", "", "",
                                 0, 0, "", null,
                                              MyFillUserProfileClass.FupCompanyName.ExcelBinding, MyFillUserProfileClass.FupCompanyName.ExcelBinding_ColumnIndex));

            #endregion
            #region Fup_CompanySlogan
            // Slogan field. Like every profile record, it passes false for LOCKED and empty
            // strings for positions 59 to 61.
            MySaveList.Add(new Save(null,
                                0,
                                "",
                                "Fup_CompanySlogan",
                                null, Color.Empty, Color.Empty, null, 0, 0, 0, 0, 0,
                                "FUP_ControlList",
                                 MyFillUserProfileClass.FupCompanySlogan.Text,
                                 0,
                                 0,
                                 0,
                                 0,
                                 Color.Empty,
                                 null,
                                 PictureBoxSizeMode.Normal,
                                 Color.Empty,
                                 Color.Empty,
                                 0, 0,
                                 Color.Empty, Color.Empty, false,
                                 null, 0, 0,
                                 Color.Empty, DashStyle.Solid, Color.Empty,
                                 Color.Empty, 0, null, 0, TranspControl.Fillstyle.None,
                                 new System.Drawing.Drawing2D.HatchStyle(),
                                 LineCap.Flat, LineCap.Flat, Line_Orientation.Horizontal,
                                 false,
                                 MyFillUserProfileClass.FupCompanySlogan.DataSet,
                                 MyFillUserProfileClass.FupCompanySlogan.Datasetname,
                                 false, false, false, false,
                                 TYPE.UNSPECIFIED, new AlignmentPositions(), new LabelPositions(),
                                 null,
                                 Fillstyle.None,
                                 null,
                                 false,
                                 "", "", "",
                                 0, 0, "", null,
                                MyFillUserProfileClass.FupCompanySlogan.ExcelBinding, MyFillUserProfileClass.FupCompanySlogan.ExcelBinding_ColumnIndex));
            #endregion
            #region Fup_Address
            // Address field. Its text is taken as it stands, so an empty value is still written as
            // its own record rather than skipped.
            MySaveList.Add(new Save(null,
                                0,
                                "",
                                "Fup_Address",
                                null, Color.Empty, Color.Empty, null, 0, 0, 0, 0, 0,
                                "FUP_ControlList",
                                 MyFillUserProfileClass.FupAddress.Text,
                                 0,
                                 0,
                                 0,
                                 0,
                                 Color.Empty,
                                 null,
                                 PictureBoxSizeMode.Normal,
                                 Color.Empty,
                                 Color.Empty,
                                 0, 0,
                                 Color.Empty, Color.Empty, false,
                                 null, 0, 0,
                                 Color.Empty, DashStyle.Solid, Color.Empty,
                                 Color.Empty, 0, null, 0, TranspControl.Fillstyle.None,
                                 new System.Drawing.Drawing2D.HatchStyle(),
                                 LineCap.Flat, LineCap.Flat, Line_Orientation.Horizontal,
                                 false,
                                 MyFillUserProfileClass.FupAddress.DataSet,
                                 MyFillUserProfileClass.FupAddress.Datasetname,
                                 false, false, false, false,
                                 TYPE.UNSPECIFIED, new AlignmentPositions(), new LabelPositions(),
                                 null,
                                 Fillstyle.None,
                                 null,
                                 false,
                                 "", "", "",
                                 0, 0, "", null,
                                MyFillUserProfileClass.FupAddress.ExcelBinding, MyFillUserProfileClass.FupAddress.ExcelBinding_ColumnIndex));
            #endregion
            #region Fup_PhoneNO
            // Phone field. Each key is written exactly as spelled here, including case, so
            // "Fup_PhoneNO" and "Fup_FaxNo" end up in the file with their different
            // capitalisation.
            MySaveList.Add(new Save(null,
                                0,
                                "",
                                "Fup_PhoneNO",
                                null, Color.Empty, Color.Empty, null, 0, 0, 0, 0, 0,
                                "FUP_ControlList",
                                 MyFillUserProfileClass.FupPhoneNo.Text,
                                 0,
                                 0,
                                 0,
                                 0,
                                 Color.Empty,
                                 null,
                                 PictureBoxSizeMode.Normal,
                                 Color.Empty,
                                 Color.Empty,
                                 0, 0,
                                 Color.Empty, Color.Empty, false,
                                 null, 0, 0,
                                 Color.Empty, DashStyle.Solid, Color.Empty,
                                 Color.Empty, 0, null, 0, TranspControl.Fillstyle.None,
                                 new System.Drawing.Drawing2D.HatchStyle(),
                                 LineCap.Flat, LineCap.Flat, Line_Orientation.Horizontal,
                                 false,
                                 MyFillUserProfileClass.FupPhoneNo.DataSet,
                                 MyFillUserProfileClass.FupPhoneNo.Datasetname,
                                 false, false, false, false,
                                 TYPE.UNSPECIFIED, new AlignmentPositions(), new LabelPositions(),
                                 null,
                                 Fillstyle.None,
                                 null,
                                 false,
                                 "", "", "",
                                 0, 0, "", null,
                                MyFillUserProfileClass.FupPhoneNo.ExcelBinding, MyFillUserProfileClass.FupPhoneNo.ExcelBinding_ColumnIndex));
            #endregion
            #region Fup_FaxNo
            // Fax field. The dataset flag and Datasetname come from the same member as the text,
            // so a field linked to a dataset keeps both its current text and that link.
            MySaveList.Add(new Save(null,
                                0,
                                "",
                                "Fup_FaxNo",
                                null, Color.Empty, Color.Empty, null, 0, 0, 0, 0, 0,
                                "FUP_ControlList",
                                 MyFillUserProfileClass.FupFaxNo.Text,
                                 0,
                                 0,
                                 0,
                                 0,
                                 Color.Empty,
                                 null,
                                 PictureBoxSizeMode.Normal,
                                 Color.Empty,
                                 Color.Empty,
                                 0, 0,
                                 Color.Empty, Color.Empty, false,
                                 null, 0, 0,
                                 Color.Empty, DashStyle.Solid, Color.Empty,
                                 Color.Empty, 0, null, 0, TranspControl.Fillstyle.None,
                                 new System.Drawing.Drawing2D.HatchStyle(),
                                 LineCap.Flat, LineCap.Flat, Line_Orientation.Horizontal,
                                 false,
                                 MyFillUserProfileClass.FupFaxNo.DataSet,
                                 MyFillUserProfileClass.FupFaxNo.Datasetname,
                                 false, false, false, false,
                                 TYPE.UNSPECIFIED, new AlignmentPositions(), new LabelPositions(),
                                 null,
                                 Fillstyle.None,
                                 null,
                                 false,
                                 "", "", "",
                                 0, 0, "", null,
                                MyFillUserProfileClass.FupFaxNo.ExcelBinding, MyFillUserProfileClass.FupFaxNo.ExcelBinding_ColumnIndex));
            #endregion
            #region Fup_EmailID
            // Email field. Its Excel binding flag and column index are the last two arguments, the
            // same positions control records use for theirs.
            MySaveList.Add(new Save(null,
                                0,
                                "",
                                "Fup_EmailID",
                                null, Color.Empty, Color.Empty, null, 0, 0, 0, 0, 0,
                                "FUP_ControlList",
                                 MyFillUserProfileClass.FupEmailID.Text,
                                 0,
                                 0,
                                 0,
                                 0,
                                 Color.Empty,
                                 null,
                                 PictureBoxSizeMode.Normal,
                                 Color.Empty,
                                 Color.Empty,
                                 0, 0,
                                 Color.Empty, Color.Empty, false,
                                 null, 0, 0,
                                 Color.Empty, DashStyle.Solid, Color.Empty,
                                 Color.Empty, 0, null, 0, TranspControl.Fillstyle.None,
                                 new System.Drawing.Drawing2D.HatchStyle(),
                                 LineCap.Flat, LineCap.Flat, Line_Orientation.Horizontal,
                                 false,
                                 MyFillUserProfileClass.FupEmailID.DataSet,
                                 MyFillUserProfileClass.FupEmailID.Datasetname,
                                 false, false, false, false,
                                 TYPE.UNSPECIFIED, new AlignmentPositions(), new LabelPositions(),
                                 null,
                                 Fillstyle.None,
                                 null,
                                 false,
                                 "", "", "",
                                 0, 0, "", null,
                                MyFillUserProfileClass.FupEmailID.ExcelBinding, MyFillUserProfileClass.FupEmailID.ExcelBinding_ColumnIndex));
            #endregion
            #region Fup_Website
            // Website field, the ninth of the eleven profile records. The order of these blocks
            // fixes the order of the last eleven entries in the list.
            MySaveList.Add(new Save(null,
                                0,
                                "",
                                "Fup_Website",
                                null, Color.Empty, Color.Empty, null, 0, 0, 0, 0, 0,
                                "FUP_ControlList",
                                 MyFillUserProfileClass.FupWebsite.Text,
                                 0,
                                 0,
                                 0,
                                 0,
                                 Color.Empty,
                                 null,
                                 PictureBoxSizeMode.Normal,
                                 Color.Empty,
                                 Color.Empty,
                                 0, 0,
                                 Color.Empty, Color.Empty, false,
                                 null, 0, 0,
                                 Color.Empty, DashStyle.Solid, Color.Empty,
                                 Color.Empty, 0, null, 0, TranspControl.Fillstyle.None,
                                 new System.Drawing.Drawing2D.HatchStyle(),
                                 LineCap.Flat, LineCap.Flat, Line_Orientation.Horizontal,
                                 false,
                                 MyFillUserProfileClass.FupWebsite.DataSet,
                                 MyFillUserProfileClass.FupWebsite.Datasetname,
                                 false, false, false, false,
                                 TYPE.UNSPECIFIED, new AlignmentPositions(), new LabelPositions(),
                                 null,
                                 Fillstyle.None,
                                 null,
                                 false,
                                 "", "", "",
                                 0, 0, "", null,
                                MyFillUserProfileClass.FupWebsite.ExcelBinding, MyFillUserProfileClass.FupWebsite.ExcelBinding_ColumnIndex));
            #endregion
            #region Fup_UniqueNo
            // Unique-number field, the tenth profile record. Like the others it is added even when
            // its text is empty, so all eleven keys are present in every completed save.
            MySaveList.Add(new Save(null,
                                0,
                                "",
                                "Fup_UniqueNo",
                                null, Color.Empty, Color.Empty, null, 0, 0, 0, 0, 0,
                                "FUP_ControlList",
                                 MyFillUserProfileClass.FupUniqueNo.Text,
                                 0,
                                 0,
                                 0,
                                 0,
                                 Color.Empty,
                                 null,
                                 PictureBoxSizeMode.Normal,
                                 Color.Empty,
                                 Color.Empty,
                                 0, 0,
                                 Color.Empty, Color.Empty, false,
                                 null, 0, 0,
                                 Color.Empty, DashStyle.Solid, Color.Empty,
                                 Color.Empty, 0, null, 0, TranspControl.Fillstyle.None,
                                 new System.Drawing.Drawing2D.HatchStyle(),
                                 LineCap.Flat, LineCap.Flat, Line_Orientation.Horizontal,
                                 false,
                                 MyFillUserProfileClass.FupUniqueNo.DataSet,
                                 MyFillUserProfileClass.FupUniqueNo.Datasetname,
                                 false, false, false, false,
                                 TYPE.UNSPECIFIED, new AlignmentPositions(), new LabelPositions(),
                                 null,
                                 Fillstyle.None,
                                 null,
                                 false,
                                 "", "", "",
                                 0, 0, "", null,
                                MyFillUserProfileClass.FupUniqueNo.ExcelBinding, MyFillUserProfileClass.FupUniqueNo.ExcelBinding_ColumnIndex));
            #endregion
            #region Fup_Photo
            // The photo record is laid out differently from the others. Position 15 holds
            // Image_Location instead of text, position 21 holds the image from GRAPHIC_IMAGE_TEST,
            // and position 47 holds Dataset_Address instead of a dataset name. Picture box records
            // keep Image_Location in 47 and Dataset_Address in 38.
            MySaveList.Add(new Save(null,
                                0,
                                "",
                                "Fup_Photo",
                                null, Color.Empty, Color.Empty, null, 0, 0, 0, 0, 0,
                                "FUP_ControlList",
                                 MyFillUserProfileClass.FupPhoto.Image_Location,
                                 0,
                                 0,
                                 0,
                                 0,
                                 Color.Empty,
                                 MyFillUserProfileClass.FupPhoto.GRAPHIC_IMAGE_TEST,
                                 PictureBoxSizeMode.Normal,
                                 Color.Empty,
                                 Color.Empty,
                                 0, 0,
                                 Color.Empty, Color.Empty, false,
                                 null, 0, 0,
                                 Color.Empty, DashStyle.Solid, Color.Empty,
                                 Color.Empty, 0, null, 0, TranspControl.Fillstyle.None,
                                 new System.Drawing.Drawing2D.HatchStyle(),
                                 LineCap.Flat, LineCap.Flat, Line_Orientation.Horizontal,
                                 false,
                                 MyFillUserProfileClass.FupPhoto.DataSet,
                                 MyFillUserProfileClass.FupPhoto.Dataset_Address,
                                 false, false, false, false,
                                 TYPE.UNSPECIFIED, new AlignmentPositions(), new LabelPositions(),
                                 null,
                                 Fillstyle.None,
                                 null,
                                 false,
                                 "", "", "",
                                 0, 0, "", null,
                                MyFillUserProfileClass.FupPhoto.ExcelBinding, MyFillUserProfileClass.FupPhoto.ExcelBinding_ColumnIndex));
            #endregion
        }
    }
}
