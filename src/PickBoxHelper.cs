/*
 * Lets the user move and resize the last wired control with the mouse. A left press records the
 * cursor and the control's bounds. Each move then recomputes the bounds from that snapshot plus
 * the whole cursor offset, instead of adding up small steps. Pressing the control puts the eight
 * Label handles on its parent, and they are re-placed after every drag; Remove takes them off.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Avatar
{
    /// <summary>
    /// 选中控件后四周显示 8 个手柄：拖动控件可移动，拖动手柄可改变大小
    /// </summary>
    public class PickBoxHelper
    {
        const int BOX = 8;
        // 手柄的位置：0 左/上，1 中，2 右/下；从左上角起顺时针
        static readonly int[] xs = { 0, 1, 2, 2, 2, 1, 0, 0 };
        static readonly int[] ys = { 0, 0, 0, 1, 2, 2, 2, 1 };
        static readonly Cursor[] cursors = { Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE,
                                             Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE };

        readonly Label[] boxes = new Label[8];
        Control control;
        Point downPoint;        //按下时鼠标的屏幕位置
        Rectangle downBounds;   //按下时控件的位置和大小

        public PickBoxHelper()
        {
            for (int i = 0; i < boxes.Length; i++)
            {
                // Copied so each lambda captures its own handle number; a for loop's variable is
                // shared by all iterations.
                int index = i;
                boxes[i] = new Label { Size = new Size(BOX, BOX), BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Cursor = cursors[i], Visible = false };
                boxes[i].MouseDown += delegate { Down(); };
                boxes[i].MouseMove += (s, e) => { if (e.Button == MouseButtons.Left) Drag(index); };
            }
        }

        /// <summary>
        /// 控件和它的子控件（图片、名称）都可以点击、拖动
        /// </summary>
        public void WireControl(Control ctl)
        {
            control = ctl;
            Wire(ctl);
            foreach (Control child in ctl.Controls) Wire(child);
        }

        void Wire(Control ctl)
        {
            ctl.Cursor = Cursors.SizeAll;
            ctl.MouseDown += delegate { Down(); Show(); };
            ctl.MouseMove += (s, e) => { if (e.Button == MouseButtons.Left) Drag(-1); };
        }

        /// <summary>
        /// 去掉手柄
        /// </summary>
        public void Remove()
        {
            foreach (Label box in boxes)
            {
                box.Visible = false;
                if (box.Parent != null) box.Parent.Controls.Remove(box);
            }
        }

        void Down()
        {
            downPoint = Cursor.Position;
            downBounds = control.Bounds;
        }

        void Show()
        {
            foreach (Label box in boxes)
            {
                // The handles are siblings of the control and use its parent's coordinates, so
                // Place can use control.Bounds as it is.
                if (box.Parent != control.Parent) control.Parent.Controls.Add(box);
                box.Visible = true;
                box.BringToFront();
            }
            Place();
        }

        /// <summary>
        /// 拖动：index 为 -1 时移动控件，否则按手柄改变大小
        /// </summary>
        void Drag(int index)
        {
            int dx = Cursor.Position.X - downPoint.X, dy = Cursor.Position.Y - downPoint.Y;
            Rectangle r = downBounds;
            if (index < 0) r.Offset(dx, dy);
            else
            {
                // Left or top handles move the origin and shrink the size by the same amount,
                // which keeps the opposite edge fixed. For example, handle 0 dragged by (+10,+5)
                // on 100x50 at (20,20) gives 90x45 at (30,25).
                if (xs[index] == 0) { r.X += dx; r.Width -= dx; }
                if (xs[index] == 2) r.Width += dx;
                if (ys[index] == 0) { r.Y += dy; r.Height -= dy; }
                if (ys[index] == 2) r.Height += dy;
            }
            // A result narrower or shorter than 24 px is dropped, so the control keeps its last
            // accepted bounds.
            if (r.Width < BOX * 3 || r.Height < BOX * 3) return;
            control.Bounds = r;
            Place();
        }

        void Place()
        {
            Rectangle r = control.Bounds;
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Location = new Point(r.X + xs[i] * r.Width / 2 - BOX / 2, r.Y + ys[i] * r.Height / 2 - BOX / 2);
        }
    }
}
