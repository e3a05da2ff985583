/*
 * Runs the main window of a board game for up to five hobbit players, keeping all game state in
 * StaticVars (the players list, current board, phase and gameover flag), which it shares with
 * DisplayControls, ShowPopupbox and StartupGame. The constructor builds the controls, hides every
 * player panel, loads the hall of fame and shows the menu, starting a game when the menu asks for
 * one. During play, processbsquare applies a landed square to the current player and endturn
 * passes the turn on. changegameboard closes a scenario and sets up the next board, and gameover
 * ends the game and records a hall-of-fame entry. Each popup's answer is read from the
 * ShowPopupbox.popupbox1..5 flags right after the call, so the buttons are reset before each
 * popup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LOTRgame
{
    public partial class LOTRgame : Form
    {
        private IContainer components;
       
        /// <summary>
        /// In this file the controls are reached by name through DisplayControls.GetControlByName
        /// rather than through these fields; the one exception is tboxhalloffame, which gameover
        /// reads directly.
        /// </summary>
        PictureBox pictureBox2;
        PictureBox picgandalf1;
        PictureBox picgandalf2;
        PictureBox picgandalf3;
        PictureBox picgandalf4;
        PictureBox picgandalf5;
        PictureBox pichdeck;
        PictureBox pichdiscard;
        PictureBox picetiles;
        PictureBox picediscard;
        PictureBox picbigshields;
        PictureBox piclotrhof;
        PictureBox picdice;
        PictureBox picnamep1;
        PictureBox picnamep2;
        PictureBox picnamep3;
        PictureBox picnamep4;
        PictureBox picnamep5;
        PictureBox picfispire;
        PictureBox pictspire;
        PictureBox pichspire;
        PictureBox piceventspire;
        PictureBox piclocspire;
        PictureBox piconeringp1;
        PictureBox piconeringp2;
        PictureBox piconeringp3;
        PictureBox piconeringp4;
        PictureBox piconeringp5;
        PictureBox picheartp1;
        PictureBox picringp1;
        PictureBox picsunp1;
        Label labelheartsp1;
        Label labelringsp1;
        Label labelsunsp1;
        Label labelsunsp2;
        Label labelringsp2;
        Label labelheartsp2;
        PictureBox picsunp2;
        PictureBox picringp2;
        PictureBox picheartp2;
        Label labelsunsp3;
        Label labelringsp3;
        Label labelheartsp3;
        PictureBox picsunp3;
        PictureBox picringp3;
        PictureBox picheartp3;
        Label labelsunsp4;
        Label labelringsp4;
        Label labelheartsp4;
        PictureBox picsunp4;
        PictureBox picringp4;
        PictureBox picheartp4;
        Label labelsunsp5;
        Label labelringsp5;
        Label labelheartsp5;
        PictureBox picsunp5;
        PictureBox picringp5;
        PictureBox picheartp5;
        Label labelshieldsp2;
        PictureBox picshieldp2;
        Label labelshieldsp1;
        PictureBox picshieldp1;
        Label labelshieldsp3;
        PictureBox picshieldp3;
        Label labelshieldsp4;
        PictureBox picshieldp4;
        Label labelshieldsp5;
        PictureBox picshieldp5;
        Button buttonvcp1;
        PictureBox piclotrrules;
        PictureBox picsauron;
        PictureBox pichobbit1;
        PictureBox pichobbit2;
        PictureBox pichobbit3;
        PictureBox pichobbit4;
        PictureBox pichobbit5;
        PictureBox picfrspire;
        PictureBox pichandp1;
        PictureBox pichandp2;
        PictureBox pichandp3;
        PictureBox pichandp4;
        PictureBox pichandp5;
        Button buttonMENU;
        PictureBox piccurrplayer;
        Label labelcurrplayer;
        Label labelcurrphase;
        Label labelphase;
        Label labelextracardsp1;
        Label labelextracardsp2;
        Label labelextracardsp3;
        Label labelextracardsp4;
        Label labelextracardsp5;
        PictureBox pichalloffame;
        TextBox tboxhalloffame;
        Button button1;
        Label label1;
        PictureBox pice1;
        PictureBox pice2;
        PictureBox pice3;
        PictureBox pice4;
        PictureBox pice5;
        PictureBox pice6;
        Button buttonpyp1;
        Button buttonprp1;
        Button buttoncgp1;
        Button buttonpup1;
        Button buttonmbp1;
        Button buttonpcp1;
        Button buttonpyp2;
        Button buttonprp2;
        Button buttoncgp2;
        Button buttonpup2;
        Button buttonmbp2;
        Button buttonpcp2;
        Button buttonvcp2;
        Button buttonpyp3;
        Button buttonprp3;
        Button buttoncgp3;
        Button buttonpup3;
        Button buttonmbp3;
        Button buttonpcp3;
        Button buttonvcp3;
        Button buttonpyp4;
        Button buttonprp4;
        Button buttoncgp4;
        Button buttonpup4;
        Button buttonmbp4;
        Button buttonpcp4;
        Button buttonvcp4;
        Button buttonpyp5;
        Button buttonprp5;
        Button buttoncgp5;
        Button buttonpup5;
        Button buttonmbp5;
        Button buttonpcp5;
        Button buttonvcp5;
        Label labelcredit;
        /// <summary>
        /// Used here to load the current player's portrait under the key "hobbits" plus the player
        /// number, so player 3 gives "hobbits3".
        /// </summary>
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::LOTRgame.Properties.Resources));
        
        /// <summary>
        /// Builds the window, shows it before the hall of fame is loaded and the menu opens, and
        /// starts a game only when the menu left StaticVars.LOTRnew set.
        /// </summary>
        public LOTRgame()
        {
            // The centring runs before InitializeComponent and only when an Owner is already set
            // at that point.
            if (this.Owner != null)
            {
                this.Location = new Point(Owner.Location.X + Owner.Width / 2 - this.Width / 2, Owner.Location.Y + Owner.Height / 2 - this.Height / 2);
            }
            // InitializeComponent must run first so the controls exist before DisplayControls
            // works with this form and hides the five player panels.
            InitializeComponent();
            DisplayControls.setupcontrols(this);
            KeyPreview = true;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(LOTRgame_KeyUp);
            for (int l = 1; l < 6; l++)
            {
                DisplayControls.hideplayer(l);
            }
            this.Show();
            loadhalloffamerecord();
            // An empty hall of fame gets a column header line, so the box always shows at least
            // that line.
            if(DisplayControls.GetControlByName("tboxhalloffame").Text == "")
            {
                DisplayControls.GetControlByName("tboxhalloffame").Text = "Date          Sauron position  Combined shield total   Player names   ";
            }
            EventArgs e = new EventArgs();
            ShowPopupbox.doLOTRmenu(this);
            // The flag is cleared before startgame so that a single menu request starts only one
            // game.
            if (StaticVars.LOTRnew)
            {
                StaticVars.LOTRnew = false;
                StartupGame.startgame(this, e);
            }
        }

            /// <summary>
            /// Re-creates the designer controls and hides all five player panels. Unlike the
            /// constructor, it does not call DisplayControls.setupcontrols or show the menu.
            /// </summary>
            public void callinit()
        {
            InitializeComponent();
            for (int l=1; l < 6; l++)
            {
                DisplayControls.hideplayer(l);
            }
        }

        /// <summary>
        /// Clears the old game through StartupGame.clearall before startgame, so nothing from the
        /// previous game is carried into the new one.
        /// </summary>
        public void newgame()
        {
            this.Show();
            EventArgs e = new EventArgs();
            StartupGame.clearall(this);
            StartupGame.startgame(this, e);
        }

        private  void LOTRgame_Load(object sender, EventArgs e)
        {
        }
        private void LOTRgame_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Reports true while no players list exists, that is, before any game has been set up.
        /// </summary>
        public bool checknew()
        {
            if(StaticVars.players == null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ends a scenario and moves to the next board; it does nothing once the game is over. In
        /// order it picks the ring-bearer, trades life tokens (with an optional Athelas rescue),
        /// offers Fatty's pickup, lays out the lines of board ID+1, and shows the welcome popup.
        /// </summary>
        public void changegameboard(GameBoard cboard)
        {
            if (!StaticVars.gameover)
            {
                StaticVars.boardchange = false;
                // A ring-bearer must already be set here, because Find's result is used without a
                // null check.
                StaticVars.players.Find(x => x.getringbearer()).setringbearer(false);
                // thitsp holds the ring counts of living players in list order, so living players
                // with 2, 3 and 3 rings give [2, 3, 3].
                List<int> thitsp = new List<int>();
                for (int l = 0; l < StaticVars.players.FindAll(x => x.getstatus() != "dead").Count(); l++)
                {

                    thitsp.Add(StaticVars.players.FindAll(x => x.getstatus() != "dead")[l].getrings());

                }
             // IndexOf finds the first maximum, so ties go to the earlier living player; with [2,
             // 3, 3] the second living player becomes ring-bearer.
             StaticVars.players.FindAll(x => x.getstatus() != "dead")[thitsp.IndexOf(thitsp.Max())].setringbearer(true);
            
             // The new ring-bearer also becomes the current player and starts in the event phase.
             StaticVars.players.Find(x => x.getcurrent()).setcurrent(false);
             StaticVars.players.Find(x => x.getringbearer()).setcurrent(true);
                DisplayControls.GetControlByName("labelphase").Text = "event";
                StaticVars.currphase = "event";
                DisplayControls.GetControlByName("piccurrplayer").BackgroundImage = (Image)this.resources.GetObject("hobbits"+ StaticVars.players.Find(x => x.getcurrent()).getnum());
                DisplayControls.updatebuttons();
                Image image = (Image)DisplayControls.resources.GetObject("tokensall");
                string str = "Trading in life tokens.\r\nPlayers only need one of each token - but the player with the most rings will become the next ringbearer.\r\nPlayers who are missing life tokens will move one step towards Sauron for each missing token.";
                string text1 = "Okay";
                string text2 = "";
                string text3 = "";
                string text4 = "";
                string text5 = "";
                string yplayer = "";
                List<string> playersnotheartetc = new List<string>();
                str += "\r\n";
                // Adds one line per living player to the trade-in message and collects into
                // playersnotheartetc every player missing any kind of token.
                for (int l = 0; l < StaticVars.players.FindAll(x => x.getstatus() != "dead").Count(); l++)
                {
                    str = str + "\r\n" + StaticVars.players.FindAll(x => x.getstatus() != "dead")[l].getname() + " has";
                    if ((StaticVars.players.FindAll(x => x.getstatus() != "dead")[l].gethearts() > 0) && (StaticVars.players.FindAll(x => x.getstatus() != "dead")[l].getsuns() > 0) && (StaticVars.players.FindAll(x => x.getstatus() != "dead")[l].getrings() > 0))
                    {
                        str += " all life tokens";
                    }
                    if ((StaticVars.players.FindAll(x => x.getstatus() != "dead")[l].gethearts() == 0) || (StaticVars.players.FindAll(x => x.getstatus() != "dead")[l].getsuns() == 0) || (StaticVars.players.FindAll(x => x.getstatus() != "dead")[l].getrings() == 0))
                    {
                        playersnotheartetc.Add(StaticVars.players.FindAll(x => x.getstatus() != "dead")[l].getname());
                    }
                    if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[l].gethearts() == 0)
                    {
                        str += " no hearts";
                    }
                    if ((StaticVars.players.FindAll(x => x.getstatus() != "dead")[l].getsuns() == 0))
                    {
                        if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[l].gethearts() == 0)
                        {
                            str += " and no suns";
                        }
                        else
                        {
                            str += " no suns";
                        }
                    }
                    // The joining words depend on what was already listed: hearts 0, suns 2, rings
                    // 0 gives "Name has no hearts and no rings."
                    if ((StaticVars.players.FindAll(x => x.getstatus() != "dead")[l].getrings() == 0))
                    {
                        if ((StaticVars.players.FindAll(x => x.getstatus() != "dead")[l].gethearts() == 0) || (StaticVars.players.FindAll(x => x.getstatus() != "dead")[l].getsuns() == 0))
                        {
                            str += " and no rings";
                        }
                        else
                        {
                            str += " no rings";
                        }
                    }
                    str += ".";
                    // If several living players hold Athelas, the last one in the list is the one
                    // named and the one who discards it.
                    if(StaticVars.players.FindAll(x => x.getstatus() != "dead")[l].gethand().Find(m => m.getName() == "Athelas") != null)
                    {
                        yplayer = StaticVars.players.FindAll(x => x.getstatus() != "dead")[l].getname();
                        text2 = "Play yellow";
                    }
                }              
                ShowPopupbox.resettextbuttons();
                ShowPopupbox.dopopupbox(this, false, image, str, text1, text2, "", "", "", "");
                // popupbox2 is set when the second button ("Play yellow") was pressed; that button
                // is blank unless some living player holds Athelas.
                if (ShowPopupbox.popupbox2)
                {
                    str = "You can play a yellow card to let one player ignore effects of missing life tokens once only.";
                        str = str + "\r\n" + yplayer + " has the yellow card.";
                    text1 = "Play card";
                    text2 = "Nevermind";
                    ShowPopupbox.resettextbuttons();
                    ShowPopupbox.dopopupbox(this, true, image, str, text1, text2, "", "", "", "");
                    if (ShowPopupbox.popupbox1)
                    {
                        // The card is discarded as soon as the play is confirmed, before the
                        // target is chosen.
                        StaticVars.players.Find(m => m.getname() == yplayer).discard(StaticVars.players.Find(m => m.getname() == yplayer).gethand().Find(m => m.getName() == "Athelas"));
                        str = "Which player do you want to use the card on?";
                        text1 = "";
                        text2 = "";
                        text3 = "";
                        text4 = "";
                        text5 = "";
                        // Only players missing a token are offered, and Merry, Pippin and Fatty
                        // appear only when the game has enough players for them.
                        if (playersnotheartetc.Contains("Frodo"))
                        {
                            text1 = "Frodo";
                        }
                        if (playersnotheartetc.Contains("Sam"))
                        {
                            text2 = "Sam";
                        }
                        if (StaticVars.players.Count() > 2 && playersnotheartetc.Contains("Merry"))
                        {
                            text3 = "Merry";
                        }
                        if (StaticVars.players.Count() > 3 && playersnotheartetc.Contains("Pippin"))
                        {
                            text4 = "Pippin";
                        }
                        if (StaticVars.players.Count() > 4 && playersnotheartetc.Contains("Fatty"))
                        {
                            text5 = "Fatty";
                        }
                        ShowPopupbox.resettextbuttons();
                        ShowPopupbox.dopopupbox(this, true, image, str, text1, text2, text3, text4, text5, "");
                        // Each button is mapped to a list position (first button to players[0], up
                        // to fifth to players[4]), so a button's name matches its player only
                        // while the list holds Frodo, Sam, Merry, Pippin and Fatty in that order.
                        if (ShowPopupbox.popupbox1)
                        {
                            // Only the missing kinds are restored, one token each, so a player
                            // with no hearts and no rings gets exactly one of each.
                            if (StaticVars.players[0].gethearts() == 0)
                            {
                                StaticVars.players[0].addheart();
                            }
                            if (StaticVars.players[0].getsuns() == 0)
                            {
                                StaticVars.players[0].addsun();
                            }
                            if (StaticVars.players[0].getrings() == 0)
                            {
                                StaticVars.players[0].addring();
                            }
                        }
                        if (ShowPopupbox.popupbox2)
                        {
                            if (StaticVars.players[1].gethearts() == 0)
                            {
                                StaticVars.players[1].addheart();
                            }
                            if (StaticVars.players[1].getsuns() == 0)
                            {
                                StaticVars.players[1].addsun();
                            }
                            if (StaticVars.players[1].getrings() == 0)
                            {
                                StaticVars.players[1].addring();
                            }
                        }
                        if (ShowPopupbox.popupbox3)
                        {
                            if (StaticVars.players[2].gethearts() == 0)
                            {
                                StaticVars.players[2].addheart();
                            }
                            if (StaticVars.players[2].getsuns() == 0)
                            {
                                StaticVars.players[2].addsun();
                            }
                            if (StaticVars.players[2].getrings() == 0)
                            {
                                StaticVars.players[2].addring();
                            }
                        }
                        if (ShowPopupbox.popupbox4)
                        {
                            if (StaticVars.players[3].gethearts() == 0)
                            {
                                StaticVars.players[3].addheart();
                            }
                            if (StaticVars.players[3].getsuns() == 0)
                            {
                                StaticVars.players[3].addsun();
                            }
                            if (StaticVars.players[3].getrings() == 0)
                            {
                                StaticVars.players[3].addring();
                            }
                        }
                        if (ShowPopupbox.popupbox5)
                        {
                            if (StaticVars.players[4].gethearts() == 0)
                            {
                                StaticVars.players[4].addheart();
                            }
                            if (StaticVars.players[4].getsuns() == 0)
                            {
                                StaticVars.players[4].addsun();
                            }
                            if (StaticVars.players[4].getrings() == 0)
                            {
                                StaticVars.players[4].addring();
                            }
                        }
                    }
                }
                // Each trade-in may end the game or kill players. The loop stops trading once the
                // game is over, and it sets gameover itself when no living player remains.
                // The living players are taken as they were before the loop, so the one after a
                // player who died in the trade-in still trades; the dead are skipped.
                foreach (Player trader in StaticVars.eachliving())
                {
                    if(!StaticVars.gameover)
                    {
                        trader.exchangelifetokens(this);
                        if (!StaticVars.gameover)
                        {
                            if (StaticVars.players.Find(x => x.getstatus() != "dead") == null)
                            {
                                StaticVars.gameover = true;
                            }
                        }
                    }
                }
                if (!StaticVars.gameover)
                {
                // The offer is made when the fifth player in the list is not dead, but the cards
                // go to the player found by the name "Fatty".
                if (StaticVars.players.Count() > 4 && StaticVars.players[4].getstatus() != "dead")
                {
                    image = (Image)DisplayControls.resources.GetObject("hobbits5");
                    str = "Fatty, your special ability lets you pick up 2 cards at the end of a scenario.\r\nDo you want to pick up 2 cards?";
                    text1 = "Yes";
                    text2 = "No";
                    ShowPopupbox.resettextbuttons();
                    ShowPopupbox.dopopupbox(this, true, image, str, text1, text2, "", "", "", "");
                    if (ShowPopupbox.popupbox1)
                    {
                        str = "You picked up two cards!";
                        text1 = "Okay";
                        text2 = "";
                        List<Card> cardstoshow = new List<Card>();
                        Card card1 = StaticVars.players.Find(n => n.getname() == "Fatty").dopickup();
                        Card card2 = StaticVars.players.Find(n => n.getname() == "Fatty").dopickup();
                        cardstoshow.Add(card1);
                        cardstoshow.Add(card2);
                        String[] cardbuttonvals = new String[] { " ", " ", "", "", "", "", "", "", "", "" };
                        ShowPopupbox.resetcardbuttons();
                        ShowPopupbox.dopopupboxcards(this, cardstoshow, str, text1, text2, cardbuttonvals);
                    }
                }
                // The ring is no longer worn when the new board starts.
                StaticVars.ringworn = false;
                // cboard is a parameter, so giving it a new GameBoard changes only the local copy;
                // the new board reaches the rest of the game through StaticVars.currboard further
                // down.
                int bid = cboard.getBoardID()+1;
                cboard = new GameBoard(bid);
                cboard.moveline(this, "fighting", 0);
                DisplayControls.GetControlByName("picfispire").Visible = true;

                // The fighting, travelling and event lines are always laid out. Boards 1 and 3 add
                // hiding only, board 2 adds friendship only, and any other ID adds both, with the
                // spire pictures shown or hidden to match.
                if (cboard.getBoardID() == 1 || cboard.getBoardID() == 3)
                {
                    cboard.moveline(this, "hiding", 0);
                    DisplayControls.GetControlByName("pichspire").Visible = true;
                    DisplayControls.GetControlByName("picfrspire").Visible = false;
                }
                else if (cboard.getBoardID() == 2)
                {
                    cboard.moveline(this, "friendship", 0);
                    DisplayControls.GetControlByName("picfrspire").Visible = true;
                    DisplayControls.GetControlByName("pichspire").Visible = false;
                }
                else
                {
                    cboard.moveline(this, "hiding", 0);
                    DisplayControls.GetControlByName("pichspire").Visible = true;
                    cboard.moveline(this, "friendship", 0);
                    DisplayControls.GetControlByName("picfrspire").Visible = true;
                }
                cboard.moveline(this, "travelling", 0);
                DisplayControls.GetControlByName("pictspire").Visible = true;

                // The event counter is reset before the event line is placed, so the new board
                // starts from its first event.
                StaticVars.currevent = 0;
                cboard.moveline(this, "event", 0);
                DisplayControls.GetControlByName("piceventspire").Visible = true;
                // setupnewboard and the defaults run after the lines are laid out; the location
                // board then moves one step on its "loc" line.
                StartupGame.setupnewboard(this, bid);
                StartupGame.setboarddefaults();
                StaticVars.lboard.moveline(this, "loc", 1);
                StaticVars.currboard = cboard;
                DisplayControls.placeeventpictures(cboard);
                // Lothlorien runs when the new board is board 2, that is, straight after board 1.
                if(cboard.getBoardID()-1 == 1)
                {
                    this.dolothlorien();
                }
                image = null;
                str = "";
                text1 = "Start board";
                text2 = "";
                // Board IDs outside 1 to 4 give a popup with no image and no text.
                if (cboard.getBoardID() == 1)
                {
                    image = (Image)DisplayControls.resources.GetObject("board1img");
                    str = "Welcome to Moria!";
                }
                else if (cboard.getBoardID() == 2)
                {
                    image = (Image)DisplayControls.resources.GetObject("board2img");
                    str = "Welcome to Helm's Deep!";
                }
                else if (cboard.getBoardID() == 3)
                {
                    image = (Image)DisplayControls.resources.GetObject("board3img");
                    str = "Welcome to Shelob's Lair!";
                }
                else if (cboard.getBoardID() == 4)
                {
                    image = (Image)DisplayControls.resources.GetObject("board4img");
                    str = "Welcome to Mordor!";
                    text1 = "Simply walk in";
                }
                ShowPopupbox.resettextbuttons();
                ShowPopupbox.dopopupbox(this, false, image, str, text1, text2, "", "", "", "");
                }
            }
        }
        public void setBackgroundImage(Image image)
        {
            this.BackgroundImage = image;
        }

        /// <summary>
        /// Applies the square the current player landed on: S gives one shield, R a ring, H a heart
        /// and O a sun. D rolls the die and applies the result, L steps the player back on the
        /// location board, and 1 to 3 give that numbered card of the current board. B adds the next
        /// big-shield value, and BD destroys the ring; any other value does nothing.
        /// </summary>
        public void processbsquare(boardsquare b)
        {
            int bid = StaticVars.currboard.getBoardID();
            int numShields = 0;
            if (b.getSquareVal() == "S")
            {
                StaticVars.players.Find(x => x.getcurrent()).addshield();
            }
            else if (b.getSquareVal() == "D")
            {
                // The roll and its effect both use the current player's number, looked up again
                // for each call.
                string result = StaticVars.die.rolldie(this, StaticVars.players.Find(x => x.getcurrent()).getnum());
                StaticVars.die.dodieresult(this, result, StaticVars.players.Find(x => x.getcurrent()).getnum());
            }
            else if (b.getSquareVal() == "R")
            {
                StaticVars.players.Find(x => x.getcurrent()).addring();
            }
            else if (b.getSquareVal() == "H")
            {
                StaticVars.players.Find(x => x.getcurrent()).addheart();
            }
            else if (b.getSquareVal() == "O")
            {
                StaticVars.players.Find(x => x.getcurrent()).addsun();
            }
            else if (b.getSquareVal() == "L")
            {
                // The location board's line for a player is keyed by that player's number as a
                // string. A player on the first square (position 1) cannot move back.
                if (StaticVars.players.Find(x => x.getcurrent()).getcurrpos() > 1)
                {
                    StaticVars.lboard.moveline(this, "" + StaticVars.players.Find(x => x.getcurrent()).getnum(), -1);
                }
            }
            else if (b.getSquareVal() == "1")
            {
                // Nothing is given when the board has no card for that number (a cleared deck
                // holds "defaultcolour" blanks).
                if (StaticVars.SD.getcard(bid, 1).getColour() != "defaultcolour")
                {
                    StaticVars.players.Find(x => x.getcurrent()).addcard(StaticVars.SD.getcard(bid, 1));
                }
            }
            else if (b.getSquareVal() == "2")
            {
                if (StaticVars.SD.getcard(bid, 2).getColour() != "defaultcolour")
                {
                    StaticVars.players.Find(x => x.getcurrent()).addcard(StaticVars.SD.getcard(bid, 2));
                }
            }
            else if (b.getSquareVal() == "3")
            {
                if (StaticVars.SD.getcard(bid, 3).getColour() != "defaultcolour")
                {
                    StaticVars.players.Find(x => x.getcurrent()).addcard(StaticVars.SD.getcard(bid, 3));
                }
            }
            else if (b.getSquareVal() == "B")
            {
                // The shield count comes from the big-shield stack, so the amount depends on what
                // is left there.
                numShields = StaticVars.bigshields.getbigshield();
                StaticVars.players.Find(x => x.getcurrent()).addshield(numShields);
            }
            else if (b.getSquareVal() == "BD")
            {
                destroyring();
            }
        }
        /// <summary>
        /// Passes the turn to the next alive player after the current one by number, wrapping
        /// round, and resets the phase to event.
        /// </summary>
        public void endturn()
        {
            // Once the game is over no player is alive and there is no turn to hand on.
            if (StaticVars.gameover)
            {
                return;
            }
            int cplayer = StaticVars.players.Find(x => x.getcurrent()).getnum();
            int nextplayer = 0;
            // Only players with status "alive" count. With players 1 to 4, the current player 4
            // and player 1 dead, no alive player has a higher number, so the first alive
            // non-current player in list order (player 2) goes next.
            if (StaticVars.players.Find(x => x.getcurrent() == false && x.getstatus() == "alive" && x.getnum() > cplayer) != null)
            {
                nextplayer = StaticVars.players.Find(x => x.getcurrent() == false && x.getstatus() == "alive" && x.getnum() > cplayer).getnum();
            }
            else if (StaticVars.players.Find(x => x.getcurrent() == false && x.getstatus() == "alive") != null)
            {
                nextplayer = StaticVars.players.Find(x => x.getcurrent() == false && x.getstatus() == "alive").getnum();
            }
            else
            {
                // Reached when the current player is the only one alive, so that player keeps the
                // turn.
                nextplayer = StaticVars.players.Find(x => x.getstatus() == "alive").getnum();
            }
            StaticVars.players.Find(x => x.getnum() == cplayer).setcurrent(false);
            StaticVars.players.Find(x => x.getnum() == nextplayer).setcurrent(true);
            DisplayControls.GetControlByName("labelphase").Text = "event";
            StaticVars.currphase = "event";
            DisplayControls.GetControlByName("piccurrplayer").BackgroundImage = (Image)this.resources.GetObject("hobbits" + StaticVars.players.Find(x => x.getcurrent()).getnum());
            DisplayControls.updatebuttons();
        }

        /// <summary>
        /// Kills every player still alive, announces the defeat, disables the buttons, and saves a
        /// hall-of-fame record scored by the combined shields.
        /// </summary>
        public void gameover()
        {
            StaticVars.gameover = true;
            for (int p=0; p<StaticVars.players.Count(); p++)
            {
                if (StaticVars.players[p].getstatus() == "alive")
                {
                    StaticVars.players[p].killplayer();
                }
            }
            Image image = (Image)DisplayControls.resources.GetObject("sauron"); ;
            string str = "Game over!\r\nAll players have been defeated.";
            string text1 = ":(";
            string text2 = "";
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(this, false, image, str, text1, text2, "", "", "", "");
            DisplayControls.disablebuttons();
            int scoreshields = 0;
            // The score adds score shields from every player, including those who died before the
            // game ended.
            for(int g = 0; g < StaticVars.players.Count(); g++)
            {
                scoreshields += StaticVars.players[g].getscoreshields();
            }
            addhalloffamerecord(scoreshields);
            // The line count of the hall-of-fame box, which includes the header line, is passed to
            // showhalloffame after the new record has been added.
            DisplayControls.showhalloffame(tboxhalloffame.Lines.Count());
            // gameover is set again at the end because the popup and hall-of-fame calls come
            // between it and the first assignment.
            StaticVars.gameover = true;
        }            
    }
    
}
