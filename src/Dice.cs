/*
 * Rolls the six-faced die for a player and lets any living player spend a Belt to skip the roll or
 * a Mithril to cancel its result. It then applies the result to the board or to the roller's hand.
 * rolldie only picks and reports the face. It shows popups through ShowPopupbox and reads its
 * popupbox1 and popupbox2 flags after each dopopupbox call. dodieresult takes a face string like
 * the one rolldie returns and does the moving, picking or killing. Both methods read and change
 * the shared player list and line board in StaticVars, and a cancelled roll comes back as "B".
 */
using System;
using System.Drawing;
using System.Linq;

namespace LOTRgame
{
    public class Dice
    {
        /// <summary>
        /// Faces of the die, indexed 0 to 5. S moves Sauron, 1 to 3 are corruption steps, C means
        /// discarding cards and B is blank. Both rolldie and dodieresult match these exact strings,
        /// so renaming a face means changing both methods.
        /// </summary>
        public string[] numdice = new string[] { "S", "1", "2", "3", "C", "B" };
        private Random drng = new Random();

        /// <summary>
        /// Rolling the die.
        /// </summary>
        /// <param name="sender">Board the popups are shown on</param>
        /// <param name="playernum">Number of the player rolling</param>
        /// <returns>The die result</returns>
        public string rolldie(LOTRgame sender, int playernum)
        {
            //Initial die roll.
            Image rimage = (Image)DisplayControls.resources.GetObject("dice_sauron");
            // Looks up the roller by number among all players, dead or not, only to put his name
            // in the prompt.
            string message = "Roll the die, " + StaticVars.players.Find(x => x.getnum() == playernum).getname() + "...";
            string b1 = "Okay";
            string b2 = "";
            string null1 = "";

            //Check who holds a yellow card that can avoid the roll or its result.
            bool haveMithril = false, allowAvoid = false;
            string yplayer1 = "", yplayer2 = "";
            // The face is chosen before any popup is shown, so the Belt and Mithril choices only
            // decide whether it is shown and kept. drng.Next(6) yields 0 to 5, one index per face,
            // so each face has the same chance.
            string dieresult = numdice[drng.Next(6)];

            // Only living players are scanned, so a dead player's Belt or Mithril is never
            // offered. If several players hold the same card, the later one in the list wins,
            // because each match overwrites yplayer1 or yplayer2.
            for (int i = 0; i < StaticVars.players.FindAll(x => x.getstatus() != "dead").Count(); i++)
            {
                if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].gethand().Find(m => m.getName() == "Belt") != null)
                {
                    yplayer1 = StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getname();
                    // The first popup offers an Avoid button only when a living player has the
                    // Belt. Otherwise b2 stays empty.
                    b2 = "Avoid";
                }
                if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].gethand().Find(m => m.getName() == "Mithril") != null)
                {
                    haveMithril = true;
                    yplayer2 = StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getname();
                }
            }

            //Show popup for first die roll.
            ShowPopupbox.resettextbuttons();
            // Which button was chosen is read back afterwards from ShowPopupbox.popupbox1 (first
            // button) or popupbox2 (second button).
            ShowPopupbox.dopopupbox(sender, false, rimage, message, b1, b2, "", "", "", "");

            // allowAvoid being true is what lets the result popup below be shown. It is set on
            // Okay, or on Roll die after the Belt is declined.
            if (ShowPopupbox.popupbox1) //Okay, simple!
            { allowAvoid = true; }
            else if (ShowPopupbox.popupbox2) //Avoid
            {
                message = "You can play a yellow card to avoid this die roll.";
                message += "\r\n" + yplayer1 + " has the yellow card.";
                b1 = "Play card";
                b2 = "Roll die";
                ShowPopupbox.resettextbuttons();
                ShowPopupbox.dopopupbox(sender, true, rimage, message, b1, b2, null1, "", "", "");
                if (ShowPopupbox.popupbox1)
                {
                    // Playing the Belt discards it from its holder's hand, and the holder need not
                    // be the roller. The roll becomes blank. allowAvoid stays false, so no result
                    // popup or Mithril offer follows and "B" is returned.
                    StaticVars.players.Find(m => m.getname() == yplayer1).discard(StaticVars.players.Find(m => m.getname() == yplayer1).gethand().Find(m => m.getName() == "Belt"));
                    dieresult = "B";
                }
                else
                { allowAvoid = true; }
            }
            if (allowAvoid)
            {
                //Show the results
                message = "Roll result!";
                b1 = "Okay";
                b2 = "";
                // The result popup offers Avoid only if the earlier scan found a living player
                // holding Mithril.
                if (haveMithril)
                { b2 = "Avoid"; }
                //Check to see what the player needs to do now.
                if (dieresult == "S") //The eye.
                {
                    // Each face swaps in its own die image and message. The text only describes
                    // what dodieresult will do and changes nothing itself.
                    rimage = (Image)DisplayControls.resources.GetObject("dice_sauron");
                    message = "You rolled The Eye! \r\nSauron will move one step closer.";

                }
                else if (dieresult == "1") //One.
                {
                    rimage = (Image)DisplayControls.resources.GetObject("dice_1");
                    message = "You rolled one corruption! \r\nYou will move a step towards the dark.";
                }
                else if (dieresult == "2") //Two
                {
                    rimage = (Image)DisplayControls.resources.GetObject("dice_2");
                    // The "Sam moves one" in this message matches dodieresult, where player number
                    // 2 moves one step for a 2 or a 3.
                    message = "You rolled two corruption! \r\nYou will move two steps towards the dark (Sam moves one).";
                }
                else if (dieresult == "3") //Three
                {
                    rimage = (Image)DisplayControls.resources.GetObject("dice_3");
                    message = "You rolled three corruption! \r\nYou will move three steps towards the dark (Sam moves one).";
                }
                else if (dieresult == "C") //Cards
                {
                    rimage = (Image)DisplayControls.resources.GetObject("dice_cards");
                    message = "You rolled cards! \r\nYou must discard two cards (Sam discards one).";
                }
                else if (dieresult == "B") //Blank
                {
                    rimage = (Image)DisplayControls.resources.GetObject("dice_blank");
                    message = "You rolled blank! \r\nNo negative consequences.";
                }

                //Show popup for second die roll.
                ShowPopupbox.resettextbuttons();
                ShowPopupbox.dopopupbox(sender, false, rimage, message, b1, b2, "", "", "", "");

                if (ShowPopupbox.popupbox2) //Avoid.
                {
                    message = "You can play a yellow card to ignore the consequences of this die roll.";
                    message += "\r\n" + yplayer2 + " has the yellow card.";
                    b1 = "Play card";
                    b2 = "Roll die";

                    ShowPopupbox.resettextbuttons();
                    ShowPopupbox.dopopupbox(sender, true, rimage, message, b1, b2, null1, "", "", "");
                    if (ShowPopupbox.popupbox1)
                    {
                        // Mithril is discarded from its holder and the result becomes blank, so
                        // dodieresult does nothing for this roll even if the face was the Eye.
                        StaticVars.players.Find(m => m.getname() == yplayer2).discard(StaticVars.players.Find(m => m.getname() == yplayer2).gethand().Find(m => m.getName() == "Mithril"));
                        dieresult = "B";
                    }
                    else
                    { allowAvoid = true; }
                }
            }
            // Returns the rolled face, or "B" when a Belt or Mithril was played. Nothing on the
            // board has changed yet.
            return dieresult;
        }

        /// <summary>
        /// Act on the die result given.
        /// </summary>
        /// <param name="sender">Board is needed to show changes</param>
        /// <param name="dieresult">The die result</param>
        /// <param name="playernum">Number of the player who rolled</param>
        public void dodieresult(LOTRgame sender, string dieresult, int playernum)
        {
            // Once StaticVars.gameover is set, no result is applied.
            if (!StaticVars.gameover)
            {
                //The eye.
                if (dieresult == "S")
                {
                    // The Eye moves the "sauron" marker on the line board one step. Corruption
                    // faces move the marker keyed by the player number as a string: for example,
                    // player 3 rolling a 2 calls moveline with "3" and 2.
                    StaticVars.lboard.moveline(sender, "sauron", 1);

                }
                //One
                else if (dieresult == "1")
                {
                    StaticVars.lboard.moveline(sender, "" + playernum, 1);
                }
                //Two
                else if (dieresult == "2")
                {
                    // Player number 2 is treated as Sam and moves only one step for either a 2 or
                    // a 3. Any other player moves the full count, so player 1 rolling a 3 moves
                    // three.
                    if (playernum == 2)
                    {
                        StaticVars.lboard.moveline(sender, "" + playernum, 1);
                    }
                    else
                    {
                        StaticVars.lboard.moveline(sender, "" + playernum, 2);
                    }
                }
                //Three
                else if (dieresult == "3")
                {
                    if (playernum == 2)
                    {
                        StaticVars.lboard.moveline(sender, "" + playernum, 1);
                    }
                    else
                    {
                        StaticVars.lboard.moveline(sender, "" + playernum, 3);
                    }
                }
                //Cards
                else if (dieresult == "C")
                {
                    //Sam
                    if (playernum == 2)
                    {
                        // Sam makes a single pickcard call, whatever is left in his hand.
                        StaticVars.players.Find(x => x.getnum() == playernum).pickcard(sender, false, null, null, null, false);
                    }
                    //Everyone else
                    else
                    {
                        // Everyone else picks once. If the hand is then empty the player dies;
                        // otherwise he picks a second time. So a player who started with one card
                        // dies after the first pick instead of picking twice.
                        StaticVars.players.Find(x => x.getnum() == playernum).pickcard(sender, false, null, null, null, false);
                        // A player whose empty hand killed him in that pick is not killed again.
                        if (StaticVars.players.Find(x => x.getnum() == playernum).getstatus() == "dead")
                        {
                            return;
                        }
                        if (StaticVars.players.Find(x => x.getnum() == playernum).gethand().Count() == 0)
                        {
                            // Killing the player may leave nobody as ring-bearer. When Find finds
                            // no ring-bearer, the game ends through the board's gameover.
                            StaticVars.players.Find(x => x.getnum() == playernum).killplayer();
                            if (StaticVars.players.Find(x => x.getringbearer()) == null)
                            {
                                sender.gameover();
                            }
                        }
                        else
                        {
                            //Picks another card.
                            StaticVars.players.Find(x => x.getnum() == playernum).pickcard(sender, false, null, null, null, false);
                        }
                    }
                }
            }
        }
    }
}
