using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace LOTRgame
{
    /// <summary>
    /// Game state shared by every form. Save and load read and replace these fields directly, so a
    /// field that must survive a save needs a place in both the save output and the matching
    /// loader.
    /// </summary>
    public static class StaticVars
    {
        public static bool loading = false;//controls how on load event handlers work

        public static bool LOTRnew = false; //whether new game button has been click

        public static bool gandalf1 = true; //these 5 booleans control gandalf cards
        public static bool gandalf2 = true;
        public static bool gandalf3 = true;
        public static bool gandalf4 = true;
        public static bool gandalf5 = true;

        public static bool ringworn = false;//whether a ring has been worn (wear and remove events do different things after this)

        public static bool gameover; //when the game is over and time to move to the hall of fame
        public static bool boardchange; //when the events event moves the board, sauron moves, etc

        public static Events eventpool = new Events(); //a class describing the pool of event tiles from which events are drawn

        public static int sauronpos = 15;

        public static bool checkcards; //set to true when hitting the check your cards button, to automatically show a playercards window

        public static string currphase; //currphase controls what each turn makes the currplayer do, what buttons are active, and which pieces are clickable
        public static HobbitDeck HD;    //the hobbit deck
        public static Dice die;         //the six-sided die
        public static Shields bigshields;//the tokens holding all shields that don't belong to a player
        public static EventTiles etiles;//the saved event tiles for the alt event tiles option
        public static YellowCards ycards;
        public static SpecialDeck SD;   //the three special decks combined
        public static List<Player> players; //the different players in the game
        public static GameBoard currboard;  //the main game board
        public static LightBoard lboard; //the corner box showing time of day

        public static int currevent;

        /// <summary>
        /// The living players as they were when the loop began, each given only while still
        /// alive: one who dies on the way neither hides the next player nor gets a turn himself.
        /// </summary>
        public static IEnumerable<Player> eachliving()
        {
            foreach (Player p in players.FindAll(x => x.getstatus() != "dead"))
            {
                if (p.getstatus() != "dead")
                {
                    yield return p;
                }
            }
        }

        /// <summary>
        /// v[0] holds the eight fields written by frm_ButtonsaveClicked, in that fixed order. Fewer
        /// than eight fields throws IndexOutOfRangeException, and extra fields are ignored.
        /// Convert.ToBoolean accepts the "True"/"False" text that bool.ToString wrote.
        /// </summary>
        internal static void loadvarData(List<string> v)//load the saved variable data (gandalf cards, current phase, etc).
        {
            string[] varunstring = v[0].Split(',');
            gandalf1 = Convert.ToBoolean(varunstring[0]); 
            gandalf2 = Convert.ToBoolean(varunstring[1]);
            gandalf3 = Convert.ToBoolean(varunstring[2]);
            gandalf4 = Convert.ToBoolean(varunstring[3]);
            gandalf5 = Convert.ToBoolean(varunstring[4]);
            ringworn = Convert.ToBoolean(varunstring[5]);
            currevent = Convert.ToInt32(varunstring[6]);
            currphase = varunstring[7];
            DisplayControls.GetControlByName("labelphase").Text = currphase;
            DisplayControls.showgandalfcards();

            // A loaded game starts as not over; loadplayerdata sets gameover again if every player
            // is dead.
            gameover = false;
        }
        

        /// <summary>
        /// Splits the player section on "LOTRp" lines into up to five players. Lines before the
        /// first marker belong to player 1, and each later marker starts the next player.
        /// </summary>
        internal static void loadplayerdata(List<string> playerdata)
        {
            List<string> player1data = new List<string>();
            List<string> player2data = new List<string>();
            List<string> player3data = new List<string>();
            List<string> player4data = new List<string>();
            List<string> player5data = new List<string>();

            int k = 0;
            bool done = false;

            for (int i = 0; i < playerdata.Count(); i++)
            {
                if (playerdata[i] == "LOTRp")
                {
                    k = i;
                    break;
                }
                
                player1data.Add(playerdata[i]);
            }
            for (int i = k + 1; i < playerdata.Count(); i++)
            {
                // Reaching the last line sets done, so the remaining player loops are skipped.
                // With two players, the third to fifth lists stay empty.
                if (i == playerdata.Count() - 1)
                {
                    done = true;
                }
                if (playerdata[i] == "LOTRp")
                {
                    k = i;
                    break;
                }
                player2data.Add(playerdata[i]);
            }
            if (!done)
            {
                for (int i = k + 1; i < playerdata.Count(); i++)
                {
                    if (i == playerdata.Count() - 1)
                    {
                        done = true;
                    }
                    if (playerdata[i] == "LOTRp")
                    {
                        k = i;
                        break;
                    }
                    player3data.Add(playerdata[i]);
                }
            }
            if (!done)
            {
                for (int i = k + 1; i < playerdata.Count(); i++)
                {
                    if (i == playerdata.Count() - 1)
                    {
                        done = true;
                    }
                    if (playerdata[i] == "LOTRp")
                    {
                        k = i;
                        break;
                    }
                    player4data.Add(playerdata[i]);
                }
            }
            if (!done)
            {
                for (int i = k + 1; i < playerdata.Count(); i++)
                {
                    if (i == playerdata.Count() - 1)
                    {
                        done = true;
                    }
                    if (playerdata[i] == "LOTRp")
                    {
                        k = i;
                        break;
                    }
                    player5data.Add(playerdata[i]);
                }
            }
            // The count comes from the last non-empty list and is never below 2; seats above it
            // have their controls hidden. For example, data for three players gives playercount 3
            // and hides seats 5 and 4.
            int playercount = 0;
            if (player5data.Count() > 0)
                playercount = 5;
            else if (player4data.Count() > 0)
            {
                playercount = 4;
                DisplayControls.hideplayer(5);
            }
            else if (player3data.Count() > 0)
            {
                playercount = 3;
                DisplayControls.hideplayer(5);
                DisplayControls.hideplayer(4);
            }
            else
            {
                playercount = 2;
                DisplayControls.hideplayer(5);
                DisplayControls.hideplayer(4);
                DisplayControls.hideplayer(3);
            }
            players = new List<Player>();
            for (int i = 0; i < playercount; i++)
            {
                // loadData runs after setnum, setname and the display calls, so whatever it sets
                // is applied last; the token labels are shown again after it.
                players.Add(new Player());
                players[i].setnum(i + 1);
                players[i].setname();
                players[i].disptokens(i + 1);
                players[i].dispshields(i + 1);
                if (i == 0)
                    players[0].loadData(player1data);
                if (i == 1)
                    players[1].loadData(player2data);
                if (i == 2)
                    players[2].loadData(player3data);
                if (i == 3)
                    players[3].loadData(player4data);
                if (i == 4)
                    players[4].loadData(player5data);
                // The token labels are shown from the loaded values.
                players[i].disptokens(i + 1);
            }

            DisplayControls.updatebuttons();

            // At least one player must be marked current in the loaded data. Otherwise Find
            // returns null and getnum throws.
            DisplayControls.GetControlByName("piccurrplayer").BackgroundImage = (Image)DisplayControls.resources.GetObject("hobbits" + players.Find(x => x.getcurrent() == true).getnum());

            // A game saved with every player dead loads straight into the game-over state.
            if (players.FindAll(x => x.getstatus() != "dead").Count() == 0)
            {
                gameover = true;
            }


        }
    }
}
