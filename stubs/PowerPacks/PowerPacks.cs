// Stand-in for Microsoft.VisualBasic.PowerPacks (the Visual Basic Power Packs line and shape
// controls): ShapeContainer, ShapeCollection, Shape, SimpleShape, LineShape and RectangleShape,
// with the members the forms' designer code sets. The ShapeContainer paints the outlines of its
// shapes (the printed form's grid); fills are not painted, as FillStyle/BackStyle stay transparent.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape : Component
    {
        private Color borderColor = SystemColors.WindowText;
        private bool visible = true;

        internal ShapeContainer Container_;

        public string Name { get; set; } = "";

        public bool Enabled { get; set; } = true;

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Container_?.Invalidate(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Container_?.Invalidate(); }
        }

        public event EventHandler Click;

        internal abstract void Paint(Graphics g);

        /// <summary>
        /// LineShape keeps this false, so a line never gets a click in this stub, unlike
        /// PowerPacks, where clicking a LineShape raises its Click event.
        /// </summary>
        internal virtual bool HitTest(Point p)
        {
            return false;
        }

        internal void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class LineShape : Shape
    {
        // The designers assign both int literals and floats (536F, (float)(56)).
        public float X1 { get; set; }
        public float Y1 { get; set; }
        public float X2 { get; set; }
        public float Y2 { get; set; }

        internal override void Paint(Graphics g)
        {
            using (Pen pen = new Pen(BorderColor))
                g.DrawLine(pen, X1, Y1, X2, Y2);
        }
    }

    public abstract class SimpleShape : Shape
    {
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Color BackColor { get; set; } = SystemColors.Control;
        public Color FillColor { get; set; } = Color.Black;

        internal override bool HitTest(Point p)
        {
            return new Rectangle(Location, Size).Contains(p);
        }
    }

    public class RectangleShape : SimpleShape
    {
        internal override void Paint(Graphics g)
        {
            if (Size.Width <= 0 || Size.Height <= 0)
                return;
            using (Pen pen = new Pen(BorderColor))
                g.DrawRectangle(pen, Location.X, Location.Y, Size.Width - 1, Size.Height - 1);
        }
    }

    public class ShapeCollection
    {
        private readonly ShapeContainer owner;
        internal readonly List<Shape> Items = new List<Shape>();

        internal ShapeCollection(ShapeContainer owner)
        {
            this.owner = owner;
        }

        public void AddRange(Shape[] shapes)
        {
            foreach (Shape s in shapes)
            {
                if (s == null)
                    continue;
                s.Container_ = owner;
                Items.Add(s);
            }
            owner.Invalidate();
        }
    }

    public class ShapeContainer : UserControl
    {
        public ShapeContainer()
        {
            Shapes = new ShapeCollection(this);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public ShapeCollection Shapes { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape s in Shapes.Items)
                if (s.Visible)
                    s.Paint(e.Graphics);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            for (int i = Shapes.Items.Count - 1; i >= 0; i--)
            {
                Shape s = Shapes.Items[i];
                if (s.Visible && s.Enabled && s.HitTest(e.Location))
                {
                    s.RaiseClick();
                    return;
                }
            }
        }
    }
}
