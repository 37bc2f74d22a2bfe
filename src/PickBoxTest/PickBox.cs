using System;
using System.Drawing;
using System.Windows.Forms;
using Project_ID_Card_Part1;

namespace PickBoxTest
{
    /// <summary>
    /// Selection handles for the elements of a card side. A wired element is selected by a
    /// click, moved by dragging it and resized by dragging one of the eight handles around it. A
    /// locked element is selected the same way but shows four red corner marks and can be neither
    /// moved nor resized. The handles are labels added to the element's side; the side skips
    /// labels when it paints and when it is saved.
    /// </summary>
    public class PickBox
    {
        #region Fields
        private const int BOX_SIZE = 7;
        private const int MIN_SIZE = 5;
        private readonly Form1 F1;
        private Label[] Handles = new Label[8];
        private Label[] Red_Marks = new Label[4];
        private Control m_control;
        private bool Moving;
        private bool Moved;
        private Point Start_Mouse;
        private Rectangle Start_Bounds;
        private static readonly Cursor[] Handle_Cursors =
        {
            Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW,
            Cursors.SizeWE, Cursors.SizeWE,
            Cursors.SizeNESW, Cursors.SizeNS, Cursors.SizeNWSE
        };
        #endregion

        #region Constructor
        public PickBox(Form1 F1)
        {
            this.F1 = F1;
            Create_Handles();
        }
        #endregion

        #region Properties
        /// <summary>
        /// While set, clicks on elements do not select them (a template's sides being shown
        /// for choosing).
        /// </summary>
        public bool RunFromTemplate { get; set; }

        /// <summary>
        /// The element the handles are on; null when none is.
        /// </summary>
        public Control Selected_Control
        {
            get { return m_control; }
            set
            {
                if (value == null)
                {
                    HideHandles();
                    Red_Hide();
                }
                m_control = value;
            }
        }
        #endregion

        #region Wiring
        /// <summary>
        /// Creates the handle labels afresh, detached from any side.
        /// </summary>
        public void Create_Handles()
        {
            for (int i = 0; i < Handles.Length; i++)
            {
                if (Handles[i] != null)
                {
                    Handles[i].Dispose();
                }
                Handles[i] = New_Handle(Color.Black, Handle_Cursors[i]);
                Handles[i].Tag = i;
                Handles[i].MouseDown += Handle_MouseDown;
                Handles[i].MouseMove += Handle_MouseMove;
                Handles[i].MouseUp += Handle_MouseUp;
            }
            for (int i = 0; i < Red_Marks.Length; i++)
            {
                if (Red_Marks[i] != null)
                {
                    Red_Marks[i].Dispose();
                }
                Red_Marks[i] = New_Handle(Color.Red, Cursors.Default);
            }
            m_control = null;
        }

        private static Label New_Handle(Color Colour, Cursor Handle_Cursor)
        {
            Label Handle = new Label();
            Handle.BackColor = Colour;
            Handle.Size = new Size(BOX_SIZE, BOX_SIZE);
            Handle.Cursor = Handle_Cursor;
            Handle.Visible = false;
            return Handle;
        }

        /// <summary>
        /// Lets the user select, move and resize the element.
        /// </summary>
        public void WireControl(Control ctl)
        {
            Unwire(ctl);
            ctl.MouseDown += Control_MouseDown;
            ctl.MouseMove += Control_MouseMove;
            ctl.MouseUp += Control_MouseUp;
        }

        /// <summary>
        /// Lets the user select the locked element, but neither move nor resize it.
        /// </summary>
        public void Lck_Cntrl(Control ctl)
        {
            Unwire(ctl);
            ctl.MouseDown += Locked_MouseDown;
        }

        private void Unwire(Control ctl)
        {
            ctl.MouseDown -= Control_MouseDown;
            ctl.MouseMove -= Control_MouseMove;
            ctl.MouseUp -= Control_MouseUp;
            ctl.MouseDown -= Locked_MouseDown;
        }
        #endregion

        #region Selection
        /// <summary>
        /// Makes the element the form's selected element, gives it the element menu and shows its
        /// properties, as the property pane does for a selection.
        /// </summary>
        private void Select(Control ctl, bool Locked)
        {
            HideHandles();
            Red_Hide();
            m_control = ctl;
            F1.Selected_Control = ctl;
            ctl.ContextMenuStrip = F1.contextMenuStrip1;
            if (Locked)
            {
                Show_Red_Marks();
            }
            else
            {
                MoveHandles();
            }
            Right_Side_Properties.Show_RightSide_Properties(F1, ctl);
        }

        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            if (RunFromTemplate)
            {
                return;
            }
            Control ctl = (Control)sender;
            if (m_control != ctl || !Handles[0].Visible)
            {
                Select(ctl, false);
            }
            if (e.Button == MouseButtons.Left)
            {
                Moving = true;
                Moved = false;
                Start_Mouse = Control.MousePosition;
                Start_Bounds = ctl.Bounds;
            }
        }

        private void Locked_MouseDown(object sender, MouseEventArgs e)
        {
            if (RunFromTemplate)
            {
                return;
            }
            Select((Control)sender, true);
        }

        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
            if (!Moving || m_control != sender)
            {
                return;
            }
            Point Mouse = Control.MousePosition;
            if (Mouse == Start_Mouse)
            {
                return;
            }
            HideHandles();
            m_control.Location = new Point(Start_Bounds.X + Mouse.X - Start_Mouse.X, Start_Bounds.Y + Mouse.Y - Start_Mouse.Y);
            Moved = true;
            m_control.Parent.Invalidate();
        }

        private void Control_MouseUp(object sender, MouseEventArgs e)
        {
            if (!Moving)
            {
                return;
            }
            Moving = false;
            if (m_control != null && m_control.Parent != null)
            {
                MoveHandles();
                if (Moved)
                {
                    // A finished move is one undo step, like the property pane's changes.
                    F1.Rstack();
                    F1.Ustack();
                }
            }
        }
        #endregion

        #region Handles
        /// <summary>
        /// Places the eight handles around the selected element and shows them.
        /// </summary>
        private void MoveHandles()
        {
            if (m_control == null || m_control.Parent == null)
            {
                return;
            }
            Rectangle R = m_control.Bounds;
            int Left = R.Left - BOX_SIZE, Middle_X = R.Left + (R.Width - BOX_SIZE) / 2, Right = R.Right;
            int Top = R.Top - BOX_SIZE, Middle_Y = R.Top + (R.Height - BOX_SIZE) / 2, Bottom = R.Bottom;
            Point[] Places =
            {
                new Point(Left, Top), new Point(Middle_X, Top), new Point(Right, Top),
                new Point(Left, Middle_Y), new Point(Right, Middle_Y),
                new Point(Left, Bottom), new Point(Middle_X, Bottom), new Point(Right, Bottom)
            };
            for (int i = 0; i < Handles.Length; i++)
            {
                Show_On(Handles[i], m_control.Parent, Places[i]);
            }
        }

        private void Show_Red_Marks()
        {
            Rectangle R = m_control.Bounds;
            Point[] Places =
            {
                new Point(R.Left - BOX_SIZE, R.Top - BOX_SIZE), new Point(R.Right, R.Top - BOX_SIZE),
                new Point(R.Left - BOX_SIZE, R.Bottom), new Point(R.Right, R.Bottom)
            };
            for (int i = 0; i < Red_Marks.Length; i++)
            {
                Show_On(Red_Marks[i], m_control.Parent, Places[i]);
            }
        }

        private static void Show_On(Label Handle, Control Side, Point Place)
        {
            if (Handle.Parent != Side)
            {
                Side.Controls.Add(Handle);
            }
            Handle.Location = Place;
            Handle.Visible = true;
            Handle.BringToFront();
        }

        /// <summary>
        /// Hides the resize handles.
        /// </summary>
        public void HideHandles()
        {
            foreach (Label Handle in Handles)
            {
                Handle.Visible = false;
            }
        }

        /// <summary>
        /// Hides the red marks of a locked element.
        /// </summary>
        public void Red_Hide()
        {
            foreach (Label Mark in Red_Marks)
            {
                Mark.Visible = false;
            }
        }

        private void Handle_MouseDown(object sender, MouseEventArgs e)
        {
            if (m_control == null || e.Button != MouseButtons.Left)
            {
                return;
            }
            Moving = true;
            Moved = false;
            Start_Mouse = Control.MousePosition;
            Start_Bounds = m_control.Bounds;
        }

        /// <summary>
        /// Each handle moves the edges it sits on; the element keeps at least MIN_SIZE pixels.
        /// </summary>
        private void Handle_MouseMove(object sender, MouseEventArgs e)
        {
            if (!Moving || m_control == null)
            {
                return;
            }
            int Index = (int)((Label)sender).Tag;
            int dx = Control.MousePosition.X - Start_Mouse.X;
            int dy = Control.MousePosition.Y - Start_Mouse.Y;
            int Left = Start_Bounds.Left, Top = Start_Bounds.Top, Right = Start_Bounds.Right, Bottom = Start_Bounds.Bottom;
            if (Index == 0 || Index == 3 || Index == 5) { Left = Math.Min(Left + dx, Right - MIN_SIZE); }
            if (Index == 2 || Index == 4 || Index == 7) { Right = Math.Max(Right + dx, Left + MIN_SIZE); }
            if (Index == 0 || Index == 1 || Index == 2) { Top = Math.Min(Top + dy, Bottom - MIN_SIZE); }
            if (Index == 5 || Index == 6 || Index == 7) { Bottom = Math.Max(Bottom + dy, Top + MIN_SIZE); }
            m_control.Bounds = Rectangle.FromLTRB(Left, Top, Right, Bottom);
            Moved = true;
            MoveHandles();
            m_control.Parent.Invalidate();
        }

        private void Handle_MouseUp(object sender, MouseEventArgs e)
        {
            Control_MouseUp(sender, e);
        }
        #endregion
    }
}
