/*
 * An internal Panel that draws one dashed line along its top row in the color set through
 * BorderColor. As in CustomDashedPanel, each instance owns a Pen; setting BorderColor disposes it,
 * builds a new one, and invalidates the panel so OnPaint redraws, and Dispose releases the pen.
 */
using System.Windows.Forms;
using System.Drawing;

namespace PrinoVex.UIFramework
{
    internal class TopDottedLinePanel : Panel
    {
        static readonly float penWidth = 1.0f;
        /// <summary>
        /// Each panel has its own border color, so changing BorderColor on one panel leaves the
        /// others as they are.
        /// </summary>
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
                // The old pen is disposed before the new one is assigned, and paint reads the
                // field, so these two steps stay together.
                pen.Dispose();
                pen = new Pen(_borderColor, penWidth);
                Invalidate();
            }
        }
        private int _edge = 50;

        //Constructor
        public TopDottedLinePanel()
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
        /// Unlike CustomDashedPanel, the line sits on row 0 and runs from x 0 to Width, so a
        /// 200-pixel-wide panel gets a line from 0 to 200.
        /// </summary>
        void DrawSingleBorder(Graphics graphics)
        {
            pen.DashOffset = 3f;
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            //border top
            graphics.DrawLine(pen, 0, 0,this.Width, 0);
        }

    }
}
