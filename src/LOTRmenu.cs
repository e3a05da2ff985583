using System;
using System.Drawing;
using System.Windows.Forms;

namespace LOTRgame
{
    /// <summary>
    /// Main menu: New game, Save game, Load game and Quit. The menu hides itself before it raises
    /// the chosen event, so the game's own dialogs are not covered by it. Closing it without a
    /// choice goes back to the board.
    /// </summary>
    public class LOTRmenu : Form
    {
        public event EventHandler<LOTRgame> ButtonnewgameClicked;
        public event EventHandler ButtonsaveClicked;
        public event EventHandler<LOTRgame> ButtonloadClicked;
        public event EventHandler ButtonquitClicked;

        public LOTRmenu(LOTRgame game)
        {
            popupbox.setupdialog(this, "Menu");

            Controls.Add(makebutton("New game", 0, () => ButtonnewgameClicked?.Invoke(this, game)));
            Controls.Add(makebutton("Save game", 1, () => ButtonsaveClicked?.Invoke(this, EventArgs.Empty)));
            Controls.Add(makebutton("Load game", 2, () => ButtonloadClicked?.Invoke(this, game)));
            Controls.Add(makebutton("Quit", 3, () => quit = true));
            ClientSize = new Size(240, 218);
        }

        private bool quit;

        private Button makebutton(string text, int row, Action raise)
        {
            Button b = new Button() { Text = text, Location = new Point(20, 20 + row * 46), Size = new Size(200, 40) };
            b.Click += (s, e) =>
            {
                Hide();
                raise();
                Close();
            };
            return b;
        }

        // Quit is raised once the menu has closed: its modal loop has ended, so the quit ends the
        // program's own message loop and not the menu's.
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (quit)
            {
                ButtonquitClicked?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
