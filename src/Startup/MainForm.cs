/*
 * Shows two pictures side by side, each in its own scrolling pane, and can tie their scrolling
 * together. Each toolbar button opens a file into one pane through LoadPicture. Both panes' Scroll
 * events go to PaneScrolled, which copies the scrolled pane's offset to the other pane only while
 * LockButton is checked.
 */
namespace Startup
{
    using System.Drawing;
    using System.Windows.Forms;
    using 图片对比.Properties;

    internal class MainForm : Form
    {
        internal readonly Panel LeftPane = NewPane();
        internal readonly Panel RightPane = NewPane();
        /// <summary>
        /// CheckOnClick makes each click flip Checked, and the handler set in the constructor turns
        /// that change into an icon swap.
        /// </summary>
        internal readonly ToolStripButton LockButton = new ToolStripButton { CheckOnClick = true, Image = Resources.lock_no };

        public MainForm()
        {
            Text = "图片对比";
            Size = new Size(800, 600);
            var panes = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            panes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            panes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            panes.Controls.Add(LeftPane);
            panes.Controls.Add(RightPane);
            LeftPane.Scroll += PaneScrolled;
            RightPane.Scroll += PaneScrolled;
            LockButton.CheckedChanged += (sender, e) => LockButton.Image = LockButton.Checked ? Resources.lock_it : Resources.lock_no;
            var tools = new ToolStrip();
            tools.Items.Add("打开左图", null, (sender, e) => Open(LeftPane));
            tools.Items.Add("打开右图", null, (sender, e) => Open(RightPane));
            tools.Items.Add(LockButton);
            Controls.Add(panes);
            Controls.Add(tools);
        }

        private static Panel NewPane()
        {
            // The PictureBox grows to the image's full size, so AutoScroll gives the pane scroll
            // bars whenever the picture is larger than its half of the window.
            var pane = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            pane.Controls.Add(new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize });
            return pane;
        }

        private void Open(Panel pane)
        {
            using (var dialog = new OpenFileDialog { Filter = "图片|*.bmp;*.png;*.jpg;*.jpeg;*.gif" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    LoadPicture(pane, dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Relies on the PictureBox that NewPane put at index 0 of the pane's controls.
        /// </summary>
        internal void LoadPicture(Panel pane, string fileName)
        {
            ((PictureBox)pane.Controls[0]).Image = Image.FromFile(fileName);
        }

        internal void PaneScrolled(object sender, ScrollEventArgs e)
        {
            if (LockButton.Checked)
            {
                var source = (Panel)sender;
                var other = source == LeftPane ? RightPane : LeftPane;
                // AutoScrollPosition reads back as negative offsets but is set with positive ones,
                // so the values are negated: a source at (100, 50) reads (-100, -50), and the
                // other pane is set to (100, 50).
                other.AutoScrollPosition = new Point(-source.AutoScrollPosition.X, -source.AutoScrollPosition.Y);
            }
        }
    }
}
