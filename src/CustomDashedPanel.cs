/*
 * A Panel that draws two dashed horizontal lines, one just under its top edge and one along its
 * bottom edge, in the color set through BorderColor. Each instance owns one Pen. Changing the
 * color replaces that pen and invalidates the panel, so OnPaint redraws with the new color.
 * Dispose releases the pen along with the control.
 */
using System.Windows.Forms;
using System.Drawing;

namespace PrinoVex.UIFramework
{
    public class CustomDashedPanel : Panel
    {
        /// <summary>
        /// Each panel has its own border color, so setting BorderColor on one panel leaves the
        /// others as they are.
        /// </summary>
        static readonly float penWidth = 1.0f;
        Color _borderColor = Color.Black;
        Pen pen = new Pen(Color.Black, penWidth);

        // Default border color
        [System.ComponentModel.Browsable(true)]
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                // The old pen is disposed before the field is replaced so its GDI+ handle is not
                // held until finalization; the new pen must be assigned right after, because
                // DrawSingleBorder reads this field on every paint.
                pen.Dispose();
                pen = new Pen(_borderColor, penWidth);
                Invalidate();
            }
        }
        private int _edge = 50;

        //Constructor
        public CustomDashedPanel()
        {
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                pen.Dispose();
            }
            base.Dispose(disposing);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawSingleBorder(e.Graphics);
        }

        [System.ComponentModel.Browsable(true)]
        public int Edge
        {
            get { return _edge; }
            set
            {
                _edge = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Dash style and offset are set again on each paint before drawing; for a panel 100 pixels
        /// high, the lines run from x 0 to Width-1 at rows 1 and 99.
        /// </summary>
        void DrawSingleBorder(Graphics graphics)
        {
            pen.DashOffset = 3f;
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            //border top
            graphics.DrawLine(pen, 0, 0+1, Width - 1, 0+1);
            //border bottom
            graphics.DrawLine(pen, 0, Height - 1, Width - 1, Height - 1);
        }

    }
}
