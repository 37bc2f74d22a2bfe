/*
 * Lets the user work on a card's two sides (canvas and side2): only one is shown at a time, both
 * are kept centred in panel2 with rulers, and a zoom change rescales their elements. It also adds
 * elements to the shown side and handles layering, locking and alignment, and it fills the
 * property pane's editors from the working copy held by Right_Side_Properties. State is shared
 * through MyCard_Active_Side, Selected_Control and Currrnt_Zoom_Value, and most edits end with
 * Rstack followed by Ustack. Saving, export and mail work on 100%-zoom copies made by
 * Do_Normalize_My_Panels, which Do_Null_My_Normalize_Panels disposes again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CustomControl.OrientAbleTextControls;
using CtrlCloneTst;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region Active side
        /// <summary>
        /// The side the user works on.
        /// </summary>
        Mypanel Active_Side()
        {
            // Only Side_2 picks side2; every other value, Side_1 included, picks canvas, so this
            // returns null whenever canvas has not been built yet.
            return MyCard_Active_Side == ACTIVE_SIDE.Side_2 ? side2 : canvas;
        }

        // SIDE_1
        public void toolStripButton10_Click(object sender, EventArgs e)
        {
            // The first side is always present, so unlike the Side 2 button this one switches
            // without any check.
            Show_Side(ACTIVE_SIDE.Side_1);
        }

        // SIDE_2
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // On a one-sided card the click is ignored: the shown side and the button colours stay
            // as they were.
            if (Required_no_of_sides == 2)
            {
                Show_Side(ACTIVE_SIDE.Side_2);
            }
        }

        /// <summary>
        /// Brings the chosen side to the front of the work area with its rulers and shows its
        /// card properties; the other side stays behind it, hidden.
        /// </summary>
        private void Show_Side(ACTIVE_SIDE Side)
        {
            // Any exception ends the switch silently, so a failure part way through can leave both
            // sides hidden or the rulers at the old size.
            try
            {
                // Both sides are needed, because one is hidden while the other is shown.
                if (canvas == null || side2 == null)
                {
                    return;
                }
                pb.HideHandles();
                pb.Red_Hide();
                // The new side is stored before Active_Side is read, so Shown, the ruler sizes and
                // the pane below all refer to the side being switched to.
                MyCard_Active_Side = Side;
                Mypanel Shown = Active_Side();
                // The hidden side is always the opposite of the requested one, so with Side_2 this
                // is canvas and with Side_1 it is side2.
                Mypanel Hidden = (Side == ACTIVE_SIDE.Side_1) ? side2 : canvas;
                // Both sides get the same context menu on every switch.
                canvas.ContextMenuStrip = contextMenuStrip2;
                side2.ContextMenuStrip = contextMenuStrip2;
                // The other side is hidden and sent back before the chosen side is shown and
                // raised, so the two never end up visible on top of each other.
                Hidden.Visible = false;
                Hidden.SendToBack();
                Shown.Visible = true;
                Shown.BringToFront();
                // The chosen side's button takes the system highlight colour and the other button
                // takes the bottom tool strip panel's colour, so exactly one of the two is marked.
                toolStripButton10.BackColor = (Side == ACTIVE_SIDE.Side_1) ? SystemColors.Highlight : toolStripContainer1.BottomToolStripPanel.BackColor;
                toolStripButton11.BackColor = (Side == ACTIVE_SIDE.Side_2) ? SystemColors.Highlight : toolStripContainer1.BottomToolStripPanel.BackColor;
                rulerControl1.Visible = true;
                rulerControl2.Visible = true;
                // This runs after the switch, so the sides are recentred and the rulers take the
                // width and height of the side now shown.
                panel2_SizeChanged(this, EventArgs.Empty);
                // Switching sides behaves like a click on the new card, so the previous element
                // selection is dropped.
                On_MyPanle_MouseClick_Functions(Shown);
                UndoRedo_Enable();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// A click on the card itself: nothing is selected, the side's menu, its background
        /// settings and its card properties are shown.
        /// </summary>
        void On_MyPanle_MouseClick_Functions(Mypanel side)
        {
            try
            {
                pb.Selected_Control = null;
                // The side is put into Selected_Control, and Element_Selected treats a Mypanel as
                // no element, so the layer, lock and align tools do nothing until an element is
                // picked again.
                Selected_Control = side;
                GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(side);
                UPDATE_CANVAS_BACKGROUD_SETTING_ON_MOUSE_CLICK();
                // The pane is rebuilt for the card, so the editors show the side's fill, border
                // and shape instead of the last element's.
                Right_Side_Properties.Show_RightSide_Properties(this, side);
            }
            catch (Exception) { }
        }

        void canvas_MouseClick(object sender, MouseEventArgs e)
        {
            // The handler expects to be attached to a Mypanel; any other sender fails the cast and
            // the exception is not caught here.
            On_MyPanle_MouseClick_Functions((Mypanel)sender);
        }

        /// <summary>
        /// A side resized by a zoom change carries its elements with it: their places and sizes
        /// follow the new zoom (toolStripComboBox3_SelectedIndexChanged sets the side's zoom
        /// before its size and keeps the old zoom in Currrnt_Zoom_Value until both sides are
        /// resized). A new card size leaves them to CardSize, which moves them itself.
        /// </summary>
        void canvas_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Currrnt_Zoom_Value still holds the zoom from before the change, while the side's
                // own field already holds the new one, so their ratio is the factor to apply.
                Mypanel side = (Mypanel)sender;
                // The percent sign is trimmed from both ends before parsing, e.g. "100%" gives
                // 100; a text that does not parse throws into the catch, and then nothing below
                // runs, not even the recentring.
                float Old_Zoom = float.Parse(Currrnt_Zoom_Value.Trim('%'));
                // Example: an old zoom of 100 and a new side zoom of 150 give a Ratio of 1.5;
                // going back from 150 to 100 gives about 0.667.
                float Ratio = side.Curnt_ZoomValue_For_Mypanel / Old_Zoom;
                // A Ratio of exactly 1 means the zoom did not change, as when only the card size
                // changes, so the elements are left for CardSize to place.
                if (Ratio != 1 && Ratio > 0)
                {
                    foreach (Control Element in side.Controls)
                    {
                        // The type test is exact, so plain Label controls keep their place and
                        // size while every other control, including any class derived from Label,
                        // is scaled.
                        if (Element.GetType() != typeof(Label))
                        {
                            // With Ratio 1.5 an element at (20, 40) sized 60x30 moves to (30, 60)
                            // and becomes 90x45; rounding instead of truncating keeps repeated
                            // zooms from drifting, and Math.Max keeps a very small element at
                            // least 1 px wide and high.
                            Element.Bounds = new Rectangle((int)Math.Round(Element.Left * Ratio), (int)Math.Round(Element.Top * Ratio),
                                Math.Max(1, (int)Math.Round(Element.Width * Ratio)), Math.Max(1, (int)Math.Round(Element.Height * Ratio)));
                        }
                    }
                }
                // Placed after this event: under Mono the side's old position is applied again
                // once its resize event is over.
                BeginInvoke(new EventHandler(panel2_SizeChanged), sender, e);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The rulers follow the shown side, as when panel2 scrolls.
        /// </summary>
        void canvas_LocationChanged(object sender, EventArgs e)
        {
            // Both scroll orientations are reported, as an ended scroll at value 0, so the
            // horizontal and the vertical ruler are updated.
            panel2_Scroll(sender, new ScrollEventArgs(ScrollEventType.EndScroll, 0, ScrollOrientation.HorizontalScroll));
            panel2_Scroll(sender, new ScrollEventArgs(ScrollEventType.EndScroll, 0, ScrollOrientation.VerticalScroll));
        }

        /// <summary>
        /// Keeps both sides centred in the work area (or at its top-left margin when larger),
        /// cut to the card's shape, with rulers as long as the card.
        /// </summary>
        void panel2_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Both sides are placed together, so neither may be missing.
                if (canvas == null || side2 == null)
                {
                    return;
                }
                // The hidden side is positioned as well, so it is already centred when it is
                // shown.
                foreach (Mypanel side in new Mypanel[] { canvas, side2 })
                {
                    // Example: a client width of 800 and a side width of 500 give x = 150; a side
                    // 900 wide gives -50, so x is held at a 10 px margin and the side extends
                    // right into the scrolled area.
                    int x = Math.Max(10, (panel2.ClientSize.Width - side.Width) / 2);
                    int y = Math.Max(10, (panel2.ClientSize.Height - side.Height) / 2);
                    // AutoScrollPosition is zero or negative once panel2 has scrolled, so adding
                    // it turns the position in the scrolled area into client coordinates; scrolled
                    // 40 px right, an x of 10 becomes -30.
                    side.Location = new Point(x + panel2.AutoScrollPosition.X, y + panel2.AutoScrollPosition.Y);
                    // The region is rebuilt at every size change so that the clipping follows the
                    // side's current size; the last argument scales with zoom, 30 at 100% and 15
                    // at 50%, and never drops below 1.
                    side.Region = GET_REGION(MyCard_LabelSahpe, new Rectangle(0, 0, side.Width, side.Height), Math.Max(1, 30 * side.Curnt_ZoomValue_For_Mypanel / 100));
                }
                // The rulers take the length of the shown side only; the hidden side may have
                // another size.
                rulerControl1.Width = Active_Side().Width;
                rulerControl2.Height = Active_Side().Height;
                // The sides have just moved, so the rulers are realigned with the new locations.
                canvas_LocationChanged(sender, e);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Repaints only the side being worked on; before canvas exists Active_Side returns null
        /// and nothing is done.
        /// </summary>
        void RHS_Invalidate_Active_Side()
        {
            if (Active_Side() != null)
            {
                Active_Side().Invalidate();
            }
        }
        #endregion

        #region Elements
        /// <summary>
        /// Puts a new element on the active side, above the others, at the side's zoom (new
        /// elements are sized at 100%), selectable, and records the step for undo. An element
        /// with no place of its own is centred.
        /// </summary>
        void Control_Adder(Control c)
        {
            try
            {
                // A new element always goes onto the side that is shown, never onto the hidden
                // one.
                Mypanel side = Active_Side();
                if (side == null)
                {
                    return;
                }
                pb.HideHandles();
                pb.Red_Hide();
                // The element arrives sized for 100%; at a zoom of 150 a 60x60 shape becomes
                // 90x90, and at 75% a 60x45 one becomes 45x33 because the int cast truncates
                // 33.75.
                float Zoom = side.Curnt_ZoomValue_For_Mypanel / 100f;
                c.Size = new Size((int)(c.Width * Zoom), (int)(c.Height * Zoom));
                // Point.Empty is (0, 0), so an element deliberately placed at the top-left corner
                // is also centred; on a 500x300 side a 90x90 element goes to (205, 105).
                if (c.Location == Point.Empty)
                {
                    c.Location = new Point((side.Width - c.Width) / 2, (side.Height - c.Height) / 2);
                }
                else
                {
                    // A given location is taken as a 100% position and scaled like the size, so
                    // (40, 20) at 150% becomes (60, 30).
                    c.Location = new Point((int)(c.Left * Zoom), (int)(c.Top * Zoom));
                }
                // TabIndex is used as the layer number; the count starts at 2, so on an empty side
                // the first element gets 3, and with existing layers 3, 7 and 5 the new one gets
                // 8.
                int Top_Layer = 2;
                foreach (Control control in side.Controls)
                {
                    Top_Layer = Math.Max(Top_Layer, control.TabIndex);
                }
                c.TabIndex = Top_Layer + 1;
                // The element is added and then raised, so the top of the z-order matches the
                // highest layer number given above.
                side.Controls.Add(c);
                c.BringToFront();
                // Done after the element is on the side, so it can be selected like the others.
                pb.WireControl(c);
                side.Invalidate();
                // The same Rstack and Ustack pair follows layering, locking and alignment below,
                // so each of these edits is recorded in the same way.
                Rstack();
                Ustack();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Seven element types carry a LOCKED flag, tested in this order with is, so derived
        /// classes also match; anything else, the card and plain labels included, counts as
        /// unlocked.
        /// </summary>
        bool CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(Control c)
        {
            if (c is OrientedTextLabel) { return ((OrientedTextLabel)c).LOCKED; }
            if (c is Logo_Control) { return ((Logo_Control)c).LOCKED; }
            if (c is T_PicBox) { return ((T_PicBox)c).LOCKED; }
            if (c is BarCode_PicBox) { return ((BarCode_PicBox)c).LOCKED; }
            if (c is LineControl23) { return ((LineControl23)c).LOCKED; }
            if (c is Signature_Control) { return ((Signature_Control)c).LOCKED; }
            if (c is TranspControl.TranspControl) { return ((TranspControl.TranspControl)c).LOCKED; }
            return false;
        }

        /// <summary>
        /// Covers the same seven types as the check above; a control of any other type is passed
        /// over without error and stays unlocked.
        /// </summary>
        void SET_LOCK_IN_CONTROL(Control c, bool Locked)
        {
            if (c is OrientedTextLabel) { ((OrientedTextLabel)c).LOCKED = Locked; }
            if (c is Logo_Control) { ((Logo_Control)c).LOCKED = Locked; }
            if (c is T_PicBox) { ((T_PicBox)c).LOCKED = Locked; }
            if (c is BarCode_PicBox) { ((BarCode_PicBox)c).LOCKED = Locked; }
            if (c is LineControl23) { ((LineControl23)c).LOCKED = Locked; }
            if (c is Signature_Control) { ((Signature_Control)c).LOCKED = Locked; }
            if (c is TranspControl.TranspControl) { ((TranspControl.TranspControl)c).LOCKED = Locked; }
        }

        void SHOW_LOCK_MESSAGE_f()
        {
            // Shown when a locked element is double-clicked, instead of opening its editors.
            MessageBox.Show("Please unlock object to work on its properties.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// After a delete nothing is selected, so the element tools are switched off.
        /// </summary>
        void Delete_Click_buttn_Validation()
        {
            // The active side takes the focus after a delete, whichever side the deleted element
            // was on.
            GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(Active_Side());
        }

        /// <summary>
        /// Whether an element (not the card) is selected on the active side.
        /// </summary>
        bool Element_Selected()
        {
            // IsDisposed keeps a deleted element that is still referenced from counting, and the
            // parent test rejects an element that sits on the hidden side; the card and plain
            // labels are excluded by exact type.
            return Selected_Control != null && !Selected_Control.IsDisposed && Selected_Control.GetType() != typeof(Label)
                && Selected_Control.GetType() != typeof(Mypanel) && Selected_Control.Parent == Active_Side();
        }

        // BRING_TO_FRONT
        void toolStripButton8_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a selected element on the shown side the button does nothing, so it
                // cannot act on the card itself.
                if (!Element_Selected())
                {
                    return;
                }
                // Every child of the side is counted here, plain labels and the selected element
                // too; with layers 3, 5 and 8 and the selected one at 5, it becomes 9.
                int Top_Layer = 0;
                foreach (Control control in Selected_Control.Parent.Controls)
                {
                    Top_Layer = Math.Max(Top_Layer, control.TabIndex);
                }
                Selected_Control.TabIndex = Top_Layer + 1;
                // The new layer number and the z-order are both changed, so they stay in
                // agreement.
                Selected_Control.BringToFront();
                Selected_Control.Parent.Invalidate();
                Rstack();
                Ustack();
            }
            catch (Exception) { }
        }

        // SEND_TO_BACK
        void toolStripButton9_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Element_Selected())
                {
                    return;
                }
                // The other elements move up one layer, so the selected one is the lowest.
                foreach (Control control in Selected_Control.Parent.Controls)
                {
                    // Plain labels keep their numbers; with other layers 3 and 5, they become 4
                    // and 6 and the selected element gets 0, so numbers only grow and are never
                    // compacted.
                    if (control != Selected_Control && control.GetType() != typeof(Label))
                    {
                        control.TabIndex = control.TabIndex + 1;
                    }
                }
                Selected_Control.TabIndex = 0;
                // SendToBack puts the element at the bottom of the z-order, in step with its layer
                // number of 0.
                Selected_Control.SendToBack();
                Selected_Control.Parent.Invalidate();
                Rstack();
                Ustack();
            }
            catch (Exception) { }
        }

        // LOCK
        void toolStripButton22_Click(object sender, EventArgs e)
        {
            // Lock and Unlock share one method; which button is on is decided by
            // Enable_Element_Tools.
            Lock_Selected_Control(true);
        }

        // UNLOCK
        void toolStripButton23_Click(object sender, EventArgs e)
        {
            Lock_Selected_Control(false);
        }

        /// <summary>
        /// A locked element can be selected but not moved, resized or edited.
        /// </summary>
        void Lock_Selected_Control(bool Locked)
        {
            try
            {
                // The element's current lock state is not checked here, so locking an already
                // locked element simply repeats the steps.
                if (!Element_Selected())
                {
                    return;
                }
                pb.HideHandles();
                pb.Red_Hide();
                // The flag is set first, so the pane rebuilt below already sees the new state.
                SET_LOCK_IN_CONTROL(Selected_Control, Locked);
                if (Locked)
                {
                    // Locking and unlocking each pass the element on to pb through a different
                    // call, Lck_Cntrl or WireControl.
                    pb.Lck_Cntrl(Selected_Control);
                }
                else
                {
                    pb.WireControl(Selected_Control);
                }
                // The pane is rebuilt, so it shows the editor or the locked notice.
                Right_Side_Properties.RHS_Control = new Label();
                // Rebuilding the pane also runs Enable_Element_Tools again, which swaps the
                // enabled Lock and Unlock buttons.
                Right_Side_Properties.Show_RightSide_Properties(this, Selected_Control);
                Rstack();
                Ustack();
            }
            catch (Exception) { }
        }

        // GRID
        void toolStripButton30_Click(object sender, EventArgs e)
        {
            try
            {
                if (canvas == null || side2 == null)
                {
                    return;
                }
                // The state of canvas decides the toggle, and side2 is set to the same value, so
                // both sides always end up showing or hiding the grid together.
                bool Show = !canvas.GRID;
                canvas.GRID = Show;
                side2.GRID = Show;
                // The button stays highlighted while the grid is shown.
                toolStripButton30.BackColor = Show ? SystemColors.Highlight : toolStrip1.BackColor;
                canvas.Invalidate();
                side2.Invalidate();
            }
            catch (Exception) { }
        }

        private void gridPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (canvas == null || side2 == null)
                {
                    return;
                }
                // The colour picker starts from canvas's colour, and side2 takes whatever is
                // returned, so both grids share a single colour.
                canvas.GRID_COLOR = Right_Side_Properties.GET_Color(canvas.GRID_COLOR);
                side2.GRID_COLOR = canvas.GRID_COLOR;
                // Picking a colour while the grid is hidden turns it on through the toggle, which
                // also highlights the grid button.
                if (!canvas.GRID)
                {
                    toolStripButton30_Click(sender, e);
                }
                canvas.Invalidate();
                side2.Invalidate();
            }
            catch (Exception) { }
        }

        private void watermarkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Active_Side() != null)
                {
                    // The dialog is given the shown side only, so the watermark settings of the
                    // other side are not changed.
                    Watermark_Properties WP = new Watermark_Properties(Active_Side());
                    WP.ShowDialog(this);
                    WP.Dispose();
                    // The side is repainted after the modal dialog closes, so the new watermark
                    // shows at once.
                    Active_Side().Invalidate();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// A double-click on a picture or a shape opens its properties in the pane.
        /// </summary>
        void Pbox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Works on Selected_Control and not on the sender, so the clicked element must already
            // be the selected one.
            PBox_MDC_f();
        }

        void PBox_MDC_f()
        {
            Open_Properties_In_Pane();
        }

        void tr_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Shapes take the same route as pictures: both end in Open_Properties_In_Pane.
            Transprent_Control_mouseDoubleClick();
        }

        void Transprent_Control_mouseDoubleClick()
        {
            Open_Properties_In_Pane();
        }

        void Open_Properties_In_Pane()
        {
            try
            {
                // The selection is copied into the form's c field before use.
                c = Selected_Control;
                // A locked element gets the notice and no editors; anything that is not one of the
                // seven lockable types goes to the pane.
                if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(c))
                {
                    SHOW_LOCK_MESSAGE_f();
                }
                else
                {
                    Right_Side_Properties.Show_RightSide_Properties(this, c);
                }
            }
            catch (Exception) { }
        }

        #region Alignment
        /// <summary>
        /// Horizontal_Centre moves an element across the card, changing X, and Vertical_Centre
        /// moves it down, changing Y.
        /// </summary>
        enum Card_Edge { Left, Right, Top, Bottom, Horizontal_Centre, Vertical_Centre }

        private void leftSideToolStripMenuItem_Click(object sender, EventArgs e) { Align_Selected_Control(Card_Edge.Left); }
        private void rightSideToolStripMenuItem_Click(object sender, EventArgs e) { Align_Selected_Control(Card_Edge.Right); }
        private void topSideToolStripMenuItem_Click(object sender, EventArgs e) { Align_Selected_Control(Card_Edge.Top); }
        private void bottomSideToolStripMenuItem_Click(object sender, EventArgs e) { Align_Selected_Control(Card_Edge.Bottom); }
        private void horizontalCenterToolStripMenuItem_Click(object sender, EventArgs e) { Align_Selected_Control(Card_Edge.Horizontal_Centre); }
        private void verticalCenterToolStripMenuItem_Click(object sender, EventArgs e) { Align_Selected_Control(Card_Edge.Vertical_Centre); }

        /// <summary>
        /// Moves the selected element to one edge of the card, or centres it across or down the
        /// card, keeping its other coordinate.
        /// </summary>
        void Align_Selected_Control(Card_Edge Where)
        {
            try
            {
                // A locked element is left where it is without any message.
                if (!Element_Selected() || CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(Selected_Control))
                {
                    return;
                }
                pb.HideHandles();
                // Element_Selected has shown that the parent is the active side, so the cast to
                // Mypanel holds.
                Mypanel side = (Mypanel)Selected_Control.Parent;
                Point P = Selected_Control.Location;
                switch (Where)
                {
                    case Card_Edge.Left: P.X = 0; break;
                    // Example: a side 500 wide and an element 90 wide give X = 410;
                    // Horizontal_Centre gives (500 - 90) / 2 = 205; an element wider than the card
                    // gets a negative X.
                    case Card_Edge.Right: P.X = side.Width - Selected_Control.Width; break;
                    case Card_Edge.Top: P.Y = 0; break;
                    case Card_Edge.Bottom: P.Y = side.Height - Selected_Control.Height; break;
                    case Card_Edge.Horizontal_Centre: P.X = (side.Width - Selected_Control.Width) / 2; break;
                    case Card_Edge.Vertical_Centre: P.Y = (side.Height - Selected_Control.Height) / 2; break;
                }
                // Location is a struct, so the changed copy P has to be assigned back for the move
                // to take effect.
                Selected_Control.Location = P;
                side.Invalidate();
                Rstack();
                Ustack();
            }
            catch (Exception) { }
        }
        #endregion

        #region Tools menu
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MyFunctions.Open_Support();
        }

        /// <summary>
        /// The window's title as the code writes it, without the card's name, and the version.
        /// </summary>
        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the exact text "( name )" with those spaces is removed: a title "Maker ( Staff
            // )" with the card name Staff gives "Maker"; any other spacing leaves the name in the
            // title.
            MessageBox.Show(Text.Replace("( " + MyCard_Name + " )", string.Empty).Trim() + "\nVersion " + Application.ProductVersion, "About Us", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// These menu items run the same handlers as the matching toolbar buttons, so both routes
        /// behave alike.
        /// </summary>
        private void textToolStripMenuItem_Click(object sender, EventArgs e) { toolStripButton16_Click(sender, e); }
        private void lineToolStripMenuItem_Click(object sender, EventArgs e) { toolStripButton34_Click(sender, e); }
        private void symbolsToolStripMenuItem_Click(object sender, EventArgs e) { toolStripButton15_Click(sender, e); }
        private void signatureToolStripMenuItem_Click(object sender, EventArgs e) { toolStripButton27_Click(sender, e); }
        private void barcodeToolStripMenuItem_Click(object sender, EventArgs e) { toolStripButton18_Click(sender, e); }
        private void bringToFrontToolStripMenuItem2_Click(object sender, EventArgs e) { toolStripButton8_Click(sender, e); }
        private void sentToBackToolStripMenuItem2_Click(object sender, EventArgs e) { toolStripButton9_Click(sender, e); }
        /// <summary>
        /// Each shape kind has its own counter, read before it is incremented: a counter at 1 names
        /// the shape Rectangle1 and moves on to 2.
        /// </summary>
        private void rectangleToolStripMenuItem_Click(object sender, EventArgs e) { Add_Shape("sqr", "Rectangle" + (_SqurCounter++)); }
        private void ellipsToolStripMenuItem_Click(object sender, EventArgs e) { Add_Shape("clc", "Ellipse" + (_EllipsCounter++)); }
        private void triangleToolStripMenuItem_Click(object sender, EventArgs e) { Add_Shape("triangle", "Triangle" + (_TriangleCounter++)); }
        private void starToolStripMenuItem_Click(object sender, EventArgs e) { Add_Shape("star", "Star" + (_StarCounter++)); }

        /// <summary>
        /// Style is the shape kind handed to TranspControl, and Name is the numbered name built by
        /// the menu handlers.
        /// </summary>
        void Add_Shape(string Style, string Name)
        {
            TranspControl.TranspControl TC = new TranspControl.TranspControl();
            TC.style = Style;
            TC.Name = Name;
            // 60x60 is a 100% size; Control_Adder scales it to the side's zoom, and since no
            // location is set the shape is centred.
            TC.Size = new Size(60, 60);
            // The double-click handler is attached before the shape is added, so it works from the
            // moment it appears.
            TC.MouseDoubleClick += new MouseEventHandler(tr_MouseDoubleClick);
            Control_Adder(TC);
        }

        private void insertImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = "Select Image";
                // Five filter entries offer JPEG, GIF, BMP, PNG and TIFF files.
                ofd.Filter = "JPEG(*.jpg;*.jpeg;*.jpe;*.jfif)|*.jpg;*.jpeg;*.jpe;*.jfif|GIF Image|*.gif|BMP(*.bmp;*.dib)|*.bmp;*.dib|PNG(*.png)|*.png|TIFF(*.tif;*.tiff)|*.tif;*.tiff";
                // Anything but Cancel counts as a choice; the dialog is disposed afterwards either
                // way.
                if (ofd.ShowDialog(this) != DialogResult.Cancel)
                {
                    Add_Picture(ofd.FileName);
                }
                ofd.Dispose();
            }
            catch (Exception) { }
        }

        private void imageLibraryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Image_library frm = new Image_library();
                // A path is used only when the library closes with OK and the trimmed path is not
                // blank.
                if (frm.ShowDialog(this) == DialogResult.OK && frm.ImageLocation.Trim().Length > 0)
                {
                    Add_Picture(frm.ImageLocation.Trim());
                }
                frm.Dispose();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Puts the picture from the file on the card as a new picture element, 100 px wide.
        /// </summary>
        void Add_Picture(string Image_Path)
        {
            try
            {
                // The length is cut to whole kilobytes: 6,348,800 bytes give 6200 and are refused,
                // while 6,348,799 bytes give 6199 and are accepted; a missing file throws, and the
                // catch below reports it as an invalid image.
                if (new FileInfo(Image_Path).Length / 1024 >= 6200)
                {
                    MessageBox.Show("Image maximum size should be 6(MB).", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // A file that is not an image throws here, before any element is made, so nothing
                // is added to the card.
                Image Source = Image.FromFile(Image_Path);
                // Pbox is a form field, so each new picture replaces the reference to the last
                // one.
                Pbox = new T_PicBox();
                Pbox.Name = "Pbox";
                Pbox.Image_Location = Image_Path;
                // The width is fixed at 100 and the height keeps the image's ratio: 400x300 gives
                // 100x75; a 1000x5 image would give 0 and is held at 1, and the inner Math.Max
                // avoids a division by zero.
                Pbox.Size = new Size(100, Math.Max(1, 100 * Source.Height / Math.Max(1, Source.Width)));
                // The displayed image is built from the new box's current settings, so it starts
                // with the box's default adjustments.
                Pbox.GRAPHIC_IMAGE_TEST = Image_Processor.GET_MyPictureBox_Image(Source, Pbox.GrayScale, Pbox.SEPIA, Pbox.FIV, Pbox.FIH, Pbox.IMAGE_HUE, (int)Pbox.Rotational_Angle, Pbox.BRITNESS, Pbox.CONTRAST, Pbox.IMAGE_TRANSPRANCY);
                Pbox.MouseDoubleClick += new MouseEventHandler(Pbox_MouseDoubleClick);
                Control_Adder(Pbox);
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid image file.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
        #endregion

        #region Normalized copies
        /// <summary>
        /// Both copies are null until Do_Normalize_My_Panels runs and again after
        /// Do_Null_My_Normalize_Panels.
        /// </summary>
        public Mypanel Normalize_panel_1 { get { return _Normalize_panel_1; } }
        public Mypanel Normalize_panel_2 { get { return _Normalize_panel_2; } }

        /// <summary>
        /// Makes 100%-zoom copies of both sides, with copies of their elements, for saving,
        /// export, print and the user profile; the sides on screen are left as they are.
        /// </summary>
        public void Do_Normalize_My_Panels()
        {
            // The previous copies are disposed first, so calling this twice in a row does not keep
            // the older pair alive.
            Do_Null_My_Normalize_Panels();
            _Normalize_panel_1 = Normalized_Copy(canvas);
            _Normalize_panel_2 = Normalized_Copy(side2);
        }

        /// <summary>
        /// Each field is checked before use, so a second call in a row does nothing; disposing a
        /// copy also disposes the cloned elements placed in it.
        /// </summary>
        public void Do_Null_My_Normalize_Panels()
        {
            if (_Normalize_panel_1 != null)
            {
                _Normalize_panel_1.Dispose();
                _Normalize_panel_1 = null;
            }
            if (_Normalize_panel_2 != null)
            {
                _Normalize_panel_2.Dispose();
                _Normalize_panel_2 = null;
            }
        }

        Mypanel Normalized_Copy(Mypanel side)
        {
            // A missing side gives a null copy instead of an exception, so a card whose second
            // side was never built still normalizes.
            if (side == null)
            {
                return null;
            }
            // Scale undoes the side's zoom: at 150% it is about 0.667, so an element at (90, 60)
            // sized 90x90 becomes (60, 40) sized 60x60.
            float Scale = 100f / side.Curnt_ZoomValue_For_Mypanel;
            Mypanel Copy = new Mypanel();
            Copy.Name = side.Name;
            // The copy's size is taken from the card's final pixel size, cut to whole pixels, and
            // not from the zoomed side.
            Copy.Size = new Size((int)Final_IDcard_Width, (int)Final_IDcard_Height);
            Copy.BackColor = side.BackColor;
            Copy.Font = side.Font;
            Copy.MODE_FILLPATTERN = side.MODE_FILLPATTERN;
            Copy.FILL_COLOR_1 = side.FILL_COLOR_1;
            Copy.FILL_COLOR_2 = side.FILL_COLOR_2;
            Copy.STYLE_ADDRESS = side.STYLE_ADDRESS;
            Copy.MyCard_Image = side.MyCard_Image;
            Copy.MyCard_Image_ImageLayout = side.MyCard_Image_ImageLayout;
            Copy.BRIGHTNESS = side.BRIGHTNESS;
            Copy.CONTRAST = side.CONTRAST;
            Copy.GAMMA = side.GAMMA;
            Copy.HUE = side.HUE;
            Copy.SATURATION = side.SATURATION;
            Copy.SEPIA = side.SEPIA;
            Copy.GRAYSCALE = side.GRAYSCALE;
            Copy.FIV = side.FIV;
            Copy.FIH = side.FIH;
            Copy.MyCard_Border = side.MyCard_Border;
            Copy.BORDER_COLOR = side.BORDER_COLOR;
            Copy.BORDER_WIDTH = side.BORDER_WIDTH;
            Copy.BORDER_DASHSTYLE = side.BORDER_DASHSTYLE;
            Copy.LABLE_SHAPE = side.LABLE_SHAPE;
            Copy.GRID = side.GRID;
            Copy.GRID_COLOR = side.GRID_COLOR;
            Copy.WATERMARK = side.WATERMARK;
            Copy.WATER_MARK_TEXT = side.WATER_MARK_TEXT;
            Copy.WATER_MARK_COLOR = side.WATER_MARK_COLOR;
            Copy.WATER_MARK_TRANSPRANCY = side.WATER_MARK_TRANSPRANCY;
            Copy.WATERMARK_ORIENTATION = side.WATERMARK_ORIENTATION;
            // Marked as 100% so code that reads the copy's zoom scales nothing further.
            Copy.Curnt_ZoomValue_For_Mypanel = 100;
            foreach (Control Element in side.Controls)
            {
                // Plain labels are left out, as in the zoom scaling, so only elements reach the
                // copy.
                if (Element.GetType() != typeof(Label))
                {
                    // The clone's bounds are overwritten straight away with the 100% values
                    // computed below.
                    Control Element_Copy = ControlFactory.Clone(Element);
                    // The same rounding and 1 px minimum as in canvas_SizeChanged, applied with
                    // the inverse ratio.
                    Element_Copy.Bounds = new Rectangle((int)Math.Round(Element.Left * Scale), (int)Math.Round(Element.Top * Scale),
                        Math.Max(1, (int)Math.Round(Element.Width * Scale)), Math.Max(1, (int)Math.Round(Element.Height * Scale)));
                    Copy.Controls.Add(Element_Copy);
                }
            }
            return Copy;
        }
        #endregion

        #region Property pane
        /// <summary>
        /// Puts the working copy that Right_Side_Properties loaded for c into the pane's editors,
        /// and switches the element tools on for an element (the lock tools by its lock). The
        /// editors' own handlers do not write back while this runs.
        /// </summary>
        public void SET_LOADED_PROPERTIES(Control c)
        {
            try
            {
                // The flag stays on until the finally block, so it is cleared even when loading
                // fails part way.
                Right_Side_Properties.RHS_Loading_Properties = true;
                // Under Mono both panels of a split container can be collapsed at once, so the
                // pane is opened here as well.
                splitContainer1.Panel2Collapsed = false;
                // Each block tests an exact type; a plain Label matches none of them and only
                // reaches Enable_Element_Tools.
                if (c.GetType() == typeof(OrientedTextLabel))
                {
                    // The source comes first: choosing a series puts its first value in the text box.
                    comboBox2.SelectedIndex = Right_Side_Properties.RHS_Have_DataSet ? 1 : 0;
                    if (Right_Side_Properties.RHS_Have_DataSet)
                    {
                        // The series name is selected only for a text bound to a series; otherwise
                        // the combo keeps its last selection.
                        comboBox3.SelectedItem = Right_Side_Properties.RHS_DataSet_Name;
                    }
                    textBox6.Text = Right_Side_Properties.RHS_Update_Text;
                    // The button label shows the font as name and point size, e.g. "Arial, 10 pt".
                    label3.Text = Right_Side_Properties.RHS_Update_Font.Name + ", " + Right_Side_Properties.RHS_Update_Font.SizeInPoints + " pt";
                    Autosize_checkBox.Checked = Right_Side_Properties.RHS_Autosize;
                    Autowrap_checkBox.Checked = Right_Side_Properties.RHS_Autowrap;
                    // The group is on when either auto size or auto wrap is ticked, and off only
                    // when both are clear.
                    groupBox12.Enabled = Autosize_checkBox.Checked || Autowrap_checkBox.Checked;
                    Horizonatal_Allingmet_comboBox.SelectedItem = Right_Side_Properties.RHS_Update_HorizontalAllingment;
                    Vertical_Allingment_comboBox.SelectedItem = Right_Side_Properties.RHS_Update_VerticalAllingment;
                    // Two equal text colours load the single-colour option; different ones load
                    // both swatches and the two-colour option, leaving the single swatch as it
                    // was.
                    if (Right_Side_Properties.RHS_Update_ForeColor1 == Right_Side_Properties.RHS_Update_ForeColor2)
                    {
                        textBox12.BackColor = Right_Side_Properties.RHS_Update_ForeColor1;
                        radioButton1.Checked = true;
                    }
                    else
                    {
                        textBox11.BackColor = Right_Side_Properties.RHS_Update_ForeColor1;
                        textBox10.BackColor = Right_Side_Properties.RHS_Update_ForeColor2;
                        radioButton2.Checked = true;
                    }
                    // Any fill style other than solid or gradient falls to the default and ticks
                    // radioButton5.
                    switch (Right_Side_Properties.RHS_Text_BackGround_Fillstyle)
                    {
                        case OrientedTextLabel.Text_BackGround_Fillstyle.Solid:
                            textBox9.BackColor = Right_Side_Properties.RHS_Update_BackColor1;
                            radioButton3.Checked = true;
                            break;
                        case OrientedTextLabel.Text_BackGround_Fillstyle.Gradient:
                            textBox8.BackColor = Right_Side_Properties.RHS_Update_BackColor1;
                            textBox7.BackColor = Right_Side_Properties.RHS_Update_BackColor2;
                            radioButton4.Checked = true;
                            break;
                        default:
                            radioButton5.Checked = true;
                            break;
                    }
                    Load_Border(checkBox8, textBox13, numericUpDown6, comboBox1);
                    // Set_Value clamps every number into its editor's range, so an out-of-range
                    // value cannot throw here.
                    Set_Value(numericUpDown3, Right_Side_Properties.RHS_Rotate_Angle);
                }
                if (c.GetType() == typeof(LineControl23))
                {
                    comboBox4.SelectedItem = Right_Side_Properties.RHS_Line_Orientation;
                    comboBox6.SelectedItem = Right_Side_Properties.RHS_Line_Start_Cap;
                    comboBox5.SelectedItem = Right_Side_Properties.RHS_Line_End_Cap;
                    comboBox7.SelectedItem = Right_Side_Properties.RHS_Border_Style;
                    Set_Value(numericUpDown1, Right_Side_Properties.RHS_Border_Width);
                    textBox14.BackColor = Right_Side_Properties.RHS_Border_Color;
                    Set_Value(numericUpDown22, Right_Side_Properties.RHS_Transprancy);
                }
                if (c.GetType() == typeof(TranspControl.TranspControl))
                {
                    textBox15.BackColor = Right_Side_Properties.RHS_Border_Color;
                    comboBox8.SelectedItem = Right_Side_Properties.RHS_Border_Style;
                    Set_Value(numericUpDown2, Right_Side_Properties.RHS_Border_Width);
                    Set_Value(numericUpDown5, Right_Side_Properties.RHS_Corner_Radius);
                    Set_Value(numericUpDown7, Right_Side_Properties.RHS_Transprancy);
                    Set_Value(numericUpDown8, Right_Side_Properties.RHS_Rotate_Angle);
                    // The fill style is converted through its number, so the two enumerations must
                    // list their styles in the same order.
                    Load_Fill((Fillstyle)(int)Right_Side_Properties.RHS_DrawTool_FillStyle, radioButton9, radioButton8, radioButton7, radioButton6,
                        textBox20, textBox19, textBox18, textBox17, textBox16, comboBox9);
                }
                if (c.GetType() == typeof(Logo_Control))
                {
                    Set_Value(numericUpDown9, Right_Side_Properties.RHS_LogoControl_ShadowTransprncy);
                    Set_Value(numericUpDown10, Right_Side_Properties.RHS_LogoControl_Xoffset);
                    Set_Value(numericUpDown4, Right_Side_Properties.RHS_LogoControl_Yoffset);
                    checkBox5.Checked = Right_Side_Properties.RHS_LogoControl_Shadow;
                    textBox21.BackColor = Right_Side_Properties.RHS_Border_Color;
                    Set_Value(numericUpDown11, Right_Side_Properties.RHS_Border_Width);
                    checkBox6.Checked = Right_Side_Properties.RHS_Have_Border;
                    Set_Value(numericUpDown12, Right_Side_Properties.RHS_Rotate_Angle);
                    Set_Value(numericUpDown13, Right_Side_Properties.RHS_Transprancy);
                    Load_Fill(Right_Side_Properties.RHS_LogoControl_FillStyle, radioButton13, radioButton12, radioButton11, radioButton10,
                        textBox26, textBox25, textBox24, textBox23, textBox22, comboBox10);
                }
                if (c.GetType() == typeof(T_PicBox))
                {
                    textBox27.Text = Right_Side_Properties.RHS_Image_Address;
                    comboBox13.SelectedIndex = Right_Side_Properties.RHS_Have_DataSet ? 1 : 0;
                    if (Right_Side_Properties.RHS_Have_DataSet)
                    {
                        comboBox12.SelectedItem = Right_Side_Properties.RHS_DataSet_Name;
                    }
                    // Hue, contrast and brightness are cast to decimal for the number editors and
                    // then clamped like the others.
                    Set_Value(numericUpDown15, (decimal)Right_Side_Properties.RHS_ImageControl_Hue);
                    Set_Value(numericUpDown16, Right_Side_Properties.RHS_Transprancy);
                    Set_Value(numericUpDown17, (decimal)Right_Side_Properties.RHS_ImageControl_Contrast);
                    Set_Value(numericUpDown18, (decimal)Right_Side_Properties.RHS_ImageControl_Brightness);
                    Set_Value(ImageRotaion_Angle, Right_Side_Properties.RHS_Rotate_Angle);
                    checkBox9.Checked = Right_Side_Properties.RHS_ImageControl_FIH;
                    checkBox10.Checked = Right_Side_Properties.RHS_ImageControl_FIV;
                    checkBox11.Checked = Right_Side_Properties.RHS_ImageControl_Sepia;
                    checkBox12.Checked = Right_Side_Properties.RHS_ImageControl_Grayscale;
                    Load_Border(checkBox7, textBox28, numericUpDown14, comboBox11);
                }
                if (c.GetType() == typeof(Mypanel))
                {
                    RadioButton[] Shapes = { radioButton16, radioButton15, radioButton14 };
                    // The card shape's number picks the radio button: 0 ticks radioButton16, 1
                    // ticks radioButton15 and 2 ticks radioButton14; any other number throws and
                    // skips the rest of this method, but the finally block still runs.
                    Shapes[(int)Right_Side_Properties.RHS_MyCard_CardShape].Checked = true;
                    Load_Border(checkBox13, textBox29, numericUpDown19, comboBox14);
                    switch (Right_Side_Properties.RHS_MyCard_FillPattern)
                    {
                        case MODE_FILLPATTERN.GRADIENT:
                            textBox32.BackColor = Right_Side_Properties.RHS_Update_BackColor1;
                            textBox33.BackColor = Right_Side_Properties.RHS_Update_BackColor2;
                            radioButton18.Checked = true;
                            break;
                        case MODE_FILLPATTERN.STYLE:
                            textBox35.BackColor = Right_Side_Properties.RHS_Update_BackColor1;
                            textBox34.BackColor = Right_Side_Properties.RHS_Update_BackColor2;
                            radioButton19.Checked = true;
                            break;
                        case MODE_FILLPATTERN.IMAGE:
                            textBox31.Text = Right_Side_Properties.RHS_MyCard_Style;
                            radioButton20.Checked = true;
                            comboBox18.SelectedItem = Right_Side_Properties.RHS_Mycard_ImageStyle;
                            break;
                        default:
                            textBox30.BackColor = Right_Side_Properties.RHS_Update_BackColor1;
                            radioButton17.Checked = true;
                            break;
                    }
                    textBox36.Text = MyCard_Name;
                    // One side gives index 0 and two sides give 1; a count of 0 is held at 0 and 3
                    // or more at 1.
                    comboBox19.SelectedIndex = Math.Max(0, Math.Min(1, Required_no_of_sides - 1));
                    comboBox17.SelectedItem = MyCard_Preset;
                    comboBox16.SelectedItem = MyCard_Category;
                    // A sub type missing from the list leaves the list's current selection
                    // unchanged.
                    if (listBox1.Items.Contains(MyCard_Category_SubType))
                    {
                        listBox1.SelectedItem = MyCard_Category_SubType;
                    }
                    // Pixel sizes are shown in millimetres by dividing by Pixels_Per_mm, e.g. 340
                    // px at 4 px/mm shows 85.
                    Set_Value(numericUpDown20, (decimal)(Final_IDcard_Width / Start_page.Pixels_Per_mm));
                    Set_Value(numericUpDown21, (decimal)(Final_IDcard_Height / Start_page.Pixels_Per_mm));
                    // The millimetre values just shown are stored in Tempp_Width and Tempp_Height.
                    Tempp_Width = numericUpDown20.Value;
                    Tempp_Height = numericUpDown21.Value;
                }
                // Runs for every kind of control, the card included, so the tool states always
                // match what was just loaded.
                Enable_Element_Tools(c);
            }
            catch (Exception) { }
            finally
            {
                // The editors' handlers may have changed the working copy; it is read again.
                Right_Side_Properties.RHS_Load_Properties(c);
                // The flag is cleared only after the working copy has been read again.
                Right_Side_Properties.RHS_Loading_Properties = false;
            }
        }

        void Set_Value(NumericUpDown Editor, decimal Value)
        {
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside Minimum to
            // Maximum, so the value is clamped first: with a range of 0 to 360, 400 becomes 360.
            Editor.Value = Math.Max(Editor.Minimum, Math.Min(Editor.Maximum, Value));
        }

        /// <summary>
        /// Text, picture and card use the same four border editors; they are passed in so that one
        /// loader can fill whichever set belongs to the selected kind.
        /// </summary>
        void Load_Border(CheckBox Have_Border, TextBox Colour, NumericUpDown Width, ComboBox Dash)
        {
            Colour.BackColor = Right_Side_Properties.RHS_Border_Color;
            Set_Value(Width, Right_Side_Properties.RHS_Border_Width);
            Dash.SelectedItem = Right_Side_Properties.RHS_Border_Style;
            Have_Border.Checked = Right_Side_Properties.RHS_Have_Border;
        }

        /// <summary>
        /// The fill editors shared by shapes and symbols: none, solid, gradient or hatch, each
        /// with its colour swatches.
        /// </summary>
        void Load_Fill(Fillstyle Style, RadioButton None, RadioButton Solid, RadioButton Gradient, RadioButton Hatch,
            TextBox Solid_Colour, TextBox Gradient_1, TextBox Gradient_2, TextBox Hatch_1, TextBox Hatch_2, ComboBox Hatch_Style)
        {
            Color C1 = Right_Side_Properties.RHS_Update_BackColor1, C2 = Right_Side_Properties.RHS_Update_BackColor2;
            HatchStyle H = Right_Side_Properties.RHS_HatchStyle;
            // Only the swatches of the chosen style are filled; those of the other styles keep
            // their earlier colours.
            switch (Style)
            {
                case Fillstyle.Solid:
                    Solid_Colour.BackColor = C1;
                    Solid.Checked = true;
                    break;
                case Fillstyle.Gradient:
                    Gradient_1.BackColor = C1;
                    Gradient_2.BackColor = C2;
                    Gradient.Checked = true;
                    break;
                case Fillstyle.Hatsh_Style:
                    Hatch_1.BackColor = C1;
                    Hatch_2.BackColor = C2;
                    Hatch.Checked = true;
                    // The hatch is selected by its enum name, e.g. HatchStyle.Cross becomes
                    // "Cross", so the combo must hold the names as strings.
                    Hatch_Style.SelectedItem = H.ToString();
                    break;
                // Any other style value, including none, ticks the None button.
                default:
                    None.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// The tools that act on a selected element are on while one is selected.
        /// </summary>
        void Enable_Element_Tools(Control c)
        {
            // The card and plain labels count as no element, and for them every element tool is
            // switched off.
            bool Element = c.GetType() != typeof(Mypanel) && c.GetType() != typeof(Label);
            bool Locked = Element && CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(c);
            ToolStripItem[] Element_Tools = { toolStripButton8, toolStripButton9, toolStripDropDownButton1, toolStripButton21, toolStripButton31, toolStripButton48,
                cutToolStripMenuItem1, bringToFrontToolStripMenuItem1, sentToBackToolStripMenuItem1, deleteToolStripMenuItem1, propertiesToolStripMenuItem,
                cutToolStripMenuItem, copyToolStripMenuItem, copyToolStripMenuItem1, bringToFrontToolStripMenuItem2, sentToBackToolStripMenuItem2, deleteToolStripMenuItem, alignmentToolStripMenuItem };
            foreach (ToolStripItem Tool in Element_Tools)
            {
                Tool.Enabled = Element;
            }
            // An unlocked element gets Lock on and Unlock off, a locked one the reverse, and for
            // the card both are off.
            toolStripButton22.Enabled = Element && !Locked;
            lockObjectToolStripMenuItem.Enabled = Element && !Locked;
            lockToolStripMenuItem.Enabled = Element && !Locked;
            toolStripButton23.Enabled = Locked;
            unloalObjectToolStripMenuItem.Enabled = Locked;
            unlockToolStripMenuItem.Enabled = Locked;
        }

        /// <summary>
        /// Shows the values of the series file beside the exe.
        /// </summary>
        void RHS_Show_Dataset(string name)
        {
            try
            {
                // The file is read from the DataSet folder beside the exe; empty lines are
                // dropped, but lines of spaces only are kept and counted.
                string[] Values = File.ReadAllLines(Application.StartupPath + "\\DataSet\\" + name).Where(v => v.Length != 0).ToArray();
                // At most 30 values are listed, followed by "..." when there are more, and the
                // title gives the full count, e.g. "names.txt (45)".
                MessageBox.Show(string.Join("\n", Values.Take(30)) + (Values.Length > 30 ? "\n..." : string.Empty), name + " (" + Values.Length + ")", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                // Any failure, such as no series chosen or a missing file, ends in this message.
                MessageBox.Show("Plase select the series.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        // CARD_PROPERTIES
        void labelPropToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                pb.HideHandles();
                // The card is selected as if clicked, which loads its properties into the pane.
                On_MyPanle_MouseClick_Functions(Active_Side());
                // The tab that holds groupBox33 is selected; the cast needs that group box to sit
                // directly on a TabPage.
                CardRHS_Properties_TabControl.SelectedTab = (TabPage)groupBox33.Parent;
            }
            catch (Exception) { }
        }
        #endregion

        #region Background
        /// <summary>
        /// Puts the background adjustment sliders back to no change, before a new background
        /// image is taken.
        /// </summary>
        void Reset_Backgroundsetting()
        {
            try
            {
                // TrackBar throws for a value outside its range, so each target is clamped: gamma
                // 1, brightness 0, contrast 100 (a factor of 1.0), hue 0 and saturation 100.
                trackBar1.Value = Math.Max(trackBar1.Minimum, Math.Min(trackBar1.Maximum, 1));
                trackBar2.Value = Math.Max(trackBar2.Minimum, Math.Min(trackBar2.Maximum, 0));
                trackBar3.Value = Math.Max(trackBar3.Minimum, Math.Min(trackBar3.Maximum, 100));
                trackBar4.Value = Math.Max(trackBar4.Minimum, Math.Min(trackBar4.Maximum, 0));
                trackBar5.Value = Math.Max(trackBar5.Minimum, Math.Min(trackBar5.Maximum, 100));
                // The four boxes are grayscale, sepia, vertical flip and horizontal flip, in the
                // order the update method below reads them.
                checkBox1.Checked = false;
                checkBox2.Checked = false;
                checkBox3.Checked = false;
                checkBox4.Checked = false;
                Mypanel side = Active_Side();
                if (side != null)
                {
                    // The side's own values are reset as well, matching the slider values above,
                    // so the next image starts without adjustments.
                    side.BRIGHTNESS = 0;
                    side.CONTRAST = 1;
                    side.GAMMA = 1;
                    side.HUE = 0;
                    side.SATURATION = 100;
                    side.SEPIA = false;
                    side.GRAYSCALE = false;
                    side.FIV = false;
                    side.FIH = false;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The background window shows the active side's own adjustments.
        /// </summary>
        void UPDATE_CANVAS_BACKGROUD_SETTING_ON_MOUSE_CLICK()
        {
            try
            {
                Mypanel side = Active_Side();
                if (side == null)
                {
                    return;
                }
                // Gamma is cut to a whole number for the slider, so 1.8 shows as 1; contrast is
                // shown times 100, so 1.25 shows as 125.
                trackBar1.Value = Math.Max(trackBar1.Minimum, Math.Min(trackBar1.Maximum, (int)side.GAMMA));
                trackBar2.Value = Math.Max(trackBar2.Minimum, Math.Min(trackBar2.Maximum, side.BRIGHTNESS));
                trackBar3.Value = Math.Max(trackBar3.Minimum, Math.Min(trackBar3.Maximum, (int)(side.CONTRAST * 100)));
                trackBar4.Value = Math.Max(trackBar4.Minimum, Math.Min(trackBar4.Maximum, side.HUE));
                trackBar5.Value = Math.Max(trackBar5.Minimum, Math.Min(trackBar5.Maximum, side.SATURATION));
                checkBox1.Checked = side.GRAYSCALE;
                checkBox2.Checked = side.SEPIA;
                checkBox3.Checked = side.FIV;
                checkBox4.Checked = side.FIH;
                // panel7 is repainted so that it reflects the values just loaded.
                panel7.Invalidate();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Fills the background template window with the background library; a click on one
        /// makes it the active side's background.
        /// </summary>
        void BackGround_Images_Priview()
        {
            try
            {
                // Old previews are removed first, so opening the window again does not list the
                // library twice.
                flowLayoutPanel1.Controls.Clear();
                // If the images\Background folder is missing, the catch leaves the window empty;
                // an unreadable file stops the loop at that file and keeps the previews made
                // before it.
                foreach (string File_Name in Directory.GetFiles(Path.Combine(Application.StartupPath, "images", "Background")))
                {
                    PictureBox Preview = new PictureBox();
                    Preview.Size = new Size(120, 76);
                    Preview.SizeMode = PictureBoxSizeMode.StretchImage;
                    Preview.BorderStyle = BorderStyle.FixedSingle;
                    // The bytes are read into memory and a 120x76 copy is made, so neither the
                    // source image nor the file stays open once the using block ends.
                    using (Image Source = Image.FromStream(new MemoryStream(File.ReadAllBytes(File_Name))))
                    {
                        Preview.Image = new Bitmap(Source, Preview.Size);
                    }
                    // The Tag holds the full path, which the click handler reads back.
                    Preview.Tag = File_Name;
                    Preview.Cursor = Cursors.Hand;
                    Preview.Click += new EventHandler(BackGround_Preview_Click);
                    flowLayoutPanel1.Controls.Add(Preview);
                }
            }
            catch (Exception) { }
        }

        void BackGround_Preview_Click(object sender, EventArgs e)
        {
            try
            {
                Mypanel side = Active_Side();
                if (side == null)
                {
                    return;
                }
                // The pane is loaded for the side before its values are changed, so the edits
                // below go into that side's working copy.
                Right_Side_Properties.Show_RightSide_Properties(this, side);
                // The adjustment sliders go back to no change, so the new image is not shown with
                // the old brightness or contrast.
                Reset_Backgroundsetting();
                textBox31.Text = (string)((Control)sender).Tag;
                radioButton20.Checked = true;
                Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.IMAGE;
                Right_Side_Properties.RHS_MyCard_Style = textBox31.Text;
                // The image is loaded from the same path that is stored as the style, and
                // UPDATE_VALUES is then called with the filled working copy.
                Right_Side_Properties.RHS_Mycard_Image = Image.FromFile(textBox31.Text);
                Right_Side_Properties.UPDATE_VALUES();
            }
            catch (Exception) { }
        }
        #endregion

        #region Export and mail
        /// <summary>
        /// Exports the card as a PDF: one file through a Save dialog, or one file for each
        /// data row into a folder, as the image export does.
        /// </summary>
        void saveAsPdfFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The count and the error flag are reset at the start of each export, so a
                // previous run does not carry over.
                export_count = 0;
                _HaveError = false;
                pb.HideHandles();
                pb.Red_Hide();
                Export_Side _fSaveAsPdf = new Export_Side(this);
                _fSaveAsPdf.Text = "Export as PDF";
                _fSaveAsPdf.My_Export_type = Export_Side.Export_Type.PDF;
                My_Export_type = Export_Side.Export_Type.PDF;
                // Copies are made before the dialog so the checks below can see whether either
                // side holds Excel-bound or data-set-bound elements.
                Do_Normalize_My_Panels();
                bool _result_For_ExcelBinding = Check_Existance_For_Excel_Binding_Control(Normalize_panel_1) || Check_Existance_For_Excel_Binding_Control(Normalize_panel_2);
                bool _result_For_Dataset = Check_Existance_For_Dataset_Control(Normalize_panel_1) || Check_Existance_For_Dataset_Control(Normalize_panel_2);
                Binding_DataTable = BindingDataTable.Get_Binding_Table(Total_Side_Taken_by_User, Normalize_panel_1, Normalize_panel_2);
                _fSaveAsPdf.checkBox3.Enabled = _result_For_ExcelBinding;
                // Export per data row is offered only when a data-set element exists and the
                // binding table has at least one row.
                _fSaveAsPdf.checkBox2.Enabled = _result_For_Dataset && Binding_DataTable != null && Binding_DataTable.Rows.Count > 0;
                if (_fSaveAsPdf.ShowDialog(this) != DialogResult.Cancel)
                {
                    Make_Sides_Ready_For_Print_Export_Image_n_PDF();
                    _Send_Side_With_Mail = _fSaveAsPdf.Which_Side;
                    DPI_Export_Value = _fSaveAsPdf.DPI;
                    MyTextRenderingHint_BATCH = _fSaveAsPdf.MyTextRenderingHint;
                    // With neither flag set a single PDF is written; with either flag set a folder
                    // is asked for instead.
                    if (Send_Mail_With_Dataset == false && Send_Mail_With_Excel == false)
                    {
                        SaveFileDialog _dlg = new SaveFileDialog();
                        _dlg.Title = "Export as PDF";
                        _dlg.Filter = "PDF(*.pdf)|*.pdf";
                        if (_dlg.ShowDialog(this) != DialogResult.Cancel)
                        {
                            // The copies are made again after
                            // Make_Sides_Ready_For_Print_Export_Image_n_PDF, so the PDF reflects
                            // the sides as they are after that call.
                            Do_Normalize_My_Panels();
                            PdfSharp.Pdf.PdfDocument pDocument = My_Get_and_Set.GET_Adobe_Document(this, Normalize_panel_1, Normalize_panel_2, _Send_Side_With_Mail);
                            // A null document saves nothing and shows no message.
                            if (pDocument != null)
                            {
                                pDocument.Save(_dlg.FileName);
                                pDocument.Dispose();
                                MessageBox.Show("PDF export successfully.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            // The copies are released here and again at the end; the second call
                            // finds the fields already null.
                            Do_Null_My_Normalize_Panels();
                        }
                        _dlg.Dispose();
                    }
                    else
                    {
                        FolderBrowserDialog _fbd = new FolderBrowserDialog();
                        if (_fbd.ShowDialog() == DialogResult.OK)
                        {
                            // The number of cards comes from Check_Total_Cell when both sources
                            // are used, from the data set's row count for the data set alone, or
                            // else from the Excel table's row count minus one, so 11 Excel rows
                            // give 10.
                            if (Send_Mail_With_Dataset && Send_Mail_With_Excel)
                            {
                                Check_Total_Cell(_result_For_Dataset, _result_For_ExcelBinding);
                            }
                            else if (Send_Mail_With_Dataset)
                            {
                                export_count = Binding_DataTable.Rows.Count;
                            }
                            else
                            {
                                export_count = ExcelBatching.MyExcel_Table.Rows.Count - 1;
                            }
                            // The batch always covers as many sides as the card has.
                            Total_Side_Taken_by_User = Required_no_of_sides;
                            batch_export_path = _fbd.SelectedPath;
                            Loop_Cancel = false;
                            // The batch runs in Export_Batch_List behind a wait window, and the
                            // returned text tells an abort apart from a finished run.
                            object _result = Jacksonsoft.WaitWindow.Show(Export_Batch_List, "Please wait");
                            if (_result.ToString() == "Abort")
                            {
                                // Loop_Cancel is set only after the wait window has returned.
                                Loop_Cancel = true;
                                MessageBox.Show("Exporting abort.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else if (_HaveError)
                            {
                                // _HaveError is reset at the start of this method, so it reports
                                // only errors from this run.
                                MessageBox.Show("Error in exporting.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("Export successfully.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        _fbd.Dispose();
                    }
                }
                // Reached after both the single and the batch path, and after a cancelled dialog.
                Do_Null_My_Normalize_Panels();
                _fSaveAsPdf.Dispose();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Saves the design into the templates folder beside the exe, under the card's name, so
        /// that My templates lists it.
        /// </summary>
        void exportAsTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (canvas == null)
                {
                    return;
                }
                Make_Sides_Ready_For_Print_Export_Image_n_PDF();
                // Templates are kept in a Templates folder beside the exe, which is created if it
                // does not exist.
                string Folder = Application.StartupPath + "\\Templates";
                Directory.CreateDirectory(Folder);
                // The file is named after the card with the .idd extension, so two cards with the
                // same name share one template file.
                string File_Name = Folder + "\\" + MyCard_Name + ".idd";
                if (File.Exists(File_Name))
                {
                    // An existing template is replaced only after a Yes.
                    if (MessageBox.Show("Template \"" + MyCard_Name + "\" already exists. Do you want to replace it?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                }
                // Check_ValidFileName writes and deletes the file, so it is asked only of a new one.
                else if (!MyFunctions.Check_ValidFileName(File_Name))
                {
                    MessageBox.Show("Card name is not a valid file name.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The template is saved from 100% copies, so it does not depend on the zoom shown
                // on screen.
                Do_Normalize_My_Panels();
                Save_Design_Log.SAVE_Design_Log_Function(File_Name, Normalize_panel_1, Normalize_panel_2, this);
                Do_Null_My_Normalize_Panels();
                MessageBox.Show("Template exported successfully.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Unlike most handlers here, a failure is reported, and the exception's message is
                // included.
                MessageBox.Show("Unable to export the template.\n" + ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        // SEND_MAIL
        void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {
                if (canvas == null)
                {
                    return;
                }
                pb.HideHandles();
                pb.Red_Hide();
                // The sides are prepared before the mail window opens, as for print and export.
                Make_Sides_Ready_For_Print_Export_Image_n_PDF();
                Mail_Send Mail = new Mail_Send(this);
                // The mail window is modal and is given the form itself, so it can reach the card.
                Mail.ShowDialog(this);
                Mail.Dispose();
            }
            catch (Exception) { }
        }
        #endregion
    }
}
