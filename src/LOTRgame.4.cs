using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;



namespace LOTRgame
{
    /// <summary>
    /// A class that represents a form Lord of the Rings Game
    /// </summary>
    public partial class LOTRgame : Form
    {

        /// <summary>
        /// Function that plays five cards
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonpcp5_Click(Object sender, EventArgs e)
        {
            playcards(5);
        }
        /// <summary>
        /// Function that moves the appropriate boardline the appropriate distance
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonmbp1_Click(Object sender, EventArgs e)
        {
            // The line is named by the current player's number as a string, and the player moves
            // one step back (-1). The turn ends only after the move.
            StaticVars.lboard.moveline(this, StaticVars.players.Find(x => x.getcurrent()).getnum() + "", -1);
            endturn();
        }
        /// <summary>
        /// Function that moves the appropriate boardline the appropriate distance
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonmbp2_Click(Object sender, EventArgs e)
        {
            StaticVars.lboard.moveline(this, StaticVars.players.Find(x => x.getcurrent()).getnum() + "", -1);
            endturn();
        }
        /// <summary>
        /// Function that moves the appropriate boardline the appropriate distance
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonmbp3_Click(Object sender, EventArgs e)
        {
            StaticVars.lboard.moveline(this, StaticVars.players.Find(x => x.getcurrent()).getnum() + "", -1);
            endturn();
        }
        /// <summary>
        /// Function that moves the appropriate boardline the appropriate distance
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonmbp4_Click(Object sender, EventArgs e)
        {
            StaticVars.lboard.moveline(this, StaticVars.players.Find(x => x.getcurrent()).getnum() + "", -1);
            endturn();
        }
        /// <summary>
        /// Function that moves the appropriate boardline the appropriate distance
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonmbp5_Click(Object sender, EventArgs e)
        {
            StaticVars.lboard.moveline(this, StaticVars.players.Find(x => x.getcurrent()).getnum() + "", -1);
            endturn();
        }


        /// <summary>
        /// Function that lets the player adopt enemy equipment
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonpup1_Click(Object sender, EventArgs e)
        {
            // Pickup is resolved before the turn passes on.
            pickup2(1);
            endturn();
        }
        /// <summary>
        /// Function that lets the player adopt enemy equipment
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonpup2_Click(Object sender, EventArgs e)
        {
            pickup2(2);
            endturn();
        }
        /// <summary>
        /// Function that lets the player adopt enemy equipment
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonpup3_Click(Object sender, EventArgs e)
        {
            pickup2(3);
            endturn();
        }
        /// <summary>
        /// Function that lets the player adopt enemy equipment
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonpup4_Click(Object sender, EventArgs e)
        {
            pickup2(4);
            endturn();
        }
        /// <summary>
        /// Function that lets the player adopt enemy equipment
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonpup5_Click(Object sender, EventArgs e)
        {
            pickup2(5);
            endturn();
        }

        /// <summary>
        /// Function that plays a yellow card
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonpyp1_Click(Object sender, EventArgs e)
        {
            playyellow(1);
        }
        /// <summary>
        /// Function that plays a yellow card
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonpyp2_Click(Object sender, EventArgs e)
        {
            playyellow(2);
        }
        /// <summary>
        /// Function that plays a yellow card
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonpyp3_Click(Object sender, EventArgs e)
        {
            playyellow(3);
        }
        /// <summary>
        /// Function that plays a yellow card
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonpyp4_Click(Object sender, EventArgs e)
        {
            playyellow(4);
        }
        /// <summary>
        /// Function that plays a yellow card
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonpyp5_Click(Object sender, EventArgs e)
        {
            playyellow(5);
        }

        /// <summary>
        /// Function that calls gandalf
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttoncgp1_Click(Object sender, EventArgs e)
        {
            callgandalf(1);
        }
        /// <summary>
        /// Function that calls gandalf
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttoncgp2_Click(Object sender, EventArgs e)
        {
            callgandalf(2);
        }
        /// <summary>
        /// Function that calls gandalf
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttoncgp3_Click(Object sender, EventArgs e)
        {
            callgandalf(3);
        }
        /// <summary>
        /// Function that calls gandalf
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttoncgp4_Click(Object sender, EventArgs e)
        {
            callgandalf(4);
        }
        /// <summary>
        /// Function that calls gandalf
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttoncgp5_Click(Object sender, EventArgs e)
        {
            callgandalf(5);
        }

        /// <summary>
        /// Function that puts the ring on for the first player
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonprp1_Click(Object sender, EventArgs e)
        {
            wearring(1);
        }
        /// <summary>
        /// Function that puts the ring on for the second player
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonprp2_Click(Object sender, EventArgs e)
        {
            wearring(2);
        }
        /// <summary>
        /// Function that puts the ring on for the third player
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonprp3_Click(Object sender, EventArgs e)
        {
            wearring(3);
        }
        /// <summary>
        /// Function that puts the ring on for the fourth player
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonprp4_Click(Object sender, EventArgs e)
        {
            wearring(4);
        }
        /// <summary>
        /// Function that puts the ring on for the fifth player
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonprp5_Click(Object sender, EventArgs e)
        {
            wearring(5);
        }

        /// <summary>
        /// Function that opens the menu
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void buttonMENU_Click(Object sender, EventArgs e)
        {
            ShowPopupbox.doLOTRmenu(this);
        }


        /// <summary>
        /// Function that shows the popup for the event tile
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void picetiles_Click(Object sender, EventArgs e)
        {
            // Once the game is over, clicking the event tile does nothing.
            if (!StaticVars.gameover)
            {
                // One tile is drawn for the current player, and the same tile string is resolved
                // for that same player.
                string t = StaticVars.etiles.gettile(this, StaticVars.players.Find(x => x.getcurrent()).getnum());
                StaticVars.etiles.doeventresult(this, t, StaticVars.players.Find(x => x.getcurrent()).getnum());
                // The event result can switch boards, so the board is redrawn after the result has
                // been applied.
                if (StaticVars.boardchange)
                {
                    changegameboard(StaticVars.currboard);
                }
            }
        }

        /// <summary>
        /// Function that does nothing
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void pichdeck_Click(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Function that does nothing
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void picbigshields_Click(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Function that shows the rulebook popup
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void piclotrrules_Click(Object sender, EventArgs e)
        {
            ShowPopupbox.dorulebook(this);
        }
        /// <summary>
        /// Function that displays the halloffame
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void piclotrhof_Click(Object sender, EventArgs e)
        {
            // The hall of fame is given the number of lines currently in its text box.
            DisplayControls.showhalloffame(tboxhalloffame.Lines.Count());
        }
        /// <summary>
        /// Function that hides the halloffame
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void pichalloffame_Click(Object sender, EventArgs e)
        {
            DisplayControls.hidehalloffame();
        }


        /// <summary>
        /// Function that shows the popup for gandalf 1
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void picgandalf1_Click(Object sender, EventArgs e)
        {
            popupgandalfcard(1);
        }
        /// <summary>
        /// Function that shows the popup for gandalf 2
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void picgandalf2_Click(Object sender, EventArgs e)
        {
            popupgandalfcard(2);
        }
        /// <summary>
        /// Function that shows the popup for gandalf 3
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void picgandalf3_Click(Object sender, EventArgs e)
        {
            popupgandalfcard(3);
        }
        /// <summary>
        /// Function that shows the popup for gandalf 4
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void picgandalf4_Click(Object sender, EventArgs e)
        {
            popupgandalfcard(4);
        }
        /// <summary>
        /// Function that shows the popup for gandalf 5
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void picgandalf5_Click(Object sender, EventArgs e)
        {
            popupgandalfcard(5);
        }

        /// <summary>
        /// Function that does nothing
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void picdice_Click(Object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Function that shows the popup for the first event detail
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void pice1_Click(Object sender, EventArgs e)
        {
            // Detail images are indexed 0 to 5 by the six picture boxes, so the current board
            // needs at least six entries in eventdetlocs.
            ShowPopupbox.dopopupbox(this, false, (Image)resources.GetObject(StaticVars.currboard.eventdetlocs[0].imgpath), "", "Go back", "", "", "", "", "");
        }
        /// <summary>
        /// Function that shows the popup for the second event detail
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void pice2_Click(Object sender, EventArgs e)
        {
            ShowPopupbox.dopopupbox(this, false, (Image)resources.GetObject(StaticVars.currboard.eventdetlocs[1].imgpath), "", "Go back", "", "", "", "", "");
        }
        /// <summary>
        /// Function that shows the popup for the third event detail
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void pice3_Click(Object sender, EventArgs e)
        {
            ShowPopupbox.dopopupbox(this, false, (Image)resources.GetObject(StaticVars.currboard.eventdetlocs[2].imgpath), "", "Go back", "", "", "", "", "");
        }
        /// <summary>
        /// Function that shows the popup for the fourth event detail
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void pice4_Click(Object sender, EventArgs e)
        {
            ShowPopupbox.dopopupbox(this, false, (Image)resources.GetObject(StaticVars.currboard.eventdetlocs[3].imgpath), "", "Go back", "", "", "", "", "");
        }
        /// <summary>
        /// Function that shows the popup for the fifth event detail
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void pice5_Click(Object sender, EventArgs e)
        {
            ShowPopupbox.dopopupbox(this, false, (Image)resources.GetObject(StaticVars.currboard.eventdetlocs[4].imgpath), "", "Go back", "", "", "", "", "");
        }
        /// <summary>
        /// Function that shows the popup for the sixth event detail
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void pice6_Click(Object sender, EventArgs e)
        {
            ShowPopupbox.dopopupbox(this, false, (Image)resources.GetObject(StaticVars.currboard.eventdetlocs[5].imgpath), "", "Go back", "", "", "", "", "");
        }
        /// <summary>
        /// Function that shows the popup for a gandalf card
        /// </summary>
        /// <param name="gnum">the number of the gandalf card</param>
        private void popupgandalfcard(int gnum)
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::LOTRgame.Properties.Resources));
            Image g = (Image)resources.GetObject("gandalf_foresight");
            string ptext = "";
            // The foresight image is the default, so g is never null. For a spent card or an
            // unmatched number the heading stays empty and only the shield note is shown.
            if (gnum == 1 && StaticVars.gandalf1)
            {
                g = (Image)resources.GetObject("gandalf_foresight");
                ptext = "Gandalf card: Foresight";
            }
            else if (gnum == 2 && StaticVars.gandalf2)
            {
                g = (Image)resources.GetObject("gandalf_guidance");
                ptext = "Gandalf card: Guidance";
            }
            else if (gnum == 3 && StaticVars.gandalf3)
            {
                g = (Image)resources.GetObject("gandalf_healing");
                ptext = "Gandalf card: Healing";
            }
            else if (gnum == 4 && StaticVars.gandalf4)
            {
                g = (Image)resources.GetObject("gandalf_magic");
                ptext = "Gandalf card: Magic";
            }
            else if (gnum == 5 && StaticVars.gandalf5)
            {
                g = (Image)resources.GetObject("gandalf_persistence");
                ptext = "Gandalf card: Persistence";
            }
            // This note is appended for every card, whether or not it is still available.
            ptext += "\r\nIf you have five shields you can activate this card at any time by clicking your 'call Gandalf' button.";
            string b1 = "Okay!";
            ShowPopupbox.dopopupbox(this, false, g, ptext, b1, "", "", "","","");
        }



        /// <summary>
        /// Function that calls gandalf
        /// </summary>
        /// <param name="sourceplayer">the source player</param>
        private void callgandalf(int sourceplayer)//player is the source
        {
            bool hidegandalf = false;

            int playerchoice = 0;

            Image g = (Image)resources.GetObject("gandalf_allcards");
            string ptext = "Which Gandalf card do you want to play?";
            string b1 = "Foresight";
            string b2 = "Guidance";
            string b3 = "Healing";
            string b4 = "Magic";
            string b5 = "Persistence";
            string b6 = "cancel";
            // A card already spent gets an empty label, so it is not offered as a choice.
            if (!StaticVars.gandalf1) { b1 = ""; }
            if (!StaticVars.gandalf2) { b2 = ""; }
            if (!StaticVars.gandalf3) { b3 = ""; }
            // Magic is also withheld during the "player action" phase. Outside that phase it only
            // shows a message, see below.
            if (!StaticVars.gandalf4 || StaticVars.currphase == "player action") { b4 = ""; }
            if (!StaticVars.gandalf5) { b5 = ""; }


            // Button flags are reset before each popup, so a choice left over from an earlier
            // popup is not read as this one.
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(this, true, g, ptext, b1, b2, b3, b4, b5, b6);


            // Flags are read after the popup returns. If more than one were set, the later check
            // would win; cancel always takes priority.
            if (ShowPopupbox.popupbox1) { playerchoice = 1; }
            if (ShowPopupbox.popupbox2) { playerchoice = 2; }
            if (ShowPopupbox.popupbox3) { playerchoice = 3; }
            if (ShowPopupbox.popupbox4) { playerchoice = 4; }
            if (ShowPopupbox.popupbox5) { playerchoice = 5; }
            if (ShowPopupbox.popupbox6) { hidegandalf = true; }

            if (!hidegandalf)
            {

                // The card's flag is checked again, so a spent card cannot be replayed. The order
                // is: shields are paid, the effect runs, the card is marked spent, and its picture
                // is turned face down.
                if (playerchoice == 1 && StaticVars.gandalf1)
                {
                    // Five shields are taken from the player whose button was clicked, not from
                    // the current player.
                    StaticVars.players.Find(x => x.getnum() == sourceplayer).addshield(-5);
                    dogandalf1();
                    StaticVars.gandalf1 = false;
                    hidegandalf = true;
                    (DisplayControls.GetControlByName("picgandalf1") as PictureBox).BackgroundImage = (Image)resources.GetObject("hcard_back_horiz");
                }
                else if (playerchoice == 2 && StaticVars.gandalf2)
                {
                    StaticVars.players.Find(x => x.getnum() == sourceplayer).addshield(-5);
                    dogandalf2();
                    StaticVars.gandalf2 = false;
                    hidegandalf = true;
                    (DisplayControls.GetControlByName("picgandalf2") as PictureBox).BackgroundImage = (Image)resources.GetObject("hcard_back_horiz");
                }
                else if (playerchoice == 3 && StaticVars.gandalf3)
                {
                    StaticVars.players.Find(x => x.getnum() == sourceplayer).addshield(-5);
                    dogandalf3();
                    StaticVars.gandalf3 = false;
                    hidegandalf = true;
                    (DisplayControls.GetControlByName("picgandalf3") as PictureBox).BackgroundImage = (Image)resources.GetObject("hcard_back_horiz");
                }
                else if (playerchoice == 4 && StaticVars.gandalf4)
                {
                    // Choosing Magic here only explains when it may be used. Its flag stays set,
                    // no shields are taken and no effect runs.
                    ptext = "This Gandalf card can only be called by clicking the 'call Gandalf' button after an event tile is revealed.";
                    b1 = "Okay";
                    ShowPopupbox.resettextbuttons();
                    ShowPopupbox.dopopupbox(this, false, g, ptext, b1, "", "", "", "", "");
                }
                else if (playerchoice == 5 && StaticVars.gandalf5)
                {
                    StaticVars.players.Find(x => x.getnum() == sourceplayer).addshield(-5);
                    dogandalf5();
                    StaticVars.gandalf5 = false;
                    hidegandalf = true;
                    (DisplayControls.GetControlByName("picgandalf5") as PictureBox).BackgroundImage = (Image)resources.GetObject("hcard_back_horiz");
                }


            }
            // Buttons are refreshed on every path, including cancel, because shields and spent
            // cards decide which buttons are shown.
            DisplayControls.updatebuttons();

        }
        /// <summary>
        /// Function that calls gandalfs foresight
        /// </summary>
        private void dogandalf1()
        {
            // The next three event tiles, positions 0 to 2, read as one-letter codes. The t*a
            // copies hold the new order and start out as the current order.
            string t1 = StaticVars.etiles.gettilestring(this, 0);
            string t2 = StaticVars.etiles.gettilestring(this, 1);
            string t3 = StaticVars.etiles.gettilestring(this, 2);
            string t1a = t1;
            string t2a = t2;
            string t3a = t3;

            string[] eventtiles = { t1, t2, t3 };

            Image g = (Image)DisplayControls.resources.GetObject("gandalf_foresight");
            string ptext = "Which tile should be first (next tile)? The current order is: \r\n";
            // Codes become readable names for the prompt and buttons; a code not listed here is
            // shown as it stands. The raw codes in t1, t2 and t3 are kept unchanged for writing
            // back.
            for (int i = 0; i < 3; i++)
            {
                if (eventtiles[i] == "T")
                {
                    eventtiles[i] = "Travelling";
                }
                else if (eventtiles[i] == "S")
                {
                    eventtiles[i] = "Fighting";
                }
                else if (eventtiles[i] == "F")
                {
                    eventtiles[i] = "Friendship";
                }
                else if (eventtiles[i] == "H")
                {
                    eventtiles[i] = "Hiding";
                }
                else if (eventtiles[i] == "E")
                {
                    eventtiles[i] = "Event";
                }
                else if (eventtiles[i] == "R")
                {
                    eventtiles[i] = "Ringbearer corruption";
                }
                else if (eventtiles[i] == "C")
                {
                    eventtiles[i] = "Event with three cards";
                }
                else if (eventtiles[i] == "B")
                {
                    eventtiles[i] = "Sauron / double corruption";
                }
                else if (eventtiles[i] == "L")
                {
                    eventtiles[i] = "Event with three symbols";
                }

                ptext += eventtiles[i];
                if (i < 2) { ptext += ", "; }
            }
            string b1 = eventtiles[0];
            string b2 = eventtiles[1];
            string b3 = eventtiles[2];


            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(this, true, g, ptext, b1, b2, b3, "", "", "");

            if (ShowPopupbox.popupbox1)
            {
                // Each pick copies the chosen code into the new first position and nulls its
                // source so it cannot be picked again; blanking its label removes it from the next
                // popup.
                t1a = t1;
                t1 = null;
                b1 = "";
                ptext = "Which tile should be second? The remaining tiles are: \r\n" + eventtiles[1] + ", " + eventtiles[2];
            }
            else if (ShowPopupbox.popupbox2)
            {
                t1a = t2;
                t2 = null;
                b2 = "";
                ptext = "Which tile should be second? The remaining tiles are: \r\n" + eventtiles[0] + ", " + eventtiles[2];
            }
            else if (ShowPopupbox.popupbox3)
            {
                t1a = t3;
                t3 = null;
                b3 = "";
                ptext = "Which tile should be second? The remaining tiles are: \r\n" + eventtiles[0] + ", " + eventtiles[1];
            }

            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(this, true, g, ptext, b1, b2, b3, "", "", "");


            // Second round fills the new second position the same way, from the two tiles still
            // left.
            if (ShowPopupbox.popupbox1)
            {
                t2a = t1;
                t1 = null;
                b1 = "";
                ptext = "Which tile should be second? The remaining tiles are: \r\n" + eventtiles[1] + ", " + eventtiles[2];
            }
            else if (ShowPopupbox.popupbox2)
            {
                t2a = t2;
                t2 = null;
                b2 = "";
                ptext = "Which tile should be second? The remaining tiles are: \r\n" + eventtiles[0] + ", " + eventtiles[2];
            }
            else if (ShowPopupbox.popupbox3)
            {
                t2a = t3;
                t3 = null;
                b3 = "";
                ptext = "Which tile should be second? The remaining tiles are: \r\n" + eventtiles[0] + ", " + eventtiles[1];
            }


            // Whichever slot was not picked in either round is still non-null and becomes the
            // third tile. Example: order T, S, F; picking F then T leaves t1a = "F", t2a = "T",
            // t3a = "S".
            string[] ts = { t1, t2, t3 };
            for (int i = 0; i < 3; i++)
            {
                if (ts[i] != null)
                {
                    if (i == 0)
                    {
                        t3a = t1;
                    }
                    else if (i == 1)
                    {
                        t3a = t2;
                    }
                    else
                    {
                        t3a = t3;
                    }
                }
            }
            ptext = "New tile order has been set!";
            b1 = "Okay";

            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(this, false, g, ptext, b1, "", "", "", "", "");

            // The new order is written back only after the confirmation popup, in positions 0, 1
            // and 2.
            StaticVars.etiles.settilestring(this, 0, t1a);
            StaticVars.etiles.settilestring(this, 1, t2a);
            StaticVars.etiles.settilestring(this, 2, t3a);
        }
        /// <summary>
        /// Function that calls gandalfs guidance
        /// </summary>
        private void dogandalf2()
        {
            Image g = (Image)DisplayControls.resources.GetObject("gandalf_guidance");
            string ptext = "Which line should move forward?";
            string b1 = "Fighting";
            string b2 = "Travelling";
            string b3 = "Hiding";
            string b4 = "Friendship";
            // Boards 1 and 3 have no friendship line and board 2 has no hiding line, so those
            // buttons are blanked.
            if (StaticVars.currboard.getBoardID() == 1 || StaticVars.currboard.getBoardID() == 3)
            {
                b4 = "";
            }
            else if (StaticVars.currboard.getBoardID() == 2)
            {
                b3 = "";
            }

            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(this, true, g, ptext, b1, b2, b3, b4, "", "");


            // Each step is a separate one-square move, and the square returned by each step is
            // processed. Both squares passed over are resolved, not only the one landed on.
            if (ShowPopupbox.popupbox1)
            {
                boardsquare bt = StaticVars.currboard.moveline(this, "fighting", 1);
                processbsquare(bt);
                bt = StaticVars.currboard.moveline(this, "fighting", 1);
                processbsquare(bt);
            }
            else if (ShowPopupbox.popupbox2)
            {
                boardsquare bt = StaticVars.currboard.moveline(this, "travelling", 1);
                processbsquare(bt);
                bt = StaticVars.currboard.moveline(this, "travelling", 1);
                processbsquare(bt);
            }
            else if (ShowPopupbox.popupbox3)
            {
                boardsquare bt = StaticVars.currboard.moveline(this, "hiding", 1);
                processbsquare(bt);
                bt = StaticVars.currboard.moveline(this, "hiding", 1);
                processbsquare(bt);
            }
            else if (ShowPopupbox.popupbox4)
            {
                boardsquare bt = StaticVars.currboard.moveline(this, "friendship", 1);
                processbsquare(bt);
                bt = StaticVars.currboard.moveline(this, "friendship", 1);
                processbsquare(bt);
            }
        }
        /// <summary>
        /// Function that calls gandalfs healing
        /// </summary>
        private void dogandalf3()
        {
            Image g = (Image)resources.GetObject("gandalf_healing");
            string ptext = "Which player should move back?";
            string b1 = "";
            string b2 = "";
            string b3 = "";
            string b4 = "";
            string b5 = "";
            // Only players who are past the first square (position 1) and not dead are offered. List index i is
            // player number i + 1, matching the "1" to "5" keys passed to moveline.
            if (StaticVars.players[0].getcurrpos() > 1 && StaticVars.players[0].getstatus() != "dead")
            {
                b1 = "Frodo";
            }
            if (StaticVars.players[1].getcurrpos() > 1 && StaticVars.players[1].getstatus() != "dead")
            {
                b2 = "Sam";
            }
            // The list holds at least two players; slots 2 to 4 are checked against Count before
            // indexing.
            if (StaticVars.players.Count() > 2 && StaticVars.players[2].getcurrpos() > 1
                            && StaticVars.players[2].getstatus() != "dead")
            {
                b3 = "Merry";
            }
            if (StaticVars.players.Count() > 3 && StaticVars.players[3].getcurrpos() > 1
                            && StaticVars.players[3].getstatus() != "dead")
            {
                b4 = "Pippin";
            }
            if (StaticVars.players.Count() > 4 && StaticVars.players[4].getcurrpos() > 1
                            && StaticVars.players[4].getstatus() != "dead")
            {
                b5 = "Fatty";
            }

            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(this, true, g, ptext, b1, b2, b3, b4, b5, "");



            if (ShowPopupbox.popupbox1)
            {
                StaticVars.lboard.moveline(this, "1", -1);
                // The second step is taken only while the player is still past the first square,
                // so the position never goes below 1. Example: position 3 ends at 1, and position
                // 2 ends at 1.
                if (StaticVars.players[0].getcurrpos() > 1)
                {
                    StaticVars.lboard.moveline(this, "1", -1);
                }
            }
            else if (ShowPopupbox.popupbox2)
            {
                StaticVars.lboard.moveline(this, "2", -1);
                if (StaticVars.players[1].getcurrpos() > 1)
                {
                    StaticVars.lboard.moveline(this, "2", -1);
                }
            }
            else if (ShowPopupbox.popupbox3)
            {
                StaticVars.lboard.moveline(this, "3", -1);
                if (StaticVars.players[2].getcurrpos() > 1)
                {
                    StaticVars.lboard.moveline(this, "3", -1);
                }
            }
            else if (ShowPopupbox.popupbox4)
            {
                StaticVars.lboard.moveline(this, "4", -1);
                if (StaticVars.players[3].getcurrpos() > 1)
                {
                    StaticVars.lboard.moveline(this, "4", -1);
                }
            }
            else if (ShowPopupbox.popupbox5)
            {
                StaticVars.lboard.moveline(this, "5", -1);
                if (StaticVars.players[4].getcurrpos() > 1)
                {
                    StaticVars.lboard.moveline(this, "5", -1);
                }
            }
        }
        /// <summary>
        /// Function that does nothing
        /// </summary>
        private void dogandalf4()
        {

        }
        /// <summary>
        /// Function that calls gandalfs persistence
        /// </summary>
        private void dogandalf5()
        {
            Image g = (Image)resources.GetObject("gandalf_persistence");
            // Four cards are taken from the deck before the player is chosen. They all go to the
            // one chosen player and are then shown in a card popup.
            List<Card> crds = new List<Card>();
            crds.Add(StaticVars.HD.getcard());
            crds.Add(StaticVars.HD.getcard());
            crds.Add(StaticVars.HD.getcard());
            crds.Add(StaticVars.HD.getcard());

            string ptext = "Which player should draw 4 cards?";
            string b1 = "";
            string b2 = "";
            string b3 = "";
            string b4 = "";
            string b5 = "";
            // Dead players cannot be chosen to receive the cards; position does not matter here.
            if (StaticVars.players[0].getstatus() != "dead")
            {
                b1 = "Frodo";
            }
            if (StaticVars.players[1].getstatus() != "dead")
            {
                b2 = "Sam";
            }
            if (StaticVars.players.Count() > 2 && StaticVars.players[2].getstatus() != "dead")
            {
                b3 = "Merry";
            }
            if (StaticVars.players.Count() > 3 && StaticVars.players[3].getstatus() != "dead")
            {
                b4 = "Pippin";
            }
            if (StaticVars.players.Count() > 4 && StaticVars.players[4].getstatus() != "dead")
            {
                b5 = "Fatty";
            }
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(this, true, g, ptext, b1, b2, b3, b4, b5, "");


            if (ShowPopupbox.popupbox1)
            {
                StaticVars.players[0].addcard(crds[0]);
                StaticVars.players[0].addcard(crds[1]);
                StaticVars.players[0].addcard(crds[2]);
                StaticVars.players[0].addcard(crds[3]);
            }
            else if (ShowPopupbox.popupbox2)
            {
                StaticVars.players[1].addcard(crds[0]);
                StaticVars.players[1].addcard(crds[1]);
                StaticVars.players[1].addcard(crds[2]);
                StaticVars.players[1].addcard(crds[3]);
            }
            else if (ShowPopupbox.popupbox3)
            {
                StaticVars.players[2].addcard(crds[0]);
                StaticVars.players[2].addcard(crds[1]);
                StaticVars.players[2].addcard(crds[2]);
                StaticVars.players[2].addcard(crds[3]);
            }
            else if (ShowPopupbox.popupbox4)
            {
                StaticVars.players[3].addcard(crds[0]);
                StaticVars.players[3].addcard(crds[1]);
                StaticVars.players[3].addcard(crds[2]);
                StaticVars.players[3].addcard(crds[3]);
            }
            else if (ShowPopupbox.popupbox5)
            {
                StaticVars.players[4].addcard(crds[0]);
                StaticVars.players[4].addcard(crds[1]);
                StaticVars.players[4].addcard(crds[2]);
                StaticVars.players[4].addcard(crds[3]);
            }
            ptext = "You picked up these four cards.";
            b1 = "Okay";
            b2 = "";
            // Ten card slots: the first four are filled with a space and the remaining six are
            // empty strings.
            string[] cardIDs = { " ", " ", " ", " ", "", "", "", "", "", "" };

            ShowPopupbox.resetcardbuttons();
            ShowPopupbox.dopopupboxcards(this, crds, ptext, b1, b2, cardIDs);
        }

        /// <summary>
        /// Function that does nothing
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void openFileDialog1_FileOk(Object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        /// <summary>
        /// Function that does nothing
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the click event args</param>
        private void button1_Click(Object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Function that disposes the LOTR components
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components, so it is disposed only
            // if present and only when disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed on both paths.
            base.Dispose(disposing);
        }
    }
}
