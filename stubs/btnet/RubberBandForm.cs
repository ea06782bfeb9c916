// Stand-in for btnet.RubberBandForm, the screen-area picker of the BugTracker.NET screen capture
// tool (not served as a package). A borderless window over the whole screen shows a snapshot of
// it; the user drags a rectangle with the mouse (Esc cancels). lastLoc/lastSize give the rectangle
// in screen coordinates; lastSize stays empty when nothing was selected.
using System.Drawing;
using System.Windows.Forms;

namespace btnet
{
    public class RubberBandForm : Form
    {
        public Point lastLoc;
        public Size lastSize;

        private readonly Form _owner;
        private readonly Bitmap _screen;
        private Point _start;
        private bool _dragging;

        public RubberBandForm(Form owner)
        {
            _owner = owner;
            Rectangle bounds = SystemInformation.VirtualScreen;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Bounds = bounds;
            ShowInTaskbar = false;
            TopMost = true;
            KeyPreview = true;
            DoubleBuffered = true;
            Cursor = Cursors.Cross;
            _screen = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(_screen))
            {
                g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            }
            BackgroundImage = _screen;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            _dragging = true;
            _start = e.Location;
            lastSize = Size.Empty;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (!_dragging) return;
            Rectangle r = Rectangle.FromLTRB(System.Math.Min(_start.X, e.X), System.Math.Min(_start.Y, e.Y),
                                             System.Math.Max(_start.X, e.X), System.Math.Max(_start.Y, e.Y));
            lastLoc = PointToScreen(r.Location);
            lastSize = r.Size;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            OnMouseMove(e);
            _dragging = false;
            // The caller copies the area from the screen: the owner must be painted again under it.
            Hide();
            if (_owner != null) _owner.Refresh();
            Application.DoEvents();
            Close();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                lastSize = Size.Empty;
                Close();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_dragging)
            {
                using (Pen pen = new Pen(Color.Red, 2))
                {
                    // drawn just outside the selection, so that the frame is never part of the picture
                    Rectangle r = new Rectangle(PointToClient(lastLoc), lastSize);
                    r.Inflate(2, 2);
                    e.Graphics.DrawRectangle(pen, r);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _screen.Dispose();
            base.Dispose(disposing);
        }
    }
}
