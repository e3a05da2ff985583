using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Game = LOTRgame.LOTRgame;

namespace LOTRgame.Tests
{
    /// <summary>
    /// Answers the game's modal dialogs as a player would: a Windows Forms timer keeps ticking
    /// inside each modal loop, finds the open dialog and clicks the button whose text is the next
    /// scripted answer, or the first answer button where nothing scripted fits.
    /// </summary>
    public static class Play
    {
        static readonly Queue<string> answers = new Queue<string>();
        static Timer timer;
        static int clicks;
        static bool pending;
        static int stuck;
        /// <summary>The message of every dialog answered, in order.</summary>
        public static List<string> Seen = new List<string>();
        /// <summary>The picture of every dialog answered (null where it has none), in order.</summary>
        public static List<Image> Pictures = new List<Image>();
        static readonly string[] notanswers = { "<", ">", "Previous", "Next", "Check cards" };

        public static void Script(params string[] a)
        {
            answers.Clear();
            foreach (string s in a) answers.Enqueue(s);
            Seen.Clear();
            Pictures.Clear();
            clicks = 0;
            if (timer == null)
            {
                timer = new Timer() { Interval = 15 };
                timer.Tick += Tick;
                timer.Start();
            }
        }

        public static int Left { get { return answers.Count; } }

        static IEnumerable<Control> All(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control d in All(k)) yield return d;
            }
        }

        public static Form Top()
        {
            return Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !(f is Game));
        }

        static void Tick(object sender, EventArgs e)
        {
            Form f = Top();
            if (pending || f == null) return;
            if (++clicks > 3000) { Console.WriteLine("dialogs never end: " + string.Join(" | ", Seen.Skip(Seen.Count - 5))); Environment.Exit(3); }
            Control msg = All(f).FirstOrDefault(c => c.Name == "labelmessage" || c.Name == "labelpage");
            Seen.Add(msg == null ? f.Text : msg.Text);
            Pictures.Add(All(f).OfType<PictureBox>().Select(p => p.Image).FirstOrDefault());
            List<Button> buttons = All(f).OfType<Button>().Where(b => b.Visible).ToList();
            Button pick;
            if (!(f is popupbox || f is popupboxcards || f is LOTRmenu || f is rulebook))
            {
                // A file dialog: the next answer is the file name, typed into its name box.
                All(f).OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = answers.Dequeue();
                pick = buttons.First(b => b.Text == "Save" || b.Text == "Open");
            }
            else
            {
                // A player clicks only what lies inside the dialog.
                Button outside = buttons.FirstOrDefault(b => !f.ClientRectangle.Contains(f.RectangleToClient(b.RectangleToScreen(b.ClientRectangle))));
                if (outside != null) { Console.WriteLine("button '" + outside.Text + "' outside its dialog: " + Seen.Last()); Environment.Exit(3); }
                // It opens centred over the board, wherever the last dialog stood.
                Form board = Application.OpenForms.OfType<Game>().Last();
                if (Math.Abs(f.Left + f.Width / 2 - board.Left - board.Width / 2) > 8 || Math.Abs(f.Top + f.Height / 2 - board.Top - board.Height / 2) > 8) { Console.WriteLine("dialog not over the board: " + Seen.Last()); Environment.Exit(3); }
                // "X" closes the dialog with the window's X.
                if (answers.Count > 0 && answers.Peek() == "X") { answers.Dequeue(); f.Close(); return; }
                pick = answers.Count > 0 ? buttons.FirstOrDefault(b => b.Text == answers.Peek()) : null;
                if (pick != null) answers.Dequeue();
                else pick = buttons.FirstOrDefault(b => !notanswers.Contains(b.Text));
            }
            // A dialog with no button leaves the player stuck; the game would only open it again.
            if (pick == null)
            {
                if (++stuck > 20) { Console.WriteLine("dialog with no button: " + Seen.Last()); Environment.Exit(3); }
                f.Close();
                return;
            }
            stuck = 0;
            // The click is posted, so this Tick returns first: Mono does not run a timer's Tick
            // again while it is still running, and a click may open the next modal dialog.
            pending = true;
            f.BeginInvoke((Action)(() => { pending = false; pick.PerformClick(); }));
        }

        /// <summary>Starts the program, chooses New game with that many players and lets the
        /// remaining answers (then the first buttons) play Bag End and Rivendell.</summary>
        public static Game NewGame(int players, params string[] more)
        {
            // The windows of earlier tests would slow every later dialog down.
            foreach (Game old in Application.OpenForms.OfType<Game>().ToList()) old.Dispose();
            Script(new[] { "New game", "Okay!", players.ToString(), "Let's go!" }.Concat(more).ToArray());
            Game game = new Game();
            // The dice of Bag End and Rivendell moved the markers: each test starts from the first squares.
            LightBoard lb = StaticVars.lboard;
            boardline[] lines = { lb.p1line, lb.p2line, lb.p3line, lb.p4line, lb.p5line };
            foreach (Player p in StaticVars.players)
            {
                p.setcurrpos(1, game);
                lines[p.getnum() - 1].setcurrpos(0);
            }
            lb.sauronline.setcurrpos(15);
            StaticVars.sauronpos = 15;
            return game;
        }

        /// <summary>Frodo plays a grey fighting card on the last square but one of the fighting
        /// line, which ends it, and the game goes on to Helm's Deep.</summary>
        public static void EndFightingLine(Game game)
        {
            P(1).sethand(new List<Card> { Card("grey", "fighting") });
            StaticVars.currboard.moveline(game, "fighting", 9);
            Die();
            Script("select");
            Click("buttonpcp1");
        }

        /// <summary>Clicks a control of the board as the player does.</summary>
        public static void Click(string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(DisplayControls.GetControlByName(name), new object[] { EventArgs.Empty });
        }

        public static Player P(int num) { return StaticVars.players.Find(x => x.getnum() == num); }
        public static Player Current { get { return StaticVars.players.Find(x => x.getcurrent()); } }
        public static bool Shown(string name) { return DisplayControls.GetControlByName(name).Visible; }

        /// <summary>Makes the die show these faces ("S", "1", "2", "3", "C", "B") in turn.</summary>
        public static void Die(params string[] faces)
        {
            typeof(Dice).GetField("drng", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(StaticVars.die, new Fixed(faces.Select(f => Array.IndexOf(StaticVars.die.numdice, f))));
        }

        /// <summary>Puts a card on top of the hobbit deck, to be revealed next.</summary>
        public static void Reveal(Card c)
        {
            ((List<Card>)typeof(HobbitDeck).GetField("HDeck", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(StaticVars.HD)).Insert(0, c);
        }

        public static List<Card> Cards(int n, string colour, string type)
        {
            return Enumerable.Range(0, n).Select(i => Card(colour, type)).ToList();
        }

        class Fixed : Random
        {
            readonly Queue<int> next;
            public Fixed(IEnumerable<int> n) { next = new Queue<int>(n); }
            public override int Next(int max) { return next.Count > 0 ? next.Dequeue() : max - 1; }
        }

        public static boardsquare Square(string value) { return new boardsquare(new KeyValuePair<int, int>(0, 0), value); }

        public static Card Card(string colour, string type, int num = 1, string name = "")
        {
            return new Card(colour, type, num, name, "hcard_w_j");
        }
    }
}
