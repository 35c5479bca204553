// Stand-in for the Microsoft.VisualBasic.PowerPacks line shapes, which no package registry serves.
// It holds only the members the main window's InitializeComponent uses: a ShapeContainer control
// that paints the LineShapes added to it.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape
    {
        public string Name { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public int BorderWidth { get; set; } = 1;
        public Color SelectionColor { get; set; } = Color.Black;
        internal abstract void Paint(Graphics g);
    }

    public class LineShape : Shape
    {
        public int X1 { get; set; }
        public int X2 { get; set; }
        public int Y1 { get; set; }
        public int Y2 { get; set; }

        /// <summary>
        /// Draws a solid line only: this stub has no BorderStyle, unlike the PowerPacks LineShape,
        /// so its dashed and dotted styles cannot be shown here.
        /// </summary>
        internal override void Paint(Graphics g)
        {
            using (Pen pen = new Pen(BorderColor, BorderWidth))
                g.DrawLine(pen, X1, Y1, X2, Y2);
        }
    }

    public class ShapeCollection
    {
        private readonly ShapeContainer owner;
        private readonly List<Shape> shapes = new List<Shape>();

        internal ShapeCollection(ShapeContainer owner) { this.owner = owner; }

        internal IEnumerable<Shape> Items { get { return shapes; } }

        public void AddRange(Shape[] items)
        {
            shapes.AddRange(items);
            owner.Invalidate();
        }
    }

    public class ShapeContainer : UserControl
    {
        public ShapeContainer()
        {
            Shapes = new ShapeCollection(this);
            Dock = DockStyle.Fill;
            BackColor = Color.Transparent;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public ShapeCollection Shapes { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in Shapes.Items)
                shape.Paint(e.Graphics);
        }
    }
}
