using System;
using System.Drawing;
using System.Windows.Forms;
using PrinoVex.UIFramework;

namespace PrinoVex.UIFramework.Example
{
    /// <summary>
    /// Example host: one form with the library's QuickLinks, a CustomDashedPanel and a TreeView
    /// whose icons come from Images. It does the host's part and no more.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new ExampleForm());
        }
    }

    class ExampleForm : Form
    {
        private readonly Label status = new Label { AutoSize = true };

        public ExampleForm()
        {
            QuickLinks links = new QuickLinks { Location = new Point(8, 8), HeaderText = "Quick Links" };
            links.RaiseProductLink += (sender, e) => status.Text = "Clicked: first link";
            links.RaiseHelp += (sender, e) => status.Text = "Clicked: Help";
            // The right column starts past QuickLinks, whose size grows with the font it scales to.
            int left = links.Right + 8;

            CustomDashedPanel dashed = new CustomDashedPanel { Location = new Point(left, 8), Size = new Size(220, 40) };
            dashed.Controls.Add(new Label { Text = "CustomDashedPanel", Location = new Point(8, 12), AutoSize = true });

            TreeView tree = new TreeView { Location = new Point(left, 0x38), Size = new Size(220, 0x110), ImageList = Images.TreeImages };
            TreeNode mailbox = tree.Nodes.Add("mailbox", "Mailbox", (int)Images.TreeImageIndex.Mailbox, (int)Images.TreeImageIndex.Mailbox);
            foreach (Images.TreeImageIndex folder in new[] { Images.TreeImageIndex.Inbox, Images.TreeImageIndex.Drafts, Images.TreeImageIndex.SentItems, Images.TreeImageIndex.DeletedItems })
            {
                mailbox.Nodes.Add(folder.ToString(), folder.ToString(), (int)folder, (int)folder);
            }
            tree.ExpandAll();
            status.Location = new Point(left, tree.Bottom + 8);

            Text = "PrinoVex.UIFramework example";
            ClientSize = new Size(left + 228, links.Bottom + 8);
            Controls.AddRange(new Control[] { links, dashed, tree, status });
        }
    }
}
