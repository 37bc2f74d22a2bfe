/*
 * Restores a side's controls from stored snapshots on redo, adjusts and previews the card's
 * background image, fits the zoom to the window and keeps the rulers aligned while scrolling. Redo
 * pops a list of Class1 entries and rebuilds each one through Undo_Redo_Control_Creater, which
 * picks a control type from the entry's Type string. Undo_Adder then rescales the control from its
 * stored zoom to the combo's current zoom and adds it to canvas or side2. The background code
 * reads trackBar1 to trackBar5 and four checkboxes: panel7_Paint previews the result from the file
 * on each repaint, and button2_Click writes the values to the active side and sets its image.
 * Canvas and side2 keep separate undo and redo stacks but share Clear_Control_List,
 * Backgroung_bitmap and Thumbnails_Path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Timers;
using CustomControl.OrientAbleTextControls;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {

        //      *****************************          UNDO REDO CONTROL GENERATOR         ****************************

        //          *******           IN THIS FUNCTION VARIOUS CONTROL WHICH ARE NON-TARABLE BY USER BY TOOLBOX       *******
        //          *******           ACCOURDING TO THE "TYPE" ARE CREATED AND ADDED RIGHT ON UNDO/ REDO CLICKED EVENYMANAGED BY     *******
        //          *******           "UNDO_Redo_Control_Creater()" ON CANVAS OR SIDE2 SIDE.                      *******

        void Undo_Redo_Control_Creater(Class1 m_control)
        {
           
            // Rebuilds one live control from a stored Class1 entry. The Type string picks a
            // branch, and the branch copies fields into a new control, hooks its double-click
            // handler, then hands it to Undo_Adder for zoom scaling, parenting and wiring. A Type
            // matching none of the seven names creates nothing. Any exception thrown while
            // building, such as Enum.Parse rejecting a stored name, lands in the empty catch
            // below, so that entry is skipped and nothing is added to a side.
            try
            {
                //CONTROL-1               //              CREATI ON ORIENTED_TEXT_CONTROL CONTROL 
                //CONTROL-1               //              CREATI ON ORIENTED_TEXT_CONTROL CONTROL 
                if (m_control.Type == "OrientedTextLabel")
                {
                    // Class1 fields are shared across control types and mean different things in
                    // each branch. Here the OTC_ fields carry the label's colours, opacity, font,
                    // rotation and dataset, while SEPIA and GRAYSCALE feed AUTOSIZE and AUTOWRAP
                    // and Logo_border feeds TEXT_BORDER.
                    OrientedTextLabel orientedtextlabel = new OrientedTextLabel();
                    orientedtextlabel.Location = new Point(m_control.L_x, m_control.L_y);
                    orientedtextlabel.Size = new Size(m_control.Wid, m_control.Hght);
                    orientedtextlabel.BackColor = Color.Transparent;
                    orientedtextlabel.cuteColor1 = m_control.OTC_CuteC1;
                    orientedtextlabel.cuteColor2 = m_control.OTC_CuteC2;
                    orientedtextlabel.ForeColor1 = m_control.OTC_ForeC1;
                    orientedtextlabel.ForeColor2 = m_control.OTC_ForeC2;
                    orientedtextlabel.Opacity = m_control.OTC_Opacity;
                    orientedtextlabel.Text = m_control.Control_text;
                    orientedtextlabel.TEXT_FONT =m_control.OTC_font;
                    orientedtextlabel.RotationAngle = m_control.OTC_Rotation_value;
                    orientedtextlabel.DataSet = m_control.OTC_Dataset;
                    orientedtextlabel.Datasetname = m_control.OTC_Datasetname;

                    // Enum.Parse with ignoreCase true accepts the stored names in any letter case,
                    // so "center" gives StringAlignment.Center. A string that names no member
                    // throws ArgumentException, and the control is dropped through the outer
                    // catch. Lable_style holds the horizontal alignment and Lable_Effect the
                    // vertical one.
                    orientedtextlabel.TEXT_FILLSTYLE = (OrientedTextLabel.Text_BackGround_Fillstyle)Enum.Parse(typeof(OrientedTextLabel.Text_BackGround_Fillstyle), m_control.style_mode_value, true);
                    orientedtextlabel.HORIZONTAL_ALLINGMENT = (StringAlignment)Enum.Parse(typeof(StringAlignment), m_control.Lable_style, true);
                    orientedtextlabel.VERTICAL_ALLINGMENT = (StringAlignment)Enum.Parse(typeof(StringAlignment), m_control.Lable_Effect, true);

                    orientedtextlabel.AUTOSIZE = m_control.SEPIA;
                    orientedtextlabel.AUTOWRAP = m_control.GRAYSCALE;
                    orientedtextlabel.TEXT_BORDER = m_control.Logo_border;
                    orientedtextlabel.TEXT_BORDER_COLOR = m_control.TC_Bordercolore;
                    orientedtextlabel.TEXT_BORDER_WIDTH = m_control.TC_BorderSize;
                    orientedtextlabel.TEXT_BORDERSTYLE = m_control.TC_Borderstyle;
                    orientedtextlabel.LOCKED = m_control.LOCK;
                    orientedtextlabel.TabIndex = m_control.TAB_INDEX;
                    orientedtextlabel.MyControl_IDname = m_control.MYControl_IDname;
                    orientedtextlabel.ExcelBinding = m_control.ExcelBinding;
                    orientedtextlabel.ExcelBinding_ColumnIndex = m_control.ExcelBinding_ColumnIndex;
                    // A newly created instance carries no event subscriptions, so the double-click
                    // handler has to be attached again on every rebuilt control.
                    orientedtextlabel.MouseDoubleClick += new MouseEventHandler(lb_MouseDoubleClick);

                    // Size and location set above are in the zoom recorded with the entry;
                    // Undo_Adder rescales them to the current zoom before the control is shown.
                    Undo_Adder(m_control.Parent_name, orientedtextlabel, m_control.Current_Zoom_Index, m_control.LOCK);
                    
                }




                //CONTROL-2                 //      DEFINING PATTERN CONTROL
                //CONTROL-2                 //      DEFINING PATTERN CONTROL
                else if (m_control.Type == "TranspControl")
                {
                    // For this type the same fields are read differently: TC_ fields give the
                    // shape style, fill colours, border, corner radius, fill pattern and hatch,
                    // and OTC_CuteC1_Trnsp supplies ANGLE.
                    TranspControl.TranspControl TC = new TranspControl.TranspControl();
                    TC.Location = new Point(m_control.L_x, m_control.L_y);
                    TC.Size = new Size(m_control.Wid, m_control.Hght);

                    TC.style = m_control.TC_style;

                    TC.Border_Size_Ellips = m_control.TC_BorderSize;
                    TC.BorderColorEllipsPen = m_control.TC_Bordercolore;
                    TC.BorderStyle = m_control.TC_Borderstyle;

                    TC.FillColor1 = m_control.TC_fillC1;
                    TC.FillColor2 = m_control.TC_fillC2;
                    // Convert.ToInt32 rounds a fractional value to the nearest integer, with
                    // halves going to the even one, so 2.5 gives 2 and 3.5 gives 4. The (int)
                    // casts used in other branches drop the fraction instead, so 2.9 gives 2.
                    TC.Opacity = Convert.ToInt32(m_control.TC_opacity);
                    TC.Corner_radius = m_control.TC_Cornerradius;

                    TC.Fillpaterrn = m_control.TC_Fillstyle;
                    TC.Hatchstyle = m_control.TC_hatchStyle;
                    TC.LOCKED = m_control.OTC_Opacity;
                    TC.ANGLE = m_control.OTC_CuteC1_Trnsp;
                    TC.LOCKED = m_control.LOCK;
                    TC.TabIndex = m_control.TAB_INDEX;
                    TC.MouseDoubleClick += new MouseEventHandler(tr_MouseDoubleClick);
                    Undo_Adder(m_control.Parent_name, TC, m_control.Current_Zoom_Index, m_control.LOCK);

                }
               


                //CONTROL-3                 //      CREATING PICTURE BOX CONTROL
                //CONTROL-3                 //      CREATING PICTURE BOX CONTROL
                else if (m_control.Type == "T_PicBox")
                {
                    // Picture boxes reuse the numeric slots for image adjustments. TC_opacity is
                    // the rotation angle, the two _Trnsp fields are brightness and contrast,
                    // TC_Cornerradius is transparency and Required_Sides is hue. TC_style and
                    // OTC_Datasetname hold the dataset address and the image location, and HIV and
                    // FIV feed the two flip flags.
                    T_PicBox PBox = new T_PicBox();
                    PBox.Size = new Size(m_control.Wid, m_control.Hght);
                        PBox.Location = new Point(m_control.L_x, m_control.L_y);
                    PBox.BackColor = m_control.Color;

                    PBox.Border = m_control.Logo_border;
                     PBox.Border_Colore = m_control.TC_Bordercolore;
                     PBox.Border_Style = m_control.TC_Borderstyle;
                    PBox.Brder_Width = m_control.TC_BorderSize;

                    PBox.SEPIA = m_control.SEPIA;
                    PBox.GrayScale = m_control.GRAYSCALE;
                    PBox.FIH = m_control.HIV;
                    PBox.FIV = m_control.FIV;
                    PBox.Rotational_Angle = m_control.TC_opacity;
                    PBox.BRITNESS = m_control.OTC_CuteC1_Trnsp;
                    PBox.CONTRAST = m_control.OTC_CuteC2_Trnsp;
                    // Math.Max sets floors on these two values. A stored transparency of 0 becomes
                    // 0.01, and a stored hue of 0 or below becomes 1, so neither property receives
                    // a value under those bounds.
                    PBox.IMAGE_TRANSPRANCY = Math.Max(0.010F, m_control.TC_Cornerradius);
                    PBox.IMAGE_HUE = Math.Max(1, m_control.Required_Sides);                                                  // IMAGE HUE


                    PBox.DataSet = m_control.OTC_Dataset;

                    PBox.GRAPHIC_IMAGE_TEST = m_control.Control_IMAGE;

                    PBox.LOCKED = (m_control.LOCK);
                    PBox.TabIndex = m_control.TAB_INDEX;
                    PBox.MyControl_IDname = m_control.MYControl_IDname;

                    PBox.Dataset_Address = m_control.TC_style;
                    PBox.Image_Location = m_control.OTC_Datasetname;
                    PBox.ExcelBinding = m_control.ExcelBinding;
                    PBox.ExcelBinding_ColumnIndex = m_control.ExcelBinding_ColumnIndex;
                    PBox.MouseDoubleClick += new MouseEventHandler(Pbox_MouseDoubleClick);

                    Undo_Adder(m_control.Parent_name, PBox, m_control.Current_Zoom_Index, m_control.LOCK);

                }



                //CONTROL-4             //          CREATING BARCODE CONTROL
                //CONTROL-4             //          CREATING BARCODE CONTROL
                else if (m_control.Type == "BarCode_PicBox")
                {
                    // For barcodes, Control_text holds the flip type and TC_BorderSize the
                    // selected barcode type index. TC_style holds the barcode value, OTC_Opacity
                    // the include-label flag, and the two _Trnsp fields the barcode width and
                    // height.
                    BarCode_PicBox barcode_picturebox = new BarCode_PicBox();
                    barcode_picturebox.Size = new Size(m_control.Wid, m_control.Hght);
                    barcode_picturebox.Location = new Point(m_control.L_x, m_control.L_y);


                    barcode_picturebox.BARCODE_WIDTH = m_control.OTC_CuteC1_Trnsp;
                    barcode_picturebox.BARCODE_HEIGHT = m_control.OTC_CuteC2_Trnsp;
                    barcode_picturebox.FILP_TYPE = m_control.Control_text;
                    barcode_picturebox.GRAPHIC_BARCODE_IMAGE = m_control.Control_IMAGE;
                    barcode_picturebox.BARCODE_FORCOLOR = m_control.OTC_CuteC1;
                    barcode_picturebox.BARCODE_BACKCOLOR = m_control.OTC_CuteC2;
                    barcode_picturebox.INCLUDE_BARCODE_LABLE = m_control.OTC_Opacity;
                    barcode_picturebox.BARCODE_TYPE_SELCTEDINDEX = m_control.TC_BorderSize;
                    barcode_picturebox.BARCODE_VALUE = m_control.TC_style;
                    barcode_picturebox.BARCODE_DATASET = m_control.OTC_Dataset;
                    barcode_picturebox.BARCODE_DATASET_NAME = m_control.OTC_Datasetname;


                    barcode_picturebox.BARCODE_TYPE = m_control.BARCODE_TYPE;
                    barcode_picturebox.ALLINGMENT_POSITION = m_control.BARCODE_ALLINGMENT;
                    barcode_picturebox.LABLE_POSITION = m_control.BARCODE_LABEL_POSITION;
                    // Logo_border doubles as the transparent-background flag here, and TC_opacity
                    // as the transparency, truncated by the cast, so 49.9 becomes 49.
                    barcode_picturebox.TRANSPARENT_BACKGROUND = m_control.Logo_border;
                    barcode_picturebox.TRANSPRANCY = (int)m_control.TC_opacity;

                    barcode_picturebox.LOCKED = (m_control.LOCK);
                    barcode_picturebox.TabIndex = m_control.TAB_INDEX;
                    barcode_picturebox.MouseDoubleClick += new MouseEventHandler(barcode_picturebox_MouseDoubleClick);

                    Undo_Adder(m_control.Parent_name, barcode_picturebox, m_control.Current_Zoom_Index, m_control.LOCK);



                }

                //CONTROL-5             //          CREATING LINEControl23  CONTROL
                //CONTROL-5             //          CREATING LINEControl23  CONTROL

                if (m_control.Type == "LineControl23")
                {
                    // Lines take their orientation and end caps from the LC_ fields, and their
                    // colour, dash style and width from the border slots. TC_opacity becomes the
                    // line transparency, with any fraction truncated.
                    LineControl23 LC = new LineControl23();
                    LC.Size = new Size(m_control.Wid, m_control.Hght);
                    LC.Location = new Point(m_control.L_x, m_control.L_y);
                    LC.BackColor = m_control.Color;

                    LC.Line_orientation = m_control.LC_lineorientation;
                    LC.Start_Cap = m_control.LC_startcap;
                    LC.End_Cap = m_control.LC_endcap;
                    LC.Line_color = m_control.TC_Bordercolore;
                    LC.Line_Style = m_control.TC_Borderstyle;
                    LC.Line_width = m_control.TC_BorderSize;
                    LC.Line_Transprancy = (int)m_control.TC_opacity;
                    LC.LOCKED = m_control.LOCK;
                    LC.TabIndex = m_control.TAB_INDEX;

                    LC.MouseDoubleClick += new MouseEventHandler(line_MouseDoubleClick);

                    Undo_Adder(m_control.Parent_name, LC, m_control.Current_Zoom_Index, m_control.LOCK);

                }

                //CONTROL-6             //          CREATING LOGO_CONTROL  CONTROL
                //CONTROL-6             //          CREATING LOGO_CONTROL  CONTROL
                if (m_control.Type == "Logo_Control")
                {
                    // The logo branch maps OTC_Dataset to SHADOW, TC_Cornerradius to shadow
                    // transparency, and TC_opacity and TC_BorderSize to the X and Y shadow
                    // offsets. SEPIA becomes OUTLINE, TC_fillC1 becomes the outline colour, and
                    // OTC_CuteC2_Trnsp becomes the outline width.
                    Logo_Control lc = new Logo_Control();
                    lc.Size = new Size(m_control.Wid, m_control.Hght);
                    lc.Location = new Point(m_control.L_x, m_control.L_y);
                    lc.BackColor = m_control.Color;


                    lc.Text = m_control.Control_text;
                    lc.Font = m_control.OTC_font;
                    lc.Border = m_control.Logo_border;
                    lc.Border_Color = m_control.TC_Bordercolore;
                    lc.Border_Style = m_control.TC_Borderstyle;
                    lc.Fill_Color_1 = m_control.OTC_CuteC1;
                    lc.Fill_Color_2 = m_control.OTC_CuteC2;
                    lc.Opacity = m_control.OTC_Opacity;
                    // Rotation and transparency are rounded by Convert.ToInt32, while the shadow
                    // and outline values below are truncated by casts. The same stored 2.5 can
                    // therefore become 2 in either path, but 2.7 becomes 3 here and 2 below.
                    lc.Rotate_Angle = Convert.ToInt32(m_control.OTC_Rotation_value);
                    lc.Transparncy = Convert.ToInt32(m_control.OTC_CuteC1_Trnsp);


                    lc.LOCKED = m_control.LOCK;
                    lc.TabIndex = m_control.TAB_INDEX;

                    lc.SHADOW = m_control.OTC_Dataset;
                    lc.SHADOW_TRANSPRANCY = (int)m_control.TC_Cornerradius;
                    lc.XOFFSET = (int)m_control.TC_opacity;
                    lc.YOFFSET = m_control.TC_BorderSize;
                    lc.OUTLINE = m_control.SEPIA;
                    lc.OUTLINE_COLOR = m_control.TC_fillC1;
                    lc.OUTLINE_WIDTH =(int) m_control.OTC_CuteC2_Trnsp;

                    lc.MouseDoubleClick += new MouseEventHandler(LC_MouseDoubleClick);

                    Undo_Adder(m_control.Parent_name, lc, m_control.Current_Zoom_Index, m_control.LOCK);
                }

                //CONTROL-7            //          CREATING SIGNATURE CONTROL  CONTROL
                //CONTROL-7            //          CREATING SIGNATURE CONTROL  CONTROL
                if (m_control.Type == "Signature_Control")
                {
                    // Signatures restore their image, pen and background colours, pen width and
                    // signature list. HIV flags a single image whose path is in OTC_Datasetname,
                    // and FIV carries that image's transparency.
                    Signature_Control sc = new Signature_Control();
                    sc.Size = new Size(m_control.Wid, m_control.Hght);
                    sc.Location = new Point(m_control.L_x, m_control.L_y);


                    sc.GRAPHIC_SIGNATURE_IMAGE = m_control.Control_IMAGE;
                    sc.BACK_COLOR = m_control.OTC_CuteC2;
                    sc.PEN_COLOR = m_control.OTC_CuteC1;
                    sc.PEN_Width = m_control.TC_BorderSize;
                    sc.SIGNATURE_LIST = m_control.SIGNATURE_CONTROL;
                    sc.Hav_SINGLE_IMAGE = m_control.HIV;
                    sc.SINGLE_IMAGE_ADD = m_control.OTC_Datasetname;
                    
                    sc.SIGNATURE_TRANSPRANCY = m_control.FIV;                           //TRANSPATRENCYOF SINGLE PICTURE


                    sc.TabIndex = m_control.Required_Sides;
                    sc.LOCKED = m_control.LOCK;
                    sc.TabIndex = m_control.TAB_INDEX;
                    sc.SIGNATURE_LIST = m_control.SIGNATURE_CONTROL;                       //      ADD SIGNATURE ON ALL Y-COORDINATE


                    sc.MouseDoubleClick += new MouseEventHandler(Signature_Control_MouseDoubleClick);

                    Undo_Adder(m_control.Parent_name, sc, m_control.Current_Zoom_Index, m_control.LOCK);
                }

            }

            catch (Exception abc)
            {
            }

        }


        //      *****************************          UNDO REDO CONTROL ADDER         ****************************

        //          ****        THIS FUNCTION IS USED ONLY BY UNDO/ REDO TO ADD CONTROL ON CLICK EVENT
        //          ****        THIS FUNCTION IS USED ONLY BY UNDO/ REDO TO ADD CONTROL ON CLICK EVENT

        void Undo_Adder(string Parent_name, Control Added_control, int Control_Zoom_Index, bool LOCK)
        {

            // The current zoom is read from the combo item text with '%' trimmed from both ends,
            // so "150%" gives 150. A rescale happens only when this differs from the zoom the
            // entry was stored at; text that is not a number throws from Convert.ToInt32.
            if (Convert.ToInt32(Convert.ToString(toolStripComboBox3.SelectedItem).Trim(new char[] { '%' })) != Control_Zoom_Index)
            {
                string Current_Zoom = Convert.ToString(toolStripComboBox3.SelectedItem).Trim(new char[] { '%' });
                // Width, height and both coordinates are multiplied by current zoom over stored
                // zoom and truncated. An entry saved at 100 with width 200 and X 45, restored at
                // 150, becomes width 300 and X 67, since 67.5 is truncated.
                Added_control.Size = new Size(((int)(Added_control.Width * float.Parse(Current_Zoom) / Control_Zoom_Index)), (int)(Added_control.Height * float.Parse(Current_Zoom) / Control_Zoom_Index));
                Added_control.Location = new Point((int)(Added_control.Location.X * float.Parse(Current_Zoom) / Control_Zoom_Index), (int)(Added_control.Location.Y * float.Parse(Current_Zoom) / Control_Zoom_Index));
            }


            // Only the exact name "side2" selects the second side. Every other value, including
            // null, puts the control on canvas, whichever side is currently active.
            if (Parent_name == "side2")
            {
                side2.Controls.Add(Added_control);
            }

            else
            {
                canvas.Controls.Add(Added_control);
            }

            // Locked entries go through pb.Lck_Cntrl and all others through pb.WireControl. Both
            // calls run after the control already has its parent.
            if (LOCK == true)
            {
                pb.Lck_Cntrl(Added_control);
            }

            else
            {
                pb.WireControl(Added_control);
            }

        }



        //  ***************        UNDO/ REDO CLICK EVENT HANDLER        ***************
        //  **************************************************************************
        void toolStripButton38_Click(object sender, EventArgs e)
        {

            pb.HideHandles();
            pb.Red_Hide();

            // Only the active side's redo stack is used. The popped snapshot becomes the layout of
            // that side.
            if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
            {
                //      IF REDO STACK IS NOT EMPTY THEN IT REQIRED TO TAKE LAST CONTROL .. LOAD STACK TO SAVE IN TEMP LIST
                // ADD IT TO THE UNDO STACK AND LOAD 'CONTROL FROM REDO STACK TO RESTORE WITH ADD_UNDO_REDO_STACK
                if (Rcontrol.Count > 0)
                {
                    //LOAD 'STACK' INTO LIST .. IT IS SHOWN, SO IT GOES BACK ON TOP OF THE UNDO STACK
                    List<Class1> Snapshot = Rcontrol.Pop();
                    Ucontrol.Push(Snapshot);

                    //.. CREATING NEW LIST TO SAVE CONTROL WHICH ARE TO BE CLEAR

                    Clear_Control_List = new List<Control>();


                    // The clear list is collected before rebuilding, so it holds only the old
                    // controls and none of those created from the snapshot. GetType() compares
                    // exact types, so only controls whose type is exactly Label survive the redo,
                    // while any other control, including a derived type, is removed.
                    foreach (Control MyClear_Control in canvas.Controls)
                    {
                        //ADD CONTROL ON CANVAS TO 'CLEAR_CONTROL_LIST'
                        if (MyClear_Control.GetType() != typeof(Label))
                        {
                            Clear_Control_List.Add(MyClear_Control);
                        }
                    }


                    //RESTORE CONTROL FROM REDO SATCK & ADD CIN CANVAS
                    foreach (Class1 MyControl in Snapshot)
                    {
                        // Entries are created in list order. Each one goes to the parent named by
                        // its own Parent_name, and an entry that fails to build is skipped
                        // silently.
                        Undo_Redo_Control_Creater(MyControl);
                    }


                    // Old controls are removed only after the new ones are added, so the side is
                    // never left empty in between. Each removed control is then disposed, which
                    // releases its window handle.
                    foreach (Control MyClear_Control in Clear_Control_List)
                    {
                        canvas.Controls.Remove(MyClear_Control);
                        MyClear_Control.Dispose();
                    }

                    // Clearing the shared list after use leaves it holding no references to the
                    // disposed controls.
                    Clear_Control_List.Clear();
                }

            
                    //----------------------------------

                    canvas.Invalidate();
               
                GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(canvas);

                Right_Side_Properties.Show_RightSide_Properties(this,canvas);

            }



            // This is a separate if, not an else. The second side runs the same steps against
            // side2 and its own pair of stacks, so history stays per side.
            if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
            {
                if (Rcontrol_side2.Count > 0)
                {
                    List<Class1> Snapshot = Rcontrol_side2.Pop();

                    Ucontrol_side2.Push(Snapshot);
                    Clear_Control_List = new List<Control>();


                    foreach (Control MyClear_Control in side2.Controls)
                    {
                        //ADD CONTROL ON CANVAS TO 'CLEAR_CONTROL_LIST'
                        if (MyClear_Control.GetType() != typeof(Label))
                        {
                            Clear_Control_List.Add(MyClear_Control);
                        }
                    }


                    //.. RESTORE CONTROL FROM REDO SATCK & ADD CIN CANVAS
                    foreach (Class1 MyControl in Snapshot)
                    {
                        Undo_Redo_Control_Creater(MyControl);
                    }


                    foreach (Control MyClear_Control in Clear_Control_List)
                    {
                        side2.Controls.Remove(MyClear_Control);
                        MyClear_Control.Dispose();
                    }

                    Clear_Control_List.Clear();
                }

                side2.Invalidate();
                GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(side2);
                Right_Side_Properties.Show_RightSide_Properties(this,side2);

            }
            // UndoRedo_Enable runs last, after the stacks have changed, whichever side was active.
            UndoRedo_Enable();
        }


        //     *******************              *****************            ***************                 *******************

        void labelBackGroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item reuses the toolbar handler, so both routes open the same properties
            // tab.
            toolStripButton24_Click(sender, e);
        }

        void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Undo from the menu runs the toolbar undo handler with the same sender and arguments.
            toolStripButton37_Click(sender, e);
        }

        void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Redo from the menu runs the redo handler above with the same sender and arguments.
            toolStripButton38_Click(sender, e);
        }

        void toolStripButton24_Click(object sender, EventArgs e)
        {

            try
            {
                // After the handles are hidden, the properties panel is refreshed for the active
                // side, then tabPage17 is selected in CardRHS_Properties_TabControl. Any exception
                // is swallowed, and the click does nothing further.
                pb.HideHandles();
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    Right_Side_Properties.Show_RightSide_Properties(this, canvas);
                }
                else
                {
                    Right_Side_Properties.Show_RightSide_Properties(this, side2);
                }
                CardRHS_Properties_TabControl.SelectedTab = this.tabPage17;
            }
            catch (Exception abc)
            {

            }

        }

        void button2_Click(object sender, EventArgs e)
        {

            try
            {
                // Side one stores every adjustment on canvas first, then builds the bitmap from
                // those stored values, so the saved settings and the drawn image agree. trackBar3
                // holds contrast in hundredths, so a value of 150 gives 1.5.
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    canvas.BRIGHTNESS = this.trackBar2.Value;
                    canvas.CONTRAST = ((float)this.trackBar3.Value / 100);
                    canvas.GAMMA = this.trackBar1.Value;
                    canvas.HUE = this.trackBar4.Value;
                    canvas.SATURATION = this.trackBar5.Value;
                    canvas.SEPIA = this.checkBox2.Checked;
                    canvas.GRAYSCALE = this.checkBox1.Checked;
                    canvas.FIV = this.checkBox3.Checked;
                    canvas.FIH = this.checkBox4.Checked;

                    // The background is reloaded from STYLE_ADDRESS each time, so adjustments
                    // start from the original file rather than stacking on an earlier processed
                    // result.
                    Backgroung_bitmap = Image_Processor.SET_IMAGE_DIMENSION(Image.FromFile(canvas.STYLE_ADDRESS));

                    Backgroung_bitmap = Paintclass_BackgroundSetting.Background_Setting_Funtion(Backgroung_bitmap, canvas.BRIGHTNESS, canvas.CONTRAST, canvas.GAMMA, canvas.HUE, canvas.SATURATION, canvas.SEPIA, canvas.GRAYSCALE, canvas.FIV, canvas.FIH);
                    // Fill mode is forced to IMAGE, so applying the settings switches the side to
                    // an image background even if it used another fill before.
                    canvas.MODE_FILLPATTERN = MODE_FILLPATTERN.IMAGE;
                    canvas.MyCard_Image = Backgroung_bitmap;



                    canvas.Invalidate();
                }


                if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                {
                    // Brightness and gamma for the second side are read from textBox2 and
                    // textBox1, which the trackBar ValueChanged handlers fill with the slider
                    // values. Text that does not parse throws and ends the method in the general
                    // catch. The bitmap itself is processed from the slider and checkbox values
                    // directly.
                    side2.BRIGHTNESS = (Convert.ToInt32(this.textBox2.Text));
                    side2.CONTRAST = ((float)this.trackBar3.Value / 100);
                    side2.GAMMA = float.Parse(this.textBox1.Text);
                    side2.HUE = this.trackBar4.Value;
                    side2.SATURATION = this.trackBar5.Value;
                    side2.SEPIA = this.checkBox2.Checked;
                    side2.GRAYSCALE = this.checkBox1.Checked;
                    side2.FIV = this.checkBox3.Checked;
                    side2.FIH = this.checkBox4.Checked;
                    Backgroung_bitmap = Image_Processor.SET_IMAGE_DIMENSION(Image.FromFile(side2.STYLE_ADDRESS));
                    Backgroung_bitmap = Paintclass_BackgroundSetting.Background_Setting_Funtion(Backgroung_bitmap, this.trackBar2.Value, (float)this.trackBar3.Value / 100, this.trackBar1.Value, this.trackBar4.Value, this.trackBar5.Value, checkBox2.Checked, checkBox1.Checked, checkBox3.Checked, checkBox4.Checked);
                    side2.MODE_FILLPATTERN = MODE_FILLPATTERN.IMAGE;
                    side2.MyCard_Image = Backgroung_bitmap;
                    side2.Invalidate();

                }

            }


            catch (ArgumentException afe)
            {
                // Only an ArgumentException from loading or processing shows this prompt; every
                // other exception is swallowed with no message.
                MessageBox.Show("Please select valid image file.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception abc)
            {

            }

        }


        /// <summary>
        /// Reset: the adjustments back to their defaults, and the background applied again
        /// without them.
        /// </summary>
        void button1_Click(object sender, EventArgs e)
        {
            // The reset runs first so that button2_Click reads whatever values it leaves on the
            // sliders and checkboxes.
            Reset_Backgroundsetting();
            button2_Click(sender, e);
        }

        void panel7_Click(object sender, EventArgs e)
        {
        }


        void panel7_Paint(object sender, PaintEventArgs e)
        {


            try
            {
                // These quality settings apply to the DrawImage calls made on this Graphics below.
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.AssumeLinear;

                //THIS FUNCTION IS REQUIRE TO PAINT BACKGROUND IMAGE SELECTED BY USERS BUT
                //THIS COUNTINE OUTPUT AFTERE CONFIRMING "FILL_MODE" IS IMAGE AND SELECTED IMAGE EXISTS
                if ((MyCard_Active_Side == ACTIVE_SIDE.Side_1 && canvas.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE && File.Exists(canvas.STYLE_ADDRESS) == true) || (MyCard_Active_Side == ACTIVE_SIDE.Side_2 && side2.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE && File.Exists(side2.STYLE_ADDRESS) == true))
                {
                    // With an image background the preview and the four thumbnails are enabled and
                    // clipped to the card's label shape. The large preview uses corner diameter 30
                    // and the thumbnails 10.
                    panel1.Enabled = true;
                    Rectangle r = new Rectangle(0, 0, panel7.Width, panel7.Height);
                    // r1 takes panel10's size and is reused for panels 11 to 13, so their regions
                    // are cut to panel10's dimensions.
                    Rectangle r1 = new Rectangle(0, 0, panel10.Width, panel10.Height);
                    panel7.Region = GET_REGION(MyCard_LabelSahpe, r, 30);
                    panel10.Region = GET_REGION(MyCard_LabelSahpe, r1, 10);
                    panel11.Region = GET_REGION(MyCard_LabelSahpe, r1, 10);

                    panel12.Region = GET_REGION(MyCard_LabelSahpe, r1, 10);
                    panel13.Region = GET_REGION(MyCard_LabelSahpe, r1, 10);
                    panel10.Enabled = true;
                    panel11.Enabled = true;
                    panel12.Enabled = true;
                    panel13.Enabled = true;

                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1 && canvas.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE && File.Exists(canvas.STYLE_ADDRESS) == true)
                    {
                        // The preview is rebuilt from the file at panel7's size on every paint.
                        // The bitmap is disposed right after drawing, so no processed copy is kept
                        // between paints; the loaded file and its sized copy are disposed as soon
                        // as the processed copy is made.
                        using (Image Source = Image.FromFile(canvas.STYLE_ADDRESS))
                        using (Bitmap Sized = new Bitmap(Source, panel7.Width, panel7.Height))
                        {
                            // Background_Setting_Funtion takes brightness, contrast, gamma, hue
                            // and saturation, then sepia, grayscale and the two flip flags, in the
                            // same order used for canvas in button2_Click. The preview therefore
                            // shows the current slider state without storing anything on the side.
                            Backgroung_bitmap = Paintclass_BackgroundSetting.Background_Setting_Funtion(Sized, this.trackBar2.Value, (float)this.trackBar3.Value / 100, this.trackBar1.Value, this.trackBar4.Value, this.trackBar5.Value, checkBox2.Checked, checkBox1.Checked, checkBox3.Checked, checkBox4.Checked);
                        }
                        e.Graphics.DrawImage(Backgroung_bitmap, new Point(0, 0));
                        Backgroung_bitmap.Dispose();
                        Backgroung_bitmap = null;


                        // Thumbnails are cached by path and rebuilt only when the path changes or
                        // panel10 has no image. Both sides share Thumbnails_Path, so switching sides
                        // with the same file reuses them.
                        if ((canvas.STYLE_ADDRESS != Thumbnails_Path) || (panel10.BackgroundImage == null))
                        {
                            // The thumbnail source is scaled to panel10's size once and shared by
                            // all four presets. Each preset uses brightness 0, contrast 1, gamma 1
                            // and no effects, and they differ only in hue (-160, -80, 80, 160) and
                            // saturation (110 to 140).
                            Image Thumb_Source = Image.FromFile(canvas.STYLE_ADDRESS);
                            Bitmap  r4 = new Bitmap(Thumb_Source, panel10.Width, panel10.Height);
                            Thumb_Source.Dispose();

                            panel10.BackgroundImage = Paintclass_BackgroundSetting.Background_Setting_Funtion(r4, 0, 1, 1, -160, 110, false, false, false, false);

                            panel11.BackgroundImage = Paintclass_BackgroundSetting.Background_Setting_Funtion(r4, 0, 1, 1, -80, 120, false, false, false, false);
                            panel12.BackgroundImage = Paintclass_BackgroundSetting.Background_Setting_Funtion(r4, 0, 1, 1, 80, 130, false, false, false, false);
                            panel13.BackgroundImage = Paintclass_BackgroundSetting.Background_Setting_Funtion(r4, 0, 1, 1, 160, 140, false, false, false, false);

                            // r4 is disposed only after all four presets have been produced from
                            // it.
                            r4.Dispose();
                            r4 = null;
                            // The path is recorded last, so an exception while building thumbnails
                            // leaves the old path in place and the next paint tries again.
                            Thumbnails_Path = canvas.STYLE_ADDRESS;

                        }
                    }


                    // Same steps as side one, reading side2's mode and path; only one of the two
                    // blocks can match, since the active side is a single value.
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_2 && side2.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE && File.Exists(side2.STYLE_ADDRESS) == true)
                    {
                        using (Image Source = Image.FromFile(side2.STYLE_ADDRESS))
                        using (Bitmap Sized = new Bitmap(Source, panel7.Width, panel7.Height))
                        {
                            Backgroung_bitmap = Paintclass_BackgroundSetting.Background_Setting_Funtion(Sized, this.trackBar2.Value, (float)this.trackBar3.Value / 100, this.trackBar1.Value, this.trackBar4.Value, this.trackBar5.Value, checkBox2.Checked, checkBox1.Checked, checkBox3.Checked, checkBox4.Checked);
                        }
                        e.Graphics.DrawImage(Backgroung_bitmap, new Point(0, 0));
                        Backgroung_bitmap.Dispose();
                        Backgroung_bitmap = null;


                        if ((side2.STYLE_ADDRESS != Thumbnails_Path) || (panel10.BackgroundImage == null))
                        {
                            Image Thumb_Source = Image.FromFile(side2.STYLE_ADDRESS);
                            Bitmap r4 = new Bitmap(Thumb_Source, panel10.Width, panel10.Height);
                            Thumb_Source.Dispose();

                            panel10.BackgroundImage = Paintclass_BackgroundSetting.Background_Setting_Funtion(r4, 0, 1, 1, -160, 110, false, false, false, false);

                            panel11.BackgroundImage = Paintclass_BackgroundSetting.Background_Setting_Funtion(r4, 0, 1, 1, -80, 120, false, false, false, false);
                            panel12.BackgroundImage = Paintclass_BackgroundSetting.Background_Setting_Funtion(r4, 0, 1, 1, 80, 130, false, false, false, false);
                            panel13.BackgroundImage = Paintclass_BackgroundSetting.Background_Setting_Funtion(r4, 0, 1, 1, 160, 140, false, false, false, false);

                            r4.Dispose();
                            r4 = null;
                            Thumbnails_Path = side2.STYLE_ADDRESS;

                        }
                    }


                    //IN CASE OF LARGE NO OF CONTROL THE IN MOST OF THE SYESTEM SHOTS MEMORY NEEDS GARBEG COLLECTION
                    GC.Collect();
                }

                else
                {
                    // Without an image fill, or when the file no longer exists, the preview panels
                    // and the adjustment panel are disabled.
                    panel1.Enabled = false;
                    panel10.Enabled = false;
                    panel11.Enabled = false;
                    panel12.Enabled = false;
                    panel13.Enabled = false;

                    // Clearing panel10's image also makes the thumbnails rebuild when an image
                    // background returns, even for the same path. The old thumbnails are disposed
                    // first, as nothing else holds them.
                    foreach (Panel Thumbnail in new Panel[] { panel10, panel11, panel12, panel13 })
                    {
                        if (Thumbnail.BackgroundImage != null) { Thumbnail.BackgroundImage.Dispose(); }
                    }
                    panel10.BackgroundImage = null;
                    panel11.BackgroundImage = null;
                    panel12.BackgroundImage = null;
                    panel13.BackgroundImage = null;
                }
            }
            catch (Exception abc)
            {


            }

        }


        /// <summary>
        /// Builds a clipping region for rectangle r in the given label shape, with d the corner
        /// diameter for rounded rectangles. A rectangle region is the default, so any shape other
        /// than rounded rectangle and ellipse gets r unchanged. The caller receives a new Region
        /// each time.
        /// </summary>
        Region GET_REGION(Lable_Shape label_shape, Rectangle r, int d)
        {

            GraphicsPath p = new GraphicsPath();
            Region s = new Region(r);
            if (label_shape == Lable_Shape.Reactangle)
            {
                s = new Region(r);
            }


            if (label_shape == Lable_Shape.Rounded_Rectangle)
            {
                // The four arcs run clockwise from the top-left corner, each a quarter circle of
                // diameter d, and the path joins them with straight edges. For r 100 by 60 and d
                // 30, the arcs' boxes sit at (0,0), (70,0), (70,30) and (0,30).
                p.AddArc(r.X, r.Y, d, d, 180, 90);
                p.AddArc(r.X + r.Width - d, r.Y, d, d, 270, 90);
                p.AddArc(r.X + r.Width - d, r.Y + r.Height - d, d, d, 0, 90);
                p.AddArc(r.X, r.Y + r.Height - d, d, d, 90, 90);
                s = new Region(p);
            }



            if (label_shape == Lable_Shape.Ellips)
            {
                // The ellipse fills r and touches the middle of each side, so the corners fall
                // outside the region.
                p.AddEllipse(r);
                s = new Region(p);
            }



            // The path can be disposed before returning because the Region keeps its own copy of
            // the shape.
            p.Dispose();
            p = null;



            return s;
        }


        void trackBar1_Scroll(object sender, EventArgs e)
        {
            // The Scroll handlers mirror each slider into its text box while dragging but do not
            // repaint.
            textBox1.Text = Convert.ToString(this.trackBar1.Value);
        }

        void trackBar2_Scroll(object sender, EventArgs e)
        {
            textBox2.Text = Convert.ToString(this.trackBar2.Value);
        }

        void trackBar3_Scroll(object sender, EventArgs e)
        {
            // trackBar3 shows hundredths, so 75 displays as 0.75, formatted with the current
            // culture's decimal separator.
            textBox3.Text = ((float)this.trackBar3.Value / 100).ToString();
        }

        void trackBar4_Scroll(object sender, EventArgs e)
        {
            textBox4.Text = Convert.ToString(this.trackBar4.Value);
        }

        void trackBar5_Scroll(object sender, EventArgs e)
        {
            textBox5.Text = Convert.ToString(this.trackBar5.Value);
        }




        void trackBar2_ValueChanged(object sender, EventArgs e)
        {
            // ValueChanged fires for drags, keyboard input and values set in code alike. Besides
            // updating the text box, it invalidates panel7 so the preview repaints with the new
            // value.
            textBox2.Text = Convert.ToString(this.trackBar2.Value);
            panel7.Invalidate();
        }

        void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            textBox1.Text = Convert.ToString(this.trackBar1.Value);
            panel7.Invalidate();
        }

        void trackBar3_ValueChanged(object sender, EventArgs e)
        {
            textBox3.Text = ((float)this.trackBar3.Value / 100).ToString();
            panel7.Invalidate();
        }

        void trackBar4_ValueChanged(object sender, EventArgs e)
        {
            textBox4.Text = Convert.ToString(this.trackBar4.Value);
            panel7.Invalidate();
        }

        void trackBar5_ValueChanged(object sender, EventArgs e)
        {
            textBox5.Text = Convert.ToString(this.trackBar5.Value);
            panel7.Invalidate();
        }


        void toolStripButton43_Click(object sender, EventArgs e)
        {
            // FIT_TO_WINDOW is called twice because each call returns after one branch. The second
            // call starts from the zoom the first chose and can step again. panel2_SizeChanged is
            // then run directly and layout forced, so the panel reflects the new canvas size.
            try
            {
                //fit_to_window
                FIT_TO_WINDOW();

                FIT_TO_WINDOW();


                panel2_SizeChanged(sender, e);
                panel2.PerformLayout();

            }



            catch (Exception abc)
            {
            }

        }


        public void FIT_TO_WINDOW()
        {
            // Picks a zoom by stepping toolStripComboBox3's selection until the canvas fits
            // panel2, going by height for a tall canvas and by width otherwise; a square canvas
            // takes the width branch. The loops re-read the canvas size after each step, so they
            // end only when changing the selection alters it or an index goes out of range. A
            // height exactly equal to the panel's changes nothing.
            try
            {
                if (canvas.Height > canvas.Width)
                {
                    //STEP-1    IF CANVAS HEIGHT IS SMALLER THAN THE PANEL HEIGHT
                    if (canvas.Height < panel2.Height)
                    {
                        // Zoom grows until twice the height would reach the panel. With panel
                        // height 800, a 300 px canvas continues (600 < 800), while a 450 px canvas
                        // stops (900 ≥ 800). The index > 0 test keeps the selection on the first
                        // item.
                        while (canvas.Height + canvas.Height < panel2.Height && toolStripComboBox3.SelectedIndex > 0)
                        {
                            toolStripComboBox3.SelectedIndex = toolStripComboBox3.SelectedIndex - 1;
                        }
                        return;
                    }

                    //STEP-2     IF CANVAS HEIGHT IS LARGER THAN THE PANEL HEIGHT
                    if (canvas.Height > panel2.Height)
                    {
                        // No upper bound is checked here. Stepping past the last item throws
                        // ArgumentOutOfRangeException, which is caught below, leaving the last
                        // item selected.
                        while (canvas.Height > panel2.Height)
                        {
                            toolStripComboBox3.SelectedIndex = toolStripComboBox3.SelectedIndex + 1;
                        }
                        return;
                    }

                }

                else
                {

                    if (canvas.Width < panel2.Width)
                    {
                        while (canvas.Width + canvas.Width < panel2.Width && toolStripComboBox3.SelectedIndex > 0)
                        {
                            toolStripComboBox3.SelectedIndex = toolStripComboBox3.SelectedIndex - 1;
                        }

                        // After a landscape canvas is enlarged, a height over the panel's costs
                        // one step toward the end of the list, the same direction the shrinking
                        // loops use.
                        if (canvas.Height > panel2.Height)
                        {
                            toolStripComboBox3.SelectedIndex = toolStripComboBox3.SelectedIndex + 1;
                        }
                        return;
                    }

                    if (canvas.Width > panel2.Width)
                    {
                        while (canvas.Width > panel2.Width)
                        {
                            toolStripComboBox3.SelectedIndex = toolStripComboBox3.SelectedIndex + 1;
                        }
                        return;
                    }
                }
            }

            catch (ArgumentOutOfRangeException special_A)
            {
            }
            catch (Exception xyz)
            {
            }
        }








        //this function is reuired to synchoranaize position 'canvas' and 'rulers'
        void panel2_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    // The side's Location already reflects the scroll offset, so each ruler
                    // follows it. The horizontal ruler is shifted right by panel5's width plus
                    // 8.
                    rulerControl1.Location = new Point(canvas.Location.X + (8 + panel5.Width), rulerControl1.Location.Y);
                }

                if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                {
                    rulerControl1.Location = new Point(side2.Location.X + (8 + panel5.Width), rulerControl1.Location.Y);
                }
            }

            // Only the ruler for the scrolled direction moves; the other ruler keeps its place.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    // The vertical ruler takes the side's Y with no added offset, and its X stays
                    // where it is.
                    rulerControl2.Location = new Point(rulerControl2.Location.X, canvas.Location.Y);
                }

                if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                {
                    rulerControl2.Location = new Point(rulerControl2.Location.X, side2.Location.Y);
                }
            }
        }
    }
}
