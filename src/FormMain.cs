/*
 * Hosts the game inside the panel under the score label. On load it shows the player's score,
 * embeds a FormGame as a child control of the panel and starts a background thread that changes
 * the colours of this form, the game and the panel. When a resize crosses between maximized and
 * normal, a new game is built with 80-wide tiles or the default ones. The colour changer gets the
 * new game, and then the old one is disposed and replaced.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace HarfHazinesi
{
    public partial class FormMain : Form
    {
        private readonly string _username;
        private DataAccessClass dac = new DataAccessClass();
        private FormGame game;
        private BackgroundColorChanger colorChanger;
        private bool pastMaximized = false;
        public FormMain(string username)
        {
            InitializeComponent();
            _username = username;
        }
        private void FormMain_Load(object sender, EventArgs e)
        {
            lblPuan.Text = string.Format("Puan : {0}", dac.userPuan(_username));
            game = new FormGame(_username, lblPuan, pnlControl);
            showGame();
            // the game's checkbox hands the focus to the panel: the keys typed go on to the game
            pnlControl.GotFocus += (s, args) => game.Focus();
            colorChanger = new BackgroundColorChanger(this, game, pnlControl);
            Thread colorThread = new Thread(colorChanger.ColorChanger);
            colorThread.IsBackground = true;
            colorThread.Start();
        }
        private void showGame()
        {
            // A form has to stop being top-level before it can be added to another control's
            // Controls.
            game.TopLevel = false;
            game.Dock = DockStyle.Fill;
            pnlControl.Controls.Add(game);
            game.Show();
        }
        // Mono doesn't show a maximize by the window manager in WindowState: a window that fills the screen counts as maximized
        private bool isMaximized()
        {
            Rectangle area = Screen.FromControl(this).WorkingArea;
            return WindowState == FormWindowState.Maximized || (Width >= area.Width && Height >= area.Height);
        }
        private void FormMain_Resize(object sender, EventArgs e)
        {
            bool maximized = isMaximized();
            // Resize can fire before Load has made a game, and it also fires on minimizing. Only a
            // change of maximized state rebuilds the game, so dragging an edge keeps the game in
            // play.
            if (game == null || WindowState == FormWindowState.Minimized || maximized == pastMaximized)
                return;
            pastMaximized = maximized;
            FormGame oldGame = game;
            if (pastMaximized)
                game = new FormGame(_username, lblPuan, pnlControl, 80, 80, 36);
            else
                game = new FormGame(_username, lblPuan, pnlControl);
            colorChanger.updateStatus(game);
            oldGame.Dispose();
            showGame();
        }
    }
}
