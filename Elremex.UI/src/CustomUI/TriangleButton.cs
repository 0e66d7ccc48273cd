/*
 * ImageButton clipped to a triangle. After each paint, refreshTriangle rebuilds the control's
 * Region from the three points, so drawing and mouse input outside the triangle are cut off.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Elremex.UI.CustomUI
{
    public class TriangleButton : ImageButton
    {
        public Point PointOne { get; set; }
        public Point PointTwo { get; set; }
        public Point PointThree { get; set; }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            refreshTriangle();
        }

        public void refreshTriangle()
        {
            // The path and the region it replaces are released; the control keeps only the new one.
            Region old = base.Region;
            using (GraphicsPath path = new GraphicsPath())
            {
                // Points are in client coordinates; e.g. (0,0), (100,0) and (50,100) give a
                // triangle pointing down with its base along the top edge.
                path.AddLines(new Point[] { PointOne, PointTwo, PointThree });
                base.Region = new Region(path);
            }
            if (old != null) old.Dispose();
        }
    }
}
