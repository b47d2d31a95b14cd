/*
 * Checks three things: starting is refused without a licence, loaded pictures keep their pixel
 * size in two side-by-side panes, and scrolling one pane moves the other only after the lock
 * button is pressed. Pictures are blank PNG files that SavePicture writes to temporary files. Each
 * form test calls Show so layout runs before sizes and positions are checked.
 */
namespace Startup
{
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Licensing;
    using Xunit;

    public class PictureCompareTests
    {
        [Fact]
        public void StartIsRefusedWithoutLicence()
        {
            Assert.Throws<LicenseException>(() => LicenseManager.Validate(typeof(Bootstrapper)));
            // With allowExceptions false, the provider returns null instead of throwing.
            Assert.Null(new DesignTimeLicenseProvider().GetLicense(LicenseManager.CurrentContext, typeof(Bootstrapper), null, false));
        }

        private static string SavePicture(int width, int height)
        {
            // GetTempFileName creates an empty file, which the Save below overwrites with a blank
            // PNG of the requested size.
            var fileName = Path.GetTempFileName();
            using (var bitmap = new Bitmap(width, height))
            {
                bitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
            }
            return fileName;
        }

        [Fact]
        public void OpenedPicturesShowSideBySideAtTheirSize()
        {
            using (var form = new MainForm())
            {
                form.LoadPicture(form.LeftPane, SavePicture(1200, 900));
                form.LoadPicture(form.RightPane, SavePicture(300, 200));
                form.Show();
                Assert.Equal(new Size(1200, 900), form.LeftPane.Controls[0].Size);
                Assert.Equal(new Size(300, 200), form.RightPane.Controls[0].Size);
                // The left pane ends at or before the right pane starts, so the two columns don't
                // overlap even though the left picture is larger than its pane.
                Assert.True(form.LeftPane.Right <= form.RightPane.Left);
            }
        }

        [Fact]
        public void LockLinksScrolling()
        {
            using (var form = new MainForm())
            {
                form.LoadPicture(form.LeftPane, SavePicture(2000, 2000));
                form.LoadPicture(form.RightPane, SavePicture(2000, 2000));
                form.Show();
                var unlockedIcon = form.LockButton.Image;
                Assert.NotNull(unlockedIcon);

                form.LeftPane.AutoScrollPosition = new Point(100, 50);
                form.PaneScrolled(form.LeftPane, new ScrollEventArgs(ScrollEventType.ThumbPosition, 100));
                Assert.Equal(Point.Empty, form.RightPane.AutoScrollPosition);

                // The click flips Checked through CheckOnClick, and the CheckedChanged handler
                // swaps the icon.
                form.LockButton.PerformClick();
                Assert.NotNull(form.LockButton.Image);
                Assert.NotSame(unlockedIcon, form.LockButton.Image);
                form.PaneScrolled(form.LeftPane, new ScrollEventArgs(ScrollEventType.ThumbPosition, 100));
                // The left pane reads (-100, -50), so the right pane is set to (100, 50) and reads
                // back the same negative offset.
                Assert.Equal(new Point(-100, -50), form.RightPane.AutoScrollPosition);

                form.RightPane.AutoScrollPosition = new Point(300, 200);
                form.PaneScrolled(form.RightPane, new ScrollEventArgs(ScrollEventType.ThumbPosition, 300));
                Assert.Equal(new Point(-300, -200), form.LeftPane.AutoScrollPosition);
            }
        }
    }
}
