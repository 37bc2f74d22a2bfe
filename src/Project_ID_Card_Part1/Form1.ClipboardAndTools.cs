/*
 * Adds design elements (text labels, logos, barcodes, lines and signatures) to the two sides of an
 * ID card, and handles cut, copy, paste, delete, zoom and toolbar visibility for the designer
 * form. Every new element gets a double-click handler for its type, which opens a properties
 * dialog only when the element is unlocked, and is then placed through Control_Adder. Clipboard
 * handlers share Selected_Control, the handle helper pb, MyCard_Active_Side and
 * Previous_Zoom_Value_For_Cut_Copy. Cut or copy must run before paste, because paste rescales the
 * element by the ratio between the current zoom and the zoom recorded at cut or copy time. Many
 * menu and context-menu items forward to the same handlers, so each action has one implementation.
 */
#region namespace

using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Data;
using System.Xml.Serialization;
using BarcodeLib;
using CustomControl.OrientAbleTextControls;
using TranspControl;
using CtrlCloneTst;
using PickBoxTest;

#endregion

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {

        #region Transpatren Text


        /// <summary>
        /// Builds a text label from the clicked button, taking its font, text and size, and names
        /// it "cmpny". Unlike the text tool in toolStripButton16_Click, it attaches no double-click
        /// handler.
        /// </summary>
        private void b_Click(object sender, EventArgs e)
        {
            // The label is kept in the form's olb field, not in a local variable.
            olb = new OrientedTextLabel();
            Button b = (Button)sender;
            olb.Font = b.Font;
            olb.Text = b.Text;
            olb.Name = "cmpny";
            olb.Size = b.Size;

            // Control_Adder receives the label before logo is disposed, so the label is placed
            // first.
            Control_Adder(olb);

            logo.Dispose();

        }
        #endregion Transpatren Text



        #region company_logo

        /// <summary>
        /// Opens the Logo dialog modally. Only when it returns OK is its chosen Logo_Control sized,
        /// wired and added. Cancelling adds nothing.
        /// </summary>
        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            Logo l = new Logo();
            DialogResult d = l.ShowDialog(this);
            if (d == DialogResult.OK)
            {
                // The control comes from the dialog's Selected_Logo_Control and is used here,
                // before the dialog is disposed at the end.
                Logo_Control lC = l.Selected_LogoControl;
                // Every logo starts at a fixed 45x45 size, whatever its image size.
                lC.Size = new Size(45, 45);
                lC.MouseDoubleClick += new MouseEventHandler(LC_MouseDoubleClick);
                Control_Adder(lC);
            }
            // Runs for both outcomes, so the dialog is released whether or not a logo was chosen.
            l.Dispose();
        }


        /// <summary>
        /// Passes the clicked control itself, so Logo_MDF_f acts on that logo rather than on
        /// Selected_Control.
        /// </summary>
        private void LC_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Logo_MDF_f(sender);

        }

        #endregion  company_logo
        /// <summary>
        /// Opens the logo properties dialog for an unlocked logo. For a locked one it shows the
        /// lock message. This method has no try/catch, so a sender that is not a Logo_Control
        /// throws InvalidCastException to the caller.
        /// </summary>
        private void Logo_MDF_f(object sender)
        {
            // C_lc is set before the dialog opens, so it refers to the clicked logo while
            // Logo_Propertie is shown.
            C_lc = (Control)sender;

            if (((Logo_Control)C_lc).LOCKED==false)
            {
                Logo_Propertie LP = new Logo_Propertie(this);
                LP.ShowDialog(this);
                LP.Dispose();
                LP = null;
                // After the dialog closes, the right-side panel is refreshed from
                // Selected_Control, not from C_lc.
                Right_Side_Properties.Show_RightSide_Properties(this, Selected_Control);
            }
            else
            {
                SHOW_LOCK_MESSAGE_f();
            }
        }


        #region cut copy and paste

        /// <summary>
        /// Cut puts the selected element on the clipboard through ControlFactory and then disposes
        /// it. This removes it from its side. It acts only when the element's parent matches the
        /// active side: "side1" for Side_1 and "side2" for Side_2. Otherwise nothing is cut, but
        /// the paste items are still enabled.
        /// </summary>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // cloned_control is only another reference to Selected_Control, not a separate
                // copy. Disposing it disposes the selected element.
                Control cloned_control = null;
                if (Selected_Control != null)
                {
                    // Handles are hidden first, so they are not left around a control that is
                    // about to be disposed.
                    pb.HideHandles();
                    cloned_control = Selected_Control;
               
                    // The paste entries in the main menu, both context menus and the toolbar are
                    // enabled before the lock and side checks. They stay enabled even when this
                    // cut is refused.
                    this.pastToolStripMenuItem.Enabled = true;
                    // Menu items are chosen by position (Items[2] and Items[0]). Reordering either
                    // context menu changes which entry gets enabled here.
                    this.contextMenuStrip1.Items[2].Enabled = true;
                    this.contextMenuStrip2.Items[0].Enabled = true;
                    this.toolStripButton35.Enabled = true;
                    // Both conditions are needed: an element on side 2 is not cut while side 1 is
                    // active, even if it is still selected.
                    if ((MyCard_Active_Side ==  ACTIVE_SIDE.Side_1) && (cloned_control.Parent.Name == "side1"))
                    {
                        // A locked element is refused with a message. It is neither copied nor
                        // removed.
                        if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(cloned_control))
                        {
                            MessageBox.Show("Selected control is locked.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            cloned_control.Select();
                            // Copies to the clipboard before Dispose, so the serialised element is
                            // captured while it still exists.
                            ControlFactory.CopyCtrl2ClipBoard(cloned_control);
                            cloned_control.Dispose();
                            // Records the zoom at cut time as an integer percentage for paste. For
                            // example, "150%" is trimmed to "150" and stored as 150.
                            Previous_Zoom_Value_For_Cut_Copy =  Convert.ToInt32(Convert.ToString(this.toolStripComboBox3.SelectedItem).Trim(new char[] { '%' }));
                            // Once the element is gone, the side's right-click menu becomes
                            // contextMenuStrip2.
                            this.canvas.ContextMenuStrip = this.contextMenuStrip2;
                        }

                        // Runs whether or not the cut happened, so the side is repainted and its
                        // click handling re-run in both cases.
                        this.canvas.Invalidate();
                        this.On_MyPanle_MouseClick_Functions(this.canvas);

                    }
                    // Mirror of the side 1 branch for the second side. It uses side2's panel,
                    // context menu and repaint.
                    if ((MyCard_Active_Side ==  ACTIVE_SIDE.Side_2) && (cloned_control.Parent.Name == "side2"))
                    {
                        if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(cloned_control))
                        {
                            MessageBox.Show("Selected control is locked", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            cloned_control.Select();
                            ControlFactory.CopyCtrl2ClipBoard(cloned_control);
                            cloned_control.Dispose();
                            Previous_Zoom_Value_For_Cut_Copy = Convert.ToInt32(Convert.ToString(this.toolStripComboBox3.SelectedItem).Trim(new char[] { '%' }));
                            this.side2.ContextMenuStrip = this.contextMenuStrip2;
                        }

                        this.side2.Invalidate();
                        this.On_MyPanle_MouseClick_Functions(this.side2);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Copy follows the same checks as cut: a selected element, a parent that matches the
        /// active side, and no lock. It leaves the element on the card and changes neither the
        /// context menu nor the repaint state.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control cloned_control = null;
                if (Selected_Control != null)
                {
                    pb.HideHandles();
                    cloned_control = Selected_Control;
                    
                    this.pastToolStripMenuItem.Enabled = true;
                    this.contextMenuStrip1.Items[2].Enabled = true;
                    this.contextMenuStrip2.Items[0].Enabled = true;
                    this.toolStripButton35.Enabled = true;
                    if ((MyCard_Active_Side == ACTIVE_SIDE.Side_1) && (cloned_control.Parent.Name == "side1"))
                    {
                        if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(cloned_control))
                        {
                            MessageBox.Show("Selected control is locked.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            cloned_control.Select();
                            // Puts the element on the clipboard without disposing it, so the
                            // original stays where it is.
                            ControlFactory.CopyCtrl2ClipBoard(cloned_control);
                            // Stores the current zoom percentage, so a later paste can rescale the
                            // element to the same visible size.
                            Previous_Zoom_Value_For_Cut_Copy = Convert.ToInt32(Convert.ToString(this.toolStripComboBox3.SelectedItem).Trim(new char[] { '%' }));
                        }
                    }
                    if ((MyCard_Active_Side == ACTIVE_SIDE.Side_2) && (cloned_control.Parent.Name == "side2"))
                    {
                        if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(cloned_control))
                        {
                            MessageBox.Show("Selected control is locked.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            cloned_control.Select();
                            ControlFactory.CopyCtrl2ClipBoard(cloned_control);
                            Previous_Zoom_Value_For_Cut_Copy =  Convert.ToInt32(Convert.ToString(this.toolStripComboBox3.SelectedItem).Trim(new char[] { '%' }));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Takes the element off the clipboard, resets its per-type state, gives it the next layer,
        /// rescales it for the current zoom, centres it on the active side, and records the change
        /// through Rstack and Ustack. If the clipboard holds no element, nothing happens.
        /// </summary>
        private void pastToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                pb.HideHandles();
                // A null result means the clipboard holds nothing ControlFactory can turn into a
                // control, and the whole paste is skipped.
                Control cloned_control = ControlFactory.GetCtrlFromClipBoard();
                if (cloned_control != null)
                {
                    // Types are matched exactly with GetType(). A subclass of these types would
                    // get no reset and no double-click handler.
                    if (cloned_control.GetType() == typeof(TranspControl.TranspControl))
                    {
                         ((TranspControl.TranspControl)cloned_control).LOCKED=false;
                        
                        // Each type gets its double-click handler attached here, so the pasted
                        // element opens the same properties dialog as one created from the
                        // toolbar.
                        cloned_control.MouseDoubleClick += new MouseEventHandler(tr_MouseDoubleClick);

                    }

                    // Text labels lose their ID name and spreadsheet binding, as well as their
                    // lock. A pasted copy starts unbound, with column index 0.
                    if (cloned_control.GetType() == typeof(OrientedTextLabel))
                    {
                        
                        ((OrientedTextLabel)cloned_control).LOCKED=false;
                            ((OrientedTextLabel)cloned_control).MyControl_IDname = string.Empty;
                            ((OrientedTextLabel)cloned_control).ExcelBinding = false;
                            ((OrientedTextLabel)cloned_control).ExcelBinding_ColumnIndex = 0;
                       
                        cloned_control.MouseDoubleClick += new MouseEventHandler(lb_MouseDoubleClick);
                    }

                    // Picture boxes are reset the same way as text labels: unlocked, no ID name,
                    // no spreadsheet binding.
                    if (cloned_control.GetType() == typeof(T_PicBox))
                    {
                        
                        ((T_PicBox)cloned_control).LOCKED=false;
                            ((T_PicBox)cloned_control).MyControl_IDname = string.Empty;
                            ((T_PicBox)cloned_control).ExcelBinding = false;
                            ((T_PicBox)cloned_control).ExcelBinding_ColumnIndex = 0;
                        
                        cloned_control.MouseDoubleClick += new MouseEventHandler(Pbox_MouseDoubleClick);
                    }

                    if (cloned_control.GetType() == typeof(Logo_Control))
                    {
                        
                      ((Logo_Control)cloned_control).LOCKED=false;
                       
                        cloned_control.MouseDoubleClick += new MouseEventHandler(LC_MouseDoubleClick);
                    }

                    if (cloned_control.GetType() == typeof(LineControl23))
                    {
                        
                        ((LineControl23)cloned_control).LOCKED=false;
                       
                        cloned_control.MouseDoubleClick += new MouseEventHandler(line_MouseDoubleClick);
                    }

                    if (cloned_control.GetType() == typeof(BarCode_PicBox))
                    {
                        
                        ((BarCode_PicBox)cloned_control).LOCKED=false;
                        
                        cloned_control.MouseDoubleClick += new MouseEventHandler(barcode_picturebox_MouseDoubleClick);
                    }

                    if (cloned_control.GetType() == typeof(Signature_Control))
                    {
                        
                        ((Signature_Control)cloned_control).LOCKED=false;
                       
                        cloned_control.MouseDoubleClick += new MouseEventHandler(Signature_Control_MouseDoubleClick);
                    }
                    // The new layer is one above the highest TabIndex on the active side, with a
                    // floor of 2. For example, indexes 0, 5 and 3 give 6, and an empty side gives
                    // 3.
                    int Top_Layer = 2;
                    if (MyCard_Active_Side ==  ACTIVE_SIDE.Side_1)
                    {
                        foreach (Control control in this.canvas.Controls)
                        {
                            if (Top_Layer < control.TabIndex)
                            {
                                Top_Layer = control.TabIndex;
                            }
                        }
                    }
                    if (MyCard_Active_Side ==  ACTIVE_SIDE.Side_2)
                    {
                        foreach (Control control2 in this.side2.Controls)
                        {
                            if (Top_Layer < control2.TabIndex)
                            {
                                Top_Layer = control2.TabIndex;
                            }
                        }
                    }
                    // The pasted element takes the next TabIndex, which this code uses as the
                    // layer number.
                    cloned_control.TabIndex = Top_Layer + 1;

                    /*---for zoom past control at same size as cutted copied selected control ---*/
                    float curnt_zoom = 100;
                    // Reads the zoom in force now, with the same "%" trim as cut and copy.
                    curnt_zoom =  Convert.ToInt32(Convert.ToString(this.toolStripComboBox3.SelectedItem).Trim(new char[] { '%' }));

                    // Scales by current zoom over recorded zoom. For example, an element 100 px
                    // wide copied at 100% and pasted at 150% becomes 150 px wide. Pasted at 50%,
                    // it becomes 50 px.
                    cloned_control.Size = new Size((int)((float)cloned_control.Width * curnt_zoom / Previous_Zoom_Value_For_Cut_Copy), (int)(cloned_control.Height * curnt_zoom / Previous_Zoom_Value_For_Cut_Copy));

                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        // Centres the element on the active side. For example, a 600 px wide side
                        // and a 150 px wide element give X = (600 − 150) / 2 = 225.
                        cloned_control.Location = new Point((this.canvas.Width - cloned_control.Width) / 2, (this.canvas.Height - cloned_control.Height) / 2);

                        this.canvas.Controls.Add(cloned_control);
                    }
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                    {
                        cloned_control.Location = new Point((this.side2.Width - cloned_control.Width) / 2, (this.side2.Height - cloned_control.Height) / 2);

                        this.side2.Controls.Add(cloned_control);
                    }
                    // Brings the element to the front of the side's z-order, in step with its new
                    // top TabIndex.
                    cloned_control.BringToFront();
                    // The pasted element is given to pb, as newly added elements are, and is then
                    // focused.
                    pb.WireControl(cloned_control);
                    cloned_control.Focus();
                    cloned_control.Parent.Invalidate();

                    // The 10 pixel offset is applied after the item is added and before the stacks
                    // are updated, so a paste lands down and to the right of the centre of the
                    // card, and its snapshot holds it there.
                    cloned_control.SetBounds(cloned_control.Bounds.X + 10, cloned_control.Bounds.Y + 10, cloned_control.Bounds.Width, cloned_control.Bounds.Height);
                    // Runs after the final position is set, so the recorded state includes the
                    // offset.
                    Rstack();
                    Ustack();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Deletes the selected element unless it is locked. Unlike cut, it does not check whether
        /// the element's parent matches the active side. With no selection, it only hides the
        /// handles.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                pb.HideHandles();
                if (Selected_Control != null)
                {
                    
                        if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(Selected_Control))
                        {
                            SHOW_LOCK_MESSAGE_f();
                        }
                        else
                        {
                            // The stacks are updated after the item is disposed, so the snapshot
                            // is the side without it.
                            Selected_Control.Dispose();
                            // Runs after Dispose, so the recorded state is the side without the
                            // element.
                            Rstack();
                            Ustack();
                            // Clearing the selection before Delete_Click_buttn_Validation lets
                            // that check see that nothing is selected.
                            Selected_Control = null;
                            Delete_Click_buttn_Validation();
                            if (MyCard_Active_Side ==  ACTIVE_SIDE.Side_1)
                            {
                                this.canvas.ContextMenuStrip = this.contextMenuStrip2;
                                // The properties panel then shows the side panel itself, since no
                                // element is selected any more.
                                Right_Side_Properties.Show_RightSide_Properties(this,canvas);
                                canvas.Invalidate();
                            }
                            if (MyCard_Active_Side ==  ACTIVE_SIDE.Side_2)
                            {
                                this.side2.ContextMenuStrip = this.contextMenuStrip2;
                                Right_Side_Properties.Show_RightSide_Properties(this, side2);

                                side2.Invalidate();
                            }
                        }
                    }

                // Runs in every path, including a refused or empty delete, so no handles or red
                // markers are left on screen.
                pb.HideHandles();
                pb.Red_Hide();
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region BarCode

        /// <summary>
        /// Places a default barcode on the card. It uses a UPC-A, 200x100, black-on-white
        /// BarcodeLib encoder with the label at the bottom centre and a fixed sample value. The
        /// generated image sets the control's size.
        /// </summary>
        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            try
            {
                // The lower-case barcode is the BarcodeLib encoder. The capitalised Barcode
                // declared below is the control placed on the card.
                Barcode barcode = new Barcode();
                barcode.EncodedType = BarcodeLib.TYPE.UPCA;
                barcode.Alignment = AlignmentPositions.CENTER;
                barcode.BackColor = Color.White;
                barcode.ForeColor = Color.Black;
                barcode.Height = 100;
                barcode.Width = 200;
                barcode.RotateFlipType = RotateFlipType.RotateNoneFlipNone;
                barcode.LabelPosition = LabelPositions.BOTTOMCENTER;
                barcode.IncludeLabel = true;

                

                // Every encoder setting is copied onto the control, so its properties dialog can
                // show and re-encode them later.
                BarCode_PicBox Barcode = new BarCode_PicBox();

                Barcode.BARCODE_BACKCOLOR = barcode.BackColor;
                Barcode.BARCODE_DATASET = false;
                Barcode.BARCODE_FORCOLOR = barcode.ForeColor;
                Barcode.BARCODE_HEIGHT = barcode.Height;
                Barcode.BARCODE_WIDTH = barcode.Width;
                Barcode.BARCODE_TYPE = barcode.EncodedType;
                // The same literal value is also passed to Encode below. Both must match, so the
                // stored value describes the drawn image.
                Barcode.BARCODE_VALUE = "038000356216";
                Barcode.INCLUDE_BARCODE_LABLE = true;
                Barcode.ALLINGMENT_POSITION = barcode.Alignment;
                Barcode.LABLE_POSITION = barcode.LabelPosition;


                Barcode.Name = "BARCODE";
                // Encode returns the bitmap, and the control is sized to that bitmap rather than
                // to BARCODE_WIDTH and BARCODE_HEIGHT.
                Barcode.GRAPHIC_BARCODE_IMAGE=
                barcode.Encode(barcode.EncodedType, "038000356216", barcode.ForeColor, barcode.BackColor, barcode.Width, barcode.Height);
                Barcode.Size = Barcode.GRAPHIC_BARCODE_IMAGE.Size;
                
                Barcode.MouseDoubleClick += new MouseEventHandler(barcode_picturebox_MouseDoubleClick);
                Control_Adder(Barcode);

                
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Public builder that places a barcode from values supplied by the caller, including the
        /// dataset flag and name, the selected type index and a flip setting. Barcode_Image must
        /// not be null, because its width and height set the control's size. This method has no
        /// try/catch.
        /// </summary>
        public void barcode(Image Barcode_Image,string barcode_value,TYPE BarcodeType,int W,int H,Color FC,Color BC,int selected_index,bool HavDataSet,string DataSetName,bool HavLbl,AlignmentPositions Alingment,LabelPositions Lbl_pstn,string Flip)
        {

            BarCode_PicBox Barcode = new BarCode_PicBox();
            

            Barcode.BARCODE_VALUE = barcode_value;
            Barcode.BARCODE_TYPE = BarcodeType;
            Barcode.BARCODE_WIDTH = W;
            Barcode.BARCODE_HEIGHT = H;
            Barcode.BARCODE_FORCOLOR = FC;
            Barcode.BARCODE_BACKCOLOR = BC;

            Barcode.BARCODE_TYPE_SELCTEDINDEX = selected_index;
            
            Barcode.BARCODE_DATASET = HavDataSet;
            Barcode.BARCODE_DATASET_NAME = DataSetName;
            

            Barcode.INCLUDE_BARCODE_LABLE = HavLbl;
            Barcode.ALLINGMENT_POSITION = Alingment;
            Barcode.LABLE_POSITION = Lbl_pstn;
            Barcode.FILP_TYPE = Flip;


            Barcode.GRAPHIC_BARCODE_IMAGE = Barcode_Image;

            Barcode.Name = "BARCODE";
            // Sized from the given image, not from W and H. An image of 220x110 gives a 220x110
            // control, even if W and H are 200x100.
            Barcode.Size = new Size(Barcode_Image.Width, Barcode_Image.Height);
            Barcode.MouseDoubleClick += new MouseEventHandler(barcode_picturebox_MouseDoubleClick);
            Control_Adder(Barcode);

            
        }
        /// <summary>
        /// Ignores sender. Barcode_MDC_f works on Selected_Control.
        /// </summary>
        private void barcode_picturebox_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            Barcode_MDC_f();

        }
        /// <summary>
        /// Opens the barcode properties dialog in "Prop" mode for an unlocked barcode. It works on
        /// Selected_Control, so a selection that is not a BarCode_PicBox makes the cast throw, and
        /// the catch below ends the call without any dialog.
        /// </summary>
        private void Barcode_MDC_f()
        {
            try
            {
                c = Selected_Control;
                if (((BarCode_PicBox)c).LOCKED==false)
                {
                    // The dialog receives the form itself and the mode string "Prop".
                    BarcodeLibTest.TestApp td = new BarcodeLibTest.TestApp(this, "Prop");
                    td.ShowDialog(this);
                    td.Dispose();
                    td = null;
                }
                else
                {
                    SHOW_LOCK_MESSAGE_f();
                }
            }
            catch (Exception ex)
            {
            }
        }


        #endregion BarCode

        #region Text


        /// <summary>
        /// Any click on the standard toolbar first hides the selection handles and the red markers.
        /// </summary>
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                pb.HideHandles();
                pb.Red_Hide();

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Adds a new text label with placeholder text. Its double-click handler opens the text
        /// properties dialog.
        /// </summary>
        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            OrientedTextLabel lb = new OrientedTextLabel();
            lb.Text = "Text here";
            lb.Name = "Oriented_Text";
            lb.MouseDoubleClick += new MouseEventHandler(lb_MouseDoubleClick);
            Control_Adder(lb);
        }

        private void lb_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Text_Control_DoubleClick();
        }
        /// <summary>
        /// Opens the text properties dialog only for an unlocked OrientedTextLabel. Any other
        /// selected type falls into the else branch and shows the lock message too. Labels bound to
        /// a dataset also need a valid dataset file first.
        /// </summary>
        private void Text_Control_DoubleClick()
        {
            try
            {
                pb.HideHandles();
                c = Selected_Control;
                // Both parts are required. The type check comes first, so the OrientedTextLabel
                // casts that follow only run on text labels.
                if (((c.GetType() == typeof(OrientedTextLabel)) && (((OrientedTextLabel)c).LOCKED == false)))
                {
                    string DataSetPath;
                   
                    // A dataset-bound label needs a non-blank dataset name. Otherwise the method
                    // returns early with a message and opens no dialog.
                    if (((OrientedTextLabel)c).DataSet == true)
                    {
                        if (((OrientedTextLabel)c).Datasetname.Trim().Length <= 0)
                        {
                            MessageBox.Show("Please select the series.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else
                        {
                            DataSetPath = ((OrientedTextLabel)c).Datasetname.Trim();
                            // The name is looked up as a file under the application's start-up
                            // folder. For example, a name N is checked as <startup
                            // folder>\DataSet\N, and a missing file ends the call with the same
                            // message.
                            if (!File.Exists(Application.StartupPath + "\\" + "DataSet\\" + DataSetPath))
                            {
                                MessageBox.Show("Please select the series.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                    }
                    Text_Properties TP = new Text_Properties(this);
                    TP.ShowDialog(this);
                    TP.Dispose();
                    TP = null;
                    // After the dialog closes, the right-side panel is refreshed so it shows the
                    // edited label's values.
                    Right_Side_Properties.Show_RightSide_Properties(this, Selected_Control);

                }
                else
                {
                    SHOW_LOCK_MESSAGE_f();
                }

            }
            catch (Exception ex)
            {
            }
        }
        #endregion Text

        #region context menu strip event

        /// <summary>
        /// Context-menu items from here on forward to the matching main-menu or toolbar handlers,
        /// so each action has a single implementation.
        /// </summary>
        private void cutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            cutToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void copyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            copyToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void pastToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            pastToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void deleteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            deleteToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void bringToFrontToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            toolStripButton8_Click(sender, EventArgs.Empty);
        }

        private void sentToBackToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            toolStripButton9_Click(sender, EventArgs.Empty);
        }

        private void lockObjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton22_Click(sender, e);
        }

        private void unloalObjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton23_Click(sender, e);
        }

        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Right_Click_Control_properties_openr(Selected_Control, sender);
        }

        /// <summary>
        /// Opens the properties dialog for the right-clicked element by matching the full type name
        /// as a string. Renaming a class or namespace stops the match without error, and nothing
        /// opens. A null control does nothing.
        /// </summary>
        private void Right_Click_Control_properties_openr(Control Cnt, object S)
        {


            if (Cnt != null)
            {
                // GetType().ToString() gives the namespace-qualified name, which is what each case
                // label must spell out exactly.
                string ControleName = Cnt.GetType().ToString();
                switch (ControleName)
                {

                    case "TranspControl.TranspControl":
                        {
                            Transprent_Control_mouseDoubleClick();
                            break;
                        }
                    case "CustomControl.OrientAbleTextControls.OrientedTextLabel":
                        {
                            Text_Control_DoubleClick();

                            break;
                        }
                    case "Project_ID_Card_Part1.T_PicBox":
                        {
                            PBox_MDC_f();
                            break;
                        }
                    case "Project_ID_Card_Part1.BarCode_PicBox":
                        {
                            Barcode_MDC_f();
                            break;
                        }
                    case "Project_ID_Card_Part1.LineControl23":
                        {
                            Line_MDC_f();
                            break;
                        }
                    case "Project_ID_Card_Part1.Logo_Control":
                        {
                            // Logo_MDF_f is the only handler here that receives the control. The
                            // others work on Selected_Control.
                            Logo_MDF_f(Cnt);
                            break;
                        }
                    case "Project_ID_Card_Part1.Signature_Control":
                        {
                            Signature_Control_mousedoubleclick_F();
                            break;
                        }

                }
            }
        }

        /// <summary>
        /// Paste entry in the second context menu, shown on an empty side after a cut or delete. It
        /// runs the same paste.
        /// </summary>
        private void pastToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            pastToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void selectBackGroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelBackGroundToolStripMenuItem_Click(sender, e);
        }

        private void showGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton30_Click(sender, EventArgs.Empty);
        }

        private void exportToPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveAsPdfFileToolStripMenuItem_Click(sender, e);
        }

        private void exportAsImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveImageToolStripMenuItem_Click(sender, e);
        }

        private void exportAsTemplatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exportAsTemplateToolStripMenuItem_Click(sender, e);
        }

        private void propertiesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            labelPropToolStripMenuItem_Click(sender, e);
        }

        #endregion

        #region UpDown+Zoom





        /// <summary>
        /// Applies the zoom chosen in the combo. It resizes both sides to the card size times the
        /// zoom, shows only the active side, and rescales the rulers. Picking the zoom already
        /// stored does nothing.
        /// </summary>
        private void toolStripComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                // Skips the work when nothing is selected, when the value equals the stored zoom,
                // or when either side panel does not exist yet.
                if ((toolStripComboBox3.SelectedItem != null) && (Currrnt_Zoom_Value != toolStripComboBox3.SelectedItem.ToString()) && (canvas != null) && (side2 != null))
                {
                    // Both sides are hidden while they are resized, and only the active side is
                    // shown again below.
                    canvas.Visible = false;
                    side2.Visible = false;
                    if (pb != null)
                    {
                        pb.HideHandles();
                        pb.Red_Hide();
                    }

                    string curnt_zm;
                    if ((canvas != null) && (side2 != null))
                    {
                        curnt_zm =  Convert.ToString(this.toolStripComboBox3.SelectedItem).Trim(new char[] { '%' });
                        // Each side panel is given the new percentage as an integer, for example
                        // 150 for "150%".
                        canvas.Curnt_ZoomValue_For_Mypanel =  Convert.ToInt32(curnt_zm);
                        side2.Curnt_ZoomValue_For_Mypanel = Convert.ToInt32(curnt_zm);
                        // Each side is the card's size times the new zoom. Example: a 400x250 card
                        // at 150% is 600x375.
                        canvas.Size = new Size((int)(Final_IDcard_Width * float.Parse(curnt_zm) / 100), (int)(Final_IDcard_Height * float.Parse(curnt_zm) / 100));
                        // Both sides always share one size, so switching sides needs no resize.
                        side2.Size = canvas.Size;

                        if (MyCard_Active_Side ==  ACTIVE_SIDE.Side_1)
                        {
                            canvas.Visible = true;
                            canvas.Invalidate();
                        }
                        if (MyCard_Active_Side ==  ACTIVE_SIDE.Side_2)
                        {
                            side2.Visible = true;
                            side2.Invalidate();
                        }

                        // Invalidating and laying out panel2 again lets the container react to the
                        // sides' new size.
                        panel2.Invalidate();
                        panel2.PerformLayout();
                    }


                    // The stored zoom is updated only after resizing, because canvas_SizeChanged
                    // moves the elements by the ratio to the previous value.
                    Currrnt_Zoom_Value = toolStripComboBox3.SelectedItem.ToString();

                    // Focus moves to the zoom toolbar once the change has been applied.
                    ZoomToolStrip.Focus();

                    string z_fact = Currrnt_Zoom_Value.Trim(new char[] { '%' });
                    float ZoomFactor = float.Parse(z_fact);
                    ZoomFactor  /= 100.0f;
                    // The rulers use 0.7 times the zoom fraction. For example, 150% gives 1.5 ×
                    // 0.7 = 1.05, and the second ruler copies the first.
                    rulerControl1.ZoomFactor = 0.7 * ZoomFactor;
                    rulerControl2.ZoomFactor = rulerControl1.ZoomFactor;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Zooms out one step by moving to the previous combo entry. Changing SelectedIndex raises
        /// SelectedIndexChanged, which does the resize. At index 0 nothing changes.
        /// </summary>
        private void toolStripButton29_Click(object sender, EventArgs e)
        {
            try
            {
                if (toolStripComboBox3.SelectedIndex >= 1)
                {
                    toolStripComboBox3.SelectedIndex--;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Zooms in one step. At the last entry nothing changes, so the index never goes past
        /// Items.Count − 1.
        /// </summary>
        private void toolStripButton32_Click(object sender, EventArgs e)
        {
            try
            {
                if (toolStripComboBox3.SelectedIndex < toolStripComboBox3.Items.Count - 1)
                {
                    toolStripComboBox3.SelectedIndex++;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Jumps to the fourth combo entry, whatever zoom that entry holds. The resize runs only if
        /// this changes the selection.
        /// </summary>
        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            toolStripComboBox3.SelectedIndex = 3;
        }

        #endregion

        #region Excel bind
    

        /// <summary>
        /// Opens the dataset-creation dialog modally and releases it when it closes.
        /// </summary>
        private void creatDataSetSerierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                CreatDataSet cds = new CreatDataSet();
                cds.ShowDialog(this);
                cds.Dispose();
                cds = null;


            }
            catch (Exception ex)
            {
            }
        }

        private void manageDataSetSeriesToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Opens the dataset manager modally, passing 0 and the form itself.
            Manage_Data_set mds = new Manage_Data_set(0, this);
            mds.ShowDialog(this);
            mds.Dispose();
            mds = null;


        }
        #endregion /Excel bind
        #region Draw_Line


        /// <summary>
        /// Adds a new line element: 45x45 at (50, 50), with a transparent background and a downward
        /// diagonal orientation.
        /// </summary>
        private void toolStripButton34_Click(object sender, EventArgs e)
        {
            LineControl23 LC = new LineControl23();

            LC.Location = new Point(50, 50);
            LC.Size = new Size(45, 45);

            LC.BackColor = Color.Transparent;
            LC.Line_orientation = Line_Orientation.Diagonoal_Down;


            // Double-clicking the line opens Line_propertie through Line_MDC_f.
            LC.MouseDoubleClick += new MouseEventHandler(line_MouseDoubleClick);
            Control_Adder(LC);

        }

        private void line_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Line_MDC_f();
        }
        /// <summary>
        /// Opens the line properties dialog for an unlocked line. It works on Selected_Control
        /// without try/catch, so a selection that is not a LineControl23 throws
        /// InvalidCastException to the caller.
        /// </summary>
        private void Line_MDC_f()
        {
            c = Selected_Control;
            if (((LineControl23)c).LOCKED==false)
            {
                Line_propertie LP = new Line_propertie(this);
                LP.ShowDialog(this);
                LP.Dispose();
                // After the dialog closes, the right-side panel is refreshed with the edited
                // line's values.
                Right_Side_Properties.Show_RightSide_Properties(this, Selected_Control);
            }
            else
            {
                SHOW_LOCK_MESSAGE_f();

            }
        }
        #endregion Draw_Line

        #region process ToolStrip
        /// <summary>
        /// Toolbar buttons from here on forward to the matching File, export, print, label and
        /// dataset menu handlers.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.newToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.openToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.closeToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            this.saveDesignToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            this.saveDesignLogAsToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void exportAsImageToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.saveImageToolStripMenuItem_Click(sender, e);
        }

        private void exportAsTemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.exportAsTemplateToolStripMenuItem_Click(sender, e);
        }

        private void exportAsPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.saveAsPdfFileToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            this.printPriviewToolStripMenuItem_Click(sender, EventArgs.Empty);
        }


        private void toolStripButton39_Click(object sender, EventArgs e)
        {
            this.labelPropToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton40_Click(object sender, EventArgs e)
        {
            this.creatDataSetSerierToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton41_Click(object sender, EventArgs e)
        {
            this.manageDataSetSeriesToolStripMenuItem_Click(sender, e);
        }


        #endregion

        #region Checked Events Of ViewStrip
        /// <summary>
        /// Toggles the zoom toolbar. The menu item shows its image only while the toolbar is
        /// visible, which serves as its check mark.
        /// </summary>
        private void zoomControlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ZoomToolStrip.Visible == true)
            {
                zoomControlToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                ZoomToolStrip.Visible = false;
            }
            else
            {
                zoomControlToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                ZoomToolStrip.Visible = true;
            }
        }

        /// <summary>
        /// Same toggle for the standard toolbar, with the image shown only while it is visible.
        /// </summary>
        private void standardToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (toolStrip1.Visible == true)
            {
                standardToolBarToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                toolStrip1.Visible = false;
            }
            else
            {
                standardToolBarToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;


                toolStrip1.Visible = true;
            }
        }

        /// <summary>
        /// Same toggle for the drawing tool panel.
        /// </summary>
        private void drawToolPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (toolStrip2.Visible == true)
            {
                drawToolPanelToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                toolStrip2.Visible = false;

            }
            else
            {
                drawToolPanelToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

                toolStrip2.Visible = true;

            }
        }

        /// <summary>
        /// Toggles the background and template pane (splitContainer1), using the same
        /// image-as-check-mark pattern.
        /// </summary>
        private void backGroundTemplateWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (splitContainer1.Visible == true)
                {

                    splitContainer1.Visible = false;
                    backGroundTemplateWindowToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;

                }
                else
                {
                    backGroundTemplateWindowToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

                    this.splitContainer1.Visible = true;
                }
                // The drawing area is repainted in both cases, because hiding or showing the pane
                // changes the space beside it.
                panel2.Invalidate();
            }
            catch (Exception ex)
            {
            }
        }




        /// <summary>
        /// Any click on the zoom toolbar first hides the selection handles and the red markers, as
        /// toolStrip1_ItemClicked does for the standard toolbar.
        /// </summary>
        private void ZoomToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                pb.HideHandles();
                pb.Red_Hide();

            }
            catch (Exception ex)
            {
            }
        }




        #endregion

        #region signature

        /// <summary>
        /// Adds a signature element: a 100x50 transparent control showing the signature image from
        /// the project resources.
        /// </summary>
        private void toolStripButton27_Click(object sender, EventArgs e)
        {
            try
            {
                Signature_Control SC = new Signature_Control();
                SC.GRAPHIC_SIGNATURE_IMAGE = Project_ID_Card_Part1.Properties.Resources.signature;
                SC.Size = new Size(100, 50);

                SC.BackColor = Color.Transparent;
                // The element starts in single-image mode with "Default" as its image source.
                SC.Hav_SINGLE_IMAGE = true;
                SC.SINGLE_IMAGE_ADD = "Default";


                SC.MouseDoubleClick += new MouseEventHandler(Signature_Control_MouseDoubleClick);
                Control_Adder(SC);

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Ignores sender. Signature_Control_mousedoubleclick_F decides which element to edit.
        /// </summary>
        private void Signature_Control_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Signature_Control_mousedoubleclick_F();
        }


        #endregion
    }
}
