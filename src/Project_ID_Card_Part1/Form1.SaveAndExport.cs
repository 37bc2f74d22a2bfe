/*
 * Fills design controls from user-supplied field values, saves and closes card designs, readies
 * both card sides for printing or export, and exports the design as a single picture or as a batch
 * of pictures or PDFs. The save, print and export handlers call
 * Make_Sides_Ready_For_Print_Export_Image_n_PDF first. Around each render or write they call
 * Do_Normalize_My_Panels before and Do_Null_My_Normalize_Panels after, with the
 * Normalize_panel_1/2 pair passed in between. SaveAS_Filename uses the literal "Empty" to mean the
 * design has no file yet, and the save, save-as and close paths all branch on it. Batch export
 * shares export_count, batch_export_path, batch_export_image_index_type, Loop_Cancel and
 * _HaveError with Export_Batch_List. Export_Batch_List runs as the Jacksonsoft.WaitWindow callback
 * and sends each row's work to the form through Invoke.
 */
using System;
using System.IO;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Reflection.Emit;
namespace Project_ID_Card_Part1
{
//-.-.-.-.-.-.-.-._ FORM1 _.-.-.-.-.-.-.-.-.-.

    /// <summary>
    /// IDCard Designer Main class
    /// </summary>
    public partial class Form1 : Form
    {
        #region Param_Setter
        /// <summary>
        /// FUP VALUE CHANGER
        /// </summary>
        /// <param Control_Name="C"></param>
        private void FUP_Value_Changer(Control C)
        {
            // The whole body sits in one try, so any exception stops the update part-way and is
            // swallowed, and the control keeps whatever was set before the failure.
            try
            {
                //if O.T.L CALLED
                if (C.GetType() == typeof(CustomControl.OrientAbleTextControls.OrientedTextLabel))
                {
                    // The label's current caption picks the field. The match is exact and
                    // case-sensitive, so "Student name" takes the name value while "STUDENT NAME"
                    // falls through to default and is left untouched.
                    string labelText = ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).Text;
                    // Every case has the same two ways out. When the field's _DataSet flag is set,
                    // the label is marked DataSet, Datasetname stores the FUP_ value as the
                    // dataset key, and the shown text is whatever Selcted_Dataset_Value returns
                    // for that key. Otherwise the FUP_ value itself becomes the caption.
                    switch (labelText)
                    {

                        case "Name":
                        case "Person name":
                        case "Person Name":
                        case "Student name":
                            // In the bound case, the label's Datasetname and DataSet flag are what
                            // Check_Existance_For_Dataset_Control later looks for when export
                            // decides whether data rows are available.
                            if (FUP_Name_DataSet)
                            {
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).DataSet = true;
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).Datasetname = FUP_Name;
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).Text = Selcted_Dataset_Value(FUP_Name);
                            }
                            else
                            {
                                // An empty value keeps the existing caption, so the placeholder
                                // text stays on the card.
                                if ((FUP_Name.Length > 0) && (FUP_Name != null))
                                {
                                    C.Text = FUP_Name;
                                }
                            }
                            break;
                        // All eight company, organisation, school and hospital captions share the
                        // single FUP_Cmpny_name value.
                        case "Company":
                        case "Company name":
                        case "Company Name":
                        case "Organisation Name":
                        case "School name":
                        case "School Name":
                        case "Hospital name":
                        case "Hospital Name":
                            if (FUP_Cmpny_name_DataSet)
                            {
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).DataSet = true;
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).Datasetname = FUP_Cmpny_name;
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).Text = Selcted_Dataset_Value(FUP_Cmpny_name);
                            }
                            else
                            {
                                // An empty company value leaves the caption as it is.
                                if ((FUP_Cmpny_name.Length > 0) && (FUP_Cmpny_name != null))
                                {
                                    C.Text = FUP_Cmpny_name;
                                }
                            }
                            break;
                        case "Title":
                            // Only the exact caption "Title" is matched here; it takes
                            // FUP_Position_title.
                            if (FUP_Position_title_DataSet)
                            {
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).DataSet = true;
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).Datasetname = FUP_Position_title;
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).Text = Selcted_Dataset_Value(FUP_Position_title);
                            }
                            else
                            {
                                if ((FUP_Position_title.Length > 0) && (FUP_Position_title != null))
                                {
                                    C.Text = FUP_Position_title;
                                }
                            }
                            break;
                        // Both phone captions take FUP_Tel_no. Convert.ToString below is applied
                        // to a string, so the text is copied as it is.
                        case "Phone":
                        case "Phone no":
                            if (FUP_Tel_no_DataSet)
                            {
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).DataSet = true;
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).Datasetname = FUP_Tel_no;
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).Text = Selcted_Dataset_Value(FUP_Tel_no);
                            }
                            else
                            {
                                if ((FUP_Tel_no.Length > 0) && (FUP_Tel_no != null))
                                {
                                    C.Text = Convert.ToString(FUP_Tel_no);
                                }
                            }
                            break;
                        case "Unique":
                        case "Unique no":
                        case "Unique ID":
                        case "Unique id":
                            // The "Unique" captions take their value from FUP_mobile_no, both in
                            // the bound case and in the plain text case.
                            if (FUP_mobile_no_DataSet)
                            {
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).DataSet = true;
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).Datasetname = FUP_mobile_no;
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).Text = Selcted_Dataset_Value(FUP_mobile_no);
                            }
                            else
                            {
                                if ((FUP_mobile_no.Length > 0) && (FUP_mobile_no != null))
                                {
                                    C.Text = Convert.ToString(FUP_mobile_no);
                                }
                            }
                            break;
                        case "Address":
                        case "Address1":
                            // "Address" and "Address1" both take the single FUP_Add value.
                            if (FUP_Add_DataSet)
                            {
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).DataSet = true;
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).Datasetname = FUP_Add;
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).Text = Selcted_Dataset_Value(FUP_Add);
                            }
                            else
                            {
                                if ((FUP_Add.Length > 0) && (FUP_Add != null))
                                {
                                    C.Text = FUP_Add;
                                }
                            }
                            break;
                        case "E-mail":
                        case "Email":
                            // Both spellings of the e-mail caption map to FUP_Email.
                            if (FUP_Email_DataSet)
                            {
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).DataSet = true;
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).Datasetname = FUP_Email;
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).Text = Selcted_Dataset_Value(FUP_Email);
                            }
                            else
                            {
                                if ((FUP_Email.Length > 0) && (FUP_Email != null))
                                {
                                    C.Text = FUP_Email;
                                }
                            }
                            break;
                        case "Website":
                        case "website":
                            // The lower-case "website" caption is matched here as well as
                            // "Website".
                            if (FUP_website_DataSet)
                            {
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).DataSet = true;
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).Datasetname = FUP_website;
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).Text = Selcted_Dataset_Value(FUP_website);
                            }
                            else
                            {
                                if ((FUP_website.Length > 0) && (FUP_website != null))
                                {
                                    C.Text = FUP_website;
                                }
                            }
                            break;
                        case "Fax":
                            // Only the exact caption "Fax" is matched here; it takes FUP_Fax_no.
                            if (FUP_Fax_no_DataSet)
                            {
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).DataSet = true;
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).Datasetname = FUP_Fax_no;
                                ((CustomControl.OrientAbleTextControls.OrientedTextLabel)C).Text = Selcted_Dataset_Value(FUP_Fax_no);
                            }
                            else
                            {
                                if ((FUP_Fax_no.Length > 0) && (FUP_Fax_no != null))
                                {
                                    C.Text = FUP_Fax_no;
                                }
                            }
                            break;
                        // A label whose caption matches none of the cases keeps its text and
                        // binding unchanged.
                        default:
                            break;
                    }
                }
                //end of oriented text label 

                if (C.GetType() == typeof(T_PicBox))
                {
                    // Only a picture box still showing the placeholder file is filled. The path is
                    // compared in each separator form it can be stored in (the last is this host's
                    // own), and a photo the user has already set is left alone.
                    if (
                        (((T_PicBox)C).Image_Location == Application.StartupPath + "/images\\User\\lp.dld") ||
                        (((T_PicBox)C).Image_Location == Application.StartupPath + "\\images\\User\\lp.dld") ||
                        (((T_PicBox)C).Image_Location == Path.Combine(Application.StartupPath, "images", "User", "lp.dld"))
                        )
                    {
                        // With no user image flagged, the placeholder stays even when
                        // FUP_IMAGE_ADD holds a path.
                        if (FUP_HAV_IMAGE)
                        {
                            // In the bound case the file path comes from
                            // Selcted_Dataset_Value(FUP_IMAGE_ADD). Image_Location takes that
                            // resolved path, and Dataset_Address keeps the key, so a later row can
                            // resolve its own file.
                            if (FUP_IMAGE_ADD_DataSet)
                            {
                                // DataSet is set before the file is read, so when Image.FromFile
                                // throws, the box stays marked as bound and keeps its placeholder
                                // image and location.
                                try //________try_insert_Dataset_image
                                {
                                    ((T_PicBox)C).DataSet = true;
                                    // A path that cannot be opened as an image makes
                                    // Image.FromFile throw, and the inner catch ends the work for
                                    // this control only.
                                    string tmp = Selcted_Dataset_Value(FUP_IMAGE_ADD);
                                    ((T_PicBox)C).GRAPHIC_IMAGE_TEST = Image.FromFile(tmp);
                                    ((T_PicBox)C).Image_Location = tmp;
                                    ((T_PicBox)C).Dataset_Address = FUP_IMAGE_ADD;
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                            else
                            {
                                // Here Image_Location is assigned before the load, so an
                                // unreadable file still changes the stored location while the
                                // shown image stays the placeholder.
                                try
                                {
                                    ((T_PicBox)C).Image_Location = FUP_IMAGE_ADD;
                                    ((T_PicBox)C).GRAPHIC_IMAGE_TEST = Image.FromFile(FUP_IMAGE_ADD);
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// FORM USE CLOSE
        /// </summary>
        /// <param Control_Name="sender"></param>
        /// <param Control_Name="e"></param>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing runs only when a canvas exists. With a null canvas the menu item does
            // nothing.
            try
            {
                if (canvas != null)
                {
                    // The prompt appears when the design has never been saved, or when either side
                    // holds any control. A design that was saved to a file and has two empty sides
                    // closes without asking, while one with content always asks, even right after
                    // a save.
                    if ((SaveAS_Filename == "Empty") || ((canvas.Controls.Count > 0) || (side2.Controls.Count > 0)))
                    {
                        // Yes starts a save, No discards the design, and Cancel keeps everything
                        // open.
                        DialogResult _messageBoxResult = MessageBox.Show("Do you want to save changes ?", "Message",
                                  MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
                        switch (_messageBoxResult)
                        {
                            case System.Windows.Forms.DialogResult.Yes:
                                //Now show the save dialog box so user can save the name and path
                                if (Save_DesignLog())
                                {
                                    // The reset runs only if the save wrote a file, so cancelling
                                    // the Save As dialog at this point leaves the design open.
                                    Project_StartUp_Conditions();
                                }
                                break;

                            case System.Windows.Forms.DialogResult.No:
                                // The reset runs with no save.
                                Project_StartUp_Conditions();
                                break;
                            case DialogResult.Cancel:
                                break;
                        }
                    }
                    else
                    {
                        // With no reason to ask, the form resets at once.
                        Project_StartUp_Conditions();
                    }
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// SAVE DESIGN
        /// </summary>
        /// <param Control_Name="sender"></param>
        /// <param Control_Name="e"></param>
        private void saveDesignToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The returned flag is not needed here; Save_DesignLog already shows its own error
                // message.
                Save_DesignLog();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Save Design Log As
        /// </summary>
        /// <param Control_Name="sender"></param>
        /// <param Control_Name="e"></param>
        public void saveDesignLogAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting the name to "Empty" forces Save_DesignLog to show the file dialog. When
                // it returns false (cancel or error), the earlier name is put back, so a later
                // plain Save still goes to the previous file.
                string Prev_FileName = SaveAS_Filename;
                SaveAS_Filename = "Empty";
                if (!Save_DesignLog())
                {
                    SaveAS_Filename = Prev_FileName;
                }
            }
            catch { }
        }

        /// <summary>
        /// SAVE_DESIGN LOG
        /// </summary>
        /// <returns></returns>
        private bool Save_DesignLog()
        {
	    try
            {
                // The sides are made ready on every save, so both panels are laid out and drawn
                // before they are normalized and written.
                Make_Sides_Ready_For_Print_Export_Image_n_PDF();
                bool _result = false;

                // "Empty" means no file is attached yet, so the user must pick one first.
                if (SaveAS_Filename == "Empty")
                {
                    SaveFileDialog saveAsDialog = new SaveFileDialog();
                    saveAsDialog.Title = "Save As";
                    // The filter offers only .idd design files.
                    saveAsDialog.Filter = "ELTETIX ID Card Designer (*.idd)|*.idd";
                    saveAsDialog.SupportMultiDottedExtensions = true;
                    if (saveAsDialog.ShowDialog() != DialogResult.Cancel)
                    {
                        string path = saveAsDialog.FileName;
                        string ext = Path.GetExtension(path);
                        // An extension other than ".idd" gets ".idd" added rather than replaced:
                        // "card.png" becomes "card.png.idd". The comparison is case-sensitive, so
                        // "card.IDD" becomes "card.IDD.idd". A name with no extension is kept as
                        // typed.
                        if (ext.Trim().Length > 0)
                        {
                            if (ext != ".idd") { path += ".idd"; }
                        }
                        // The name is stored before writing, so later plain saves reuse it. The
                        // Save As handler restores the old name when this method returns false.
                        SaveAS_Filename = path;
                        // The normalized panels exist only between these two calls, and the log
                        // writer receives both of them together with the form.
                        Do_Normalize_My_Panels();

                        //'*****************************************************************
                        //*****************NOW LOG SAVE FUNCTION CALLED**********************
                        Save_Design_Log.SAVE_Design_Log_Function(SaveAS_Filename,
                                    Normalize_panel_1,
                                    Normalize_panel_2, this);
                        Do_Null_My_Normalize_Panels();
                        // Only this path confirms the save to the user; saving to an already known
                        // file is silent.
                        MessageBox.Show("File saved successfully.", "Message",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        _result = true;
                    }

                    // The dialog is disposed whether the user picked a file or cancelled.
                    saveAsDialog.Dispose();
                    saveAsDialog = null;
                }
                else
                {
                    Do_Normalize_My_Panels();

                    //'*****************************************************************
                    //*****************NOW LOG SAVE FUNCTION CALLED**********************
                    Save_Design_Log.SAVE_Design_Log_Function(SaveAS_Filename,
                                Normalize_panel_1,
                                Normalize_panel_2, this);
                    Do_Null_My_Normalize_Panels();
                    _result = true;
                }

                // Returns true only when the file was written. Cancelling the dialog, or any
                // exception, returns false; an exception is shown to the user.
                return _result;
            }
            catch (Exception ex)
            {
                // Any failure, including one from the normalizing or the writer, is reported with
                // the exception text, and the method returns false.
                MessageBox.Show("Unable to save the design.\n" + ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }
        //end of function

        //----------------------------------------//
        #endregion

        #region PrintForm_Function Detail
        //-----------------Print Function Detail---------------
        private static bool IsWinVistaOrHigher()
        {
            // Windows NT versions with major number 6 or above (6.0 and later) count as Vista or
            // higher; 5.1 gives false. If the version cannot be read, the method returns true,
            // which skips the workaround for older systems.
            try
            {
                OperatingSystem OSInfo = Environment.OSVersion;
                return ((OSInfo.Platform == PlatformID.Win32NT) && (OSInfo.Version.Major >= 6));
            }
            catch (Exception ex)
            {
                return true;
            }
        }
        //_______________________
        public void Make_Sides_Ready_For_Print_Export_Image_n_PDF()
        {
            // Both sides are stacked at the same spot and made visible, so both can be drawn even
            // though only one is edited at a time. The handles and the red marker are hidden first
            // so they do not appear in the output.
            try
            {
                pb.HideHandles();
                pb.Red_Hide();
                side2.Location = canvas.Location;
                canvas.Visible = true;
                side2.Visible = true;
                canvas.PerformLayout();
                side2.PerformLayout();
                canvas.Refresh();
                side2.Refresh();
                // DoEvents processes the waiting paint and layout messages, so the panels are
                // drawn before later steps read them.
                Application.DoEvents();
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    // With side 1 active, side 2 takes side 1's Region, so both sides carry the
                    // active side's outline.
                    side2.Region = canvas.Region;
                    side2.Refresh();
                    // On older systems the inactive side is moved +25, −25, −25 and +25 pixels on
                    // each axis. The net offset is zero, so it ends where it started. The moves,
                    // refreshes, z-order changes and message pumping only force it to be laid out
                    // and repainted.
                    if (!IsWinVistaOrHigher())
                    {
                        side2.Location = new Point(side2.Location.X + 25,
                                                   side2.Location.Y + 25);
                        side2.Refresh();
                        side2.Location = new Point(side2.Location.X - 25,
                                                   side2.Location.Y - 25);
                        Application.DoEvents();
                        side2.Location = new Point(side2.Location.X - 25,
                                                 side2.Location.Y - 25);
                        side2.Refresh();
                        side2.Location = new Point(side2.Location.X + 25,
                                                   side2.Location.Y + 25);
                        side2.Invalidate();
                        side2.BringToFront();
                        side2.Invalidate();
                        side2.PerformLayout();
                        side2.Refresh();
                        Application.DoEvents();
                        side2.SendToBack();
                        Application.DoEvents();
                    }
                }
                else
                {
                    // With side 2 active the roles swap: the canvas takes side 2's Region and goes
                    // through the same zero-net movement sequence.
                    canvas.Region = side2.Region;
                    canvas.Refresh();
                    if (!IsWinVistaOrHigher())
                    {
                        canvas.Location = new Point(canvas.Location.X + 25, canvas.Location.Y + 25);
                        canvas.Refresh();
                        canvas.Location = new Point(canvas.Location.X - 25, canvas.Location.Y - 25);
                        Application.DoEvents();
                        canvas.Location = new Point(canvas.Location.X - 25, canvas.Location.Y - 25);
                        canvas.Refresh();
                        canvas.Location = new Point(canvas.Location.X + 25, canvas.Location.Y + 25);
                        canvas.Invalidate();
                        canvas.BringToFront();
                        canvas.Invalidate();
                        canvas.PerformLayout();
                        canvas.Refresh();
                        Application.DoEvents();
                        canvas.SendToBack();
                        Application.DoEvents();
                    }
                }
                // The outer panel is laid out and redrawn after both sides so its scroll range
                // reflects their new layout.
                panel2.PerformLayout();
                panel2.Refresh();
                Application.DoEvents();
                // Only when combo index 0 is selected, the card shape is an ellipse and the panel
                // can scroll vertically, the scroll is set to the middle of its range: a Maximum
                // of 400 gives a Value of 200.
                if ((toolStripComboBox3.SelectedIndex == 0) && (MyCard_LabelSahpe == Lable_Shape.Ellips) &&
                    (panel2.VerticalScroll.Enabled))
                {
                    panel2.VerticalScroll.Value = panel2.VerticalScroll.Maximum / 2;
                    panel2.PerformLayout();
                    Application.DoEvents();
                }
            }
            catch (Exception) { }
        }
        //----------------

        private void printPriviewToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                // The Print dialog receives the form itself, so the sides are readied first. The
                // dialog is modal and is disposed when it closes; failures are swallowed.
                Make_Sides_Ready_For_Print_Export_Image_n_PDF();
                GC.Collect();
                Print pp = new Print(this);
                pp.ShowDialog(this);
                pp.Dispose();
                pp = null;
            }
            catch(Exception ex) 
            {

            }
        }
        #endregion

        #region Global Variable
        /// <summary>
        /// Binding_DataTable holds the dataset rows that batch export reads row by row. The image
        /// export handler builds it before showing its options dialog.
        /// </summary>
        public DataTable Binding_DataTable { get { return _Binding_DataTable; } set { _Binding_DataTable = value; } }
        /// <summary>
        /// Loop_Cancel is checked at the start of every batch pass. Once it is true, the loop stops
        /// before rendering the next row.
        /// </summary>
        public bool Loop_Cancel { get { return _Loop_Cancel; } set { _Loop_Cancel = value; } }

        /// <summary>
        /// When neither this flag nor Send_Mail_With_Excel is set, the image export handler saves
        /// one file; when either is set, it runs the batch export.
        /// </summary>
        public bool Send_Mail_With_Dataset { get { return _Send_Mail_With_Dataset; } set { _Send_Mail_With_Dataset = value; } }

        public bool Send_Mail_With_Excel { get { return _Send_Mail_With_Excel; } set { _Send_Mail_With_Excel = value; } }

        #region IMAGE_PDF

        /// <summary>
        /// Holds the side choice passed to GET_IMAGE and GET_Adobe_Document during batch export.
        /// The image export handler fills it through the backing field.
        /// </summary>
        public string Send_Side_With_Mail
        {
            get { return _Send_Side_With_Mail; }
            set { _Send_Side_With_Mail = value; }
        }
        #endregion
        #region BATCH_LIST
        /// <summary>
        /// The number of sides passed to the binding-table builder and to SET_ValueChanger. The
        /// image export handler sets it from Required_no_of_sides before a batch starts.
        /// </summary>
        public int Total_Side_Taken_by_User { get { return _Total_Side_Taken_by_User; } set { _Total_Side_Taken_by_User = value; } }
        #endregion
        #region UNIVERSAL FUNCTION

        /// <summary>
        /// Returns true at the first direct child label or picture box with ExcelBinding set. The
        /// test uses the exact type, so subclasses are not counted, and controls nested inside
        /// other controls are not examined. A null panel gives false.
        /// </summary>
        public bool Check_Existance_For_Excel_Binding_Control(Mypanel _MyPanel)
        {
            if (_MyPanel != null)
            {
                bool result = false;
                foreach (Control control in _MyPanel.Controls)
                {
                    if (control.GetType() == typeof(CustomControl.OrientAbleTextControls.OrientedTextLabel))
                    {
                        if (((CustomControl.OrientAbleTextControls.OrientedTextLabel)control).ExcelBinding)
                        {
                            result = true;
                            break;
                        }
                    }
                    if (control.GetType() == typeof(T_PicBox))
                    {
                        if (((T_PicBox)control).ExcelBinding)
                        {
                            result = true;
                            break;
                        }
                    }
                }
                return result;
            }
            else { return false; }
        }

        /// <summary>
        /// Works the same way for dataset binding, and also counts a barcode box whose
        /// BARCODE_DATASET is set. A null panel or a panel with no bound control gives false.
        /// </summary>
        public bool Check_Existance_For_Dataset_Control(Mypanel _MyPanel)
        {
            if (_MyPanel != null)
            {
                bool result = false;
                foreach (Control control in _MyPanel.Controls)
                {
                    if (control.GetType() == typeof(CustomControl.OrientAbleTextControls.OrientedTextLabel))
                    {
                        if (((CustomControl.OrientAbleTextControls.OrientedTextLabel)control).DataSet)
                        {
                            result = true;
                            break;
                        }
                    }
                    if (control.GetType() == typeof(T_PicBox))
                    {
                        if (((T_PicBox)control).DataSet)
                        {
                            result = true;
                            break;
                        }
                    }
                    if (control.GetType() == typeof(BarCode_PicBox))
                    {
                        if (((BarCode_PicBox)control).BARCODE_DATASET)
                        {
                            result = true;
                            break;
                        }
                    }
                }
                return result;
            }
            else { return false; }
        }

        /// <summary>
        /// Chooses between image files and PDF documents inside Export_Batch_List.
        /// </summary>
        public Export_Side.Export_Type My_Export_type { get { return _My_Export_type; } set { _My_Export_type = value; } }
        /// <summary>
        /// Writes one file per data row, named by row index, into numbered folders under
        /// batch_export_path. Progress and messages go to the wait window. Any exception sets
        /// _HaveError and ends the run.
        /// </summary>
        private void Export_Batch_List(object sender, Jacksonsoft.WaitWindowEventArgs e)
        {
            try
            {

                int _limit = export_count, _count = 0;
                MyPanel_Child_For_Export an_Instance_of_MyPanel_Child_For_Export = new MyPanel_Child_For_Export();
                // JPEG is the default. PDF forces the ".pdf" extension; otherwise type 2 to 5
                // select GIF, BMP, PNG and TIFF, in the same order as the single-file dialog's
                // filter. Type 1 or any other value stays JPEG.
                an_Instance_of_MyPanel_Child_For_Export.My_Image_Format = System.Drawing.Imaging.ImageFormat.Jpeg;
                an_Instance_of_MyPanel_Child_For_Export.extension = ".jpg";

                if (My_Export_type == Export_Side.Export_Type.PDF)
                {
                    an_Instance_of_MyPanel_Child_For_Export.extension = ".pdf";
                }
                else
                {
                    if (batch_export_image_index_type == 2)
                    {
                        an_Instance_of_MyPanel_Child_For_Export.My_Image_Format = System.Drawing.Imaging.ImageFormat.Gif;
                        an_Instance_of_MyPanel_Child_For_Export.extension = ".gif";
                    }
                    if (batch_export_image_index_type == 3)
                    {
                        an_Instance_of_MyPanel_Child_For_Export.My_Image_Format = System.Drawing.Imaging.ImageFormat.Bmp;
                        an_Instance_of_MyPanel_Child_For_Export.extension = ".bmp";
                    }
                    if (batch_export_image_index_type == 4)
                    {
                        an_Instance_of_MyPanel_Child_For_Export.My_Image_Format = System.Drawing.Imaging.ImageFormat.Png;
                        an_Instance_of_MyPanel_Child_For_Export.extension = ".png";
                    }
                    if (batch_export_image_index_type == 5)
                    {
                        an_Instance_of_MyPanel_Child_For_Export.My_Image_Format = System.Drawing.Imaging.ImageFormat.Tiff;
                        an_Instance_of_MyPanel_Child_For_Export.extension = ".tiff";
                    }
                }
                _limit = export_count;
                _count = 0;
                // The progress range runs from 0 to the number of rows to export; a limit of 0
                // runs no passes and writes nothing.
                e.Window.Min = 0;
                e.Window.Max = _limit;
                an_Instance_of_MyPanel_Child_For_Export.Image = null;
                an_Instance_of_MyPanel_Child_For_Export.imagePath = "";
                MethodInvoker mi = null;
                for (int Send_Index = 0; Send_Index < _limit; Send_Index++)
                {
                    an_Instance_of_MyPanel_Child_For_Export.Image = null;
                    e.Window.Delay_Dilivery_Message = string.Empty;
                    // The first pass creates Export_Files1, and pass 5000 switches to
                    // Export_Files2. Rows 0 to 4999 go to the first folder, and row 5000 is
                    // written as Export_Files2\5000.jpg. Directory.CreateDirectory also succeeds
                    // when the folder already exists.
                    if (Send_Index == 0)
                    {
                        DirectoryInfo di = Directory.CreateDirectory(batch_export_path + "\\" + "Export_Files1");
                        an_Instance_of_MyPanel_Child_For_Export.imagePath = batch_export_path + "\\" + "Export_Files1";
                    }
                    if (Send_Index == 5000)
                    {
                        DirectoryInfo di = Directory.CreateDirectory(batch_export_path + "\\" + "Export_Files2");
                        an_Instance_of_MyPanel_Child_For_Export.imagePath = batch_export_path + "\\" + "Export_Files2";
                    }

                    // Cancelling takes effect between rows, so files already written stay on disk.
                    if (Loop_Cancel)
                    {
                        break;
                    }
                    // The delegate is built once. It captures the for-loop variable itself rather
                    // than a copy, so each Invoke reads the current Send_Index, and one delegate
                    // serves every row.
                    if (mi == null)
                    {
                        mi = delegate
                        {
                            // Each pass puts its own row's values on the cards first.
                            My_Get_and_Set.SET_ValueChanger(Total_Side_Taken_by_User, Normalize_panel_1, Normalize_panel_2, Send_Index,
                                                    Binding_DataTable, Send_Mail_With_Excel, Send_Mail_With_Dataset);
                            // The image branch renders the chosen side or sides with the saved
                            // rendering hint and DPI, then writes <index><extension>, for example
                            // "7.png".
                            if (My_Export_type == Export_Side.Export_Type.Image)
                            {
                                an_Instance_of_MyPanel_Child_For_Export.Image = My_Get_and_Set.GET_IMAGE(this, Normalize_panel_1,
                                                    Normalize_panel_2, Send_Side_With_Mail,
                                                    an_Instance_of_MyPanel_Child_For_Export.My_Image_Format, MyTextRenderingHint_BATCH, (int)DPI_Export_Value);
                                // Written through a file stream, so the folder path is taken as the
                                // file system takes it.
                                using (FileStream Export_File = File.Create(an_Instance_of_MyPanel_Child_For_Export.imagePath + "\\" + Send_Index.ToString()
                                                    + an_Instance_of_MyPanel_Child_For_Export.extension))
                                {
                                    an_Instance_of_MyPanel_Child_For_Export.Image.Save(Export_File, an_Instance_of_MyPanel_Child_For_Export.My_Image_Format);
                                }
                            }
                            else
                            {
                                // The PDF branch builds the document, saves it under the folder's
                                // short-path form, then disposes it and runs a full collection
                                // with finalizers before the next row.
                                PdfSharp.Pdf.PdfDocument pDocument = My_Get_and_Set.GET_Adobe_Document(this, Normalize_panel_1,
                                                                 Normalize_panel_2, Send_Side_With_Mail);
                                string _shortPath = Class_MyPdf.GetShortPath(an_Instance_of_MyPanel_Child_For_Export.imagePath);
                                string filepath = _shortPath + "\\" + Send_Index.ToString() + an_Instance_of_MyPanel_Child_For_Export.extension;
                                pDocument.Save(filepath);
                                if (pDocument != null)
                                {

                                    pDocument.Dispose();
                                    pDocument = null;
                                    GC.Collect();
                                }
                                try { }
                                finally { GC.WaitForPendingFinalizers(); }
                            }
                        };
                    }

                    //'*************************
                    //'For saving files



                    this.Invoke(mi);


                    // Only the image branch leaves a bitmap here. It is disposed after every row,
                    // so bitmaps do not pile up across thousands of passes. _HaveError is set true
                    // only by the outer catch, which also ends the loop.
                    if (an_Instance_of_MyPanel_Child_For_Export.Image != null)
                    {
                        an_Instance_of_MyPanel_Child_For_Export.Image.Dispose();
                        an_Instance_of_MyPanel_Child_For_Export.Image = null;
                        _HaveError = false;
                        e.Window.Delay_Dilivery_Message = "Sending...";
                        e.Window.Delay_Dilivery_Message = string.Empty;
                    }
                    //'*************************

                    e.Window.Counter = Send_Index + 1;
                    // The message shows rows done against the total, for example "Please wait ...
                    // 3/120".
                    e.Window.Message = "Please wait ... " + (Send_Index + 1).ToString() + "/" + _limit.ToString();
                    _count++;
                }
            }
            catch (Exception ex)
            { _HaveError = true; }
        }

        /// <summary>
        /// Sets export_count for the case where both dataset and Excel batching are chosen: the
        /// larger of the two row counts, at least 1 and at most 10000. A 40-row dataset and a
        /// 31-row Excel table give max(1, 40, 30) = 40; 12000 rows give 10000. The Excel count is
        /// reduced by one before the comparison.
        /// </summary>
        private void Check_Total_Cell(bool _result_For_Dataset, bool _result_For_ExcelBinding)
        {
            try
            {
                int value = 1;
                if ((_result_For_Dataset) && (Binding_DataTable != null))
                {
                    value = Math.Max(value, Binding_DataTable.Rows.Count);
                }
                if ((_result_For_ExcelBinding) && (ExcelBatching.MyExcel_Table != null))
                {
                    value = Math.Max(value, ExcelBatching.MyExcel_Table.Rows.Count - 1);
                }
                export_count = Math.Min(value, 10000);
            }
            catch (Exception ex)
            {
            }
        }
        #endregion


        #endregion

        /// <summary>
        /// export_count, the format index and the error flag are reset so nothing from an earlier
        /// export carries into this one. The handles are hidden before anything is rendered.
        /// </summary>
        private void saveImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                export_count = 0;
                batch_export_image_index_type = 1;
                _HaveError = false;
                this.pb.HideHandles();
                pb.Red_Hide();

                ////*************Select the Export_side********************
                Export_Side _fSaveAsImage = new Export_Side(this);
                _fSaveAsImage.Text = "Export as Image";

                _fSaveAsImage.My_Export_type = Export_Side.Export_Type.Image;
                My_Export_type = Export_Side.Export_Type.Image;
                bool _result_For_ExcelBinding = false, _result_For_Dataset = false;
                // The panels are normalized so the binding checks and the binding table read the
                // prepared copies.
                Do_Normalize_My_Panels();

                // Side 1 is checked first, and side 2 only when side 1 has no binding of that
                // kind.
                _result_For_ExcelBinding = Check_Existance_For_Excel_Binding_Control(Normalize_panel_1);
                _result_For_Dataset = Check_Existance_For_Dataset_Control(Normalize_panel_1);
                Binding_DataTable = null;
                Binding_DataTable = BindingDataTable.Get_Binding_Table(Total_Side_Taken_by_User,
                    Normalize_panel_1, Normalize_panel_2);
                if (_result_For_ExcelBinding == false)
                {
                    _result_For_ExcelBinding = Check_Existance_For_Excel_Binding_Control(Normalize_panel_2);
                }
                if (_result_For_Dataset == false)
                {
                    _result_For_Dataset = Check_Existance_For_Dataset_Control(Normalize_panel_2);
                }
                // checkBox3 can be used only when some control has Excel binding. checkBox2 can be
                // used only when some control is dataset-bound and the binding table has at least
                // one row.
                if (_result_For_ExcelBinding == false)
                {
                    _fSaveAsImage.checkBox3.Enabled = false;
                }
                if (_result_For_Dataset == false)
                {
                    _fSaveAsImage.checkBox2.Enabled = false;
                }
                else
                {
                    if (Binding_DataTable.Rows.Count == 0)
                    {
                        _fSaveAsImage.checkBox2.Enabled = false;
                    }
                }

                // Cancel on the options dialog skips all export and goes straight to disposing it.
                if (_fSaveAsImage.ShowDialog(this) != DialogResult.Cancel)
                {
                    Make_Sides_Ready_For_Print_Export_Image_n_PDF();
                    ////************get values********************	
                    string _Which_Side = _fSaveAsImage.Which_Side;
                    System.Drawing.Text.TextRenderingHint MyTextRenderingHint = _fSaveAsImage.MyTextRenderingHint;
                    int DPI = _fSaveAsImage.DPI;
                    // Side, DPI, rendering hint and format index are copied to form fields,
                    // because Export_Batch_List reads them there rather than from the dialog.
                    _Send_Side_With_Mail = _Which_Side;
                    DPI_Export_Value = DPI;
                    MyTextRenderingHint_BATCH = MyTextRenderingHint;
                    batch_export_image_index_type = _fSaveAsImage.batch_export_image_index_type;
                    // With neither batch flag set, a single picture is exported to a file the user
                    // names.
                    if (Send_Mail_With_Dataset == false && Send_Mail_With_Excel == false)
                    {
                        SaveFileDialog _dlg = new SaveFileDialog();
                        _dlg.Title = "Export as Image";
                        _dlg.Filter = "JPEG(*.jpg;*.jpeg;*.jpe;*.jfif)|*.jpg;*.jpeg;*.jpe;*.jfif|"
                        + "GIF Image|*.gif|BMP(*.bmp;*.dib)|*.bmp;*.dib|PNG(*.png)|*.png|TIFF(*.tif;*.tiff)|*.tif;*.tiff";
                        if (_dlg.ShowDialog(this) != DialogResult.Cancel)
                        {
                            System.Drawing.Imaging.ImageFormat _ImageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                            // FilterIndex is 1-based. 1 is JPEG and 2 to 5 are GIF, BMP, PNG and
                            // TIFF.
                            if (_dlg.FilterIndex == 2) { _ImageFormat = System.Drawing.Imaging.ImageFormat.Gif; }
                            if (_dlg.FilterIndex == 3) { _ImageFormat = System.Drawing.Imaging.ImageFormat.Bmp; }
                            if (_dlg.FilterIndex == 4) { _ImageFormat = System.Drawing.Imaging.ImageFormat.Png; }
                            if (_dlg.FilterIndex == 5) { _ImageFormat = System.Drawing.Imaging.ImageFormat.Tiff; }
                            DialogResult _res = DialogResult.OK;
                            // GIF asks for confirmation first; choosing Cancel ends the export
                            // without a message.
                            if (_dlg.FilterIndex == 2)
                            {
                                _res = MessageBox.Show("The color quality might be reduced if you save the picture in this format.\nDo you want to continue?", "Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                            }

                            if (_res == DialogResult.OK)
                            {
                                System.Drawing.Bitmap _MyBitmap = null;
                                ////////////////////  ************Now get the image*******************

                                Do_Normalize_My_Panels();
                                // The panels are normalized again just before rendering;
                                // Do_Null_My_Normalize_Panels below is reached only on this
                                // confirmed path.
                                _MyBitmap = My_Get_and_Set.GET_IMAGE(this, Normalize_panel_1, Normalize_panel_2, _Which_Side, _ImageFormat, MyTextRenderingHint, DPI);
                                ///////////////////     End of GET IMAGE__________ *******************
                                if (_MyBitmap != null)
                                {
                                    // Both branches save the same way, in the chosen format, to
                                    // the chosen path.
                                    if (System.Drawing.Imaging.ImageFormat.Jpeg == _ImageFormat)
                                    {
                                        _MyBitmap.Save(_dlg.FileName, _ImageFormat);
                                    }
                                    else
                                    {
                                        _MyBitmap.Save(_dlg.FileName, _ImageFormat);
                                    }
                                    _MyBitmap.Dispose();
                                    _MyBitmap = null;

                                    MessageBox.Show("Image export successfully.", "Message",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                Do_Null_My_Normalize_Panels();
                            }


                        }//end of saving
                        _dlg.Dispose();
                    }
                    else
                    {
                        // Batch mode shows the same GIF warning, then asks for a target folder.
                        // Refusing either one disposes the dialogs and returns without exporting.
                        if (batch_export_image_index_type == 2)
                        {
                            DialogResult _res = MessageBox.Show("The color quality might be reduced if you save the picture in this format.\nDo you want to continue?", "Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                            if (_res == DialogResult.Cancel)
                            {
                                _fSaveAsImage.Dispose();
                                return;
                            }
                        }

                        FolderBrowserDialog _fbd = new FolderBrowserDialog();
                        if (_fbd.ShowDialog() != DialogResult.OK)
                        {
                            _fbd.Dispose();
                            _fSaveAsImage.Dispose();
                            return;
                        }
                        // The row count follows the chosen sources. Both sources use
                        // Check_Total_Cell (at least 1, at most 10000). Dataset only uses the
                        // table's row count. Excel only uses the Excel row count minus one.
                        if (Send_Mail_With_Dataset && Send_Mail_With_Excel)
                        {
                            Check_Total_Cell(_result_For_Dataset, _result_For_ExcelBinding);
                        }
                        else if (Send_Mail_With_Dataset && (Send_Mail_With_Excel == false))
                        {
                            export_count = Binding_DataTable.Rows.Count;
                        }
                        else if ((Send_Mail_With_Dataset == false) && Send_Mail_With_Excel)
                        {
                            export_count = ExcelBatching.MyExcel_Table.Rows.Count - 1;
                        }


                        // The side count is set just before the batch, because SET_ValueChanger
                        // receives it on every row.
                        Total_Side_Taken_by_User = Required_no_of_sides;

                        batch_export_path = _fbd.SelectedPath;
                        _fbd.Dispose();


                        //'*************Batch Export******
                        Loop_Cancel = false;
                        // WaitWindow.Show runs Export_Batch_List and returns its result. "Abort"
                        // means the user stopped the run. Loop_Cancel is then set true, and the
                        // abort message takes priority over the error and success messages.
                        object _result = Jacksonsoft.WaitWindow.Show(Export_Batch_List, "Please wait");
                        if (_result.ToString() == "Abort")
                        {
                            Loop_Cancel = true;
                        }
                        if (_result.ToString() == "Abort")
                        {
                            MessageBox.Show("Exporting abort.", "Message",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if (_HaveError)
                        {
                            MessageBox.Show("Error in exporting.", "Message",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Export successfully.", "Message",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        Do_Null_My_Normalize_Panels();



                    }
                }
                // The options dialog is disposed after a normal finish or a cancel. The early
                // returns above dispose it themselves.
                _fSaveAsImage.Dispose();
            }
            catch (System.Runtime.InteropServices.ExternalException)
            {
                // Image.Save reports GDI+ write failures as ExternalException, which is shown as
                // "File in use."; any other exception is swallowed without a message.
                MessageBox.Show("File in use.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception ex)
            { }
        }
    }
}
