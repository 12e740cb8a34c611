/*
 * Loads three shared ImageLists from this class's embedded resources in the static constructor,
 * which runs once before any static member is used, and gives each image a key name. The enums
 * turn named icons into positions in those lists, so a caller can write
 * (int)Images.TreeImageIndex.Inbox instead of a bare number. The tree and email lists share icons,
 * and the email list is the tree list's entries 6 to 15 moved down by six: Inbox is 10 in
 * TreeImageIndex and 4 in EmailImageIndex.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace PrinoVex.UIFramework
{
    public static class Images
    {
        public static ImageList MenuImages = new ImageList();
        public static ImageList TreeImages = new ImageList();
        public static ImageList EmailImages = new ImageList();

        /// <summary>
        /// Values must match the key order set in the static constructor; the jumps skip images
        /// that have no enum name, so Open = 8 steps over home1.gif at 7, and SaveMsg = 13 steps
        /// over save-file1.gif at 12.
        /// </summary>
        public enum MenuImageIndex
        {
            About,
            Buy,
            Close,
            Exit,
            Help,
            HelpContents,
            Home,
            Open = 8,
            Save,
            SaveEML,
            SaveFile,
            SaveMsg = 13,
            SavePST,
            Support
        };

        /// <summary>
        /// Mailbox = 4 steps over machine1.gif at position 3, so the names after it line up with
        /// positions 5 to 15 in the key list.
        /// </summary>
        public enum TreeImageIndex
        {
            ExchangeServer = 0,
            HarddiskPartition,
            Machine,
            Mailbox = 4,
            MailStore,
            Calendars,
            Contacts,
            DeletedItems,
            Drafts,
            Inbox,
            Notes,
            Outbox,
            SentItems,
            Tasks,
            Folder,
        };

        /// <summary>
        /// Every value is written out and runs 0 to 9, matching the ten key names given to
        /// EmailImages.
        /// </summary>
        public enum EmailImageIndex
        {
            Calendars = 0,
            Contacts = 1,
            DeletedItems = 2,
            Drafts = 3,
            Inbox = 4,
            Notes = 5,
            Outbox = 6,
            SentItems = 7,
            Tasks = 8,
            Folder = 9,
        };

        static Images()
        {
            // The resource manager is built for typeof(Images), so the image streams are looked up
            // among this class's resources under the names passed to GetObject.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Images));

            // 
            // MenuImages
            // 
            
            MenuImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("MenuImages.ImageStream")));
            // SetKeyName names an image that is already in the list, so the stream must be loaded
            // first; the key names let callers find an image by name as well as by index.
            MenuImages.TransparentColor = System.Drawing.Color.Transparent;
            MenuImages.Images.SetKeyName(0, "about.gif");
            MenuImages.Images.SetKeyName(1, "buy.gif");
            MenuImages.Images.SetKeyName(2, "close.gif");
            MenuImages.Images.SetKeyName(3, "exit.gif");
            MenuImages.Images.SetKeyName(4, "help.gif");
            MenuImages.Images.SetKeyName(5, "help-content.gif");
            MenuImages.Images.SetKeyName(6, "home.gif");
            MenuImages.Images.SetKeyName(7, "home1.gif");
            MenuImages.Images.SetKeyName(8, "open.gif");
            MenuImages.Images.SetKeyName(9, "save.gif");
            MenuImages.Images.SetKeyName(10, "save-eml.gif");
            MenuImages.Images.SetKeyName(11, "save-file.gif");
            MenuImages.Images.SetKeyName(12, "save-file1.gif");
            MenuImages.Images.SetKeyName(13, "save-msg.gif");
            MenuImages.Images.SetKeyName(14, "save-pst.gif");
            MenuImages.Images.SetKeyName(15, "support.gif");

            // 
            // TreeImages
            // 
            
            TreeImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("TreeImages.ImageStream")));
            TreeImages.TransparentColor = System.Drawing.Color.Transparent;
            TreeImages.Images.SetKeyName(0, "exchange-server.gif");
            TreeImages.Images.SetKeyName(1, "harddisk-partition1.gif");
            TreeImages.Images.SetKeyName(2, "machine.gif");
            TreeImages.Images.SetKeyName(3, "machine1.gif");
            TreeImages.Images.SetKeyName(4, "mailbox.gif");
            TreeImages.Images.SetKeyName(5, "mail-store.gif");
            TreeImages.Images.SetKeyName(6, "Calendars.ico");
            TreeImages.Images.SetKeyName(7, "contact.ico");
            TreeImages.Images.SetKeyName(8, "DeletedItems.ico");
            TreeImages.Images.SetKeyName(9, "Drafts.ico");
            TreeImages.Images.SetKeyName(10, "Inbox.ico");
            TreeImages.Images.SetKeyName(11, "Notes.ico");
            TreeImages.Images.SetKeyName(12, "Outbox.ico");
            TreeImages.Images.SetKeyName(13, "SentItems.ico");
            TreeImages.Images.SetKeyName(14, "Tasks.ico");
            TreeImages.Images.SetKeyName(15, "folder-close.gif");
            
            // 
            // EmailImages
            // 
            
            EmailImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("EmailImages.ImageStream")));
            EmailImages.TransparentColor = System.Drawing.Color.Transparent;
            EmailImages.Images.SetKeyName(0, "Calendars.ico");
            EmailImages.Images.SetKeyName(1, "contact.ico");
            EmailImages.Images.SetKeyName(2, "DeletedItems.ico");
            EmailImages.Images.SetKeyName(3, "Drafts.ico");
            EmailImages.Images.SetKeyName(4, "Inbox.ico");
            EmailImages.Images.SetKeyName(5, "Notes.ico");
            EmailImages.Images.SetKeyName(6, "Outbox.ico");
            EmailImages.Images.SetKeyName(7, "SentItems.ico");
            EmailImages.Images.SetKeyName(8, "Tasks.ico");
            EmailImages.Images.SetKeyName(9, "folder-close.gif");
           
        }

    }
	/// <summary>
	/// Nine placements: three along the top, the two side centers, the exact middle, and three
	/// along the bottom.
	/// </summary>
	public enum ImagePosition
	{
		TopLeft,
		TopCenter,
		TopRight,
		CenterLeft,
		CenterRight,
		AbsoluteMiddle,
		BottomLeft,
		BottomCenter,
		BottomRight
	};
}
