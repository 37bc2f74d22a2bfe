/*
 * Makes a control draggable with the mouse. Each Init call attaches MouseDown, MouseMove and
 * MouseUp handlers that share a drag flag and a start point held in closures, and moves a
 * container (by default the control itself) along the allowed axes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Project_ID_Card_Part1;

namespace Helper
{
    class ControlMover
    {
        Form1 f1;
        public ControlMover(Form1 call)
        {
            f1 = call;
        }
        public enum Direction
        {
            Any,
            Horizontal,
            Vertical
        }

        public  void Init(Control control)
        {
            Init(control, Direction.Any);
        }

        public void Init(Control control, Direction direction)
        {
            Init(control, control, direction);
        }

        public void Init(Control control, Control container, Direction direction)
        {
            // These locals are captured by the three lambdas, so each Init call gets its own drag
            // state; calling Init twice on one control adds a second set of handlers.
            bool Dragging = false;
            Point DragStart = Point.Empty;
            control.MouseDown += new MouseEventHandler((sender, e) => { Dragging = true; DragStart = new Point(e.X, e.Y); control.Capture = true; });
            control.MouseUp += new MouseEventHandler((sender, e) => { Dragging = false; control.Capture = false; });
            control.MouseMove += new MouseEventHandler((sender, e) =>
            {

                if (Dragging)
                {
                    // e.X is relative to the control, so the container moves by the pointer's
                    // offset from the press point: with DragStart.X 10 and e.X 25, Left grows by
                    // 15, and Math.Max stops it below zero.
                    if (direction != Direction.Vertical)
                        container.Left = Math.Max(0, e.X + container.Left - DragStart.X);
                    
                    if (direction != Direction.Horizontal)
                        container.Top = Math.Max(0, e.Y + container.Top - DragStart.Y);
                }
            });
        }
    }
}
