/*
 * Checks how the main window changes while it runs: the background thread fading its colours, and
 * the game being replaced on maximize and restore.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace HarfHazinesi.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void TheColoursFadeTowardsTheFirstColour()
        {
            using (Player player = new Player())
            {
                FormMain main = player.SignUpAndLogIn();
                Color first = main.BackColor;
                // Polls for up to ten seconds, because the colours change on another thread; the
                // blue channel of both the window and the game has to climb past the starting
                // colour.
                Assert.True(Player.WaitFor(() => main.BackColor.B > first.B + 2 && Player.Game(main).BackColor.B > first.B));
                Assert.True(main.BackColor.R < first.R && main.Controls["pnlControl"].BackColor.B > first.B);
            }
        }

        [Fact]
        public void MaximizingPutsInTheGameWithLargerTilesAndRestoringBringsTheDefaultBack()
        {
            using (Player player = new Player())
            {
                FormMain main = player.SignUpAndLogIn();
                Size normal = main.Size;
                int tileWidth = Player.Game(main).Controls["btnClone_0_0"].Width;
                // what a window manager does on a maximize: Mono shows it in the size alone
                main.Bounds = Screen.FromControl(main).WorkingArea;
                Application.DoEvents();
                Assert.Equal(80, Player.Game(main).Controls["btnClone_0_0"].Width);
                // Only one game is left in the panel, because disposing the old game removes it
                // from its parent.
                Assert.Single(main.Controls["pnlControl"].Controls);

                main.Size = normal;
                Application.DoEvents();
                // Back at the normal size, the rebuilt game uses the default tile width again.
                Assert.Equal(tileWidth, Player.Game(main).Controls["btnClone_0_0"].Width);
            }
        }
    }
}
