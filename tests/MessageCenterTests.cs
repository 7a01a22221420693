/*
 * Tests of the menu, the push and share popups, the notice popup and document opening, each
 * starting from FormTest's emptied tables. The assertions expect the newest status-1 row in
 * xplNew, other status-1 rows in xplUnRead, and statuses 0 and 2 in xplRead. Status 3 and other
 * users' rows appear in none of the three panels. Delete sets status 3, and opening sets 2 for a
 * push and 0 for a share.
 */
using System.Linq;
using MessageCenter;
using Xunit;

namespace MessageCenterTests
{
    public class MenuTests : FormTest
    {
        [Fact]
        public void InterFaceKeepsOneLiveMenu()
        {
            var menu = ShowMenu();
            Assert.Equal("消息中心", menu.Text);
            Assert.True(menu.Visible);
            Assert.Equal(new[] { "推送", "共享", "公告" }, new[] { "btnPush", "btnShare", "btnNotice" }.Select(b => Find<DevExpress.XtraEditors.SimpleButton>(menu, b).Text));
            // While the menu is open, InterFace reuses it; after it is closed, a new one is made.
            Assert.Same(menu, ShowMenu());
            menu.Close();
            var next = ShowMenu();
            Assert.NotSame(menu, next);
            Assert.True(next.Visible);
        }
    }
}

namespace MessageCenterTests
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;

    public class PopupTests : FormTest
    {
        /// <summary>
        /// Twenty wide characters plus .txt. It is expected back as its first 12 and last 12
        /// characters joined by three dots.
        /// </summary>
        private const string LongName = "一二三四五六七八九十甲乙丙丁戊己庚辛壬癸.txt";

        [Theory]
        [InlineData("Push", "btnPush")]
        [InlineData("Share", "btnShare")]
        public void PopupListsTheUsersDocumentsByStatus(string kind, string button)
        {
            Seed(kind, "read0.txt", 0, 1);
            Seed(kind, "unread.txt", 1, 2);
            Seed(kind, "read2.txt", 2, 3);
            Seed(kind, "dismissed.txt", 3, 4);
            Seed(kind, LongName, 1, 5);
            // Belongs to user 2, so it must not appear for user 1.
            Seed(kind, "other.txt", 1, 6, user: 2);

            var popup = Hover(button);

            // Only the newest status-1 document, the long name, lands in xplNew. unread.txt is
            // older, so it goes to xplUnRead.
            Assert.Equal(new[] { "一二三四五六七八九十甲乙...丙丁戊己庚辛壬癸.txt" }, Entries(popup, "xplNew"));
            Assert.Equal(new[] { "read0.txt", "read2.txt" }, Entries(popup, "xplRead"));
            Assert.Equal(new[] { "unread.txt" }, Entries(popup, "xplUnRead"));
        }

        [Theory]
        [InlineData("Push")]
        [InlineData("Share")]
        public void DeleteRemovesTheEntryAndDismissesIt(string kind)
        {
            var id = Seed(kind, "a.txt", 1, 1);
            var popup = Hover("btn" + kind);
            var entry = Find<Control>(popup, "xplNew").Controls.OfType<DocumentMessage>().Single();

            Raise(Find<Control>(entry, "btnDelete"), "OnClick");

            Assert.Empty(Entries(popup, "xplNew"));
            Assert.Equal(3, Status(kind, id));
        }

        [Fact]
        public void PopupOpensBesideTheMenuFadesInAndClosesAfterTheMouseLeaves()
        {
            var menu = ShowMenu();
            var popup = Hover("btnPush");
            // The popup opens 3 pixels to the right of the menu, level with its top. At the right
            // screen edge it opens 3 pixels to the left of the menu instead.
            Assert.Equal(new Point(menu.Left + menu.Width + 3, menu.Top), popup.Location);
            Assert.True(Pump(() => popup.Opacity >= 1));

            // Leaving the button for the popup must keep the popup open for at least a second.
            // Leaving the popup closes it within the default three seconds.
            Raise(Find<Control>(menu, "btnPush"), "OnMouseLeave");
            Raise(popup, "OnMouseEnter");
            Assert.False(Pump(() => popup.IsDisposed, 1000));
            Raise(popup, "OnMouseLeave");
            Assert.True(Pump(() => popup.IsDisposed));

            menu.Location = new Point(SystemInformation.VirtualScreen.Width - menu.Width, 0);
            popup = Hover("btnPush");
            Assert.Equal(new Point(menu.Left - popup.Width - 3, 0), popup.Location);
        }
    }

    public class NoticeTests : FormTest
    {
        [Fact]
        public void NewestUnreadIsShownAndMarkedReadAndReadNoticesPageWithinBounds()
        {
            SeedNotice("old", 0, 1);
            var unread = SeedNotice("unread", 1, 2);
            SeedNotice("read", 0, 3);
            var newest = SeedNotice("newest", 1, 4);
            SeedNotice("other", 1, 5, user: 2);

            var popup = Hover("btnNotice");

            Assert.Equal("newest", Find<Control>(popup, "xplNew").Controls[0].Text);
            // Showing the newest unread notice marks it read at once, while the older unread
            // notice stays 1 until its page is shown.
            Assert.Equal(0, Status("Notice", newest));
            Assert.Equal(1, Status("Notice", unread));
            Assert.Equal("unread", Find<Control>(popup, "xplUnRead").Controls[0].Text);
            // Read notices show one per page, newest first: read, then old. The newest, marked
            // read during this display, is not counted. The steps check that left on page 1 and
            // right on page 2 both stay put.
            Assert.Equal(new[] { "read", "1/2页" }, Page(popup, "xplRead", "lbNoticeRead"));
            foreach (var step in new[] { "btnLeftRead:read:1", "btnRightRead:old:2", "btnRightRead:old:2", "btnLeftRead:read:1" })
            {
                var s = step.Split(':');
                Raise(Find<Control>(popup, s[0]), "OnClick");
                Assert.Equal(new[] { s[1], s[2] + "/2页" }, Page(popup, "xplRead", "lbNoticeRead"));
            }
        }

        [Fact]
        public void UnreadNoticesAreMarkedReadOnceWhenShown()
        {
            var second = SeedNotice("second", 1, 1);
            var first = SeedNotice("first", 1, 2);
            SeedNotice("newest", 1, 3);
            var popup = Hover("btnNotice");
            Assert.Equal(1, Status("Notice", first));

            // Selecting the unread tab marks the notice on its first page read.
            Find<XtraTabControl>(popup, "tab").SelectedTabPage = Find<XtraTabPage>(popup, "tabUnRead");
            Assert.Equal(0, Status("Notice", first));

            Raise(Find<Control>(popup, "btnRightUnRead"), "OnClick");
            Assert.Equal(new[] { "second", "2/2页" }, Page(popup, "xplUnRead", "lbNoticeUnRead"));
            Assert.Equal(0, Status("Notice", second));

            // After second is set back to unread, showing its page again leaves it at 1, so a
            // notice is marked only once per popup.
            Sql("update EnterpriseNoticeUser set IsDownload = 1 where EnterpriseNoticeUserId = {0}", second);
            Raise(Find<Control>(popup, "btnLeftUnRead"), "OnClick");
            Raise(Find<Control>(popup, "btnRightUnRead"), "OnClick");
            Assert.Equal(1, Status("Notice", second));
        }

        private static string[] Page(Control popup, string panel, string label)
        {
            return new[] { Find<Control>(popup, panel).Controls[0].Text, Find<Control>(popup, label).Text };
        }
    }

    public class OpenTests : FormTest
    {
        private static readonly string Log = Path.Combine(Path.GetTempPath(), "messagecenter-opened.log");

        public OpenTests()
        {
            // The mailcap line appends the opened file's path to Log, so the log proves which file
            // was launched.
            var mailcap = Path.Combine(Path.GetTempPath(), "messagecenter-mailcap");
            File.WriteAllText(mailcap, "text/plain; echo %s >> " + Log + "\n");
            File.Delete(Log);
            // xdg-open finds no desktop file in an empty data folder and hands the file to this mailcap.
            Environment.SetEnvironmentVariable("MAILCAPS", mailcap);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.GetTempPath());
            Environment.SetEnvironmentVariable("XDG_DATA_DIRS", Path.GetTempPath());
        }

        [Theory]
        [InlineData("Push", 2)]
        [InlineData("Share", 0)]
        public void OpenDownloadsLaunchesCleansUpAndMarks(string kind, int status)
        {
            var id = Seed(kind, "readme.txt", 1, 1);

            Open(Hover("btn" + kind));

            Assert.Contains("readme.txt", File.ReadAllText(Log));
            // The downloaded copy under AllFile is gone again after opening.
            Assert.False(File.Exists(Path.Combine(Application.StartupPath, "AllFile", "readme.txt")));
            Assert.Equal(status, Status(kind, id));
        }

        [Theory]
        [InlineData("missing.txt")]
        [InlineData("../1-10-100/readme.txt")]
        public void NothingIsDownloadedForAMissingOrOutsideDocument(string name)
        {
            var id = Seed("Push", name, 1, 1);

            Open(Hover("btnPush"));

            // GetFullPath resolves .., so the check covers where such a name would lead outside
            // AllFile. Nothing may be downloaded, launched or marked.
            Assert.False(File.Exists(Path.GetFullPath(Path.Combine(Application.StartupPath, "AllFile", name))));
            Assert.False(File.Exists(Log));
            Assert.Equal(1, Status("Push", id));
        }

        private static void Open(Control popup)
        {
            var entry = Find<Control>(popup, "xplNew").Controls.OfType<DocumentMessage>().Single();
            Raise(Find<Control>(entry, "btnOpen"), "OnClick");
            // NewTag holds the thread that downloads and opens the document. Waiting up to 20
            // seconds for it keeps the assertions after it from racing that thread.
            Assert.True(((Thread)entry.NewTag).Join(20000));
        }
    }
}
