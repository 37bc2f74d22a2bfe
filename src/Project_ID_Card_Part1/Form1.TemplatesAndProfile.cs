/*
 * Part of the main design form: it picks a card background image, loads a saved template into the
 * two card sides, and runs the user profile dialog, whose edits are copied back onto the active
 * side. Template loading replaces canvas and side2, adds them to panel2 and wires their handlers
 * through Add_All_Events_in_MyCards. The profile round-trip also uses that method for controls it
 * adds. The profile flow builds Normalize_panel_1 and Normalize_panel_2 and shrinks them to fit
 * the dialog. After OK it maps controls back onto the live side by TabIndex, using the side's
 * zoom. The rest are menu items that forward to toolbar buttons, zoom presets, share links and
 * reading mail settings from a file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data.Odbc;
using System.IO;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Data.OleDb;
using System.Data;
using CustomControl.OrientAbleTextControls;
using PickBoxTest;
using BarcodeLib;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {

        #region Background image
        // Loading Background Image
        private void button33_Click(object sender, EventArgs e)
        {
            // Any error outside the file-read step, including one from the dialog itself, is
            // swallowed and the click does nothing.
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = "Select Image";
                ofd.Filter = "JPEG(*.jpg;*.jpeg;*.jpe;*.jfif)|*.jpg;*.jpeg;*.jpe;*.jfif|GIF Image|*.gif|BMP(*.bmp;*.dib)|*.bmp;*.dib|PNG(*.png)|*.png|TIFF(*.tif;*.tiff)|*.tif;*.tiff";
                if (ofd.ShowDialog() != DialogResult.Cancel)
                {
                    try
                    {
                        FileInfo afile = new FileInfo(ofd.FileName);
                        // Size is measured in whole kilobytes by integer division, so the check is
                        // against 6200 KB. A file of 5,242,880 bytes gives 5120 and is accepted,
                        // while 6,400,000 bytes gives 6250 and is refused.
                        int k = (int)afile.Length;
                        k = k / 1024;
                        if (k < 6200)
                        {
                            // The image is loaded before Reset_Backgroundsetting runs. A file that
                            // FromFile cannot read jumps to the catch below and leaves the current
                            // background settings untouched.
                            Image MyMain_Image = System.Drawing.Image.FromFile(ofd.FileName);
                            Reset_Backgroundsetting();
                            textBox31.Text = ofd.FileName;
                            // RHS
                            Right_Side_Properties.RHS_MyCard_Style = textBox31.Text;
                            Right_Side_Properties.RHS_Mycard_Image = MyMain_Image;
                            // The style comes from whatever is selected in comboBox18 at load
                            // time. A null selection makes this unboxing cast throw, and that is
                            // reported as an invalid image file.
                            Right_Side_Properties.RHS_Mycard_ImageStyle = (Mycard_BG_Image_Style)comboBox18.SelectedItem;
                            Right_Side_Properties.UPDATE_VALUES();
                            // The local image is disposed only after UPDATE_VALUES has run on the
                            // properties object.
                            MyMain_Image.Dispose();
                            MyMain_Image = null;
                        }
                        else
                        {
                            MessageBox.Show("Image maximum size should be 6(MB).", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Invalid image file.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                ofd.Dispose();
                ofd = null;
            }
            catch (Exception)
            {
            }
        }
        // Select from Background Library button
        private void button38_Click(object sender, EventArgs e)
        {
            try
            {
                BackGround_Library ss = new BackGround_Library();
                ss.ShowDialog(this);
                // An empty or blank IMAGE_PATH means no image was chosen in the library, and the
                // card background is left as it was.
                if (ss.IMAGE_PATH.Trim().Length > 0)
                {
                    Reset_Backgroundsetting();
                    textBox31.Text = ss.IMAGE_PATH.Trim();
                    // RHS
                    Right_Side_Properties.RHS_MyCard_Style = textBox31.Text;
                    // A missing or unreadable path throws here and lands in the silent catch. By
                    // then textBox31 and RHS_MyCard_Style have already been changed and the
                    // background reset.
                    Right_Side_Properties.RHS_Mycard_Image = System.Drawing.Image.FromFile(textBox31.Text);
                    Right_Side_Properties.UPDATE_VALUES();
                }
                ss.Dispose();
                ss = null;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Toolbar Tool Buttons
        /// <summary>
        /// Hides the second panel of splitContainer1 and makes sure the first one is shown.
        /// </summary>
        private void button32_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = true;
            // Under Mono collapsing one panel does not open the other.
            splitContainer1.Panel1Collapsed = false;
        }
        // MY_TEMPLATES
        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection is dropped before the dialog opens, since the sides it points into
                // may be replaced below.
                pb.Selected_Control = null;
                MyTemplates template = new MyTemplates(this);
                template.From_Wizard = false;
                if (template.ShowDialog(this) == DialogResult.OK)
                {
                    bool MyProceed = true;
                    // Short-circuit evaluation calls Save_DesignLog only when the user answers
                    // Yes. A failed save cancels the load, while No loads the template without
                    // saving.
                    if (MessageBox.Show("Do you want to save changes ?", "Message", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes && !Save_DesignLog())
                    {
                        MyProceed = false;
                    }
                    if (MyProceed)
                    {
                        // Card properties are overwritten from the template in this order.
                        // LOAD_CONDITIONS runs before canvas and side2 are swapped for the
                        // template's sides.
                        Project_StartUp_Conditions();
                        // MyCard Properties Setting
                        MyCard_Active_Side = ACTIVE_SIDE.Side_1;
                        MyCard_Preset = template.MySampleSide_Preset;
                        MyCard_Category = template.MySampleSide_CardCategory;
                        MyCard_Category_SubType = template.MySampleSide_SubCardCategory;
                        MyCard_Name = template.MyCard_name;
                        // The window title shows the template's card name.
                        Text = "ELTETIX ID Card Design Software (Demo) ( " + MyCard_Name + " ) ";
                        Required_no_of_sides = template.MyCard_Required_no_Sides;
                        Final_IDcard_Width = template.MyCard_Size.Width;
                        Final_IDcard_Height = template.MyCard_Size.Height;
                        MyCard_LabelSahpe = template.MySample_Side_1.LABLE_SHAPE;
                        // LOAD-CONDITIONS
                        LOAD_CONDITIONS();
                        canvas = template.MySample_Side_1;
                        side2 = template.MySample_Side_2;
                        // For an export template, the Excel batch path and table are taken from
                        // OpenLog. User-profile filling and Excel binding are then switched off
                        // and their values reset.
                        if (template.Select_ExportTemplate)
                        {
                            ExcelBatching.MyExcelFile_Path = OpenLog.MyCard_ExcelBatch_Processing_Path;
                            ExcelBatching.MyExcel_Table = OpenLog.MyCard_ExcelBatch_Processing_Table;
                            MyFillUserProfileClass.ExcelBinding = false;
                            MyFillUserProfileClass.FillUserProfileEnable = false;
                            MyFillUserProfileClass.Reset_FillUserProfile_Values();
                        }
                        // Both template sides go into panel2, then panel2_SizeChanged is called
                        // directly to recompute their placement.
                        panel2.Controls.Add(canvas);
                        panel2.Controls.Add(side2);
                        panel2_SizeChanged(sender, e);// Updating Panel Dimension Location
                        // Handlers are attached to each side and to its direct children only;
                        // controls nested deeper inside a child are not wired here.
                        Add_All_Events_in_MyCards(canvas);
                        Add_All_Events_in_MyCards(side2);
                        foreach (Control contrl in canvas.Controls)
                        {
                            Add_All_Events_in_MyCards(contrl);
                        }
                        foreach (Control contrl in side2.Controls)
                        {
                            Add_All_Events_in_MyCards(contrl);
                        }
                        // Undo history is cleared so undo cannot step back into the previous card,
                        // then the handler of toolStripButton10 is run.
                        UndoRedo_CLEAR();
                        toolStripButton10_Click(sender, e);
                    }
                    panel2.PerformLayout();
                }
                // RunFromTemplate is reset whatever the dialog result. An exception earlier in the
                // try skips this and the disposal below.
                pb.RunFromTemplate = false;
                template.Dispose();
                template = null;
            }
            catch (Exception)
            {
            }

        }
        // ADD_EVENTS_To_ALL_MY_CARDS
        public void Add_All_Events_in_MyCards(Control Cntrl)
        {
            // Types are compared exactly with GetType, so a subclass of any of these controls
            // matches no branch and gets no handlers.
            if (Cntrl.GetType() == typeof(Mypanel))
            {
                Mypanel A = ((Mypanel)Cntrl);
                // UnSubscribe the Events
                A.MouseClick -= this.canvas_MouseClick;
                A.SizeChanged -= this.canvas_SizeChanged;
                A.LocationChanged -= new EventHandler(this.canvas_LocationChanged);
                // SUBSCRIBING THE EVENTS
                A.MouseClick += this.canvas_MouseClick;
                A.SizeChanged += this.canvas_SizeChanged;
                A.LocationChanged += new EventHandler(this.canvas_LocationChanged);
            }
            if (Cntrl.GetType() == typeof(T_PicBox))
            {
                T_PicBox Pbox = ((T_PicBox)Cntrl);
                // SUBSCRIBING THE EVENTS
                Pbox.MouseDoubleClick += new MouseEventHandler(this.Pbox_MouseDoubleClick);
            }
            if (Cntrl.GetType() == typeof(Logo_Control))
            {
                Logo_Control LC = ((Logo_Control)Cntrl);
                // SUBSCRIBING THE EVENTS
                LC.MouseDoubleClick += new MouseEventHandler(this.LC_MouseDoubleClick);
            }
            if (Cntrl.GetType() == typeof(TranspControl.TranspControl))
            {
                TranspControl.TranspControl Tr = ((TranspControl.TranspControl)Cntrl);
                // SUBSCRIBING THE EVENTS
                Tr.MouseDoubleClick += new MouseEventHandler(this.tr_MouseDoubleClick);
            }
            if (Cntrl.GetType() == typeof(OrientedTextLabel))
            {
                OrientedTextLabel LB = ((OrientedTextLabel)Cntrl);
                // SUBSCRIBING THE EVENTS
                LB.MouseDoubleClick += new MouseEventHandler(this.lb_MouseDoubleClick);
            }
            if (Cntrl.GetType() == typeof(Signature_Control))
            {
                Signature_Control Sig = ((Signature_Control)Cntrl);
                // SUBSCRIBING THE EVENTS
                Sig.MouseDoubleClick += new MouseEventHandler(Signature_Control_MouseDoubleClick);
            }
            if (Cntrl.GetType() == typeof(BarCode_PicBox))
            {
                BarCode_PicBox BC = ((BarCode_PicBox)Cntrl);
                // SUBSCRIBING THE EVENTS
                BC.MouseDoubleClick += new MouseEventHandler(this.barcode_picturebox_MouseDoubleClick);
            }
            if (Cntrl.GetType() == typeof(LineControl23))
            {
                LineControl23 L = ((LineControl23)Cntrl);
                // SUBSCRIBING THE EVENTS
                L.MouseDoubleClick += new MouseEventHandler(this.line_MouseDoubleClick);
            }
        }

        #endregion

        #region User profile
        // USER_PROFILE
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            try
            {
                // Handles are hidden and the sides prepared before Do_Normalize_My_Panels builds
                // Normalize_panel_1 and Normalize_panel_2. The dialog edits those panels, and the
                // edits are copied back to the live side afterwards.
                pb.HideHandles();
                Make_Sides_Ready_For_Print_Export_Image_n_PDF();
                Do_Normalize_My_Panels(); // CREATING NORMALIZE PANELS
                ShowUserProfile PP = new ShowUserProfile(pb);
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    PP.Text = "Front Side User Profile";
                    PP.ActivePanel = Normalize_panel_1;
                    // The grid settings of the live side are copied onto the panel shown in the
                    // dialog.
                    PP.ActivePanel.GRID = canvas.GRID;
                    PP.ActivePanel.GRID_COLOR = canvas.GRID_COLOR;
                }
                else
                {
                    PP.Text = "Back Side User Profile";
                    PP.ActivePanel = Normalize_panel_2;
                    PP.ActivePanel.GRID = side2.GRID;
                    PP.ActivePanel.GRID_COLOR = side2.GRID_COLOR;
                }
                // Stays 0 when the front panel already fits, which later tells the OK branch that
                // nothing was shrunk.
                int ReSizeCurntValue = 0;
                // 25 used for inside scroller
                int tol = 25;
                // Fit is always measured against Normalize_panel_1, even when the back side is
                // active, and both panels get the same zoom.
                if ((PP.panel1.Height - tol) < Normalize_panel_1.Height || (PP.panel1.Width - tol) < Normalize_panel_1.Width)
                {
                    // Take a 1000×500 panel in a dialog panel of 625×600, leaving 600×575 usable.
                    // The width overflows by 400, which is 40 percent, and the height not at all.
                    // The larger of the two, 40, gives a zoom of 60, and the panels become
                    // 600×300.
                    int Error_2D = 0, // 2 dimensional error
                        Error_2D_Height = 0,
                        Change_In_2D_width = 0,
                        Change_In_2D_Height = 0;
                    if (Normalize_panel_1.Width > (PP.panel1.Width - tol))
                    {
                        Error_2D = Normalize_panel_1.Width - (PP.panel1.Width - tol);
                    }
                    if (Normalize_panel_1.Height > (PP.panel1.Height - tol))
                    {
                        Error_2D_Height = Normalize_panel_1.Height - (PP.panel1.Height - tol);
                    }
                    if (Error_2D > 0)
                    {
                        // The overflow becomes a truncated whole-number percentage of the panel's
                        // own size.
                        Change_In_2D_width = (int)(((float)(Error_2D) / (float)Normalize_panel_1.Width) * 100);
                    }
                    if (Error_2D_Height > 0)
                    {
                        Change_In_2D_Height = (int)(((float)(Error_2D_Height) / (float)Normalize_panel_1.Height) * 100);
                    }
                    ReSizeCurntValue = Math.Max(Change_In_2D_Height, Change_In_2D_width);
                    ReSizeCurntValue = 100 - ReSizeCurntValue;
                    // An odd result is raised to the next even value, so a 33 percent overflow
                    // gives 67 and then 68.
                    if (ReSizeCurntValue % 2 != 0) // if it is odd then making it even
                    {
                        ReSizeCurntValue = ReSizeCurntValue + 1;
                    }
                    Normalize_panel_1.Curnt_ZoomValue_For_Mypanel = ReSizeCurntValue;
                    Normalize_panel_2.Curnt_ZoomValue_For_Mypanel = ReSizeCurntValue;
                    // Each dimension is scaled and truncated. The same zoom is stored on both
                    // panels and passed to the dialog through Zoom_Value.
                    Normalize_panel_1.Size = new Size((int)((float)Normalize_panel_1.Width * ReSizeCurntValue / 100F), (int)((float)Normalize_panel_1.Height * ReSizeCurntValue / 100F));
                    Normalize_panel_2.Size = new Size((int)((float)Normalize_panel_2.Width * ReSizeCurntValue / 100F), (int)((float)Normalize_panel_2.Height * ReSizeCurntValue / 100F));
                    PP.Zoom_Value = ReSizeCurntValue;
                }
                if (PP.ShowDialog(this) == DialogResult.OK)
                {
                    // Hiding the Handles
                    pb.HideHandles();
                    pb.Red_Hide();

                    // Code to Update the Reduced or Normal size Controls
                    if (ReSizeCurntValue > 0)
                    {
                        foreach (Control Ctrl in PP.ActivePanel.Controls)
                        {
                            try
                            {
                                Ctrl.Location = new Point(Ctrl.Location.X + 1, Ctrl.Location.Y + 1);
                                Ctrl.Size = new Size(Ctrl.Width + 1, Ctrl.Height + 1);
                            }
                            catch (Exception)
                            {
                                Ctrl.Location = new Point(0, 0);
                                Ctrl.Size = new Size(10, 10);
                            }
                        }
                    }
                    
                    // Edits go back by reference to the side that was active when the dialog
                    // opened.
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        Update_MyPanle_After_Show_User_Profile(ref canvas, PP.ActivePanel);
                    }
                    else
                    {
                        Update_MyPanle_After_Show_User_Profile(ref side2, PP.ActivePanel);
                    }
                }
                PP.Dispose();
                PP = null;
                // Do_Null_My_Normalize_Panels runs whether or not OK was pressed. The active side
                // is then put through its click handling again and panel2 redrawn.
                Do_Null_My_Normalize_Panels();
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    On_MyPanle_MouseClick_Functions(canvas);
                }
                else
                {
                    On_MyPanle_MouseClick_Functions(side2);
                }
                panel2.Invalidate();
                panel2.PerformLayout();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Copies edits from the profile panel back onto a card side. Controls are paired by
        /// TabIndex, and plain Label controls are skipped on both sides. Profile coordinates are
        /// unscaled, so they are multiplied by the side's zoom: at zoom 80, Zoom_Scale = 0.8 and a
        /// profile X of 100 becomes 80 on the side.
        /// </summary>
        private void Update_MyPanle_After_Show_User_Profile(ref Mypanel MySide, Mypanel UpDated_Side)
        {
            try
            {
                // Ctrls_Removable collects text labels to drop after the walk. Ctrls_Addable
                // starts as every non-Label profile control and ends as those with no partner on
                // the side. Ctrls_TabIndex holds their TabIndex values as strings for membership
                // tests.
                List<Control> Ctrls_Removable = new List<Control>();
                Ctrls_Removable.Clear();
                List<Control> Ctrls_Addable = new List<Control>();
                List<string> Ctrls_TabIndex = new List<string>();
                float Zoom_Scale = MySide.Curnt_ZoomValue_For_Mypanel;
                Zoom_Scale = Zoom_Scale / 100.00F;
                #region Collecting Updated Controls
                foreach (Control cv in UpDated_Side.Controls)
                {
                    if (cv.GetType() != typeof(Label))
                    {
                        Ctrls_Addable.Add(cv);
                        Ctrls_TabIndex.Add(cv.TabIndex.ToString());
                    }
                }
                #endregion
                // A copy of the list is walked, since a picture box left without an image is
                // disposed on the way and leaves the side's own list.
                foreach (Control contrl in MySide.Controls.Cast<Control>().ToList())
                {
                    if (contrl.GetType() != typeof(Label))
                    {
                        // Side controls whose TabIndex matches no profile control are left
                        // untouched.
                        if (Ctrls_TabIndex.Contains(contrl.TabIndex.ToString()))
                        {
                            #region Find the Matching Control
                            Control Maching_Control = null;
                            // With duplicate TabIndex values, the first still-unclaimed profile
                            // control wins. Claimed ones leave Ctrls_Addable below, so a second
                            // side control with the same index pairs with the next one, or with
                            // none.
                            foreach (Control CTRL_A in Ctrls_Addable)
                            {
                                if (CTRL_A.TabIndex == contrl.TabIndex)
                                {
                                    Maching_Control = CTRL_A;
                                    break;
                                }
                            }
                            #endregion
                            if (Maching_Control != null)
                            {
                                #region Sub and Adjustment
                                // Adjustment
                                // sub
                                Point Sub_1 = contrl.Location, Adjust_1 = Maching_Control.Location;

                                Adjust_1 = new Point((int)(Maching_Control.Location.X * Zoom_Scale), (int)(Maching_Control.Location.Y * Zoom_Scale));
                                // Position and size changes of 2 pixels or less on each axis are
                                // ignored, so scaling round-off alone never moves or resizes a
                                // control. At zoom 0.6, a profile X of 101 maps to 60, and a side
                                // X of 61 is kept.
                                Point Sub_2 = new Point(Math.Abs(Sub_1.X - Adjust_1.X), Math.Abs(Sub_1.Y - Adjust_1.Y));

                                Size Sub_3 = contrl.Size, Adjust_3 = Maching_Control.Size;

                                Adjust_3 = new Size((int)(Maching_Control.Size.Width * Zoom_Scale), (int)(Maching_Control.Size.Height * Zoom_Scale));
                                Size Sub_4 = new Size(Math.Abs(Sub_3.Width - Adjust_3.Width), Math.Abs(Sub_3.Height - Adjust_3.Height));
                                // here outer if is to adjust the location
                                // and inner is to adjust the size of the control if it is changed
                                if (Sub_2.X > 2 || Sub_2.Y > 2)
                                {
                                    contrl.Location = new Point((int)(Maching_Control.Location.X * Zoom_Scale), (int)(Maching_Control.Location.Y * Zoom_Scale));
                                }
                                if (Sub_4.Width > 2 || Sub_4.Height > 2)
                                {
                                    contrl.Size = new Size((int)(Maching_Control.Size.Width * Zoom_Scale), (int)(Maching_Control.Size.Height * Zoom_Scale));
                                }

                                // LABEL
                                if (contrl.GetType() == typeof(OrientedTextLabel))
                                {
                                    // A text label is kept only if the profile left it text or
                                    // bound it to an Excel column. Otherwise it is queued for
                                    // removal after the walk.
                                    if (Maching_Control.Text.Trim().Length > 0 || ((OrientedTextLabel)Maching_Control).ExcelBinding)
                                    {
                                        // Assign Text and Attributes to Orignal Side Control
                                        contrl.Text = Maching_Control.Text;
                                        // This check fails only when the paired profile control is
                                        // of another type; then only the text is carried over.
                                        if (contrl.GetType() == Maching_Control.GetType())
                                        {
                                            ((OrientedTextLabel)contrl).DataSet = ((OrientedTextLabel)Maching_Control).DataSet;
                                            ((OrientedTextLabel)contrl).Datasetname = ((OrientedTextLabel)Maching_Control).Datasetname;
                                            ((OrientedTextLabel)contrl).TEXT_FONT = ((OrientedTextLabel)Maching_Control).TEXT_FONT;
                                            ((OrientedTextLabel)contrl).ForeColor1 = ((OrientedTextLabel)Maching_Control).ForeColor1;
                                            ((OrientedTextLabel)contrl).ForeColor2 = ((OrientedTextLabel)Maching_Control).ForeColor2;
                                            ((OrientedTextLabel)contrl).ExcelBinding = ((OrientedTextLabel)Maching_Control).ExcelBinding;
                                            ((OrientedTextLabel)contrl).ExcelBinding_ColumnIndex = ((OrientedTextLabel)Maching_Control).ExcelBinding_ColumnIndex;
                                        }
                                    }
                                    else
                                    {
                                        Ctrls_Removable.Add(contrl);
                                    }
                                }
                                // IMAGE
                                if (contrl.GetType() == typeof(T_PicBox))
                                {
                                    // A picture is kept only if the profile control has both an
                                    // image path and a loaded image. Otherwise the side's picture
                                    // box is disposed right away rather than queued.
                                    if (((T_PicBox)Maching_Control).Image_Location.Length > 0 && ((T_PicBox)Maching_Control).GRAPHIC_IMAGE_TEST != null)
                                    {
                                        // Assign Image and Attributes to Orignal Side Control
                                        ((T_PicBox)contrl).Image_Location = ((T_PicBox)Maching_Control).Image_Location;
                                        ((T_PicBox)contrl).GRAPHIC_IMAGE_TEST = ((T_PicBox)Maching_Control).GRAPHIC_IMAGE_TEST;
                                        ((T_PicBox)contrl).DataSet = ((T_PicBox)Maching_Control).DataSet;
                                        ((T_PicBox)contrl).Dataset_Address = ((T_PicBox)Maching_Control).Dataset_Address;
                                        ((T_PicBox)contrl).ExcelBinding = ((T_PicBox)Maching_Control).ExcelBinding;
                                        ((T_PicBox)contrl).ExcelBinding_ColumnIndex = ((T_PicBox)Maching_Control).ExcelBinding_ColumnIndex;
                                    }
                                    else
                                    {
                                        contrl.Dispose();
                                    }
                                }
                                // The claimed profile control is dropped so it is neither paired
                                // again nor added as new below.
                                Ctrls_Addable.Remove(Maching_Control);
                                #endregion
                            }
                        }
                    }
                }
                // Removing Controls
                foreach (Control cl in Ctrls_Removable)
                {
                    if (MySide.Contains(cl))
                    {
                        MySide.Controls.Remove(cl);
                    }
                }
                // Adding Controls
                if (Ctrls_Addable.Count > 0)
                {
                    // Leftover profile controls are new on the side and are scaled into side
                    // coordinates. Only text labels, and picture boxes with a loaded image whose
                    // file still exists, are added. Adding moves a control out of the profile
                    // panel, since a control has one parent.
                    foreach (Control cADD in Ctrls_Addable)
                    {
                        cADD.Location = new Point((int)(cADD.Location.X * Zoom_Scale), (int)(cADD.Location.Y * Zoom_Scale));
                        cADD.Size = new Size((int)(cADD.Size.Width * Zoom_Scale), (int)(cADD.Size.Height * Zoom_Scale));
                        if (cADD.GetType() == typeof(OrientedTextLabel))
                        {
                            Add_All_Events_in_MyCards(cADD);
                            MySide.Controls.Add(cADD);
                        }
                        if (cADD.GetType() == typeof(T_PicBox))
                        {
                            // This local pb is the new picture box, not the form's pb field used
                            // elsewhere in the class.
                            T_PicBox pb = (T_PicBox)cADD;
                            if (pb.GRAPHIC_IMAGE_TEST != null && System.IO.File.Exists(pb.Image_Location))
                            {
                                Add_All_Events_in_MyCards(pb);
                                MySide.Controls.Add(pb);
                            }
                        }
                        // BringToFront runs for every leftover, added or not, and places each
                        // added control above the existing ones.
                        cADD.BringToFront();
                    }
                }
                MySide.Invalidate();
                Ctrls_Removable = null;
                Ctrls_Addable = null;
                Ctrls_TabIndex = null;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Social_Media_Sharing
        /// <summary>
        /// Each share button opens the matching share link held in a form field.
        /// </summary>
        private void toolStripButton42_Click(object sender, EventArgs e)
        {
            MyFunctions.Open_Link(Share_link_Google_Plus);
        }
        private void toolStripButton44_Click(object sender, EventArgs e)
        {
            MyFunctions.Open_Link(Share_link_Facebook_Share);
        }
        private void toolStripButton45_Click(object sender, EventArgs e)
        {
            MyFunctions.Open_Link(Share_link_Twitter);
        }
        private void toolStripButton46_Click(object sender, EventArgs e)
        {
            MyFunctions.Open_Link(Share_link_Facebook_Like);
        }
        private void toolStripButton47_Click(object sender, EventArgs e)
        {
            // Shows the sharing dialog modally and disposes it once it closes.
            Share_us_on_social_media share = new Share_us_on_social_media();
            share.ShowDialog(this);
            share.Dispose();
            share = null;
        }
        #endregion
        #region Panel_menustrip_events
        /// <summary>
        /// These menu items forward to the matching toolbar handlers.
        /// </summary>
        private void sendMailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton7_Click(sender, e);
        }

        private void lockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton22_Click(sender, e);
        }

        private void unlockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton23_Click(sender, e);
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Select data source to enter text value.", "Help", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion

        #region Zoom events
        private void fitToWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The fit and actual-size menu items act by simulating a click on their toolbar
            // buttons.
            toolStripButton43.PerformClick();
        }
        private void actualSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton17.PerformClick();
        }

        private void _400ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each preset item selects a fixed position in toolStripComboBox3, from 0 for this
            // item to 5 for the last one below.
            toolStripComboBox3.SelectedIndex = 0;
        }

        private void _200ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripComboBox3.SelectedIndex = 1;
        }

        private void _150toolStripMenuItem25_Click(object sender, EventArgs e)
        {
            toolStripComboBox3.SelectedIndex = 2;
        }

        private void _100toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            toolStripComboBox3.SelectedIndex = 3;
        }

        private void _80toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            toolStripComboBox3.SelectedIndex = 4;
        }

        private void _40toolStripMenuItem28_Click(object sender, EventArgs e)
        {
            toolStripComboBox3.SelectedIndex = 5;
        }

        private void zoomToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // All six preset items are reset to text only. The one matching the combo box's
                // current index then also shows its image; an index of -1 or past 5 marks none.
                int Index = toolStripComboBox3.SelectedIndex;
                _400ToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                _200ToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                _150toolStripMenuItem25.DisplayStyle = ToolStripItemDisplayStyle.Text;
                _100toolStripMenuItem26.DisplayStyle = ToolStripItemDisplayStyle.Text;
                _80toolStripMenuItem27.DisplayStyle = ToolStripItemDisplayStyle.Text;
                _40toolStripMenuItem28.DisplayStyle = ToolStripItemDisplayStyle.Text;
                if (Index > -1 && Index < 6)
                {
                    if (Index == 0)
                    {
                        _400ToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    }
                    if (Index == 1)
                    {
                        _200ToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    }
                    if (Index == 2)
                    {
                        _150toolStripMenuItem25.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    }
                    if (Index == 3)
                    {
                        _100toolStripMenuItem26.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    }
                    if (Index == 4)
                    {
                        _80toolStripMenuItem27.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    }
                    if (Index == 5)
                    {
                        _40toolStripMenuItem28.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        private void toolStripComboBox3_Click(object sender, EventArgs e)
        {

        }

        private void groupBox33_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mail_Settings.eltetix must hold seven lines in a fixed order: user name, email,
        /// password, server, port, SSL flag, connection type. The port must parse as an integer and
        /// the SSL line as a boolean. A short or malformed file stops at the first bad line, and
        /// the fields before it keep their new values.
        /// </summary>
        public void Get_Email_Settings()
        {
            try
            {
                // The path is App_data_Path joined with a backslash. If the file is missing,
                // ReadAllLines throws and no field is changed; lines past the seventh are ignored.
                string Path_data = App_data_Path + "\\Mail_Settings.eltetix";
                string[] Each_line = File.ReadAllLines(Path_data);
                Mail_Cnfgr.User_name = Convert.ToString(Each_line[0]);
                Mail_Cnfgr.Email_ID = Convert.ToString(Each_line[1]);
                Mail_Cnfgr.Password = Convert.ToString(Each_line[2]);
                Mail_Cnfgr.SMTP_Server = Convert.ToString(Each_line[3]);
                Mail_Cnfgr.Port_no = Convert.ToInt32(Each_line[4]);
                // Convert.ToBoolean accepts True or False in any letter case, with surrounding
                // spaces. Text such as yes or 1 throws.
                Mail_Cnfgr.Enable_SSL = Convert.ToBoolean(Each_line[5]);
                Mail_Cnfgr.Type_of_Encrypted_Connection = Convert.ToString(Each_line[6]);
            }
            catch (Exception)
            {
            }
        }

        private void toolStripDropDownButton2_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton49_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the GET_IT_FOR_FREE link; any error is ignored.
                MyFunctions.Open_Link(GET_IT_FOR_FREE);
            }
            catch (Exception)
            {
            }
        }
        private void toolStripButton50_Click(object sender, EventArgs e)
        {
            // Forwards to the Buy Now menu item, so both entry points share one handler.
            buyNowToolStripMenuItem.PerformClick();
        }
        private void buyNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The form gets this window as its constructor argument but is shown without an
                // owner, then disposed once it closes.
                BuyNowForm buyNowForm = new BuyNowForm(this);
                buyNowForm.ShowDialog();
                buyNowForm.Dispose();
                buyNowForm = null;
            }
            catch (Exception)
            {
            }
        }
    }
}
