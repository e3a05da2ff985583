/*
 * Builds or resets a game whose state lives entirely in the shared StaticVars fields, then brings
 * the form's named controls into line with it. startgame asks for a player count through
 * setplayercount's repeating popup, creates the decks, dice, shields, tiles, players and boards,
 * then runs setboarddefaults and the form's bag end and rivendell routines in that order. clearall
 * puts the flags back, nulls the shared objects and rebuilds them through quickstart with a fixed
 * five players, then moves every board line and spire back to zero. setboarddefaults reads the
 * players list, so it only works once players exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using LOTRgame.Properties;

namespace LOTRgame
{
	/// <summary>
	/// Holds no fields of its own; every value it reads or writes is in StaticVars or in form
	/// controls looked up by name through DisplayControls.
	/// </summary>
	public static class StartupGame
	{
        /*
         * Clear all values to new game values.
         */
		public static void clearall(LOTRgame sender)
		{
		    // Returns player one's ring icon to a fixed starting point on the form.
		    DisplayControls.GetControlByName("piconeringp1").Location = new Point(311, 595);

            // The flags go back to new-game values first; the five gandalf flags set to true go
            // with re-enabling the five picgandalf controls below.
            StaticVars.checkcards = false;
			StaticVars.loading = false;
			StaticVars.LOTRnew = false;
			StaticVars.gandalf1 = true;
			StaticVars.gandalf2 = true;
			StaticVars.gandalf3 = true;
			StaticVars.gandalf4 = true;
			StaticVars.gandalf5 = true;
			StaticVars.ringworn = false;
			StaticVars.gameover = false;
			StaticVars.boardchange = false;
			StaticVars.currphase = "event";
			// These shared objects are nulled here and rebuilt by quickstart further down, so no
			// code between here and that call may read them.
			StaticVars.HD = null;
			StaticVars.die = null;
			StaticVars.bigshields = null;
			StaticVars.etiles = null;
			StaticVars.ycards = null;
			StaticVars.SD = null;
			StaticVars.players = null;
			StaticVars.currboard = null;
			StaticVars.lboard = null;

			// The event pool is only created here, not in quickstart, so calling quickstart on its
			// own leaves eventpool unchanged.
			StaticVars.eventpool = new Events();

			StaticVars.currevent = 0;
			// sauronpos is set to 15 directly, while the light board's sauron line is moved to 0
			// separately further down.
			StaticVars.sauronpos = 15;

            DisplayControls.GetControlByName("picbigshields").BackgroundImage = (Image)DisplayControls.resources.GetObject("bigshields_6");

            // gameover disabled these; the Gandalf cards are all unspent again.
            DisplayControls.GetControlByName("picetiles").Enabled = true;
            // Runs for 1 to 5, matching the control names picgandalf1 to picgandalf5.
            for (int i = 1; i < 6; i++)
            {
                DisplayControls.GetControlByName("picgandalf" + i).Enabled = true;
            }
            DisplayControls.showgandalfcards();

			// Exists only to fill quickstart's parameter; quickstart never reads it.
			EventArgs e = new EventArgs(); //required to call quickstart

			// Must come before setupnewboard and the loops below, which use players, lboard and
			// currboard, all null until quickstart rebuilds them.
			quickstart(sender, e);
			// Sets board one's background image and zeroes currevent.
			setupnewboard(sender, 1);
			
			for (int i = 1; i < 6; i++)
			{
				DisplayControls.GetControlByName("labelextracardsp" + i).Visible = false;;
			}

			for (int i = 1; i < 6; i++)
			{
				// Hides all five player areas, whichever players existed before.
				DisplayControls.hideplayer(i);
			}


			// quickstart always makes five players, so this runs five times; each pass zeroes all
			// five lboard line positions again, then draws the line named by that player's number,
			// for example "3" for the third player, at 0.
			for (int i = 1; i < StaticVars.players.Count() + 1; i++)
			{
				StaticVars.players[i - 1].setcurrpos(1, sender);
				var playercurrnum = StaticVars.players[i - 1].getnum();
				StaticVars.lboard.p1line.setcurrpos(0);
				StaticVars.lboard.p2line.setcurrpos(0);
				StaticVars.lboard.p3line.setcurrpos(0);
				StaticVars.lboard.p4line.setcurrpos(0);
				StaticVars.lboard.p5line.setcurrpos(0);
				StaticVars.lboard.moveline(sender, playercurrnum.ToString(), 0);
			}

			DisplayControls.GetControlByName("labelphase").Text = "event";
			StaticVars.currphase = "event";

            // resets current player in the game
            DisplayControls.GetControlByName("piccurrplayer").BackgroundImage = (Image)DisplayControls.resources.GetObject("hobbits" + StaticVars.players.Find(x => x.getcurrent()).getnum());

            #region resetboard
			//reset sauron and loc
			StaticVars.lboard.moveline(sender, "sauron", 0);
			StaticVars.lboard.moveline(sender, "loc", 0);

			//turn off all fighting, hideouts and stunningly freidndly

			StaticVars.currboard.moveline(sender, "fighting", 0);
			DisplayControls.GetControlByName("picfispire").Visible = true;
			// Board IDs 1 and 3 use a hiding track, 2 uses friendship, and any other ID resets
			// both. After quickstart currboard is GameBoard(1), so clearall takes the first
			// branch.
			if (StaticVars.currboard.getBoardID() == 1 || StaticVars.currboard.getBoardID() == 3)
			{
				StaticVars.currboard.moveline(sender, "hiding", 0);
				DisplayControls.GetControlByName("pichspire").Visible = true;
				DisplayControls.GetControlByName("picfrspire").Visible = false;
			}
			else if (StaticVars.currboard.getBoardID() == 2)
			{
				StaticVars.currboard.moveline(sender, "friendship", 0);
				DisplayControls.GetControlByName("picfrspire").Visible = true;
				DisplayControls.GetControlByName("pichspire").Visible = false;
			}
			else
			{
				StaticVars.currboard.moveline(sender, "hiding", 0);
				DisplayControls.GetControlByName("pichspire").Visible = true;
				StaticVars.currboard.moveline(sender, "friendship", 0);
				DisplayControls.GetControlByName("picfrspire").Visible = true;
			}
			StaticVars.currboard.moveline(sender, "travelling", 0);
			DisplayControls.GetControlByName("pictspire").Visible = true;

			// currevent is zeroed once more together with the event line, so the counter and its
			// spire agree.
			StaticVars.currevent = 0;
			StaticVars.currboard.moveline(sender, "event", 0);
			DisplayControls.GetControlByName("piceventspire").Visible = true;
            #endregion
		}

	    /*
         * If clearall is used, it will call quickstart. It sets up all the variables
         * to a new game format.
         */
		public static void quickstart(LOTRgame sender, EventArgs e)
		{
			StaticVars.HD = new HobbitDeck();
			StaticVars.die = new Dice();
			StaticVars.bigshields = new Shields();
			StaticVars.etiles = new EventTiles();
			StaticVars.ycards = new YellowCards();
			StaticVars.SD = new SpecialDeck();
			// Fixed at five here, unlike startgame, which asks through setplayercount.
			int playercount = 5;
			StaticVars.players = new List<Player>();
			// Player x in the list gets number x + 1, so tokens and shields are drawn in slots 1
			// to 5.
			for (int x = 0; x < playercount; x++)
			{
				StaticVars.players.Add(new Player());
				StaticVars.players[x].setnum(x + 1);
				StaticVars.players[x].setname();
				StaticVars.players[x].disptokens(x + 1);
				StaticVars.players[x].dispshields(x + 1);
			}

			// Player one always starts as both the current player and the ring bearer.
			StaticVars.players[0].setcurrent(true);
			StaticVars.players[0].setringbearer(true);
			StaticVars.currboard = new GameBoard(1);
			StaticVars.lboard = new LightBoard();

		    // Hides player one's give-ring button, although that player holds the ring.
		    DisplayControls.GetControlByName("buttonprp1").Visible = false;

        }

	    /*
         * Starts the game, sets players and boards.
         */
		public static void startgame(LOTRgame sender, EventArgs e)
		{
			for (int i = 1; i < 6; i++)
			{
				DisplayControls.hideplayer(i);
			}

			string popupboxtext = "Welcome to the game! Let's get started!";
			string popupbutton1 = "Okay!";
		    // Shows the welcome message with one button; the remaining button texts are empty.
		    ShowPopupbox.dopopupbox(sender, false, null, popupboxtext, popupbutton1, "", "", "", "", "");

			StaticVars.HD = new HobbitDeck();
			StaticVars.die = new Dice();
			StaticVars.bigshields = new Shields();
			StaticVars.etiles = new EventTiles();
			StaticVars.ycards = new YellowCards();
			StaticVars.SD = new SpecialDeck();


			// Returns 2, 3, 4 or 5, whichever popup button was chosen.
			int playercount = setplayercount(sender);

			StaticVars.players = new List<Player>();
			for (int x = 0; x < playercount; x++)
			{
				StaticVars.players.Add(new Player());
				StaticVars.players[x].setnum(x + 1);
				StaticVars.players[x].setname();
				StaticVars.players[x].disptokens(x + 1);
				StaticVars.players[x].dispshields(x + 1);
			}
            // As in quickstart, player one starts as current player and ring bearer.
            StaticVars.players[0].setcurrent(true);
            StaticVars.players[0].setringbearer(true);

			StaticVars.currboard = new GameBoard(1);
			StaticVars.lboard = new LightBoard();

			// Runs after the players exist because it reads their hands, shields, positions and
			// status; the form's dobagend and dorivendell follow in that order.
			setboarddefaults();
			sender.dobagend();
			sender.dorivendell();

		}

        /*
         * Sets the Boards up to their default values
         */
		public static void setboarddefaults()
		{
			// Each player's five action buttons are hidden first, then shown again only where that
			// player's state allows them.
			for (int x = 0; x < StaticVars.players.Count(); x++)
			{
				DisplayControls.GetControlByName("buttonprp" + StaticVars.players[x].getnum()).Visible = false;
                DisplayControls.GetControlByName("piconeringp" + StaticVars.players[x].getnum()).Visible = false;
                DisplayControls.GetControlByName("buttonpyp" + StaticVars.players[x].getnum()).Visible = false;
				DisplayControls.GetControlByName("buttoncgp" + StaticVars.players[x].getnum()).Visible = false;
				DisplayControls.GetControlByName("buttonmbp" + StaticVars.players[x].getnum()).Visible = false;

				// Only the ring bearer gets the give-ring button and the ring icon.
				if (StaticVars.players[x].getringbearer() == true)
				{
					DisplayControls.GetControlByName("buttonprp" + StaticVars.players[x].getnum()).Visible = true;
				    DisplayControls.GetControlByName("piconeringp" + StaticVars.players[x].getnum()).Visible = true;
				}

				for (int y = 0; y < StaticVars.players[x].gethand().Count(); y++)
				{
					if (StaticVars.players[x].gethand()[y].getColour() == "yellow")
					{
						// Miruvor, Lembas and Elessar always qualify, while Phial qualifies only
						// in the event phase; one qualifying yellow card is enough to show the
						// button.
						if (StaticVars.players[x].gethand()[y].getName() == "Miruvor" || StaticVars.players[x].gethand()[y].getName() == "Lembas" || StaticVars.players[x].gethand()[y].getName() == "Elessar" || (StaticVars.currphase == "event" && StaticVars.players[x].gethand()[y].getName() == "Phial"))
						{
							DisplayControls.GetControlByName("buttonpyp" + StaticVars.players[x].getnum()).Visible = true;
						}
					}
				}

				// More than 4 means 5 or more shields, and dead players never get the button.
				if (StaticVars.players[x].getshields() > 4 && StaticVars.players[x].getstatus() != "dead")
				{
					DisplayControls.GetControlByName("buttoncgp" + StaticVars.players[x].getnum()).Visible = true;
				}
				// Shown only once the player has moved past position 1 and is not dead.
				if (StaticVars.players[x].getcurrpos() > 1 && StaticVars.players[x].getstatus() != "dead")
				{
					DisplayControls.GetControlByName("buttonmbp" + StaticVars.players[x].getnum()).Visible = true;
				}
			}
            // end of x

			DisplayControls.updatebuttons();
		}

        /*
         * Updates the information in the graphics for a new board
         */
		public static void setupnewboard(LOTRgame sender, int boardID)
		{
			// Looks up board images by name from the project's resources.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Properties.Resources));
			Image boardimage = null;

			// An ID outside 1 to 4 leaves boardimage null, so the form's background image is
			// cleared.
			if (boardID == 1)
			{
				boardimage = (Image)resources.GetObject("lotr_bg_moria_temp2");
			}
			else if (boardID == 2)
			{
				boardimage = (Image)resources.GetObject("lotr_bg_helmsdeep_temp2");
			}
			else if (boardID == 3)
			{
				boardimage = (Image)resources.GetObject("lotr_bg_shelob_temp2");
			}
			else if (boardID == 4)
			{
				boardimage = (Image)resources.GetObject("lotr_bg_mordor_temp2");
			}

            sender.BackgroundImage = boardimage;

            // A new board starts its event count at zero.
            StaticVars.currevent = 0;

		}

        /*
         * Set total player count pop up box
         */
		public static int setplayercount(LOTRgame sender)
		{
			int playernum = 0;

            // All four choice flags are cleared before asking, so a flag left over from an earlier
            // popup cannot pick a count on its own.
            ShowPopupbox.popupbox1 = false;
            ShowPopupbox.popupbox2 = false;
            ShowPopupbox.popupbox3 = false;
            ShowPopupbox.popupbox4 = false;
            
			string popupboxtext = "How many people are playing?";
			string popupbutton1 = "2";
			string popupbutton2 = "3";
			string popupbutton3 = "4";
			string popupbutton4 = "5";

			// The popup repeats until one of the four flags is set; if several are set, the
			// earliest one checked wins, so popupbox1 means 2 players.
			while (playernum == 0)
			{
                ShowPopupbox.dopopupbox(sender, false, null, popupboxtext, popupbutton1, popupbutton2, popupbutton3, popupbutton4, "", "");
                
                playernum = 0;
                if (ShowPopupbox.popupbox1)
                {
                    playernum = 2;
                }
                else if (ShowPopupbox.popupbox2)
                {
                    playernum = 3;
                }
                else if (ShowPopupbox.popupbox3)
                {
                    playernum = 4;
                }
                else if (ShowPopupbox.popupbox4)
                {
                    playernum = 5;
                }
            }

            ShowPopupbox.resetallpopupbuttons();

            // Index x - 1 maps player number x to a name, so player 1 is Frodo and player 5 is
            // Fatty.
            string[] hobbitnames = { "Frodo", "Sam", "Merry", "Pippin", "Fatty" };

			popupboxtext = "There are " + playernum + " players: " ;
			popupbutton1 = "Let's go!";

			// The names are joined with commas and a final "and": for 3 players the text is "There
			// are 3 players: Frodo, Sam and Merry", and for 2 it is "Frodo and Sam".
			for (int x = 1; x < playernum + 1; x++)
			{
				DisplayControls.showplayer(x);
				if (x == 1)
				{
					popupboxtext += hobbitnames[x - 1];
				}
				else if (x < playernum)
				{
					popupboxtext += ", " + hobbitnames[x - 1];
				}
				else
				{
					popupboxtext += " and " + hobbitnames[x - 1];
				}
			}

            // hides ring bearer icons
            DisplayControls.GetControlByName("piconeringp2").Visible = false;
            // Together with the line above, hides the ring icons of players two to five; player
            // one's icon is left as it was.
            DisplayControls.GetControlByName("piconeringp3").Visible = false;
            DisplayControls.GetControlByName("piconeringp4").Visible = false;
            DisplayControls.GetControlByName("piconeringp5").Visible = false;

            // Hides give ring buttons
            DisplayControls.GetControlByName("buttonprp2").Visible = false;
            DisplayControls.GetControlByName("buttonprp3").Visible = false;
            DisplayControls.GetControlByName("buttonprp4").Visible = false;
            DisplayControls.GetControlByName("buttonprp5").Visible = false;

            // these hide the hand pictures of all players
            DisplayControls.GetControlByName("pichandp1").Visible = false;
            DisplayControls.GetControlByName("pichandp2").Visible = false;
            DisplayControls.GetControlByName("pichandp3").Visible = false;
            DisplayControls.GetControlByName("pichandp4").Visible = false;
            DisplayControls.GetControlByName("pichandp5").Visible = false;

            // A confirmation popup naming the players, with one button.
            ShowPopupbox.dopopupbox(sender, false, null, popupboxtext, popupbutton1, "", "", "", "", "");
                
            // Clears the button flags again, so the next popup does not start with this
            // confirmation's choice still set.
            ShowPopupbox.resetallpopupbuttons();

            return playernum;
		}
	}

}
