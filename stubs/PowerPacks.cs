// Stand-in for Microsoft.VisualBasic.PowerPacks' line shapes, which are not on this machine: a
// ShapeContainer is a control that paints its LineShapes.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape
    {
        public string Name { get; set; }
        public Color BorderColor { get; set; }

        internal abstract void Paint(Graphics i_graphics);
    }

    public class LineShape : Shape
    {
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int X2 { get; set; }
        public int Y2 { get; set; }

        internal override void Paint(Graphics i_graphics)
        {
            using (Pen pen = new Pen(BorderColor))
                i_graphics.DrawLine(pen, X1, Y1, X2, Y2);
        }
    }

    /// <summary>
    /// Paints its shapes on its parent's surface and takes no room of its own, so that the
    /// controls beside it stay in sight.
    /// </summary>
    public class ShapeContainer : Control
    {
        private readonly List<Shape> m_shapes = new List<Shape>();

        public List<Shape> Shapes
        {
            get { return m_shapes; }
        }

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
                Parent.Paint += parent_Paint;
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, 0, 0, specified);
        }

        private void parent_Paint(object sender, PaintEventArgs e)
        {
            if (Visible)
                foreach (Shape shape in m_shapes)
                    shape.Paint(e.Graphics);
        }
    }
}
