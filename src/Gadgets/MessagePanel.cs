namespace PrinoVex.UIFramework.Gadgets
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// White panel that QuickLinks' links sit on, under a header strip that shows HeaderText. The
    /// white is drawn in OnPaint, so it shows even when the host makes BackColor transparent.
    /// </summary>
    public class MessagePanel : UserControl
    {
        private Label headerLabel;

        public MessagePanel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The text of the header strip; a line break in it starts a second line.
        /// </summary>
        public string HeaderText
        {
            get
            {
                return this.headerLabel.Text;
            }
            set
            {
                this.headerLabel.Text = value;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.FillRectangle(Brushes.White, 0, this.headerLabel.Height, base.Width, base.Height - this.headerLabel.Height);
            e.Graphics.DrawRectangle(Pens.LightSteelBlue, 0, 0, base.Width - 1, base.Height - 1);
        }

        private void InitializeComponent()
        {
            this.headerLabel = new Label();
            base.SuspendLayout();
            this.headerLabel.BackColor = Color.SteelBlue;
            this.headerLabel.Dock = DockStyle.Top;
            this.headerLabel.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headerLabel.ForeColor = Color.White;
            this.headerLabel.Location = new Point(0, 0);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Padding = new Padding(0x10, 0, 0, 0);
            this.headerLabel.Size = new Size(0x184, 0x22);
            this.headerLabel.TabIndex = 0;
            this.headerLabel.TextAlign = ContentAlignment.MiddleLeft;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.headerLabel);
            base.Name = "MessagePanel";
            base.Size = new Size(0x184, 0x164);
            base.ResumeLayout(false);
        }
    }
}
