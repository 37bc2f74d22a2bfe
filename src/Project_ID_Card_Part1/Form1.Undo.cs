/*
 * Gives the card editor undo and redo by keeping whole snapshots of a side's panel rather than
 * single edits. Undo_Redo_Saver turns each supported control into a Class1 record, and Ustack
 * collects those records for the shown side and pushes the list onto that side's undo stack. Undo
 * drops the top snapshot, then rebuilds the panel from the one below through
 * Undo_Redo_Control_Creater before it removes the old controls. Rstack and LastStack fill or empty
 * the redo stacks, and UndoRedo_Enable keeps the toolbar buttons and menu items in step with the
 * stack depths. The signature double-click handler, the resize repaint and the focus reset used
 * after an undo also live here.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using Project_ID_Card_Part1.Properties;
using CustomControl.OrientAbleTextControls;
using PickBoxTest;
using System.Diagnostics.CodeAnalysis;
using BarcodeLib;
using TranspControl;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Opens the signature editor for the selected control. The cast assumes Selected_Control
        /// is a Signature_Control; any other type throws InvalidCastException.
        /// </summary>
        private void Signature_Control_mousedoubleclick_F()
        {
            // The shared field c is set here, so whatever later reads c sees this control.
            c = Selected_Control;

            // A locked control is never edited. It only gets the lock message.
            if (!((Signature_Control)c).LOCKED)
            {
                if (((Signature_Control)c).Hav_SINGLE_IMAGE)
                {
                    string get_Address = ((Signature_Control)c).SINGLE_IMAGE_ADD;

                    // A control backed by one image file refuses to open when that file is gone.
                    // "Default" is let through even though no file has that name.
                    if (!File.Exists(get_Address) && get_Address != "Default")
                    {
                        MessageBox.Show("Image not found.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // The dialog gets this form as owner and runs modally, so the control is only
                // changed through the dialog. It is disposed as soon as the dialog closes.
                Signature frmSignature = new Signature(this);
                frmSignature.ShowDialog(this);
                frmSignature.Dispose();
                frmSignature = null;
            }
            else
            {
                SHOW_LOCK_MESSAGE_f();
            }
        }

        /// <summary>
        /// Repaints after a resize only when the window is normal or maximized, so a minimize does
        /// no work. Any exception is caught and ignored.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            try
            {
                if (WindowState == FormWindowState.Normal || WindowState == FormWindowState.Maximized)
                {
                    // Refresh reaches the form's direct children and the children of
                    // flowLayoutPanel1. It does not reach deeper nested controls.
                    foreach (Control item in this.Controls)
                    {
                        item.Refresh();
                    }
                    foreach (Control item in flowLayoutPanel1.Controls)
                    {
                        item.Refresh();
                    }
                    // Forces panel2 to lay out its children again at the new size.
                    panel2.PerformLayout();
                }
            }
            catch (Exception) { }

        }

        #region - Undo - Redo methode -

        /// <summary>
        /// Appends one Class1 record for c to save1. It matches on the exact runtime type, so
        /// subclasses and other types, such as plain Labels, add nothing. Each branch fills the
        /// slots it uses and passes neutral values such as Color.Empty, 0, null or Flat caps for
        /// the rest. The meaning of a Class1 slot therefore depends on which control type wrote it.
        /// </summary>
        private void Undo_Redo_Saver(Control c, List<Class1> save1)
        {
            // The zoom is read from the combo text by trimming percent signs, so "150%" gives 150.
            // An empty selection or non-numeric text makes Convert.ToInt32 throw FormatException.
            int Zoom_Index = Convert.ToInt32(Convert.ToString(toolStripComboBox3.SelectedItem).Trim('%'));

            #region - Image Control -

            // Image control. Its hue, brightness, contrast, flips, sepia, grayscale, border,
            // transparency and data binding are stored alongside position and size.
            if (c.GetType() == typeof(T_PicBox))
                save1.Add(new Class1(((T_PicBox)c).IMAGE_HUE, c.Parent.Name, null, null, Color.Empty, Color.Empty, null, c.GetType().Name, c.Text, c.Location.X, c.Location.Y,
                       c.Width, c.Height, c.BackColor, ((T_PicBox)c).GRAPHIC_IMAGE_TEST, PictureBoxSizeMode.Normal, Color.Empty, Color.Empty, ((T_PicBox)c).BRITNESS, ((T_PicBox)c).CONTRAST, Color.Empty, Color.Empty, false,
                       null, 0, ((T_PicBox)c).Brder_Width, ((T_PicBox)c).Border_Colore, ((T_PicBox)c).Border_Style, Color.Empty, Color.Empty, ((T_PicBox)c).Rotational_Angle, ((T_PicBox)c).Dataset_Address, ((T_PicBox)c).IMAGE_TRANSPRANCY,
                       TranspControl.Fillstyle.None, new HatchStyle(), System.Drawing.Drawing2D.LineCap.Flat, System.Drawing.Drawing2D.LineCap.Flat, Line_Orientation.Horizontal, ((T_PicBox)c).Border, ((T_PicBox)c).DataSet,
                       ((T_PicBox)c).Image_Location, ((T_PicBox)c).SEPIA, ((T_PicBox)c).GrayScale, ((T_PicBox)c).FIH, ((T_PicBox)c).FIV, Zoom_Index, TYPE.UNSPECIFIED, AlignmentPositions.CENTER, LabelPositions.TOPLEFT,
                       null, Project_ID_Card_Part1.Fillstyle.None, null, ((T_PicBox)c).LOCKED, c.TabIndex,((T_PicBox)c).MyControl_IDname,((T_PicBox)c).ExcelBinding,((T_PicBox)c).ExcelBinding_ColumnIndex));
            #endregion

            #region - Text Control -

            // Text label. Its alignments and fill style are stored as strings through ToString,
            // and its font, two fore colors, opacity and rotation in the shared slots.
            if (c.GetType() == typeof(OrientedTextLabel))
                save1.Add(new Class1(0, c.Parent.Name, ((OrientedTextLabel)c).HORIZONTAL_ALLINGMENT.ToString(), ((OrientedTextLabel)c).VERTICAL_ALLINGMENT.ToString(),
                        Color.Empty, Color.Empty, ((OrientedTextLabel)c).TEXT_FILLSTYLE.ToString(),
                        c.GetType().Name, c.Text, c.Location.X, c.Location.Y, c.Width, c.Height,
                        c.BackColor, null, PictureBoxSizeMode.Normal,
                        ((OrientedTextLabel)c).cuteColor1, ((OrientedTextLabel)c).cuteColor2, 0, 0,
                        ((OrientedTextLabel)c).ForeColor1, ((OrientedTextLabel)c).ForeColor2,
                        ((OrientedTextLabel)c).Opacity, ((OrientedTextLabel)c).TEXT_FONT, ((OrientedTextLabel)c).RotationAngle, ((OrientedTextLabel)c).TEXT_BORDER_WIDTH,
                        ((OrientedTextLabel)c).TEXT_BORDER_COLOR, ((OrientedTextLabel)c).TEXT_BORDERSTYLE, Color.Empty, Color.Empty, 0, null, 0,
                        TranspControl.Fillstyle.None, new HatchStyle(), System.Drawing.Drawing2D.LineCap.Flat, System.Drawing.Drawing2D.LineCap.Flat, Line_Orientation.Horizontal, ((OrientedTextLabel)c).TEXT_BORDER, ((OrientedTextLabel)c).DataSet,
                        ((OrientedTextLabel)c).Datasetname, ((OrientedTextLabel)c).AUTOSIZE, ((OrientedTextLabel)c).AUTOWRAP, false, false,
                    Zoom_Index, TYPE.UNSPECIFIED, AlignmentPositions.CENTER, LabelPositions.TOPLEFT, null, Project_ID_Card_Part1.Fillstyle.None, null, ((OrientedTextLabel)c).LOCKED, c.TabIndex,
                    ((OrientedTextLabel)c).MyControl_IDname, ((OrientedTextLabel)c).ExcelBinding, ((OrientedTextLabel)c).ExcelBinding_ColumnIndex));

            #endregion

            #region - Transparency Control -

            // Shape control. Its angle goes in the slot the image branch uses for brightness, and
            // its LOCKED value is passed twice, once in an early slot and once in the lock slot.
            if (c.GetType() == typeof(TranspControl.TranspControl))
                save1.Add(new Class1(0, c.Parent.Name, null, null, Color.Empty, Color.Empty, null, c.GetType().Name, c.Text, c.Location.X, c.Location.Y,
                            c.Width, c.Height, c.BackColor, null, PictureBoxSizeMode.Normal, Color.Empty, Color.Empty, ((TranspControl.TranspControl)c).ANGLE, 0, Color.Empty, Color.Empty, ((TranspControl.TranspControl)c).LOCKED,
                            null, 0, ((TranspControl.TranspControl)c).Border_Size_Ellips, ((TranspControl.TranspControl)c).BorderColorEllipsPen, ((TranspControl.TranspControl)c).BorderStyle,
                            ((TranspControl.TranspControl)c).FillColor1, ((TranspControl.TranspControl)c).FillColor2, ((TranspControl.TranspControl)c).Opacity, ((TranspControl.TranspControl)c).style, ((TranspControl.TranspControl)c).Corner_radius, ((TranspControl.TranspControl)c).Fillpaterrn, ((TranspControl.TranspControl)c).Hatchstyle, System.Drawing.Drawing2D.LineCap.Flat, System.Drawing.Drawing2D.LineCap.Flat,
                            Line_Orientation.Horizontal, false, false, String.Empty, false, false, false, false, Zoom_Index, TYPE.UNSPECIFIED, AlignmentPositions.CENTER, LabelPositions.TOPLEFT, null,
                           Project_ID_Card_Part1.Fillstyle.None, null, ((TranspControl.TranspControl)c).LOCKED, c.TabIndex, string.Empty, false, 0));

            #endregion

            #region - Logo Control -

            // Logo control. Its rotation angle goes through Convert.ToInt32 to fit an int slot.
            // Its X and Y offsets, shadow and outline ride in slots that other types use for
            // border or rotation data.
            if (c.GetType() == typeof(Logo_Control))
                save1.Add(new Class1(0, c.Parent.Name, null, null, Color.Empty, Color.Empty, null, c.GetType().Name, c.Text, c.Location.X, c.Location.Y,
                                   c.Width, c.Height, c.BackColor, null, PictureBoxSizeMode.Normal, ((Logo_Control)c).Fill_Color_1, ((Logo_Control)c).Fill_Color_2, ((Logo_Control)c).Transparncy, ((Logo_Control)c).OUTLINE_WIDTH, Color.Empty, Color.Empty,
                                   ((Logo_Control)c).Opacity, ((Logo_Control)c).Font, Convert.ToInt32(((Logo_Control)c).Rotate_Angle), ((Logo_Control)c).YOFFSET, ((Logo_Control)c).Border_Color, ((Logo_Control)c).Border_Style, ((Logo_Control)c).OUTLINE_COLOR,
                                   Color.Empty, ((Logo_Control)c).XOFFSET, null, ((Logo_Control)c).SHADOW_TRANSPRANCY, TranspControl.Fillstyle.None, new HatchStyle(), System.Drawing.Drawing2D.LineCap.Flat, System.Drawing.Drawing2D.LineCap.Flat, Line_Orientation.Horizontal, ((Logo_Control)c).Border,
                               ((Logo_Control)c).SHADOW, string.Empty, ((Logo_Control)c).OUTLINE, false, false, false, Zoom_Index, TYPE.UNSPECIFIED, AlignmentPositions.CENTER, LabelPositions.TOPLEFT, null,
                               ((Logo_Control)c).FILL_STYLE, null, ((Logo_Control)c).LOCKED, c.TabIndex, string.Empty, false, 0));

            #endregion

            #region - LineControl2-3 -

            // Line control. Line_color is written into two color slots, and the start cap, end cap
            // and orientation fill the only slots no other branch sets.
            if (c.GetType() == typeof(LineControl23))
                save1.Add(new Class1(0, c.Parent.Name, null, null, Color.Empty, Color.Empty, null, c.GetType().Name, c.Text, c.Location.X, c.Location.Y,
                                    c.Width, c.Height, c.BackColor, null, PictureBoxSizeMode.Normal, Color.Empty, Color.Empty, 0, 0, Color.Empty, Color.Empty, false,
                                    null, 0, Convert.ToInt32(((LineControl23)c).Line_width), ((LineControl23)c).Line_color, ((LineControl23)c).Line_Style, ((LineControl23)c).Line_color, Color.Empty, ((LineControl23)c).Line_Transprancy,
                                    null, 0, TranspControl.Fillstyle.None, new HatchStyle(), ((LineControl23)c).Start_Cap, ((LineControl23)c).End_Cap, ((LineControl23)c).Line_orientation,
                                    false, false, string.Empty, false, false, false, false, Zoom_Index, TYPE.UNSPECIFIED, AlignmentPositions.CENTER, LabelPositions.TOPLEFT, null,
                                   Project_ID_Card_Part1.Fillstyle.None, null, ((LineControl23)c).LOCKED, c.TabIndex, string.Empty, false, 0));

            #endregion

            #region - Bar Code Control -

            // Barcode control. The Text slot carries FILP_TYPE rather than c.Text, and the
            // border-width slot holds the barcode type's selected index.
            if (c.GetType() == typeof(BarCode_PicBox))
                save1.Add(new Class1(0, c.Parent.Name, null, null, Color.Empty, Color.Empty, null, c.GetType().Name, ((BarCode_PicBox)c).FILP_TYPE, c.Location.X, c.Location.Y,
                                    c.Width, c.Height, c.BackColor, ((BarCode_PicBox)c).GRAPHIC_BARCODE_IMAGE, PictureBoxSizeMode.Normal, ((BarCode_PicBox)c).BARCODE_FORCOLOR, ((BarCode_PicBox)c).BARCODE_BACKCOLOR,
                                    ((BarCode_PicBox)c).BARCODE_WIDTH, ((BarCode_PicBox)c).BARCODE_HEIGHT, Color.Empty, Color.Empty, ((BarCode_PicBox)c).INCLUDE_BARCODE_LABLE,
                                    null, 0, ((BarCode_PicBox)c).BARCODE_TYPE_SELCTEDINDEX, Color.Empty, DashStyle.Solid, Color.Empty, Color.Empty, ((BarCode_PicBox)c).TRANSPRANCY, ((BarCode_PicBox)c).BARCODE_VALUE,
                                    0, TranspControl.Fillstyle.None, new HatchStyle(), System.Drawing.Drawing2D.LineCap.Flat, System.Drawing.Drawing2D.LineCap.Flat, Line_Orientation.Horizontal, ((BarCode_PicBox)c).TRANSPARENT_BACKGROUND,
                                    ((BarCode_PicBox)c).BARCODE_DATASET, ((BarCode_PicBox)c).BARCODE_DATASET_NAME, false, false, false, false, Zoom_Index, ((BarCode_PicBox)c).BARCODE_TYPE,
                                    ((BarCode_PicBox)c).ALLINGMENT_POSITION, ((BarCode_PicBox)c).LABLE_POSITION, null, Project_ID_Card_Part1.Fillstyle.None, null, ((BarCode_PicBox)c).LOCKED, c.TabIndex, string.Empty, false, 0));
            #endregion

            #region - Signature Control -

            // Signature control. Its strokes are copied into a new Shapes list with NewShape.
            // Because of that, the snapshot holds its own list object and not the control's own
            // list.
            if (c.GetType() == typeof(Signature_Control))
            {
                Shapes Slist = new Shapes();
                int COUNT = ((Signature_Control)c).SIGNATURE_LIST.NumberOfShapes();
                for (int I = 0; I < COUNT; I++)
                {
                    Shape N = ((Signature_Control)c).SIGNATURE_LIST.GetShape(I);
                    Slist.NewShape(N.Location, N.Width, N.Colour, N.ShapeNumber);
                }

                // The single-image address and the Hav_SINGLE_IMAGE flag are saved together. A
                // restore from this record can then tell a drawn signature from one loaded from a
                // file.
                save1.Add(new Class1(0, c.Parent.Name, null, null, Color.Empty, Color.Empty, null, c.GetType().Name, string.Empty, c.Location.X, c.Location.Y,
                                       c.Width, c.Height, c.BackColor, ((Signature_Control)c).GRAPHIC_SIGNATURE_IMAGE, PictureBoxSizeMode.Normal, ((Signature_Control)c).PEN_COLOR, ((Signature_Control)c).BACK_COLOR, 0, 0, Color.Empty, Color.Empty, false,
                                       null, 0, (int)((Signature_Control)c).PEN_Width, Color.Empty, DashStyle.Solid, Color.Empty, Color.Empty, 0, string.Empty, 0, TranspControl.Fillstyle.None,
                                       new HatchStyle(), System.Drawing.Drawing2D.LineCap.Flat, System.Drawing.Drawing2D.LineCap.Flat, Line_Orientation.Horizontal, false, false, ((Signature_Control)c).SINGLE_IMAGE_ADD, false, false, ((Signature_Control)c).Hav_SINGLE_IMAGE,
                                       ((Signature_Control)c).SIGNATURE_TRANSPRANCY, Zoom_Index, TYPE.UNSPECIFIED, AlignmentPositions.CENTER, LabelPositions.TOPLEFT, null, Project_ID_Card_Part1.Fillstyle.None,
                                       Slist, ((Signature_Control)c).LOCKED, c.TabIndex, string.Empty, false, 0));
            }
            #endregion
        }

        /// <summary>
        /// This empties the undo and redo stacks of both sides and gives each side its starting
        /// snapshot, the state its first undo goes back to.
        /// </summary>
        public void UndoRedo_CLEAR()
        {
            Ucontrol.Clear();
            Ucontrol_side2.Clear();
            Rcontrol.Clear();
            Rcontrol_side2.Clear();
            // Ustack snapshots whichever side is marked active. The active side is switched to
            // each side in turn and then put back, so the user's shown side is unchanged.
            ACTIVE_SIDE Shown = MyCard_Active_Side;
            MyCard_Active_Side = ACTIVE_SIDE.Side_2;
            Ustack();
            MyCard_Active_Side = ACTIVE_SIDE.Side_1;
            Ustack();
            MyCard_Active_Side = Shown;
            UndoRedo_Enable();
        }

        /// <summary>
        /// The top of a side's undo stack is what the side shows, so undo (button 37 and its menu
        /// item) is enabled when the shown side has a snapshot below it, and redo (button 38) when
        /// its redo stack is not empty.
        /// </summary>
        public void UndoRedo_Enable()
        {
            bool Front = MyCard_Active_Side == ACTIVE_SIDE.Side_1;
            toolStripButton37.Enabled = undoToolStripMenuItem.Enabled = (Front ? Ucontrol : Ucontrol_side2).Count > 1;
            toolStripButton38.Enabled = redoToolStripMenuItem.Enabled = (Front ? Rcontrol : Rcontrol_side2).Count > 0;
        }

        /// <summary>
        /// Empties the shown side's redo stack and turns off the redo button and menu item. Side 1
        /// only clears when its stack holds something.
        /// </summary>
        public void Rstack()
        {
            if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
            {
                if (Rcontrol.Count > 0)
                {
                    Rcontrol.Clear();
                    toolStripButton38.Enabled = false;
                    redoToolStripMenuItem.Enabled = false;
                }
            }

            else if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
            {
                if (Rcontrol_side2.Count > -1)
                {
                    Rcontrol_side2.Clear();
                    toolStripButton38.Enabled = false;
                    redoToolStripMenuItem.Enabled = false;
                }
            }

        }


        /// <summary>
        /// Snapshots the shown side and pushes the snapshot onto that side's undo stack: canvas for
        /// side 1, side2 for side 2. Controls are read in the panel's Controls order, so the
        /// snapshot keeps that order for the restore.
        /// </summary>
        public void Ustack()
        {
            List<Class1> save1 = new List<Class1>();

            if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
            {
                foreach (Control c in canvas.Controls)
                {
                    Undo_Redo_Saver(c, save1);
                }
                Ucontrol.Push(save1);
            }

            else
            {
                foreach (Control c in side2.Controls)
                {
                    Undo_Redo_Saver(c, save1);
                }
                Ucontrol_side2.Push(save1);
            }

            // The stack depth has just changed, so the undo and redo availability is recomputed.
            UndoRedo_Enable();
        }

        /// <summary>
        /// Snapshots canvas, the side 1 panel, whatever side is shown. "U" pushes it onto the side
        /// 1 redo stack and "R" onto the side 1 undo stack. Any other string builds the snapshot
        /// and stores nothing.
        /// </summary>
        public void LastStack(string Undo_Or_Redo)
        {
            List<Class1> save1 = new List<Class1>();

            foreach (Control c in canvas.Controls)
            {
                Undo_Redo_Saver(c, save1);
            }

            if (Undo_Or_Redo == "U")
            {
                Rcontrol.Push(save1);
            }

            if (Undo_Or_Redo == "R")
            {
                Ucontrol.Push(save1);
            }
        }



        #endregion

        #region - Undo-Redo Button Click -

        /// <summary>
        /// Undo for the shown side. It needs at least two undo entries, because the bottom entry is
        /// the baseline from UndoRedo_CLEAR and can't be undone past. With three entries, one undo
        /// leaves two, and two more presses are refused.
        /// </summary>
        private void toolStripButton37_Click(object sender, EventArgs e)
        {
            // Selection handles and the red marker are hidden first, since the selected control is
            // about to be removed.
            pb.HideHandles();
            pb.Red_Hide();

            if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
            {
                if (Ucontrol.Count > 1)
                {
                    // The top entry is what the side shows. Side 1 saves the live canvas to the
                    // redo stack, drops the top and restores the entry below it, which stays on
                    // the stack as the state now shown.
                    LastStack("U");
                    Ucontrol.Pop();

                    try
                    {
                        List<Class1> temp = Ucontrol.Peek();

                        // Only the controls present before the restore are collected, and Labels
                        // are skipped so they stay on the panel. Whatever the restore step adds
                        // afterwards is not in this list and survives the removal below.
                        Clear_Control_List = new List<Control>();

                        foreach (Control c in canvas.Controls)
                        {
                            if (c.GetType() != typeof(Label))
                            {
                                Clear_Control_List.Add(c);
                            }
                        }

                        // The panel is rebuilt from every record of the snapshot now on top, which
                        // stays on the stack as the state shown.
                        foreach (Class1 c in temp)
                        {
                            Undo_Redo_Control_Creater(c);
                        }

                        // Each old control is detached from the panel and disposed, so its
                        // resources are freed and it can't be drawn again.
                        foreach (Control c in Clear_Control_List)
                        {
                            canvas.Controls.Remove(c);
                            c.Dispose();
                        }

                        Clear_Control_List.Clear();
                    }
                    catch (Exception)
                    {
                    }
                }
                // The repaint, focus reset and property refresh run even when nothing could be
                // undone.
                canvas.Invalidate();
                GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(canvas);
               
                Right_Side_Properties.Show_RightSide_Properties(this, canvas);
            }

            else if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
            {
                if (Ucontrol_side2.Count > 1)
                {
                    // The top entry, the state shown, moves to the side 2 redo stack and the entry
                    // below it is restored.
                    Rcontrol_side2.Push(Ucontrol_side2.Pop());
                    List<Class1> temp = Ucontrol_side2.Peek();

                    Clear_Control_List = new List<Control>();
                    // Same collect, rebuild and remove order as side 1, on side2 and without the
                    // try block.
                    foreach (Control c in side2.Controls)
                    {
                        if (c.GetType() != typeof(Label))
                        {
                            Clear_Control_List.Add(c);
                        }
                    }
                    foreach (Class1 c in temp)
                    {
                        Undo_Redo_Control_Creater(c);
                    }

                    foreach (Control c in Clear_Control_List)
                    {
                        side2.Controls.Remove(c);
                        c.Dispose();
                    }
                    Clear_Control_List.Clear();
                }

                // The panel is repainted and focus goes back to side2, so no control stays
                // selected after the rebuild.
                side2.Invalidate();
                GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(side2);

                Right_Side_Properties.Show_RightSide_Properties(this, side2);
            }
            // Runs for both sides. The buttons end up matching the stacks whether or not an undo
            // happened.
            UndoRedo_Enable();
        }

        /// <summary>
        /// Puts focus on the panel itself, with no control selected. It hides the selection handles
        /// and turns off every command that needs a selected control. Any exception is caught and
        /// ignored.
        /// </summary>
        private void GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(Mypanel Active_panel)
        {
            try
            {
                Mypanel currentPanel = Active_panel;
                // The panel's context menu is detached while focus moves, then set to
                // contextMenuStrip2 afterwards, whatever menu it had before.
                currentPanel.ContextMenuStrip = null;
                pb.HideHandles();
                pb.Red_Hide();
                currentPanel.Focus();
                currentPanel.ContextMenuStrip = contextMenuStrip2;

                #region - Disable Function -
                // Cut, copy, delete, ordering, alignment, lock and properties commands act on a
                // selected control, and none is selected now.
                toolStripButton8.Enabled = false;
                toolStripButton9.Enabled = false;
                toolStripDropDownButton1.Enabled = false;
                toolStripButton22.Enabled = false;
                toolStripButton23.Enabled = false;
                toolStripButton21.Enabled = false;
                toolStripButton48.Enabled = false;
                toolStripButton31.Enabled = false;

                cutToolStripMenuItem1.Enabled = false;
                bringToFrontToolStripMenuItem1.Enabled = false;
                sentToBackToolStripMenuItem1.Enabled = false;
                deleteToolStripMenuItem1.Enabled = false;
                lockObjectToolStripMenuItem.Enabled = false;
                // The unlock item is the one entry here turned on rather than off.
                unloalObjectToolStripMenuItem.Enabled = true;
                propertiesToolStripMenuItem.Enabled = false;
                cutToolStripMenuItem.Enabled = false;
                copyToolStripMenuItem.Enabled = false;
                bringToFrontToolStripMenuItem2.Enabled = false;
                sentToBackToolStripMenuItem2.Enabled = false;
                deleteToolStripMenuItem.Enabled = false;
                alignmentToolStripMenuItem.Enabled = false;
                #endregion

            }
            catch (Exception)
            {

            }
        }
        #endregion
    }
}
