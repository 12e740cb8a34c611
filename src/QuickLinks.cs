/*
 * Builds a white panel of five link labels, each with a description line under it, laid over a
 * MessagePanel that carries a header. Clicking the first or second link raises RaiseProductLink or
 * RaiseHelp, so the host decides what happens. The other three links read a URL from Settings by
 * key and pass it to Util.LaunchWebsite. The host can replace every caption and description
 * through string properties. Each property keeps the value as given and puts a display copy into
 * its label, broken once at a space when the value is longer than 60 characters. Some properties
 * write the same label, so whichever is set last is what shows.
 */
namespace PrinoVex.UIFramework
{
    using Gadgets;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class QuickLinks : UserControl
    {
        private IContainer components = null;
        private LinkLabel firstLink;
        private Label firstLinkText;
        private Label OnlineSupportText;
        private LinkLabel onlineSupport;
        private Label helpText;
        private LinkLabel helpLink;
        private Label reportIssueText;
        private LinkLabel reportIssue;
        private Label KnowledgeBaseText;
        private LinkLabel linkLabelKnowledgeBase;
        private MessagePanel linkPanel;
        /// <summary>
        /// Multicast delegates behind RaiseHelp and RaiseProductLink. Each stays null while nothing
        /// is subscribed, and the click handlers test for that before invoking.
        /// </summary>
        private CallBackHandler helpHandler;
        private CallBackHandler productLinkHandler;
        /// <summary>
        /// These backing fields keep each value exactly as passed, including null. The getters
        /// therefore return the unwrapped text, not the text the label shows.
        /// </summary>
        private string firstlink;
        private string firstlinktext;
        private string secondlink;
        private string secondlinktext;
        private string thirdlink;
        private string thirdlinktext;
        private string forthlink;
        private string forthlinktext;
        private string fifthlink;
        private string fifthlinktext;
        private string headertext;

        public event CallBackHandler RaiseHelp
        {
            // Synchronized locks the instance for the whole accessor, so two threads subscribing
            // at once cannot overwrite each other's Combine result.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add    {
                this.helpHandler = (CallBackHandler) Delegate.Combine(this.helpHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove    {
                this.helpHandler = (CallBackHandler) Delegate.Remove(this.helpHandler, value);
            }
        }

        public event CallBackHandler RaiseProductLink
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add    {
                this.productLinkHandler = (CallBackHandler) Delegate.Combine(this.productLinkHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove    {
                this.productLinkHandler = (CallBackHandler) Delegate.Remove(this.productLinkHandler, value);
            }
        }

        public QuickLinks()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only the components container is disposed here. The child controls are disposed by the
        /// base class through its Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Forwards the click as RaiseProductLink, with this control as sender and the original
        /// click args wrapped in LinkEventArgs. With no subscribers the click does nothing.
        /// </summary>
        private void firstLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.productLinkHandler != null)
            {
                this.productLinkHandler(this, new LinkEventArgs(e));
            }
        }

        /// <summary>
        /// Forwards the click as RaiseHelp, in the same way the first link forwards
        /// RaiseProductLink.
        /// </summary>
        private void helpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.helpHandler != null)
            {
                this.helpHandler(this, new LinkEventArgs(e));
            }
        }

        /// <summary>
        /// All five link/description pairs sit at x = 18 and run down the control: first at y 37,
        /// help at 93, knowledge base at 146, report issue at 212 and online support at 281. Each
        /// description sits about 20 pixels below its link. linkPanel fills 388 by 356 from the
        /// origin and is added to Controls last. Controls added earlier are drawn in front, so the
        /// panel stays behind every label. SuspendLayout and ResumeLayout batch the layout work
        /// until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.firstLink = new LinkLabel();
            this.firstLinkText = new Label();
            this.OnlineSupportText = new Label();
            this.onlineSupport = new LinkLabel();
            this.helpText = new Label();
            this.helpLink = new LinkLabel();
            this.reportIssueText = new Label();
            this.reportIssue = new LinkLabel();
            this.KnowledgeBaseText = new Label();
            this.linkLabelKnowledgeBase = new LinkLabel();
            this.linkPanel = new MessagePanel();
            base.SuspendLayout();
            this.firstLink.AutoSize = true;
            this.firstLink.BackColor = Color.White;
            this.firstLink.Font = new Font("Verdana", 9.75f, FontStyle.Italic | FontStyle.Bold, GraphicsUnit.Point, 0);
            this.firstLink.LinkColor = Color.SteelBlue;
            this.firstLink.Location = new Point(0x12, 0x25);
            this.firstLink.Name = "firstLink";
            this.firstLink.Size = new Size(0x48, 0x10);
            this.firstLink.TabIndex = 1;
            this.firstLink.TabStop = true;
            this.firstLink.Text = "Scan OST";
            this.firstLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.firstLink_LinkClicked);
            this.firstLinkText.AutoSize = true;
            this.firstLinkText.BackColor = Color.White;
            this.firstLinkText.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.firstLinkText.Location = new Point(0x12, 0x3a);
            this.firstLinkText.Name = "firstLinkText";
            this.firstLinkText.Size = new Size(0x183, 13);
            this.firstLinkText.TabIndex = 2;
            this.firstLinkText.Text = "Scan corrupt OST file using PrinoVex Corruption Recovery Engine.\r\n";
            this.OnlineSupportText.AutoSize = true;
            this.OnlineSupportText.BackColor = Color.White;
            this.OnlineSupportText.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.OnlineSupportText.Location = new Point(0x12, 0x12d);
            this.OnlineSupportText.Name = "OnlineSupportText";
            this.OnlineSupportText.Size = new Size(0x13f, 0x27);
            this.OnlineSupportText.TabIndex = 4;
            this.OnlineSupportText.Text = "Live Chat with PrinoVex Certified Recovery Expert for \r\ntroubleshooting.\r\n\r\n";
            this.onlineSupport.AutoSize = true;
            this.onlineSupport.BackColor = Color.White;
            this.onlineSupport.Font = new Font("Verdana", 9.75f, FontStyle.Italic | FontStyle.Bold, GraphicsUnit.Point, 0);
            this.onlineSupport.LinkColor = Color.SteelBlue;
            this.onlineSupport.Location = new Point(0x12, 0x119);
            this.onlineSupport.Name = "onlineSupport";
            this.onlineSupport.Size = new Size(0x72, 0x10);
            this.onlineSupport.TabIndex = 3;
            this.onlineSupport.TabStop = true;
            this.onlineSupport.Text = "Online Support";
            this.onlineSupport.LinkClicked += new LinkLabelLinkClickedEventHandler(this.onlineSupport_LinkClicked);
            this.helpText.AutoSize = true;
            this.helpText.BackColor = Color.White;
            this.helpText.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.helpText.Location = new Point(0x12, 0x72);
            this.helpText.Name = "helpText";
            this.helpText.Size = new Size(0x142, 0x1a);
            this.helpText.TabIndex = 6;
            this.helpText.Text = "Read about PrinoVex OST Recovery tool and its usage.\r\n\r\n";
            this.helpLink.AutoSize = true;
            this.helpLink.BackColor = Color.White;
            this.helpLink.Font = new Font("Verdana", 9.75f, FontStyle.Italic | FontStyle.Bold, GraphicsUnit.Point, 0);
            this.helpLink.LinkColor = Color.SteelBlue;
            this.helpLink.Location = new Point(0x12, 0x5d);
            this.helpLink.Name = "helpLink";
            this.helpLink.Size = new Size(0x29, 0x10);
            this.helpLink.TabIndex = 5;
            this.helpLink.TabStop = true;
            this.helpLink.Text = "Help";
            this.helpLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.helpLink_LinkClicked);
            this.reportIssueText.AutoSize = true;
            this.reportIssueText.BackColor = Color.White;
            this.reportIssueText.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.reportIssueText.Location = new Point(0x12, 0xe9);
            this.reportIssueText.Name = "reportIssueText";
            this.reportIssueText.Size = new Size(0x147, 0x27);
            this.reportIssueText.TabIndex = 8;
            this.reportIssueText.Text = "Submit ticket related to products issues such as file not \r\ngetting repaired or product not working.\r\n\r\n";
            this.reportIssue.AutoSize = true;
            this.reportIssue.BackColor = Color.White;
            this.reportIssue.Font = new Font("Verdana", 9.75f, FontStyle.Italic | FontStyle.Bold, GraphicsUnit.Point, 0);
            this.reportIssue.LinkColor = Color.SteelBlue;
            this.reportIssue.Location = new Point(0x12, 0xd4);
            this.reportIssue.Name = "reportIssue";
            this.reportIssue.Size = new Size(0x65, 0x10);
            this.reportIssue.TabIndex = 7;
            this.reportIssue.TabStop = true;
            this.reportIssue.Text = "Report Issue";
            this.reportIssue.LinkClicked += new LinkLabelLinkClickedEventHandler(this.reportIssue_LinkClicked);
            this.KnowledgeBaseText.AutoSize = true;
            this.KnowledgeBaseText.BackColor = Color.White;
            this.KnowledgeBaseText.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.KnowledgeBaseText.Location = new Point(0x12, 0xa7);
            this.KnowledgeBaseText.Name = "KnowledgeBaseText";
            this.KnowledgeBaseText.Size = new Size(0x179, 0x1a);
            this.KnowledgeBaseText.TabIndex = 10;
            this.KnowledgeBaseText.Text = "Articles, FAQS, Known Issues and related material can be found \r\nhere.\r\n";
            this.linkLabelKnowledgeBase.AutoSize = true;
            this.linkLabelKnowledgeBase.BackColor = Color.White;
            this.linkLabelKnowledgeBase.Font = new Font("Verdana", 9.75f, FontStyle.Italic | FontStyle.Bold, GraphicsUnit.Point, 0);
            this.linkLabelKnowledgeBase.LinkColor = Color.SteelBlue;
            this.linkLabelKnowledgeBase.Location = new Point(0x12, 0x92);
            this.linkLabelKnowledgeBase.Name = "linkLabelKnowledgeBase";
            this.linkLabelKnowledgeBase.Size = new Size(0x7f, 0x10);
            this.linkLabelKnowledgeBase.TabIndex = 9;
            this.linkLabelKnowledgeBase.TabStop = true;
            this.linkLabelKnowledgeBase.Text = "Knowledge Base";
            this.linkLabelKnowledgeBase.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelKnowledgeBase_LinkClicked);
            this.linkPanel.BackColor = Color.Transparent;
            this.linkPanel.Location = new Point(0, 0);
            this.linkPanel.Margin = new Padding(0);
            this.linkPanel.Name = "linkPanel";
            this.linkPanel.Size = new Size(0x184, 0x164);
            this.linkPanel.TabIndex = 11;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.KnowledgeBaseText);
            base.Controls.Add(this.linkLabelKnowledgeBase);
            base.Controls.Add(this.reportIssueText);
            base.Controls.Add(this.reportIssue);
            base.Controls.Add(this.helpText);
            base.Controls.Add(this.helpLink);
            base.Controls.Add(this.OnlineSupportText);
            base.Controls.Add(this.onlineSupport);
            base.Controls.Add(this.firstLinkText);
            base.Controls.Add(this.firstLink);
            base.Controls.Add(this.linkPanel);
            base.Name = "QuickLinks";
            base.Size = new Size(0x184, 0x166);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The URL is looked up under the key "KnowledgeBase" on every click rather than kept in
        /// the control. ThirdLink only changes the caption, not the address opened here.
        /// </summary>
        private void linkLabelKnowledgeBase_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Util.LaunchWebsite(Settings.GetSettingValue("KnowledgeBase"));
        }

        private void linkPanel_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the address stored under "OnlineSupport", read fresh on each click. FifthLink
        /// changes only the visible caption.
        /// </summary>
        private void onlineSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Util.LaunchWebsite(Settings.GetSettingValue("OnlineSupport"));
        }

        /// <summary>
        /// Opens the address stored under "ReportIssue", read fresh on each click. ForthLink
        /// changes only the visible caption.
        /// </summary>
        private void reportIssue_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Util.LaunchWebsite(Settings.GetSettingValue("ReportIssue"));
        }

        /// <summary>
        /// Caption of the onlineSupport link, the bottom one, despite the ordinal name.
        /// </summary>
        public string FifthLink
        {
            get
            {
                return this.fifthlink;
            }
            set
            {
                // Take a 70-character value whose first space at or after index 50 is at index 55.
                // The label gets characters 0–54, a newline, then the 14 characters 56–69. The
                // space is dropped and only one break is made. A value of 60 characters or fewer,
                // or one with no space from index 50 on, is shown unchanged. Null leaves the
                // label's current text in place. Every other setter that tests the 60-character
                // length works the same way.
                if ((value != null) && (value.Length > 60) && (value.IndexOf(' ', 50) >= 0))
                {
                    int startIndex = value.IndexOf(' ', 50);
                    this.onlineSupport.Text = value.Substring(0, startIndex) + Environment.NewLine + value.Substring(startIndex + 1, (value.Length - 1) - startIndex);
                }
                else if (value != null)
                {
                    this.onlineSupport.Text = value;
                }
                // The raw value is stored even when the label was not updated.
                this.fifthlink = value;
            }
        }

        /// <summary>
        /// Description line under the online support link.
        /// </summary>
        public string FifthLinkText
        {
            get
            {
                return this.fifthlinktext;
            }
            set
            {
                if ((value != null) && (value.Length > 60) && (value.IndexOf(' ', 50) >= 0))
                {
                    int startIndex = value.IndexOf(' ', 50);
                    this.OnlineSupportText.Text = value.Substring(0, startIndex) + Environment.NewLine + value.Substring(startIndex + 1, (value.Length - 1) - startIndex);
                }
                else if (value != null)
                {
                    this.OnlineSupportText.Text = value;
                }
                this.fifthlinktext = value;
            }
        }

        /// <summary>
        /// Caption of the top link, whose click raises RaiseProductLink.
        /// </summary>
        public string FirstLink
        {
            get
            {
                return this.firstlink;
            }
            set
            {
                if ((value != null) && (value.Length > 60) && (value.IndexOf(' ', 50) >= 0))
                {
                    int startIndex = value.IndexOf(' ', 50);
                    this.firstLink.Text = value.Substring(0, startIndex) + Environment.NewLine + value.Substring(startIndex + 1, (value.Length - 1) - startIndex);
                }
                else if (value != null)
                {
                    this.firstLink.Text = value;
                }
                this.firstlink = value;
            }
        }

        /// <summary>
        /// Writes the same label as ProductStartLinkText, so whichever of the two was set last is
        /// what shows.
        /// </summary>
        public string FirstLinkText
        {
            get
            {
                return this.firstlinktext;
            }
            set
            {
                if ((value != null) && (value.Length > 60) && (value.IndexOf(' ', 50) >= 0))
                {
                    int startIndex = value.IndexOf(' ', 50);
                    this.firstLinkText.Text = value.Substring(0, startIndex) + Environment.NewLine + value.Substring(startIndex + 1, (value.Length - 1) - startIndex);
                }
                else if (value != null)
                {
                    this.firstLinkText.Text = value;
                }
                this.firstlinktext = value;
            }
        }

        /// <summary>
        /// Caption of the report issue link, fourth from the top.
        /// </summary>
        public string ForthLink
        {
            get
            {
                return this.forthlink;
            }
            set
            {
                if ((value != null) && (value.Length > 60) && (value.IndexOf(' ', 50) >= 0))
                {
                    int startIndex = value.IndexOf(' ', 50);
                    this.reportIssue.Text = value.Substring(0, startIndex) + Environment.NewLine + value.Substring(startIndex + 1, (value.Length - 1) - startIndex);
                }
                else if (value != null)
                {
                    this.reportIssue.Text = value;
                }
                this.forthlink = value;
            }
        }

        /// <summary>
        /// Description line under the report issue link.
        /// </summary>
        public string ForthLinkText
        {
            get
            {
                return this.forthlinktext;
            }
            set
            {
                if ((value != null) && (value.Length > 60) && (value.IndexOf(' ', 50) >= 0))
                {
                    int startIndex = value.IndexOf(' ', 50);
                    this.reportIssueText.Text = value.Substring(0, startIndex) + Environment.NewLine + value.Substring(startIndex + 1, (value.Length - 1) - startIndex);
                }
                else if (value != null)
                {
                    this.reportIssueText.Text = value;
                }
                this.forthlinktext = value;
            }
        }

        /// <summary>
        /// Passes the wrapped text to the panel's HeaderText and keeps the raw value for the
        /// getter.
        /// </summary>
        public string HeaderText
        {
            get
            {
                return this.headertext;
            }
            set
            {
                if ((value != null) && (value.Length > 60) && (value.IndexOf(' ', 50) >= 0))
                {
                    int startIndex = value.IndexOf(' ', 50);
                    this.linkPanel.HeaderText = value.Substring(0, startIndex) + Environment.NewLine + value.Substring(startIndex + 1, (value.Length - 1) - startIndex);
                }
                else if (value != null)
                {
                    this.linkPanel.HeaderText = value;
                }
                this.headertext = value;
            }
        }

        /// <summary>
        /// This property is write-only and has no backing field. A value longer than 40 characters
        /// is split at the fixed index 39, whether or not a space is there, so a word can be cut.
        /// It writes the same label as SecondLinkText, and the later assignment wins.
        /// </summary>
        public string HelpLinkText
        {
            set
            {
                if (value.Length > 40)
                {
                    // A 45-character value shows characters 0–38, a newline, then characters
                    // 39–44.
                    this.helpText.Text = value.Substring(0, 0x27) + Environment.NewLine + value.Substring(0x27);
                }
                else
                {
                    this.helpText.Text = value;
                }
            }
        }

        public string ProductStartLinkText
        {
            set
            {
                // Uses the same fixed split at index 39 as HelpLinkText but targets firstLinkText,
                // which FirstLinkText also writes.
                if (value.Length > 40)
                {
                    this.firstLinkText.Text = value.Substring(0, 0x27) + Environment.NewLine + value.Substring(0x27);
                }
                else
                {
                    this.firstLinkText.Text = value;
                }
            }
        }

        /// <summary>
        /// Caption of the help link, second from the top, whose click raises RaiseHelp.
        /// </summary>
        public string SecondLink
        {
            get
            {
                return this.secondlink;
            }
            set
            {
                if ((value != null) && (value.Length > 60) && (value.IndexOf(' ', 50) >= 0))
                {
                    int startIndex = value.IndexOf(' ', 50);
                    this.helpLink.Text = value.Substring(0, startIndex) + Environment.NewLine + value.Substring(startIndex + 1, (value.Length - 1) - startIndex);
                }
                else if (value != null)
                {
                    this.helpLink.Text = value;
                }
                this.secondlink = value;
            }
        }

        /// <summary>
        /// Description under the help link. It shares that label with HelpLinkText.
        /// </summary>
        public string SecondLinkText
        {
            get
            {
                return this.secondlinktext;
            }
            set
            {
                if ((value != null) && (value.Length > 60) && (value.IndexOf(' ', 50) >= 0))
                {
                    int startIndex = value.IndexOf(' ', 50);
                    this.helpText.Text = value.Substring(0, startIndex) + Environment.NewLine + value.Substring(startIndex + 1, (value.Length - 1) - startIndex);
                }
                else if (value != null)
                {
                    this.helpText.Text = value;
                }
                this.secondlinktext = value;
            }
        }

        /// <summary>
        /// Caption of the knowledge base link, third from the top.
        /// </summary>
        public string ThirdLink
        {
            get
            {
                return this.thirdlink;
            }
            set
            {
                if ((value != null) && (value.Length > 60) && (value.IndexOf(' ', 50) >= 0))
                {
                    int startIndex = value.IndexOf(' ', 50);
                    this.linkLabelKnowledgeBase.Text = value.Substring(0, startIndex) + Environment.NewLine + value.Substring(startIndex + 1, (value.Length - 1) - startIndex);
                }
                else if (value != null)
                {
                    this.linkLabelKnowledgeBase.Text = value;
                }
                this.thirdlink = value;
            }
        }

        /// <summary>
        /// Description line under the knowledge base link.
        /// </summary>
        public string ThirdLinkText
        {
            get
            {
                return this.thirdlinktext;
            }
            set
            {
                if ((value != null) && (value.Length > 60) && (value.IndexOf(' ', 50) >= 0))
                {
                    int startIndex = value.IndexOf(' ', 50);
                    this.KnowledgeBaseText.Text = value.Substring(0, startIndex) + Environment.NewLine + value.Substring(startIndex + 1, (value.Length - 1) - startIndex);
                }
                else if (value != null)
                {
                    this.KnowledgeBaseText.Text = value;
                }
                this.thirdlinktext = value;
            }
        }

        /// <summary>
        /// Signature shared by RaiseHelp and RaiseProductLink. The sender is always this control,
        /// and the args wrap the original link-click event.
        /// </summary>
        public delegate void CallBackHandler(object sender, LinkEventArgs e);
    }
}
