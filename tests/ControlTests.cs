/*
 * Builds the program's controls into one form, with the combo box under the name the tiles look
 * up, and checks the hint text, the tiles' titles and icons, hover colours, selection and the
 * combo box's visibility, and wheel scrolling. Events are raised through the controls' protected
 * On… methods instead of real input, and the hint is measured by copying the shown control from
 * the screen and counting gray-text pixels. xUnit builds a new instance per test, so each test
 * gets fresh controls and Dispose closes its form. The assembly attribute runs the tests one at a
 * time.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VSProject.Tests
{
    /// <summary>
    /// Tests each job of the controls, joined in a form as the program joins them.
    /// </summary>
    public class ControlTests : IDisposable
    {
        /// <summary>
        /// Each test reads these fields only, so the panel and combo box share this form as their
        /// parent.
        /// </summary>
        private readonly Form form = new Form { Size = new Size(640, 400) };
        private readonly TemplatePanel panel = new TemplatePanel();
        private readonly CustomComboBox comboBox = new CustomComboBox { Name = "customcbASPNETtemplate", Location = new Point(420, 10) };

        public ControlTests()
        {
            form.Controls.Add(panel);
            form.Controls.Add(comboBox);
        }

        public void Dispose() => form.Dispose();

        /// <summary>
        /// Single throws unless exactly one tile has the title, so a missing or duplicated title
        /// fails the test here.
        /// </summary>
        private ProjectTemplate Tile(string title) => panel.Controls.Cast<ProjectTemplate>().Single(t => t.Title == title);

        /// <summary>
        /// Raises an event through the control's own protected On… method.
        /// </summary>
        private static void Raise(Control control, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

        /// <summary>
        /// Counts only pixels exactly equal to SystemColors.GrayText, so the control must be shown
        /// and uncovered for the count to mean anything.
        /// </summary>
        private static int GrayTextPixels(Control control)
        {
            // Refresh and DoEvents let the paint reach the screen before it is copied.
            control.Refresh();
            Application.DoEvents();
            using (Bitmap shot = new Bitmap(control.Width, control.Height))
            {
                using (Graphics g = Graphics.FromImage(shot))
                {
                    // PointToScreen gives the control's top-left corner in screen coordinates, the
                    // point CopyFromScreen reads from.
                    g.CopyFromScreen(control.PointToScreen(Point.Empty), Point.Empty, shot.Size);
                }
                int count = 0;
                for (int x = 0; x < shot.Width; x++)
                    for (int y = 0; y < shot.Height; y++)
                        if (shot.GetPixel(x, y).ToArgb() == SystemColors.GrayText.ToArgb()) count++;
                return count;
            }
        }

        [Fact]
        public void HintShowsOnlyWhileTheBoxIsEmpty()
        {
            HintTextBox box = new HintTextBox { Hint = "Project name", Location = new Point(420, 60), Width = 180 };
            form.Controls.Add(box);
            form.Show();
            // Moves the focus off the box, so the first capture is taken with the box unfocused
            // and empty.
            panel.Focus();
            Assert.True(GrayTextPixels(box) > 0);

            box.Text = "Demo";
            Assert.Equal(0, GrayTextPixels(box));
        }

        [Fact]
        public void PanelOpensWithItsNineTiles()
        {
            form.Show();
            // The expected order is the order of the tiles in panel.Controls.
            Assert.Equal(new[] { "Console", "Unit Test", "Database", "EF", "Solution", "WPF", "ASP.NET", "UWP", "Winforms" },
                panel.Controls.Cast<ProjectTemplate>().Select(t => t.Title));
            Assert.All(panel.Controls.Cast<ProjectTemplate>(), t => Assert.NotNull(t.Icon));
        }

        [Fact]
        public void HoverHighlightsOnlyUnselectedTiles()
        {
            ProjectTemplate tile = Tile("WPF");
            // Hovering the title label counts as hovering the whole tile.
            Raise(tile.Controls["lbTitle"], "OnMouseHover", EventArgs.Empty);
            Assert.Equal(Color.DimGray, tile.BackColor);
            Raise(tile, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(Color.Black, tile.BackColor);

            // Once the tile is selected, neither hovering nor leaving changes its colour.
            Raise(tile, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Raise(tile, "OnMouseHover", EventArgs.Empty);
            Assert.Equal(Color.DeepSkyBlue, tile.BackColor);
            Raise(tile.Controls["lbDescription"], "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(Color.DeepSkyBlue, tile.BackColor);
        }

        [Fact]
        public void ClickSelectsOneTileAndHidesTheComboBoxForAllButAspNet()
        {
            form.Show();
            ProjectTemplate console = Tile("Console"), aspNet = Tile("ASP.NET");
            // Clicking the icon selects the tile; Console is not ASP.NET, so the combo box is
            // hidden.
            Raise(console.Controls["picIcon"], "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(console.IsSelect);
            Assert.Equal(Color.DeepSkyBlue, console.BackColor);
            Assert.False(comboBox.Visible);

            // Showing the box again means the next assertion checks that an ASP.NET click leaves
            // it visible.
            comboBox.Visible = true;
            Raise(aspNet, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(aspNet.IsSelect);
            Assert.True(comboBox.Visible);
            Assert.All(panel.Controls.Cast<ProjectTemplate>().Where(t => t != aspNet), t =>
            {
                Assert.False(t.IsSelect);
                Assert.Equal(Color.Black, t.BackColor);
            });
        }

        [Fact]
        public void WheelScrollsTheTilesWithinTheirBounds()
        {
            // The starting tops; shift gives each tile's offset from them, matched by index.
            int[] first = panel.Controls.Cast<Control>().Select(t => t.Top).ToArray();
            Func<int[]> shift = () => panel.Controls.Cast<Control>().Select((t, i) => t.Top - first[i]).ToArray();
            Action<int> wheel = delta => Raise(panel, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 5, 5, delta));

            // One notch down, delta -120, moves every tile up by 20.
            wheel(-120);
            Assert.All(shift(), d => Assert.Equal(-20, d));
            // Each notch brings the panel 180 nearer its bound of 2000, so the twelfth notch down is the last that moves.
            for (int i = 0; i < 12; i++) wheel(-120);
            // Thirteen notches down in all, but only twelve moved: 12 × -20 = -240.
            Assert.All(shift(), d => Assert.Equal(-240, d));

            // Thirteen notches up undo the twelve moves, and the last one finds the tiles back at
            // the start, so all nine offsets are zero.
            for (int i = 0; i < 13; i++) wheel(120);
            Assert.Equal(new int[9], shift());
        }
    }
}
