// Stand-in for Microsoft Visual Basic Power Packs: a transparent container that fills its parent and
// draws line shapes.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape
    {
        private Color borderColor = SystemColors.WindowText;
        private int borderWidth = 1;

        internal ShapeContainer Parent { get; set; }
        public string Name { get; set; }
        public Color BorderColor { get => borderColor; set { borderColor = value; Parent?.Invalidate(); } }
        public int BorderWidth { get => borderWidth; set { borderWidth = value; Parent?.Invalidate(); } }

        internal abstract void Draw(Graphics graphics);
    }

    public class LineShape : Shape
    {
        private int x1, y1, x2, y2;

        public int X1 { get => x1; set { x1 = value; Parent?.Invalidate(); } }
        public int Y1 { get => y1; set { y1 = value; Parent?.Invalidate(); } }
        public int X2 { get => x2; set { x2 = value; Parent?.Invalidate(); } }
        public int Y2 { get => y2; set { y2 = value; Parent?.Invalidate(); } }

        /// <summary>
        /// This draws only a solid line in BorderColor and BorderWidth. The PowerPacks LineShape
        /// can also be dashed through its BorderStyle, and it takes mouse clicks and focus; nothing
        /// here does.
        /// </summary>
        internal override void Draw(Graphics graphics)
        {
            using (var pen = new Pen(BorderColor, BorderWidth))
                graphics.DrawLine(pen, X1, Y1, X2, Y2);
        }
    }

    public class ShapeCollection : Collection<Shape>
    {
        private readonly ShapeContainer owner;
        internal ShapeCollection(ShapeContainer owner) { this.owner = owner; }

        public void AddRange(Shape[] shapes) { foreach (var shape in shapes) Add(shape); }

        protected override void InsertItem(int index, Shape item) { item.Parent = owner; base.InsertItem(index, item); owner.Invalidate(); }
        protected override void RemoveItem(int index) { this[index].Parent = null; base.RemoveItem(index); owner.Invalidate(); }
    }

    /// <summary>Fills its parent with a transparent background and draws its Shapes, in parent coordinates.</summary>
    public class ShapeContainer : UserControl
    {
        public ShapeContainer()
        {
            Shapes = new ShapeCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
            Dock = DockStyle.Fill;
        }

        public ShapeCollection Shapes { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var shape in Shapes) shape.Draw(e.Graphics);
        }
    }
}
