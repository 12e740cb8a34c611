/*
 * Drives QuickLinks through its public properties and events and reads the results from its child
 * controls, found by name in its Controls collection. Clicks call LinkLabel's protected
 * OnLinkClicked, so no window or mouse is needed. xUnit makes a new class instance for each test,
 * so every test starts from a fresh QuickLinks.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PrinoVex.UIFramework;
using PrinoVex.UIFramework.Gadgets;
using Xunit;

// Windows Forms under Mono wants its controls made and used one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrinoVex.UIFramework.Tests
{
    public class QuickLinksTests
    {
        private readonly QuickLinks links = new QuickLinks();

        private string LabelText(string name)
        {
            return links.Controls[name].Text;
        }

        private void Click(string name)
        {
            LinkLabel label = (LinkLabel)links.Controls[name];
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
        }

        [Theory]
        [InlineData("FirstLink", "firstLink")]
        [InlineData("FirstLinkText", "firstLinkText")]
        [InlineData("SecondLink", "helpLink")]
        [InlineData("SecondLinkText", "helpText")]
        [InlineData("ThirdLink", "linkLabelKnowledgeBase")]
        [InlineData("ThirdLinkText", "KnowledgeBaseText")]
        [InlineData("ForthLink", "reportIssue")]
        [InlineData("ForthLinkText", "reportIssueText")]
        [InlineData("FifthLink", "onlineSupport")]
        [InlineData("FifthLinkText", "OnlineSupportText")]
        public void CaptionLandsOnItsLabelAndNullLeavesIt(string property, string label)
        {
            // Each property name maps to the child label it writes. Null must leave the label's
            // text alone while the getter returns null, so the getter answers from a stored value
            // and not from the label.
            PropertyInfo caption = typeof(QuickLinks).GetProperty(property);
            caption.SetValue(links, "Scan PST");
            Assert.Equal("Scan PST", LabelText(label));

            caption.SetValue(links, null);
            Assert.Equal("Scan PST", LabelText(label));
            Assert.Null(caption.GetValue(links));
        }

        [Fact]
        public void LongCaptionBreaksAtFirstSpaceFromIndex50()
        {
            // The a's fill indices 0–44 and the b's 46–54, so the spaces sit at 45 and 55. Only
            // the one at 55 is at or past 50, and it becomes a line break, while the property
            // still returns the unbroken caption.
            string value = new string('a', 45) + " " + new string('b', 9) + " tail of the caption";
            links.FirstLink = value;
            Assert.Equal(new string('a', 45) + " " + new string('b', 9) + Environment.NewLine + "tail of the caption", LabelText("firstLink"));
            Assert.Equal(value, links.FirstLink);

            // Its only space is at index 30 in a 66-character string, so no space lies at or past
            // 50 and the label keeps the caption unchanged.
            string noLateSpace = new string('c', 30) + " " + new string('d', 35);
            links.FirstLink = noLateSpace;
            Assert.Equal(noLateSpace, LabelText("firstLink"));
        }

        [Fact]
        public void HeaderTextReachesMessagePanel()
        {
            links.HeaderText = "Quick Links";
            Assert.Equal("Quick Links", ((MessagePanel)links.Controls["linkPanel"]).HeaderText);
        }

        [Theory]
        [InlineData("firstLink", "RaiseProductLink")]
        [InlineData("helpLink", "RaiseHelp")]
        public void ClickRaisesEventWithTheClickArguments(string label, string eventName)
        {
            // Clicking before any handler is attached must not throw.
            Click(label);

            object sender = null;
            LinkEventArgs args = null;
            QuickLinks.CallBackHandler handler = (s, e) => { sender = s; args = e; };
            typeof(QuickLinks).GetEvent(eventName).AddEventHandler(links, handler);
            Click(label);

            Assert.Same(links, sender);
            Assert.Same(((LinkLabel)links.Controls[label]).Links[0], args.LinkArgs.Link);
        }

        [Theory]
        [InlineData("linkLabelKnowledgeBase", "KnowledgeBase")]
        [InlineData("onlineSupport", "OnlineSupport")]
        [InlineData("reportIssue", "ReportIssue")]
        public void WebLinkOpensTheAddressFromSettings(string label, string setting)
        {
            // The expected address is the setting's value in the settings file in the test's base
            // directory. The loop then walks up parent folders until one holds stubs/browser.
            string directory = AppDomain.CurrentDomain.BaseDirectory;
            string expected = File.ReadAllLines(Path.Combine(directory, "PrinoVex.UIFramework.settings"))
                .Single(line => line.StartsWith(setting + "=")).Substring(setting.Length + 1);
            while (!File.Exists(Path.Combine(directory, "stubs", "browser")))
            {
                directory = Path.GetDirectoryName(directory.TrimEnd(Path.DirectorySeparatorChar));
            }
            string log = Path.GetTempFileName();
            // The test expects the click to end up running the stub named in BROWSER, and the stub
            // to write the address it gets into the file named in BROWSER_LOG.
            Environment.SetEnvironmentVariable("BROWSER", Path.Combine(directory, "stubs", "browser"));
            Environment.SetEnvironmentVariable("BROWSER_LOG", log);

            Click(label);

            // The browser runs as a separate process, so the empty temporary file is polled every
            // 100 ms for up to 20 seconds. After that, the log must hold exactly the expected
            // address.
            Stopwatch waited = Stopwatch.StartNew();
            while (new FileInfo(log).Length == 0 && waited.Elapsed.TotalSeconds < 20)
            {
                Thread.Sleep(100);
            }
            Assert.Equal(new[] { expected }, File.ReadAllLines(log));
            File.Delete(log);
        }
    }
}
