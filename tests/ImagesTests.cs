/*
 * Checks the size of each image list, and that an enum value used as an index lands on the key it
 * names. TreeImages and EmailImages both hold Inbox.ico, each at its own enum's position.
 */
using System.Drawing;
using PrinoVex.UIFramework;
using Xunit;

namespace PrinoVex.UIFramework.Tests
{
    public class ImagesTests
    {
        [Fact]
        public void ListsHoldTheirImagesUnderTheEnumsKeys()
        {
            Assert.Equal(16, Images.MenuImages.Images.Count);
            Assert.Equal(16, Images.TreeImages.Images.Count);
            Assert.Equal(10, Images.EmailImages.Images.Count);
            Assert.Equal(new Size(16, 16), Images.TreeImages.ImageSize);

            Assert.Equal("open.gif", Images.MenuImages.Images.Keys[(int)Images.MenuImageIndex.Open]);
            Assert.Equal("Inbox.ico", Images.TreeImages.Images.Keys[(int)Images.TreeImageIndex.Inbox]);
            Assert.Equal("Inbox.ico", Images.EmailImages.Images.Keys[(int)Images.EmailImageIndex.Inbox]);
        }
    }
}
