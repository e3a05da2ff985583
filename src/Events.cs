/*
 * Resolves event tiles for four boards. eventcaller maps a board number and an event number to one
 * of 24 handler methods; each handler runs a short dialogue through ShowPopupbox and then changes
 * the shared game state held in StaticVars. A handler usually first tallies whether the living
 * players hold the cards, tokens or shields the event asks for, and clears the first button's text
 * when they don't. It then shows the choice and reads the popupbox flags to apply either the
 * discard or a penalty, such as steps for "sauron" on lboard, die rolls or a lost player. The
 * image, message and button fields are scratch state shared by all handlers and rewritten before
 * each popup, so handlers can call one another, as moriae3 does with moriae4. Every popup is
 * preceded by a reset call, and each die roll is a rolldie call whose result goes straight into
 * dodieresult for the same player number.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;

namespace LOTRgame
{
    /// <summary>
    /// Holds no game data of its own besides the popup scratch fields; the LOTRgame passed as
    /// sender to every method is handed on unchanged to each popup, die, board and game-over call.
    /// </summary>
    public class Events
    {
        /// <summary>
        /// Starts as the "tiles_back" image, but every event handler reassigns it to "tiles_event"
        /// before its first popup, so no handler shows the starting image.
        /// </summary>
        Image img = (Image)DisplayControls.resources.GetObject("tiles_back");
        /// <summary>
        /// Prompt text, built with += inside a handler. Each handler begins with a plain
        /// assignment, so text left from an earlier event, or from an earlier player in a loop,
        /// never leaks into the next prompt.
        /// </summary>
        string message = "";
        /// <summary>
        /// Labels for up to five popup buttons. A handler stores "" where a choice is not open to
        /// the players, and the selection loops clear all five at the top of each round so a name
        /// set in an earlier round does not linger.
        /// </summary>
        string button1 = "";
        string button2 = "";
        string button3 = "";
        string button4 = "";
        string button5 = "";
        //add events here, in the matching order
        public void eventcaller(LOTRgame sender, int boardnum, int e)
        {
            // Boards 1 to 4 each own six handlers, chosen by e from 1 to 6. The tests are separate
            // ifs rather than an else chain, but a given pair matches at most one of them; a board
            // or event number outside these ranges matches nothing, and the call returns with no
            // effect.
            if (boardnum == 1)
            {
                // Board 1 dispatches to the moriae handlers, event number and method suffix being
                // the same.
                if (e == 1) { moriae1(sender); }
                if (e == 2) { moriae2(sender); }
                if (e == 3) { moriae3(sender); }
                if (e == 4) { moriae4(sender); }
                if (e == 5) { moriae5(sender); }
                if (e == 6) { moriae6(sender); }
            }
            // Board 2 dispatches to the helmse handlers in the same 1 to 6 order.
            if (boardnum == 2)
            {
                if (e == 1) { helmse1(sender); }
                if (e == 2) { helmse2(sender); }
                if (e == 3) { helmse3(sender); }
                if (e == 4) { helmse4(sender); }
                if (e == 5) { helmse5(sender); }
                if (e == 6) { helmse6(sender); }
            }
            // Board 3 dispatches to the shelobe handlers in the same order.
            if (boardnum == 3)
            {
                if (e == 1) { shelobe1(sender); }
                if (e == 2) { shelobe2(sender); }
                if (e == 3) { shelobe3(sender); }
                if (e == 4) { shelobe4(sender); }
                if (e == 5) { shelobe5(sender); }
                if (e == 6) { shelobe6(sender); }
            }
            // Board 4 dispatches to the mordore handlers; event 6 there ends the game outright.
            if (boardnum == 4)
            {
                if (e == 1) { mordore1(sender); }
                if (e == 2) { mordore2(sender); }
                if (e == 3) { mordore3(sender); }
                if (e == 4) { mordore4(sender); }
                if (e == 5) { mordore5(sender); }
                if (e == 6) { mordore6(sender); }
            }
        }
        //Moriae cards
        public void moriae1(LOTRgame sender)
        {
            // Group event: the living players together must give up one friendship card and one
            // joker card, each chosen by seat; if they can't or won't, lboard moves "sauron" one
            // step.
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(Group discard friendship and joker otherwise sauron)";
            message += "\r\nWhat would you like to do?";
            List<Card> jfhands = new List<Card>();
            List<Card> h1 = StaticVars.players[0].gethand();
            List<List<Card>> hands = new List<List<Card>>();
            // Player number 1's hand is left out here because it is tallied separately below
            // (from players[0]), where white cards also count.
            for (int i = 0; i < StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Count(); i++)
            {
                if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getnum() != 1)
                    hands.Add(StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].gethand());
            }
            // Flattens the other players' hands into one list so the tally below scans them in a
            // single pass.
            for (int a = 0; a < hands.Count(); a++)
            {
                for (int b = 0; b < hands[a].Count(); b++)
                {
                    jfhands.Add(hands[a][b]);
                }
            }
            // f counts cards that can stand in for friendship, and j those that can stand in for a
            // joker. A joker raises both counters, and in the first hand a white card raises both
            // as well, on top of whatever its type already added.
            int f = 0;
            int j = 0;
            for (int c = 0; c < jfhands.Count(); c++)
            {
                if (jfhands[c].getType() == "friendship")
                {
                    f++;
                }
                if (jfhands[c].getType() == "joker")
                {
                    f++;
                    j++;
                }
            }
            // The first hand is the only one where white cards are counted; in the other hands
            // only the card type decides.
            for (int d = 0; d < h1.Count(); d++)
            {
                if (h1[d].getType() == "friendship")
                {
                    f++;
                }
                if (h1[d].getType() == "joker")
                {
                    f++;
                    j++;
                }
                if (h1[d].getColour() == "white")
                {
                    f++;
                    j++;
                }
            }
            // Two cards are needed, one of them a joker. Worked: one friendship card and one joker
            // across the group give f = 2 and j = 1, so the discard is offered; a single joker
            // gives f = 1 and j = 1, and is not enough.
            if (f > 1 && j > 0)
            {
                // Both choices get labels only when the tally passes; otherwise the first label is
                // cleared and "Sauron" is the only labelled choice.
                button1 = "Discard symbols";
                button2 = "Sauron";
            } 
            else
            {
                // The note is appended to the prompt built above so the players see why the
                // discard choice is missing.
                message += " (Sorry, the group doesn't have enough symbols.)";
                button1 = "";
                button2 = "Sauron";
            }
            
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, "", "", "", "");
            // Each popupbox flag is read right after dopopupbox returns, so the code relies on
            // that call having recorded the pressed button by then. Here popupbox1 means the
            // discard was chosen.
            if (ShowPopupbox.popupbox1 == true)
            {
                Card c = new Card();
                // multiple and done are loop flags for the two discard rounds: each round repeats
                // its prompt until one of the five seat buttons is pressed, then runs one pickcard
                // for that seat and ends.
                int multiple = 0;
                int done = 0;
                while (multiple == 0)
                {
                    // All five labels are cleared at the top of each round, so a seat that no
                    // longer holds a friendship card is not offered again from an earlier pass.
                    button1 = ""; button2 = ""; button3 = ""; button4 = ""; button5 = "";
                    // Seats 0 and 1 are tested on every pass, and seat k from 2 to 4 only on pass
                    // i == k, so seat k can be labelled only when the list holds more than k
                    // players. Worked: with three players i runs 0, 1, 2, so button3 may be set
                    // while button4 and button5 stay empty. players[1] is indexed on every pass,
                    // which needs at least two players.
                    for (int i = 0; i < StaticVars.players.Count(); i++)
                    {
                        if (StaticVars.players[0].handcontains(null, "friendship")) { button1 = StaticVars.players[0].getname(); }
                        if (StaticVars.players[1].handcontains(null, "friendship")) { button2 = StaticVars.players[1].getname(); }
                        if (i == 2 && StaticVars.players[2].handcontains(null, "friendship")) { button3 = StaticVars.players[2].getname(); }
                        if (i == 3 && StaticVars.players[3].handcontains(null, "friendship")) { button4 = StaticVars.players[3].getname(); }
                        if (i == 4 && StaticVars.players[4].handcontains(null, "friendship")) { button5 = StaticVars.players[4].getname(); }
                    }
                    // The prompt is replaced, not appended to, since the round needs only this
                    // question.
                    message = "Who should discard the friendship symbol?";
                    ShowPopupbox.resettextbuttons();
                    ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, button3, button4, button5, "");
                    if (ShowPopupbox.popupbox1)
                    {
                        Card d = new Card();
                        // The chosen seat's pickcard receives "friendship" in the same argument
                        // place where handcontains above receives it; the returned card is kept
                        // only in d.
                        d = StaticVars.players[0].pickcard(sender, false, null, "friendship", null, false);
                        // One call ends the round whatever card it returned; the joker round
                        // starts only after this.
                        multiple = 1;
                    }
                    else if (ShowPopupbox.popupbox2)
                    {
                        Card d = new Card();
                        d = StaticVars.players[1].pickcard(sender, false, null, "friendship", null, false);
                        multiple = 1;
                    }
                    else if (ShowPopupbox.popupbox3)
                    {
                        Card d = new Card();
                        d = StaticVars.players[2].pickcard(sender, false, null, "friendship", null, false);
                        multiple = 1;
                    }
                    else if (ShowPopupbox.popupbox4)
                    {
                        Card d = new Card();
                        d = StaticVars.players[3].pickcard(sender, false, null, "friendship", null, false);
                        multiple = 1;
                    }
                    else if (ShowPopupbox.popupbox5)
                    {
                        Card d = new Card();
                        d = StaticVars.players[4].pickcard(sender, false, null, "friendship", null, false);
                        multiple = 1;
                    }
                }
                // Same pattern as the friendship round, with "joker" as the symbol both in the
                // seat test and in the pickcard call.
                while (done == 0)
                {
                    button1 = ""; button2 = ""; button3 = ""; button4 = ""; button5 = "";
                    for (int i = 0; i < StaticVars.players.Count(); i++)
                    {
                        if (StaticVars.players[0].handcontains(null, "joker")) { button1 = StaticVars.players[0].getname(); }
                        if (StaticVars.players[1].handcontains(null, "joker")) { button2 = StaticVars.players[1].getname(); }
                        if (i == 2 && StaticVars.players[2].handcontains(null, "joker")) { button3 = StaticVars.players[2].getname(); }
                        if (i == 3 && StaticVars.players[3].handcontains(null, "joker")) { button4 = StaticVars.players[3].getname(); }
                        if (i == 4 && StaticVars.players[4].handcontains(null, "joker")) { button5 = StaticVars.players[4].getname(); }
                    }
                    message = "Who should discard the joker symbol?";
                    ShowPopupbox.resettextbuttons();
                    ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, button3, button4, button5, "");
                    if (ShowPopupbox.popupbox1)
                    {
                        Card d = new Card();
                        d = StaticVars.players[0].pickcard(sender, false, null, "joker", null, false);
                        done = 1;
                    }
                    else if (ShowPopupbox.popupbox2)
                    {
                        Card d = new Card();
                        d = StaticVars.players[1].pickcard(sender, false, null, "joker", null, false);
                        done = 1;
                    }
                    else if (ShowPopupbox.popupbox3)
                    {
                        Card d = new Card();
                        d = StaticVars.players[2].pickcard(sender, false, null, "joker", null, false);
                        done = 1;
                    }
                    else if (ShowPopupbox.popupbox4)
                    {
                        Card d = new Card();
                        d = StaticVars.players[3].pickcard(sender, false, null, "joker", null, false);
                        done = 1;
                    }
                    else if (ShowPopupbox.popupbox5)
                    {
                        Card d = new Card();
                        d = StaticVars.players[4].pickcard(sender, false, null, "joker", null, false);
                        done = 1;
                    }
                }
            }
            else
            {
                // Reached whenever the first button was not the one pressed, which includes every
                // case where the tally failed and its label was cleared.
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
            }
        }
        /// <summary>
        /// Each living player in turn chooses between discarding a hiding card and rolling the die
        /// for himself; the prompt and the two labels are rebuilt for every player.
        /// </summary>
        public void moriae2(LOTRgame sender)
        {
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            // a counts the living players in turn, not seat numbers.
            int a = -1;
            foreach (Player hobbit in StaticVars.eachliving())
            {
                a++;
                message = "(Each player: discard hiding otherwise roll die)";
                // found only decides whether the discard button gets a label, so its exact value
                // matters only as being above zero.
                int found = 0;
                List<Card> h = hobbit.gethand();
                for (int i = 0; i < h.Count(); i++)
                {
                    if (h[i].getType() == "hiding") { found++; }
                    if (h[i].getType() == "joker") { found++; }
                    // Only the first player the loop yields (a == 0) has white cards counted, and
                    // there a hiding or joker card adds a second count; that player is picked by
                    // position in eachliving(), not by getnum().
                    if (a == 0 && (h[i].getType() == "hiding" || h[i].getType() == "joker" || h[i].getColour() == "white")) { found++; }
                }
                message += "\r\nWhat would you like to do, " + hobbit.getname() + "?";
                // Without a hiding, joker or counted white card, the roll is the only labelled
                // choice.
                if (found > 0)
                {
                    button1 = "Discard symbol";
                    button2 = "Roll die";
                }
                else
                {
                    message += " (Sorry, you don't have the required symbol.)";
                    button1 = "";
                    button2 = "Roll die";
                }
                
                ShowPopupbox.resettextbuttons();
                ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, "", "", "", "");
                // The discard path passes "hiding" to pickcard; any other outcome of the popup,
                // including a press of the die button, leads to the roll.
                if (ShowPopupbox.popupbox1)
                {
                    hobbit.pickcard(sender, false, null, "hiding", null, false);
                }
                else
                {
                    // rolldie returns its result as a string and dodieresult applies it to the
                    // same player number; in this class the two calls are always made as a pair,
                    // with nothing in between.
                    string result = StaticVars.die.rolldie(sender, hobbit.getnum());
                    StaticVars.die.dodieresult(sender, result, hobbit.getnum());
                }
            }
        }
        /// <summary>
        /// The current player tries to match the type of the card returned by HD.getcard(). Two
        /// matching cards earn the card returned by SD.getcard(1, 2); otherwise lboard moves
        /// "sauron" one step, currboard's "event" line moves one step and moriae4 is resolved at
        /// once.
        /// </summary>
        public void moriae3(LOTRgame sender)
        {
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(Reveal 1 hobbit card from the deck and active player discard 2 matching card symbols to receive Pipe card, otherwise sauron and next event)";
            int c1 = 0;
            // Find returns null when no player reports getcurrent(), so the event needs a current
            // player before it runs.
            List<Card> h = StaticVars.players.Find(delegate (Player n) { return n.getcurrent(); }).gethand();
            Card d = StaticVars.HD.getcard();
            message += "\r\nThe symbol to match is: " + d.getType();
            // A card matches when its type equals the revealed type or is "joker"; for the current
            // player numbered 1, a white card matches as well. Worked: revealed "fighting" and a
            // hand of fighting, joker and a white hiding card give c1 = 3 for player 1 and c1 = 2
            // for anyone else.
            for (int j = 0; j < h.Count(); j++)
            {
                if (h[j].getType() != d.getType() && h[j].getType() != "joker")
                {
                    if (StaticVars.players.Find(delegate (Player n) { return n.getcurrent(); }).getnum() != 1 || (h[j].getType() != d.getType() && h[j].getType() != "joker" && h[j].getColour() != "white"))
                    {
                        continue;
                    }
                }
                c1++;
            }
            message += "\r\nWhat would you like to do, " + StaticVars.players.Find(delegate (Player n) { return n.getcurrent(); }).getname() + "?";
            // c1 > 1 asks for at least two matching cards before the discard button gets a label.
            if (c1 > 1)
            {
                button1 = "Discard symbols";
                button2 = "Sauron";
            }
            else
            {
                message += " (Sorry, you don't have the required symbols.)";
                button1 = "";
                button2 = "Sauron";
            }
            
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, "", "", "", "");
            if (ShowPopupbox.popupbox1)
            {
                // The first pick is for the revealed type. A second pick follows only when that
                // card's getNum() is below 2, so a card whose getNum() is 2 or more settles the
                // discard on its own, in line with the group loops that add getNum() toward their
                // totals.
                Card c = StaticVars.players.Find(delegate (Player x) { return x.getcurrent(); }).pickcard(sender, false, null, d.getType(), null, false);
                Card c2 = new Card();
                if (c.getNum() < 2)
                {
                    StaticVars.players.Find(delegate (Player x) { return x.getcurrent(); }).pickcard(sender, false, null, d.getType(), null, false);
                }
                // The reward for the discard.
                StaticVars.players.Find(delegate (Player x) { return x.getcurrent(); }).addcard(StaticVars.SD.getcard(1, 2));
            }
            else
            {
                // Both line moves are applied before moriae4 shows its own popup. moriae4
                // overwrites message and the buttons, which this method no longer reads.
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
                StaticVars.currboard.moveline(sender, "event", 1); //move M event 1
                moriae4(sender);
            }
        }
        /// <summary>
        /// Checks two of currboard's lines. When both are complete the players only acknowledge it;
        /// otherwise lboard moves "sauron" two steps and the ring-bearer rolls the die once.
        /// </summary>
        public void moriae4(LOTRgame sender)
        {
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(Travelling and Hiding must be complete, otherwise sauron sauron and Ring-bearer roll die)";
            // Both hline and tline must be at exactly 7; the test is equality, so any other
            // position counts as not complete.
            if (StaticVars.currboard.hline.getcurrpos() == 7 && StaticVars.currboard.tline.getcurrpos() == 7)
            {
                message += "\r\nTravelling and Hiding are complete!";
                button1 = "Okay";
                button2 = "";
            }
            else
            {
                message += "\r\nTravelling and Hiding are not complete! :(";
                button1 = "";
                button2 = "Sauron";
            }
            
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(sender, false, img, message, button1, button2, "", "", "", "");
            // The penalty follows the pressed button rather than a second look at the lines: with
            // the lines complete only "Okay" is labelled, and with them incomplete only "Sauron".
            if (ShowPopupbox.popupbox1 == false)
            {
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
                // The ring-bearer is looked up by getringbearer() for each call; Find gives null
                // when no player holds that role, so the event needs a ring-bearer.
                string result = StaticVars.die.rolldie(sender, StaticVars.players.Find(delegate (Player x) { return x.getringbearer(); }).getnum());
                StaticVars.die.dodieresult(sender, result, StaticVars.players.Find(delegate (Player x) { return x.getringbearer(); }).getnum());
            }
        }
        /// <summary>
        /// Group event: the living players together discard five fighting symbols, chosen seat by
        /// seat, or lboard moves "sauron" two steps.
        /// </summary>
        public void moriae5(LOTRgame sender)
        {
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(Group discard 5 fighting otherwise sauron sauron)";
            message += "\r\nWhat would you like to do?";
            List<Card> jhands = new List<Card>();
            List<Card> h1 = StaticVars.players[0].gethand();
            List<List<Card>> hands = new List<List<Card>>();
            for (int i = 0; i < StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Count(); i++)
            {
                if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getnum() != 1)
                    hands.Add(StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].gethand());
            }
            for (int a = 0; a < hands.Count(); a++)
            {
                for (int b = 0; b < hands[a].Count(); b++)
                {
                    jhands.Add(hands[a][b]);
                }
            }
            // j counts fighting and joker cards in the other hands; in the first hand a card
            // counts once if it is fighting, joker or white, since that test is a single or.
            // Worked: two fighting and one joker among the others, plus one fighting and one white
            // hiding card in the first hand, give j = 5, enough for the > 4 test.
            int j = 0;
            for (int c = 0; c < jhands.Count(); c++)
            {
                if (jhands[c].getType() == "fighting")
                {
                    j++;
                }
                if (jhands[c].getType() == "joker")
                {
                    j++;
                }
            }
            for (int d = 0; d < h1.Count(); d++)
            {
                if (h1[d].getType() == "fighting" || h1[d].getType() == "joker" || h1[d].getColour() == "white")
                {
                    j++;
                }
            }
            if (j > 4)
            {
                button1 = "Discard symbols";
                button2 = "Sauron";
            }
            else
            {
                message += " (Sorry, the group doesn't have enough symbols.)";
                button1 = "";
                button2 = "Sauron";
            }
            
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, "", "", "", "");
            if (ShowPopupbox.popupbox1)
            {
                Card c = new Card();
                int done = 0;
                // done grows by getNum() of each discarded card, so the loop stops once the total
                // reaches five or more. Worked: at done = 4 a card whose getNum() is 2 ends the
                // loop at 6.
                while (done < 5)
                {
                    button1 = ""; button2 = ""; button3 = ""; button4 = ""; button5 = "";
                    // Seats 0 and 1 are checked on every pass with their own dead test. Seat k
                    // from 2 to 4 is checked only on a pass whose living player has number k + 1,
                    // so a dead or missing player numbered 3 to 5 leaves that button empty.
                    for (int i = 0; i < StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Count(); i++)
                    {
                        if (StaticVars.players[0].handcontains(null, "fighting") && StaticVars.players[0].getstatus() != "dead") { button1 = StaticVars.players[0].getname(); }
                        if (StaticVars.players[1].handcontains(null, "fighting") && StaticVars.players[1].getstatus() != "dead") { button2 = StaticVars.players[1].getname(); }
                        if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getnum() == 3 && StaticVars.players[2].handcontains(null, "fighting") && StaticVars.players[2].getstatus() != "dead") { button3 = StaticVars.players[2].getname(); }
                        if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getnum() == 4 && StaticVars.players[3].handcontains(null, "fighting") && StaticVars.players[3].getstatus() != "dead") { button4 = StaticVars.players[3].getname(); }
                        if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getnum() == 5 && StaticVars.players[4].handcontains(null, "fighting") && StaticVars.players[4].getstatus() != "dead") { button5 = StaticVars.players[4].getname(); }
                    }
                    // The running total is shown so the players can see how far they are from
                    // five.
                    message = "Who should discard symbols? Total discarded so far: " + done;
                    ShowPopupbox.resettextbuttons();
                    ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, button3, button4, button5, "");
                    if (ShowPopupbox.popupbox1)
                    {
                        // Whatever pickcard returns is used only for its getNum(), which is added
                        // to the total.
                        c = new Card();
                        c = StaticVars.players[0].pickcard(sender, false, null, "fighting", null, false);
                        done += c.getNum();
                    }
                    else if (ShowPopupbox.popupbox2)
                    {
                        c = new Card();
                        c = StaticVars.players[1].pickcard(sender, false, null, "fighting", null, false);
                        done += c.getNum();
                    }
                    else if (ShowPopupbox.popupbox3)
                    {
                        c = new Card();
                        c = StaticVars.players[2].pickcard(sender, false, null, "fighting", null, false);
                        done += c.getNum();
                    }
                    else if (ShowPopupbox.popupbox4)
                    {
                        c = new Card();
                        c = StaticVars.players[3].pickcard(sender, false, null, "fighting", null, false);
                        done += c.getNum();
                    }
                    else if (ShowPopupbox.popupbox5)
                    {
                        c = new Card();
                        c = StaticVars.players[4].pickcard(sender, false, null, "fighting", null, false);
                        done += c.getNum();
                    }
                }
            }
            else
            {
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
            }
        }
        /// <summary>
        /// Either one living player moves three steps on lboard, or every living player rolls the
        /// die in turn; both choices are always labelled.
        /// </summary>
        public void moriae6(LOTRgame sender)
        {
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(One player 3 steps to dark otherwise each player roll die)";
            message += "\r\nWhat would you like to do?";
            button1 = "One player take 3 steps";
            button2 = "All roll die";
            
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(sender, false, img, message, button1, button2, "", "", "", "");
            if (ShowPopupbox.popupbox1)
            {
                message = "Which player will move?";
                // Labels use fixed names by seat: seats 0 and 1 are checked by index, and players
                // numbered 3, 4 and 5 through a lookup by number.
                if (StaticVars.players[0].getstatus() != "dead") { button1 = "Frodo"; } else { button1 = ""; }
                if (StaticVars.players[1].getstatus() != "dead") { button2 = "Sam"; } else { button2 = ""; }
                // The player numbered 3 is offered only if Find returns a player who is also in
                // the living list; when nobody has that number, Find gives null, which the living
                // list does not contain, so the label is cleared.
                if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Contains(StaticVars.players.Find(delegate (Player x) { return x.getnum() == 3; }))) { button3 = "Merry"; } else { button3 = ""; }
                if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Contains(StaticVars.players.Find(delegate (Player x) { return x.getnum() == 4; }))) { button4 = "Pippin"; } else { button4 = ""; }
                if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Contains(StaticVars.players.Find(delegate (Player x) { return x.getnum() == 5; }))) { button5 = "Fatty"; } else { button5 = ""; }
                
                ShowPopupbox.resettextbuttons();
                ShowPopupbox.dopopupbox(sender, false, img, message, button1, button2, button3, button4, button5, "");
                // air holds the mover's number as a string, "1" to "5", the same form moveline
                // gets elsewhere from getnum().ToString(); it stays "" if none of the five flags
                // is set, and is passed on as it is.
                string air = "";
                if (ShowPopupbox.popupbox1) { air = "1"; }
                else if (ShowPopupbox.popupbox2) { air = "2"; }
                else if (ShowPopupbox.popupbox3) { air = "3"; }
                else if (ShowPopupbox.popupbox4) { air = "4"; }
                else if (ShowPopupbox.popupbox5) { air = "5"; }
                // moveline gets 3 as the step count for the chosen player's line.
                StaticVars.lboard.moveline(sender, air, 3);
            }
            else
            {
                // Each living player's roll is fully applied before the next one rolls.
                foreach (Player hobbit in StaticVars.eachliving())
                {
                    string air = StaticVars.die.rolldie(sender, hobbit.getnum());
                    StaticVars.die.dodieresult(sender, air, hobbit.getnum());
                }
            }
        }
        //HelmsDeep cards
        public void helmse1(LOTRgame sender)
        {
            // One living player holding both symbols discards a friendship and a fighting card;
            // otherwise SD.cleardeck is called with "helmsdeep".
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(One player discard friendship and fighting otherwise the remaining Helm's Deep Feature cards are discarded)";
            message += "\r\nWhat would you like to do?";
            // three becomes true once any living player qualifies, and the five name flags record
            // each qualifying player by number so that only they are offered as discarders.
            bool three = false;
            bool frodo = false;
            bool sam = false;
            bool merry = false;
            bool pippin = false;
            bool fatty = false;
            int y = 0;
            List<Card> h = new List<Card>();
            for (int a = 0; a < StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Count(); a++)
            {
                h = new List<Card>();
                h = StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[a].gethand();
                // Each player's symbols are counted from 0.
                y = 0;
                for (int i = 0; i < h.Count(); i++)
                {
                    // A card is skipped unless it is friendship, fighting or joker, or it is white
                    // and its owner is numbered 1. y counts only such cards, so two friendship
                    // cards also reach y = 2. Worked: a hand of friendship, hiding and joker gives
                    // y = 2 and qualifies; friendship and hiding give y = 1 and do not.
                    if (h[i].getType() != "friendship" && h[i].getType() != "fighting" && h[i].getType() != "joker" && (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[a].getnum() != 1 || h[i].getColour() != "white"))
                    {
                        continue;
                    }
                    y++;
                }
                // y > 1 means at least two counted cards.
                if (y > 1)
                {
                    three = true;
                    if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[a].getnum() == 1) { frodo = true; }
                    else if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[a].getnum() == 2) { sam = true; }
                    else if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[a].getnum() == 3) { merry = true; }
                    else if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[a].getnum() == 4) { pippin = true; }
                    else if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[a].getnum() == 5) { fatty = true; }
                }
            }
            if (three)
            {
                button1 = "Discard symbols";
                button2 = "Lose cards";
            }
            else
            {
                message += " (Sorry, no player has the required symbols.)";
                button1 = "";
                button2 = "Lose cards";
            }
            
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, "", "", "", "");
            if (ShowPopupbox.popupbox1 == true)
            {
                message = "Which player will discard?";
                button1 = "";
                button2 = "";
                button3 = "";
                button4 = "";
                button5 = "";
                if (frodo) { button1 = "Frodo"; }
                if (sam) { button2 = "Sam"; }
                if (merry) { button3 = "Merry"; }
                if (pippin) { button4 = "Pippin"; }
                if (fatty) { button5 = "Fatty"; }
                ShowPopupbox.resettextbuttons();
                ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, button3, button4, button5, "");
                // ii maps buttons 1 to 5 onto indexes 0 to 4 in StaticVars.players, which lines up
                // with the name flags only if the player numbered k sits at index k - 1; it keeps
                // -1 when no flag is set.
                int ii = -1;
                if (ShowPopupbox.popupbox1) { ii = 0; } else if (ShowPopupbox.popupbox2) { ii = 1; } else if (ShowPopupbox.popupbox3) { ii = 2; } else if (ShowPopupbox.popupbox4) { ii = 3; } else if (ShowPopupbox.popupbox5) { ii = 4; }
                Card c1 = new Card();
                Card c2 = new Card();
                // The first pick allows friendship or fighting. The second asks for whichever of
                // the two the first card was not; if the first card was neither, for example a
                // joker, the second pick allows both again.
                c1 = StaticVars.players[ii].pickcard(sender, false, null, "friendship", "fighting", false);
                if (c1.getType() == "friendship") { StaticVars.players[ii].pickcard(sender, false, null, "fighting", null, false); }
                else if(c1.getType() == "fighting") { StaticVars.players[ii].pickcard(sender, false, null, "friendship", null, false); }
                else { StaticVars.players[ii].pickcard(sender, false, null, "friendship", "fighting", false); }
            }
            else
            {
                // Declining, or lacking the symbols, calls SD.cleardeck with "helmsdeep"; helmse2
                // later tests the colour of the card it draws for this case.
                StaticVars.SD.cleardeck("helmsdeep");
            }
        }
        /// <summary>
        /// If currboard's friendship line is complete, the current player gets the card from
        /// SD.getcard(2, 4); otherwise lboard moves "sauron" one step and the ring-bearer rolls
        /// once.
        /// </summary>
        public void helmse2(LOTRgame sender)
        {
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(If Friendship complete then Active player receives the Riders of Rohan card, otherwise sauron and Ring-bearer roll die)";
            // Completion here means frline at exactly 7.
            if (StaticVars.currboard.frline.getcurrpos() == 7)
            {
                message += "\r\nFriendship is complete!";
                button1 = "Okay";
                button2 = "";
            }
            else
            {
                message += "\r\nFriendship is not complete! :(";
                button1 = "";
                button2 = "Sauron";
            }
            
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(sender, false, img, message, button1, button2, "", "", "", "");
            if (ShowPopupbox.popupbox1 == true)
            {
                Card c = StaticVars.SD.getcard(2, 4);
                // A cleared Helm's Deep deck holds only "defaultcolour" blanks.
                if (c.getColour() != "defaultcolour")
                {
                    // The card goes to whichever player reports getcurrent(); a "defaultcolour"
                    // card is not added to anyone.
                    StaticVars.players.Find(delegate (Player n) { return n.getcurrent(); }).addcard(c);
                }
            }
            else
            {
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
                string result = StaticVars.die.rolldie(sender, StaticVars.players.Find(delegate (Player x) { return x.getringbearer(); }).getnum());
                StaticVars.die.dodieresult(sender, result, StaticVars.players.Find(delegate (Player x) { return x.getringbearer(); }).getnum());
            }
        }
        /// <summary>
        /// If the first part of travelling is done, every living player draws one card through
        /// dopickup; otherwise lboard moves "sauron" two steps.
        /// </summary>
        public void helmse3(LOTRgame sender)
        {
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(If first part of Travelling complete then each player receives 1 Hobbit card otherwise sauron sauron)";
            // tline above 5, that is 6 or more, counts as complete. Worked: tline at 5 gives the
            // Sauron outcome, and at 6 the draws.
            if (StaticVars.currboard.tline.getcurrpos() > 5)
            {
                message += "\r\nThe first part of Travelling is complete!";
                button1 = "Okay";
                button2 = "";
            }
            else
            {
                message += "\r\nThe first part of Travelling is not complete! :(";
                button1 = "";
                button2 = "Sauron";
            }
            
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(sender, false, img, message, button1, button2, "", "", "", "");
            if (ShowPopupbox.popupbox1 == true)
            {
                for (int i = 0; i < StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Count(); i++)
                {
                    // Each living player draws once, in list order.
                    StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].dopickup();
                }
            }
            else
            {
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
            }
        }
        /// <summary>
        /// Same match test as moriae3 on the card from HD.getcard(), but success gives no reward
        /// and failure has every living player roll instead of moving lines.
        /// </summary>
        public void helmse4(LOTRgame sender)
        {
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(Reveal 1 Hobbit card from the deck and Active player discard 2 matching card symbols otherwise each player roll die)";
            int c = 0;
            List<Card> h = StaticVars.players.Find(delegate (Player n) { return n.getcurrent(); }).gethand();
            Card d = StaticVars.HD.getcard();
            message += "\r\nThe symbol to match is: " + d.getType();
            // A card matches when its type equals the revealed type or is "joker", and for a
            // current player numbered 1 a white card matches too; at least two matches are needed.
            for (int j = 0; j < h.Count(); j++)
            {
                if (h[j].getType() != d.getType() && h[j].getType() != "joker")
                {
                    if (StaticVars.players.Find(delegate (Player n) { return n.getcurrent(); }).getnum() != 1 || (h[j].getType() != d.getType() && h[j].getType() != "joker" && h[j].getColour() != "white"))
                    {
                        continue;
                    }
                }
                c++;
            }
            message += "\r\nWhat would you like to do, " + StaticVars.players.Find(delegate (Player n) { return n.getcurrent(); }).getname() + "?";
            if (c > 1)
            {
                button1 = "Discard symbols";
                button2 = "Roll die";
            }
            else
            {
                message += " (Sorry, you don't have the required symbols.)";
                button1 = "";
                button2 = "Roll die";
            }
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, "", "", "", "");
            if (ShowPopupbox.popupbox1 == true)
            {
                // As in moriae3, a second card is asked for only when the first has getNum() below
                // 2.
                Card c1 = StaticVars.players.Find(delegate (Player x) { return x.getcurrent(); }).pickcard(sender, false, null, d.getType(), null, false);
                Card c2 = new Card();
                if (c1.getNum() < 2)
                {
                    StaticVars.players.Find(delegate (Player x) { return x.getcurrent(); }).pickcard(sender, false, null, d.getType(), null, false);
                }
            }
            else
            {
                // Rolls go in eachliving() order, with one full roll and result per player.
                foreach (Player hobbit in StaticVars.eachliving())
                {
                    string result = StaticVars.die.rolldie(sender, hobbit.getnum());
                    StaticVars.die.dodieresult(sender, result, hobbit.getnum());
                }
            }
        }
        /// <summary>
        /// Group event: between them the living players discard one heart, one sun and one ring
        /// token, or lboard moves "sauron" two steps.
        /// </summary>
        public void helmse5(LOTRgame sender)
        {
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(Group discard heart, sun and ring tokens otherwise sauron sauron)";
            message += "\r\nWhat would you like to do?";
            List<int> hearts = new List<int>();
            List<int> suns = new List<int>();
            List<int> rings = new List<int>();
            // h, s and r count living players who hold at least one heart, sun or ring; the three
            // tokens may come from different players. Worked: one player with a heart and another
            // with a sun and a ring give h = s = r = 1, which passes.
            int h = 0;
            int s = 0;
            int r = 0;
            for (int i = 0; i < StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Count(); i++)
            {
                hearts.Add(StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].gethearts());
                if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].gethearts() > 0) { h++; }
                suns.Add(StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getsuns());
                if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getsuns() > 0) { s++; }
                rings.Add(StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getrings());
                if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getrings() > 0) { r++; }
            }
            if (h > 0 && s > 0 && r > 0)
            {
                button1 = "Discard tokens";
                button2 = "Sauron";
            }
            else
            {
                message += " (Sorry, the group doesn't have the required tokens.)";
                button1 = "";
                button2 = "Sauron";
            }
            
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(sender, false, img, message, button1, button2, "", "", "", "");
            if (ShowPopupbox.popupbox1)
            {
                int i1 = 0; //done hearts?
                int i3 = 0; //done suns?
                int i4 = 0; //done rings?
                // The loop continues until all three flags are 1. Every round asks for a player
                // and then for one token; a round in which no token button is pressed changes
                // nothing and asks again. The total shown is i1 + i3 + i4, from 0 to 3.
                while (i1 == 0 || i3 == 0 || i4 == 0)
                {
                    message = "Which player will discard a token? Total discarded: " + (i1 + i3 + i4);
                    button1 = ""; button2 = ""; button3 = ""; button4 = ""; button5 = "";
                    for (int i = 0; i < StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Count(); i++)
                    {
                        // && binds tighter than ||, so a player is offered when he holds any token
                        // type still owed. Worked: after the heart is given (i1 = 1), a player
                        // with only hearts is not offered, but one with a sun still is while i3 =
                        // 0.
                        if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].gethearts() > 0 && i1 == 0 || StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getsuns() > 0 && i3 == 0 || StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getrings() > 0 && i4 == 0)
                        {
                            // The label is chosen by the player's number, so button k stands for
                            // the player numbered k.
                            if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getnum() == 1) { button1 = "Frodo"; }
                            else if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getnum() == 2) { button2 = "Sam"; }
                            else if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getnum() == 3) { button3 = "Merry"; }
                            else if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getnum() == 4) { button4 = "Pippin"; }
                            else if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getnum() == 5) { button5 = "Fatty"; }
                        }
                        else
                        {
                            // Clearing by number keeps a player without any needed token from
                            // being offered in this round.
                            if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getnum() == 1) { button1 = ""; }
                            else if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getnum() == 2) { button2 = ""; }
                            else if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getnum() == 3) { button3 = ""; }
                            else if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getnum() == 4) { button4 = ""; }
                            else if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getnum() == 5) { button5 = ""; }
                        }
                    }
                    ShowPopupbox.resettextbuttons();
                    ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, button3, button4, button5, "");
                    // The branches act on players[k - 1] for button k, so they rely on the player
                    // numbered k sitting at index k - 1 of StaticVars.players.
                    if (ShowPopupbox.popupbox1)
                    {
                        message = StaticVars.players[0].getname() + ", which remaining token do you want to discard?";
                        message += "\r\nYou have: " + StaticVars.players[0].gethearts() + " heart(s), " + StaticVars.players[0].getsuns() + " sun(s), and " + StaticVars.players[0].getrings() + " rings.";
                        button1 = ""; button2 = ""; button3 = "";
                        // Only token types that this player holds and the group still owes are
                        // labelled.
                        if(StaticVars.players[0].gethearts() > 0 && i1 == 0) { button1 = "Heart"; }
                        if(StaticVars.players[0].getsuns() > 0 && i3 == 0) { button2 = "Sun"; }
                        if(StaticVars.players[0].getrings() > 0 && i4 == 0) { button3 = "Ring"; }
                        ShowPopupbox.resettextbuttons();
                        ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, button3, "", "", "");
                        // The chosen token is removed by adding -1 and its flag is set, so that
                        // token type drops out of later rounds.
                        if (ShowPopupbox.popupbox1) { StaticVars.players[0].addheart(-1); i1 = 1; }
                        else if (ShowPopupbox.popupbox2) { StaticVars.players[0].addsun(-1); i3 = 1; }
                        else if (ShowPopupbox.popupbox3) { StaticVars.players[0].addring(-1); i4 = 1; }
                    }
                    else if (ShowPopupbox.popupbox2)
                    {
                        message = StaticVars.players[1].getname() + ", which remaining token do you want to discard?";
                        message += "\r\nYou have: " + StaticVars.players[1].gethearts() + " heart(s), " + StaticVars.players[1].getsuns() + " sun(s), and " + StaticVars.players[1].getrings() + " rings.";
                        button1 = ""; button2 = ""; button3 = "";
                        if (StaticVars.players[1].gethearts() > 0 && i1 == 0) { button1 = "Heart"; }
                        if (StaticVars.players[1].getsuns() > 0 && i3 == 0) { button2 = "Sun"; }
                        if (StaticVars.players[1].getrings() > 0 && i4 == 0) { button3 = "Ring"; }
                        ShowPopupbox.resettextbuttons();
                        ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, button3, "", "", "");
                        if (ShowPopupbox.popupbox1) { StaticVars.players[1].addheart(-1); i1 = 1; }
                        else if (ShowPopupbox.popupbox2) { StaticVars.players[1].addsun(-1); i3 = 1; }
                        else if (ShowPopupbox.popupbox3) { StaticVars.players[1].addring(-1); i4 = 1; }
                    }
                    else if (ShowPopupbox.popupbox3)
                    {
                        message = StaticVars.players[2].getname() + ", which remaining token do you want to discard?";
                        message += "\r\nYou have: " + StaticVars.players[2].gethearts() + " heart(s), " + StaticVars.players[2].getsuns() + " sun(s), and " + StaticVars.players[2].getrings() + " rings.";
                        button1 = ""; button2 = ""; button3 = "";
                        if (StaticVars.players[2].gethearts() > 0 && i1 == 0) { button1 = "Heart"; }
                        if (StaticVars.players[2].getsuns() > 0 && i3 == 0) { button2 = "Sun"; }
                        if (StaticVars.players[2].getrings() > 0 && i4 == 0) { button3 = "Ring"; }
                        ShowPopupbox.resettextbuttons();
                        ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, button3, "", "", "");
                        if (ShowPopupbox.popupbox1) { StaticVars.players[2].addheart(-1); i1 = 1; }
                        else if (ShowPopupbox.popupbox2) { StaticVars.players[2].addsun(-1); i3 = 1; }
                        else if (ShowPopupbox.popupbox3) { StaticVars.players[2].addring(-1); i4 = 1; }
                    }
                    else if (ShowPopupbox.popupbox4)
                    {
                        message = StaticVars.players[3].getname() + ", which remaining token do you want to discard?";
                        message += "\r\nYou have: " + StaticVars.players[3].gethearts() + " heart(s), " + StaticVars.players[3].getsuns() + " sun(s), and " + StaticVars.players[3].getrings() + " rings.";
                        button1 = ""; button2 = ""; button3 = "";
                        if (StaticVars.players[3].gethearts() > 0 && i1 == 0) { button1 = "Heart"; }
                        if (StaticVars.players[3].getsuns() > 0 && i3 == 0) { button2 = "Sun"; }
                        if (StaticVars.players[3].getrings() > 0 && i4 == 0) { button3 = "Ring"; }
                        ShowPopupbox.resettextbuttons();
                        ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, button3, "", "", "");
                        if (ShowPopupbox.popupbox1) { StaticVars.players[3].addheart(-1); i1 = 1; }
                        else if (ShowPopupbox.popupbox2) { StaticVars.players[3].addsun(-1); i3 = 1; }
                        else if (ShowPopupbox.popupbox3) { StaticVars.players[3].addring(-1); i4 = 1; }
                    }
                    else if (ShowPopupbox.popupbox5)
                    {
                        message = StaticVars.players[4].getname() + ", which remaining token do you want to discard?";
                        message += "\r\nYou have: " + StaticVars.players[4].gethearts() + " heart(s), " + StaticVars.players[4].getsuns() + " sun(s), and " + StaticVars.players[4].getrings() + " rings.";
                        button1 = ""; button2 = ""; button3 = "";
                        if (StaticVars.players[4].gethearts() > 0 && i1 == 0) { button1 = "Heart"; }
                        if (StaticVars.players[4].getsuns() > 0 && i3 == 0) { button2 = "Sun"; }
                        if (StaticVars.players[4].getrings() > 0 && i4 == 0) { button3 = "Ring"; }
                        ShowPopupbox.resettextbuttons();
                        ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, button3, "", "", "");
                        if (ShowPopupbox.popupbox1) { StaticVars.players[4].addheart(-1); i1 = 1; }
                        else if (ShowPopupbox.popupbox2) { StaticVars.players[4].addsun(-1); i3 = 1; }
                        else if (ShowPopupbox.popupbox3) { StaticVars.players[4].addring(-1); i4 = 1; }
                    }
                }
            }
            else
            {
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
            }
        }
        /// <summary>
        /// lboard moves "sauron" two steps either way; when the second part of travelling is
        /// incomplete, the ring-bearer also rolls the die twice.
        /// </summary>
        public void helmse6(LOTRgame sender)
        {
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(If second Travelling complete then sauron sauron otherwise sauron sauron and Ring-bearer roll die roll die)";
            // Completion here is tline at exactly 10, while helmse3 treats a position above 5 as
            // the first part done.
            if (StaticVars.currboard.tline.getcurrpos() == 10)
            {
                message += "\r\nThe second part of Travelling is complete!";
                button1 = "Okay";
                button2 = "";
            }
            else
            {
                message += "\r\nThe second part of Travelling is not complete! :(";
                button1 = "";
                button2 = "Sauron";
            }
            
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(sender, false, img, message, button1, button2, "", "", "", "");
            if (ShowPopupbox.popupbox1 == true)
            {
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
            }
            else
            {
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
                string result = StaticVars.die.rolldie(sender, StaticVars.players.Find(delegate (Player x) { return x.getringbearer(); }).getnum());
                StaticVars.die.dodieresult(sender, result, StaticVars.players.Find(delegate (Player x) { return x.getringbearer(); }).getnum());
                // The second roll starts only after the first result has been applied, and looks
                // the ring-bearer up again.
                result = StaticVars.die.rolldie(sender, StaticVars.players.Find(delegate (Player x) { return x.getringbearer(); }).getnum());
                StaticVars.die.dodieresult(sender, result, StaticVars.players.Find(delegate (Player x) { return x.getringbearer(); }).getnum());
            }
        }
        //Shelobe's Lair
        public void shelobe1(LOTRgame sender)
        {
            // Optional group event: the living players may pay seven shields between them; then
            // the current player gets the card from SD.getcard(3, 2) and each other living player
            // draws two cards. Declining has no cost.
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(Group may discard 7 shields, then active player receives Gollum card and all other players draw 2 Hobbit cards)";
            message += "\r\nWhat would you like to do?";
            // Shields are summed over living players only; shields > 6 means seven or more.
            int shields = 0;
            for (int i = 0; i < StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Count(); i++)
            {
                shields += StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getshields();
            }
            if (shields > 6)
            {
                button1 = "Discard shields";
                button2 = "Nevermind";
            }
            else
            {
                message += " (Sorry, the group does not have enough shields.)";
                button1 = "";
                button2 = "Nevermind";
            }
            
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, "", "", "", "");
            if (ShowPopupbox.popupbox1 == true)
            {
                int discarded = 0;
                // Each round takes one shield from the chosen seat, so seven rounds with a pressed
                // seat button are needed; a seat is labelled while it has a shield and is alive.
                while (discarded < 7)
                {
                    button1 = ""; button2 = ""; button3 = ""; button4 = ""; button5 = "";
                    if (StaticVars.players[0].getshields() > 0 && StaticVars.players[0].getstatus() != "dead") { button1 = StaticVars.players[0].getname(); }
                    if (StaticVars.players[1].getshields() > 0 && StaticVars.players[1].getstatus() != "dead") { button2 = StaticVars.players[1].getname(); }
                    // Count() > k guards the index for seats 2 to 4, so games with fewer players
                    // never read past the end of the list; seats 0 and 1 need at least two
                    // players.
                    if (StaticVars.players.Count() > 2 && StaticVars.players[2].getshields() > 0 && StaticVars.players[2].getstatus() != "dead") { button3 = StaticVars.players[2].getname(); }
                    if (StaticVars.players.Count() > 3 && StaticVars.players[3].getshields() > 0 && StaticVars.players[3].getstatus() != "dead") { button4 = StaticVars.players[3].getname(); }
                    if (StaticVars.players.Count() > 4 && StaticVars.players[4].getshields() > 0 && StaticVars.players[4].getstatus() != "dead") { button5 = StaticVars.players[4].getname(); }
                    message = "Who should discard a shield? Total discarded so far: " + discarded;
                    ShowPopupbox.resettextbuttons();
                    ShowPopupbox.dopopupbox(sender, false, img, message, button1, button2, button3, button4, button5, "");
                    if (ShowPopupbox.popupbox1)
                    {
                        StaticVars.players[0].addshield(-1);
                        discarded++;
                    }
                    else if (ShowPopupbox.popupbox2)
                    {
                        StaticVars.players[1].addshield(-1);
                        discarded++;
                    }
                    else if (ShowPopupbox.popupbox3)
                    {
                        StaticVars.players[2].addshield(-1);
                        discarded++;
                    }
                    else if (ShowPopupbox.popupbox4)
                    {
                        StaticVars.players[3].addshield(-1);
                        discarded++;
                    }
                    else if (ShowPopupbox.popupbox5)
                    {
                        StaticVars.players[4].addshield(-1);
                        discarded++;
                    }
                }
                // After the shields are paid the living players are walked once; getcurrent()
                // splits them into the one who gets the SD card and the rest, who draw.
                for (int i = 0; i < StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Count(); i++)
                {
                    if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getcurrent())
                    {
                        StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].addcard(StaticVars.SD.getcard(3, 2));
                        List<Card> cl = new List<Card>();
                        cl.Add(StaticVars.SD.getcard(3, 2));
                        // st has ten slots with one " " entry per card in cl, two in the draw
                        // branch below; dopopupboxcards receives it with the card list.
                        string[] st = new string[] { " ", "", "", "", "", "", "", "", "", "" };
                        string msg = StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getname() + ", you received Gollum.";
                        string buttons = "Okay";
                        string buttonsp = "";
                        // resetcardbuttons comes before each card popup in the same way
                        // resettextbuttons comes before each text popup.
                        ShowPopupbox.resetcardbuttons();
                        ShowPopupbox.dopopupboxcards(sender, cl, msg, buttons, buttonsp, st);
                    }
                    else
                    {
                        List<Card> cl = new List<Card>();
                        // dopickup returns the card drawn, so both draws can be shown to the
                        // player in one popup.
                        Card c = StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].dopickup();
                        Card c1 = StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].dopickup();
                        cl.Add(c);
                        cl.Add(c1);
                        string[] st = new string[] { " ", " ", "", "", "", "", "", "", "", "" };
                        string msg = StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getname() + ", you picked up these two cards.";
                        string buttons = "Okay";
                        string buttonsp = "";
                        ShowPopupbox.resetcardbuttons();
                        ShowPopupbox.dopopupboxcards(sender, cl, msg, buttons, buttonsp, st);
                    }
                }
            }
        }
        /// <summary>
        /// Each living player gives up a joker or three shields; a player who can do neither is
        /// killed, and the game ends once no ring-bearer remains.
        /// </summary>
        public void shelobe2(LOTRgame sender)
        {
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(Each player: discard joker otherwise discard 3 shields)";
            // The living players are taken as they were before the loop, so the one after a player
            // who dies here is still asked.
            foreach (Player hobbit in StaticVars.eachliving())
            {
                // Once StaticVars.gameover is true, the remaining players in the loop are skipped,
                // so nobody else is asked after the game has ended.
                if (!StaticVars.gameover)
                {
                    message = "(Each player: discard joker otherwise discard 3 shields)";
                    int j = 0;
                    // shields > 2 below means three or more, the amount the penalty removes.
                    int shields = hobbit.getshields();
                    List<Card> h = hobbit.gethand();
                    for (int a = 0; a < h.Count(); a++)
                    {
                        // Only the cards the joker pick below takes count: jokers, and white
                        // cards for player number 1. j is only tested for > 0.
                        if (h[a].getType() == "joker") { j++; }
                        if (hobbit.getnum() == 1 && (h[a].getType() == "joker" || h[a].getColour() == "white")) { j++; }
                    }
                    message += "\r\nWhat would you like to do, " + hobbit.getname() + "?";
                    if (j > 0)
                    {
                        button1 = "Joker";
                    }
                    else
                    {
                        button1 = "";
                        message += " (Sorry, you don't have the required symbol.)";
                    }
                    if (shields > 2)
                    {
                        button2 = "Shields";
                    }
                    else
                    {
                        button2 = "";
                        message += " (Sorry, you don't have the required shields.)";
                    }
                    // Both labels empty means neither option is possible. Worked: no joker and two
                    // shields leave both empty, and the player is killed after an "Okay" popup.
                    if (button1 == "" && button2 == "")
                    {
                        message = hobbit.getname() + ", you can't meet either condition; you're dead!";
                        ShowPopupbox.resettextbuttons();
                        ShowPopupbox.dopopupbox(sender, true, img, message, "Okay", "", "", "", "", "");
                        hobbit.killplayer();
                        // After the death the ring-bearer is looked up again; when Find returns
                        // null, sender.gameover() is called.
                        if (StaticVars.players.Find(delegate (Player x) { return x.getringbearer(); }) == null)
                        {
                            sender.gameover();
                        }
                    }
                    else
                    {
                        ShowPopupbox.resettextbuttons();
                        ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, "", "", "", "");
                        // Any outcome other than popupbox1 removes three shields through
                        // addshield(-3).
                        if (ShowPopupbox.popupbox1 == true)
                        {
                            hobbit.pickcard(sender, false, null, "joker", null, false);
                        }
                        else
                        {
                            hobbit.addshield(-3);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// One living player may pay five shields, after which every living player draws a card;
        /// otherwise lboard moves "sauron" two steps.
        /// </summary>
        public void shelobe3(LOTRgame sender)
        {
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(One player discard 5 shields then each player draws 1 Hobbit card, otherwise sauron sauron)";
            message += "\r\nWhat would you like to do?";
            List<int> shields = new List<int>();
            for (int i = 0; i < StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Count(); i++)
            {
                shields.Add(StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getshields());
            }
            // List<int>.Find returns the first element over 4, or 0 when there is none, so the > 0
            // test means some living player has at least five shields. Worked: [3, 6, 2] gives 6
            // and passes; [3, 4] gives 0 and fails.
            if (shields.Find(delegate(int x) { return x > 4; }) > 0)
            {
                button1 = "Discard shields";
                button2 = "Sauron";
            }
            else
            {
                message += " (Sorry, no player has enough shields.)";
                button1 = "";
                button2 = "Sauron";
            }
            
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, "", "", "", "");
            if (ShowPopupbox.popupbox1 == true)
            {
                message = "Which player will discard?";
                button1 = "";
                button2 = "";
                button3 = "";
                button4 = "";
                button5 = "";
                // Labels use fixed names by seat and need five or more shields and a living
                // player; seats 2 to 4 are guarded by Count().
                if (StaticVars.players[0].getshields() > 4 && StaticVars.players[0].getstatus() != "dead") { button1 = "Frodo"; }
                if (StaticVars.players[1].getshields() > 4 && StaticVars.players[1].getstatus() != "dead") { button2 = "Sam"; }
                if (StaticVars.players.Count() > 2) { if (StaticVars.players[2].getshields() > 4 && StaticVars.players[2].getstatus() != "dead") { button3 = "Merry"; } } else { button3 = ""; }
                if (StaticVars.players.Count() > 3) { if (StaticVars.players[3].getshields() > 4 && StaticVars.players[3].getstatus() != "dead") { button4 = "Pippin"; } } else { button4 = ""; }
                if (StaticVars.players.Count() > 4) { if (StaticVars.players[4].getshields() > 4 && StaticVars.players[4].getstatus() != "dead") { button5 = "Fatty"; } } else { button5 = ""; }
                
                ShowPopupbox.resettextbuttons();
                ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, button3, button4, button5, "");
                // The chosen seat pays five shields, then the draw loop gives one card to every
                // living player, the payer included.
                if (ShowPopupbox.popupbox1) { StaticVars.players[0].addshield(-5); }
                else if (ShowPopupbox.popupbox2) { StaticVars.players[1].addshield(-5); }
                else if (ShowPopupbox.popupbox3) { StaticVars.players[2].addshield(-5); }
                else if (ShowPopupbox.popupbox4) { StaticVars.players[3].addshield(-5); }
                else if (ShowPopupbox.popupbox5) { StaticVars.players[4].addshield(-5); }
                for (int i = 0; i < StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Count(); i++)
                {
                    StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].dopickup();
                }
            }
            else
            {
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
            }
        }
        /// <summary>
        /// The ring-bearer tries to match three cards to the type of the card from HD.getcard();
        /// success steps his own line back one space, and failure makes every living player roll.
        /// </summary>
        public void shelobe4(LOTRgame sender)
        {
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(Reveal 1 card from the deck and Ring-bearer discard 3 matching card symbols to achieve step back otherwise each player roll die)";
            message += "\r\nWhat would you like to do, " + StaticVars.players.Find(delegate (Player n) { return n.getringbearer(); }).getname() + "?";
            List<Card> h = StaticVars.players.Find(delegate (Player n) { return n.getringbearer(); }).gethand();
            Card d = StaticVars.HD.getcard();
            message += "\r\nThe symbol to match is: " + d.getType();
            int c = 0;
            // Same match rule as moriae3 and helmse4, applied to the ring-bearer's hand; c > 2
            // needs three matches.
            for (int j = 0; j < h.Count(); j++)
            {
                if (h[j].getType() != d.getType() && h[j].getType() != "joker")
                {
                    if (StaticVars.players.Find(delegate (Player n) { return n.getringbearer(); }).getnum() != 1 || (h[j].getType() != d.getType() && h[j].getType() != "joker" && h[j].getColour() != "white"))
                    {
                        continue;
                    }
                }
                c++;
            }
            if (c > 2)
            {
                button1 = "Discard symbols";
                button2 = "Roll die";
            }
            else
            {
                message += " (Sorry, you don't have the required symbols.)";
                button1 = "";
                button2 = "Roll die";
            }
            
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, "", "", "", "");
            if (ShowPopupbox.popupbox1)
            {
                // Discards stop once the getNum() values add up to 3 or more. Worked: 1 then 1
                // sums to 2, so a third pick follows; 2 then 1 sums to 3 and stops; a first card
                // of 3 or more skips the second pick.
                Card c1 = StaticVars.players.Find(delegate (Player x) { return x.getringbearer(); }).pickcard(sender, false, null, d.getType(), null, false);
                Card c2 = new Card();
                if (c1.getNum() < 3)
                {
                    c2 = StaticVars.players.Find(delegate (Player x) { return x.getringbearer(); }).pickcard(sender, false, null, d.getType(), null, false);
                }
                if (c1.getNum() + c2.getNum() < 3)
                {
                    StaticVars.players.Find(delegate (Player x) { return x.getringbearer(); }).pickcard(sender, false, null, d.getType(), null, false);
                }
                // The step back, for a ring-bearer past the first square.
                Player bearer = StaticVars.players.Find(delegate (Player x) { return x.getringbearer(); });
                if (bearer.getcurrpos() > 1)
                {
                    // moveline receives the bearer's number as a string and -1 as the step count.
                    StaticVars.lboard.moveline(sender, bearer.getnum().ToString(), -1);
                }
            }
            else
            {
                foreach (Player hobbit in StaticVars.eachliving())
                {
                    string result = StaticVars.die.rolldie(sender, hobbit.getnum());
                    StaticVars.die.dodieresult(sender, result, hobbit.getnum());
                }
            }
        }
        /// <summary>
        /// The current player either rolls the die twice or lboard moves "sauron" three steps; both
        /// choices are always labelled.
        /// </summary>
        public void shelobe5(LOTRgame sender)
        {
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(Active player roll die roll die otherwise sauron sauron sauron)";
            message += "\r\nWhat would you like to do, " + StaticVars.players.Find(delegate (Player n) { return n.getcurrent(); }).getname() + "?";
            button1 = "Roll die";
            button2 = "Sauron";
            
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, "", "", "", "");
            if (ShowPopupbox.popupbox1 == true)
            {
                string result = StaticVars.die.rolldie(sender, StaticVars.players.Find(delegate (Player x) { return x.getcurrent(); }).getnum());
                StaticVars.die.dodieresult(sender, result, StaticVars.players.Find(delegate (Player x) { return x.getcurrent(); }).getnum());
                // Each roll is applied before the next starts, and the current player is looked up
                // afresh for each call.
                result = StaticVars.die.rolldie(sender, StaticVars.players.Find(delegate (Player x) { return x.getcurrent(); }).getnum());
                StaticVars.die.dodieresult(sender, result, StaticVars.players.Find(delegate (Player x) { return x.getcurrent(); }).getnum());
            }
            else
            {
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
            }
        }
        /// <summary>
        /// Group event: seven fighting symbols discarded seat by seat, or lboard moves "sauron"
        /// three steps; the tally and the loop follow moriae5.
        /// </summary>
        public void shelobe6(LOTRgame sender)
        {
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(Group discard 7 fighting otherwise sauron sauron sauron)";
            message += "\r\nWhat would you like to do?";
            List<Card> jhands = new List<Card>();
            List<Card> h1 = StaticVars.players[0].gethand();
            List<List<Card>> hands = new List<List<Card>>();
            for (int i = 0; i < StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Count(); i++)
            {
                if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].getnum() != 1)
                    hands.Add(StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].gethand());
            }
            for (int a = 0; a < hands.Count(); a++)
            {
                for (int b = 0; b < hands[a].Count(); b++)
                {
                    jhands.Add(hands[a][b]);
                }
            }
            // f counts fighting and joker cards in the other hands, and fighting, joker or white
            // cards once each in the first hand; f > 6 means seven or more.
            int f = 0;
            for (int c = 0; c < jhands.Count(); c++)
            {
                if (jhands[c].getType() == "fighting") { f++; }
                if (jhands[c].getType() == "joker") { f++; }
            }
            for (int d = 0; d < h1.Count(); d++)
            {
                if (h1[d].getType() == "fighting" || h1[d].getType() == "joker" || h1[d].getColour() == "white") { f++; }
            }
            if (f > 6)
            {
                button1 = "Discard symbols";
                button2 = "Sauron";
            }
            else
            {
                message += " (Sorry, the group doesn't have enough symbols.)";
                button1 = "";
                button2 = "Sauron";
            }
            
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, "", "", "", "");
            if (ShowPopupbox.popupbox1 == true)
            {
                Card c = new Card();
                int done = 0;
                // done adds each discarded card's getNum(), so the loop ends at a total of seven
                // or more. Worked: at done = 6 a card whose getNum() is 2 ends it at 8.
                while (done < 7)
                {
                    button1 = ""; button2 = ""; button3 = ""; button4 = ""; button5 = "";
                    if (StaticVars.players[0].handcontains(null, "fighting") && StaticVars.players[0].getstatus() != "dead") { button1 = StaticVars.players[0].getname(); }
                    if (StaticVars.players[1].handcontains(null, "fighting") && StaticVars.players[1].getstatus() != "dead") { button2 = StaticVars.players[1].getname(); }
                    // Unlike moriae5, seats 2 to 4 are guarded by Count() and by their own dead
                    // test rather than by a pass over the living list.
                    if (StaticVars.players.Count() > 2 && StaticVars.players[2].handcontains(null, "fighting") && StaticVars.players[2].getstatus() != "dead") { button3 = StaticVars.players[2].getname(); }
                    if (StaticVars.players.Count() > 3 && StaticVars.players[3].handcontains(null, "fighting") && StaticVars.players[3].getstatus() != "dead") { button4 = StaticVars.players[3].getname(); }
                    if (StaticVars.players.Count() > 4 && StaticVars.players[4].handcontains(null, "fighting") && StaticVars.players[4].getstatus() != "dead") { button5 = StaticVars.players[4].getname(); }
                    message = "Who should discard symbols? Total discarded so far: " + done;
                    ShowPopupbox.resettextbuttons();
                    ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, button3, button4, button5, "");
                    if (ShowPopupbox.popupbox1)
                    {
                        c = new Card();
                        c = StaticVars.players[0].pickcard(sender, false, null, "fighting", null, false);
                        done += c.getNum();
                    }
                    else if (ShowPopupbox.popupbox2)
                    {
                        c = new Card();
                        c = StaticVars.players[1].pickcard(sender, false, null, "fighting", null, false);
                        done += c.getNum();
                    }
                    else if (ShowPopupbox.popupbox3)
                    {
                        c = new Card();
                        c = StaticVars.players[2].pickcard(sender, false, null, "fighting", null, false);
                        done += c.getNum();
                    }
                    else if (ShowPopupbox.popupbox4)
                    {
                        c = new Card();
                        c = StaticVars.players[3].pickcard(sender, false, null, "fighting", null, false);
                        done += c.getNum();
                    }
                    else if (ShowPopupbox.popupbox5)
                    {
                        c = new Card();
                        c = StaticVars.players[4].pickcard(sender, false, null, "fighting", null, false);
                        done += c.getNum();
                    }
                }
            }
            else
            {
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
            }
        }
        //Mordor cards
        public void mordore1(LOTRgame sender)
        {
            // Each living player with at least three shields may pay three. The payment buys a
            // choice of a step back or two draws when the player's lboard line is past its first
            // space; otherwise the two draws are given without asking. Declining has no cost.
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            // j indexes the living list, which is rebuilt by FindAll at each use.
            for (int j = 0; j < StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Count(); j++)
            {
                message = "(Each player: May discard 3 shields to either draw 2 Hobbit cards or step back)";
                message += "\r\nWhat would you like to do, " + StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[j].getname() + "?";
                // getshields() > 2 means three or more, the amount taken on payment.
                if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[j].getshields() > 2)
                {
                    button1 = "Discard shields";
                    button2 = "Nothing";
                }
                else
                {
                    message += " (Sorry, you don't have enough shields.)";
                    button1 = "";
                    button2 = "Nothing";
                }
                
                ShowPopupbox.resettextbuttons();
                ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, "", "", "", "");
                if (ShowPopupbox.popupbox1 == true)
                {
                    bool anicamove = false;
                    StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[j].addshield(-3);
                    // The line checked matches the player's number, p1line for 1 up to p5line for
                    // 5; a position above 1 is needed for the step back to be offered.
                    if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[j].getnum() == 1 && StaticVars.lboard.p1line.getcurrpos() > 1) { anicamove = true; }
                    if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[j].getnum() == 2 && StaticVars.lboard.p2line.getcurrpos() > 1) { anicamove = true; }
                    if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[j].getnum() == 3 && StaticVars.lboard.p3line.getcurrpos() > 1) { anicamove = true; }
                    if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[j].getnum() == 4 && StaticVars.lboard.p4line.getcurrpos() > 1) { anicamove = true; }
                    if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[j].getnum() == 5 && StaticVars.lboard.p5line.getcurrpos() > 1) { anicamove = true; }
                    if (anicamove == true)
                    {
                        message = "Do you want to draw cards or step back?";
                        button1 = "Step back";
                        button2 = "Draw cards";
                        
                        ShowPopupbox.resettextbuttons();
                        ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, "", "", "", "");
                        if (ShowPopupbox.popupbox1 == true)
                        {
                            // Stepping back moves the player's own line by -1, named by his number
                            // as a string.
                            StaticVars.lboard.moveline(sender, StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[j].getnum().ToString(), -1);
                        }
                        else
                        {
                            // Two dopickup calls give the two cards.
                            StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[j].dopickup();
                            StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[j].dopickup();
                        }
                    }
                    else
                    {
                        StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[j].dopickup();
                        StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[j].dopickup();
                    }
                }
            }
        }
        /// <summary>
        /// If a living player holds the card named "Eowyn", it can be discarded so that every
        /// living player draws one card; otherwise every living player rolls the die.
        /// </summary>
        public void mordore2(LOTRgame sender)
        {
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(One player discard Eowyn card then each player draws 1 Hobbit card, otherwise each player roll die)";
            message += "\r\nWhat would you like to do?";
            List<Card> allmhands = new List<Card>();
            List<List<Card>> hands = new List<List<Card>>();
            for (int i = 0; i < StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Count(); i++)
            {
                // Unlike the symbol tallies, every living hand including the first is gathered
                // here, since only the card name matters.
                hands.Add(StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].gethand());
            }
            for (int i = 0; i < hands.Count(); i++)
            {
                for (int j = 0; j < hands[i].Count(); j++)
                {
                    allmhands.Add(hands[i][j]);
                }
            }
            // Only living hands are searched here. The discard below looks for the holder among
            // all players. The card is found by its name, as a loaded game holds other Card
            // objects than SD.
            if (allmhands.Find(o => o.getName() == "Eowyn") != null)
            {
                button1 = "Discard Eowyn";
                button2 = "Roll die";
            }
            else
            {
                message += " (Sorry, nobody has the Eowyn card.)";
                button1 = "";
                button2 = "Roll die";
            }
            
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, "", "", "", "");
            if (ShowPopupbox.popupbox1 == true)
            {
                // handcontains with the name alone finds the holder, and the card itself is found
                // in his hand by name before discard receives it.
                Player holder = StaticVars.players.Find(m => m.handcontains("Eowyn"));
                holder.discard(holder.gethand().Find(o => o.getName() == "Eowyn"));
                // The draws come after the discard, one dopickup per living player.
                for (int i = 0; i < StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Count(); i++)
                {
                    StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].dopickup();
                }
            }
            else
            {
                foreach (Player hobbit in StaticVars.eachliving())
                {
                    string result = StaticVars.die.rolldie(sender, hobbit.getnum());
                    StaticVars.die.dodieresult(sender, result, hobbit.getnum());
                }
            }
        }
        /// <summary>
        /// Each living player gives up a heart token, or rolls the die and then discards two cards;
        /// a player with neither a heart nor at least two cards is killed, and the game ends once
        /// no ring-bearer remains.
        /// </summary>
        public void mordore3(LOTRgame sender)
        {
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(Each player: Discard heart token otherwise roll die and discard 2 cards)";
            // active is set false only when the player was killed in this pass, which skips the
            // choice popup for him.
            bool active = true;
            foreach (Player hobbit in StaticVars.eachliving())
            {
                // The gameover check stops the loop from asking anyone once the game has ended.
                if (!StaticVars.gameover)
                {
                    active = true;
                    message = "(Each player: Discard heart token otherwise roll die and discard 2 cards)";
                    message += "\r\nWhat would you like to do, " + hobbit.getname() + "?";
                    // Four cases: a heart and at least two cards offer both choices; two cards
                    // alone offer only the roll; a heart alone offers only the discard; neither
                    // kills the player. Worked: no heart and one card kills.
                    if (hobbit.gethearts() > 0 && hobbit.gethand().Count > 1)
                    {
                        button1 = "Discard heart";
                        button2 = "Roll die";
                    }
                    else if (hobbit.gethand().Count > 1)
                    {
                        message += " (Sorry, you don't have a heart token.)";
                        button1 = "";
                        button2 = "Roll die";
                    }
                    else if (hobbit.gethearts() > 0)
                    {
                        message += " (Sorry, you don't have enough cards.)";
                        button1 = "Discard heart";
                        button2 = "";
                    }
                    else
                    {
                        message = "(Each player: Discard heart token otherwise roll die and discard 2 cards)" + "\r\n" + hobbit.getname() + ", you can't meet either condition; you're dead!";
                        ShowPopupbox.resettextbuttons();
                        ShowPopupbox.dopopupbox(sender, true, img, message, "Okay", "", "", "", "", "");
                        hobbit.killplayer();
                        if (StaticVars.players.Find(delegate (Player x) { return x.getringbearer(); }) == null)
                        {
                            sender.gameover();
                        }
                        active = false;
                    }
                    if (active)
                    {
                        ShowPopupbox.resettextbuttons();
                        ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, "", "", "", "");
                        // popupbox1 takes the heart; any other outcome rolls and then discards.
                        if (ShowPopupbox.popupbox1)
                        {
                            hobbit.addheart(-1);
                        }
                        else
                        {
                            string result = StaticVars.die.rolldie(sender, hobbit.getnum());
                            StaticVars.die.dodieresult(sender, result, hobbit.getnum());
                            // Called twice with no type given, once for each card to discard,
                            // unless the roll killed him.
                            if (hobbit.getstatus() != "dead")
                            {
                                hobbit.pickcard(sender, false, null, null, null, false);
                                hobbit.pickcard(sender, false, null, null, null, false);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as mordore3 with sun tokens in place of heart tokens: discard a sun, or roll
        /// and discard two cards, or die when neither is possible.
        /// </summary>
        public void mordore4(LOTRgame sender)
        {
            bool active = true;
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(Each player: discard sun token otherwise roll die and discard 2 cards)";
            foreach (Player hobbit in StaticVars.eachliving())
            {
                if (!StaticVars.gameover)
                {
                    active = true;
                    message = "(Each player: discard sun token otherwise roll die and discard 2 cards)";
                    message += "\r\nWhat would you like to do, " + hobbit.getname() + "?";
                    // Two cards are required for the roll path because it ends with two card
                    // discards.
                    if (hobbit.getsuns() > 0 && hobbit.gethand().Count > 1)
                    {
                        button1 = "Discard sun";
                        button2 = "Roll die";
                    }
                    else if (hobbit.gethand().Count > 1)
                    {
                        message += " (Sorry, you don't have a sun token.)";
                        button1 = "";
                        button2 = "Roll die";
                    }
                    else if (hobbit.getsuns() > 0)
                    {
                        message += " (Sorry, you don't have enough cards.)";
                        button1 = "Discard sun";
                        button2 = "";
                    }
                    else
                    {
                        message = "(Each player: Discard sun token otherwise roll die and discard 2 cards)" + "\r\n" + hobbit.getname() + ", you can't meet either condition; you're dead!";
                        ShowPopupbox.resettextbuttons();
                        ShowPopupbox.dopopupbox(sender, true, img, message, "Okay", "", "", "", "", "");
                        hobbit.killplayer();
                        if (StaticVars.players.Find(delegate (Player x) { return x.getringbearer(); }) == null)
                        {
                            sender.gameover();
                        }
                        active = false;
                    }
                    if (active)
                    {
                        ShowPopupbox.resettextbuttons();
                        ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, "", "", "", "");
                        if (ShowPopupbox.popupbox1)
                        {
                            hobbit.addsun(-1);
                        }
                        else
                        {
                            string result = StaticVars.die.rolldie(sender, hobbit.getnum());
                            StaticVars.die.dodieresult(sender, result, hobbit.getnum());
                            // The two discards are skipped if the roll left the player dead.
                            if (hobbit.getstatus() != "dead")
                            {
                                hobbit.pickcard(sender, false, null, null, null, false);
                                hobbit.pickcard(sender, false, null, null, null, false);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Group event: the living players give up seven cards of any kind between them, or lboard
        /// moves "sauron" three steps.
        /// </summary>
        public void mordore5(LOTRgame sender)
        {
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "(Group discard 7 cards otherwise sauron sauron sauron)";
            message += "\r\nWhat would you like to do?";
            List<Card> allhands = new List<Card>();
            List<List<Card>> hands = new List<List<Card>>();
            for (int i = 0; i < StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Count(); i++)
            {
                hands.Add(StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; })[i].gethand());
            }
            for (int i = 0; i < hands.Count(); i++)
            {
                for (int j = 0; j < hands[i].Count(); j++)
                {
                    allhands.Add(hands[i][j]);
                }
            }
            // allhands holds every card in the living hands, so > 6 means seven or more in total.
            if (allhands.Count() > 6)
            {
                button1 = "Discard cards";
                button2 = "Sauron";
            }
            else
            {
                message += " (Sorry, the group does not have 7 cards.)";
                button1 = "";
                button2 = "Sauron";
            }
            
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, "", "", "", "");
            if (ShowPopupbox.popupbox1)
            {
                Card c = new Card();
                int done = 0;
                // Unlike the symbol loops, done grows by exactly one per discard, so seven picks
                // with a pressed seat button are needed.
                while (done < 7)
                {
                    button1 = ""; button2 = ""; button3 = ""; button4 = ""; button5 = "";
                    // A seat is offered while its hand is not empty and the player is alive; seats
                    // 2 to 4 also need the player with that number to be in the living list.
                    if (StaticVars.players[0].gethand().Count() > 0 && StaticVars.players[0].getstatus() != "dead") { button1 = StaticVars.players[0].getname(); }
                    if (StaticVars.players[1].gethand().Count() > 0 && StaticVars.players[1].getstatus() != "dead") { button2 = StaticVars.players[1].getname(); }
                    if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Contains(StaticVars.players.Find(delegate (Player x) { return x.getnum() == 3; })) && StaticVars.players[2].gethand().Count() > 0 && StaticVars.players[2].getstatus() != "dead") { button3 = StaticVars.players[2].getname(); }
                    if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Contains(StaticVars.players.Find(delegate (Player x) { return x.getnum() == 4; })) && StaticVars.players[3].gethand().Count() > 0 && StaticVars.players[3].getstatus() != "dead") { button4 = StaticVars.players[3].getname(); }
                    if (StaticVars.players.FindAll(delegate (Player x) { return x.getstatus() != "dead"; }).Contains(StaticVars.players.Find(delegate (Player x) { return x.getnum() == 5; })) && StaticVars.players[4].gethand().Count() > 0 && StaticVars.players[4].getstatus() != "dead") { button5 = StaticVars.players[4].getname(); }
                    message = "Who should discard a card? Total discarded so far: " + done;
                    ShowPopupbox.resettextbuttons();
                    ShowPopupbox.dopopupbox(sender, true, img, message, button1, button2, button3, button4, button5, "");
                    if (ShowPopupbox.popupbox1)
                    {
                        c = new Card();
                        // This call uses the four-argument pickcard overload, unlike the
                        // six-argument calls elsewhere that pass a card type.
                        c = StaticVars.players[0].pickcard(sender, null, false, false);
                        done++;
                    }
                    else if (ShowPopupbox.popupbox2)
                    {
                        c = new Card();
                        c = StaticVars.players[1].pickcard(sender, null, false, false);
                        done++;
                    }
                    else if (ShowPopupbox.popupbox3)
                    {
                        c = new Card();
                        c = StaticVars.players[2].pickcard(sender, null, false, false);
                        done++;
                    }
                    else if (ShowPopupbox.popupbox4)
                    {
                        c = new Card();
                        c = StaticVars.players[3].pickcard(sender, null, false, false);
                        done++;
                    }
                    else if (ShowPopupbox.popupbox5)
                    {
                        c = new Card();
                        c = StaticVars.players[4].pickcard(sender, null, false, false);
                        done++;
                    }
                }
            }
            else
            {
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
                StaticVars.lboard.moveline(sender, "sauron", 1); //move sauron 1
            }
        }

        /// <summary>
        /// Ends the game with no choice to make: sender.gameover() runs once the popup call has
        /// returned.
        /// </summary>
        public void mordore6(LOTRgame sender)
        {
            img = (Image)DisplayControls.resources.GetObject("tiles_event");
            message = "Game over!";
            button1 = "Nooooo";
            button2 = "";
            
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(sender, false, img, message, button1, button2, "", "", "", "");
            sender.gameover();
        }
    }
}
