/*
 * Runs the scripted events of three board locations and the final destruction of the Ring, as
 * methods of the main form that drive play through a chain of popups. Each step shows a prompt
 * through ShowPopupbox and then reads its popupbox1 to popupbox5 flags to learn which button was
 * pressed, so button order maps onto player seats or onto yes/no choices. Game state lives in
 * StaticVars: the player list, the decks, the die, the gameover flag and the board, whose moveline
 * calls advance the location, Sauron or a player marker. A successful destruction is scored and
 * passed to addhalloffamerecord, which appends a fixed-width row to the hall-of-fame text box and
 * hands the whole text to savehalloffamerecord to be written to disk and encrypted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;
using System.Globalization;

namespace LOTRgame
{
    public partial class LOTRgame : Form
    {
        /// <summary>
        /// Bag End sequence: deals six cards to every player, lets the ring bearer optionally roll
        /// for four extra cards to hand out, resolves the Nazgul event and finally moves the
        /// location line on by one. Player indexes 0 and 1 are read without a count check, so the
        /// code needs at least two players.
        /// </summary>
        public void dobagend()
        {
            ShowPopupbox.resetallpopupbuttons();
            string str = "BAG END\r\nGandalf - each player draws 6 cards";
            System.Drawing.Image img = null;
            string yes = "Okay";
            string no = "";
            string no2 = "";
            string no3 = "";
            string no4 = "";
            List<Card> cardlist = new List<Card>();
            Card newcard = new Card();

            ShowPopupbox.dopopupbox(this, false, null, str, yes, "", "", "", "", "");
            for (int i = 0; i < StaticVars.players.Count(); i++)
            {
                // A fresh list per player, so each popup shows only that player's six draws and
                // not the cards drawn by earlier seats.
                cardlist = new List<Card>();
                // y runs from 1 to 6, giving six dopickup calls per player; each returned card is
                // kept only for the display below.
                for (int y = 1; y < 7; y++)
                {
                    newcard = StaticVars.players[i].dopickup();
                    cardlist.Add(newcard);
                }
                // One single-space entry per card in the list and empty strings for the rest, the
                // same pattern that dorivendell builds from the card count; here six marks match
                // the six draws.
                string[] cards2 = new string[10] { " ", " ", " ", " ", " ", " ", "", "", "", "" };

                str = StaticVars.players[i].getname() + "'s new cards.";

                ShowPopupbox.dopopupboxcards(this, cardlist, str, yes, "", cards2);

            }
            // Hands are refreshed on screen once, after every player has drawn.
            DisplayControls.showhands();
            str = "BAG END\r\nPreparations - ring bearer can roll die and hand out 4 more cards";
            img = null;
            yes = "Roll die";
            no = "Don't roll die";
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(this, true, null, str, yes, no, "", "", "", "");
            // popupbox1 is the flag of the first button, here "Roll die"; declining skips both the
            // roll and the four extra cards.
            if (ShowPopupbox.popupbox1)
            {
                // The ring bearer is located by its flag; Find yields null when no player has it,
                // and getnum would then throw, so some player must be marked as ring bearer before
                // this point.
                string sVal = StaticVars.die.rolldie(this, StaticVars.players.Find(x => x.getringbearer() == true).getnum());

                // The roll result is applied to the ring bearer before any extra cards are drawn.
                StaticVars.die.dodieresult(this, sVal, StaticVars.players.Find(x => x.getringbearer() == true).getnum());
                List<Card> cardlist2 = new List<Card>();
                // The four extra cards come from the HD deck, not through a player's own dopickup.
                cardlist2.Add(StaticVars.HD.getcard());
                cardlist2.Add(StaticVars.HD.getcard());
                cardlist2.Add(StaticVars.HD.getcard());
                cardlist2.Add(StaticVars.HD.getcard());

                // Four single-space marks for the four extra cards.
                string[] cards2 = new string[10] { " ", " ", " ", " ", "", "", "", "", "", "" };

                str = "You picked up these four cards.";
                yes = "continue";

                ShowPopupbox.dopopupboxcards(this, cardlist2, str, yes, "", cards2);
                for (int i = 0; i < cardlist2.Count(); i++)
                {
                    // The new Card() is replaced at once by the list item; newcard just holds the
                    // card being handed out on this pass.
                    newcard = new Card();
                    newcard = cardlist2[i];

                    // The card's picture is looked up in the form resources by the card's image
                    // name and shown with the question.
                    img = (System.Drawing.Image)DisplayControls.resources.GetObject(cardlist2[i].getIName());
                    str = "Which player should get this card?";
                    // Buttons are tied to seats, not to getname: first button is players[0],
                    // second players[1] and so on. A label appears only if the game has that many
                    // players, e.g. three players give Frodo, Sam and Merry.
                    yes = "Frodo";
                    no = "Sam";
                    no2 = "";
                    no3 = "";
                    no4 = "";

                    if (StaticVars.players.Count() > 2)
                    {
                        no2 = "Merry";
                    }
                    if (StaticVars.players.Count() > 3)
                    {
                        no3 = "Pippin";
                    }
                    if (StaticVars.players.Count() > 4)
                    {
                        no4 = "Fatty";
                    }

                    ShowPopupbox.resettextbuttons();
                    ShowPopupbox.dopopupbox(this, true, img, str, yes, no, no2, no3, no4, "");
                    // The flag that is set picks the seat index, e.g. popupbox3 gives the card to
                    // players[2].
                    if (ShowPopupbox.popupbox1)
                    {
                        StaticVars.players[0].addcard(newcard);
                    }
                    else if (ShowPopupbox.popupbox2)
                    {
                        StaticVars.players[1].addcard(newcard);

                    }
                    else if (ShowPopupbox.popupbox3)
                    {
                        StaticVars.players[2].addcard(newcard);

                    }
                    else if (ShowPopupbox.popupbox4)
                    {
                        StaticVars.players[3].addcard(newcard);


                    }
                    else if (ShowPopupbox.popupbox5)
                    {
                        StaticVars.players[4].addcard(newcard);

                    }

                }

            }
            ShowPopupbox.resetallpopupbuttons();
            // Nazgul event: either one player gives up a hiding card or Sauron advances one step.
            str = "BAG END\r\nNazgul appears - one player discards 1 hiding or sauron moves 1";
            img = null;
            yes = "";
            no = "Don't discard";

            // Any hand holding a hiding card turns the first button into "Discard"; if none does,
            // yes stays empty and the prompt carries an apology instead of a discard option.
            for (int i = 0; i < StaticVars.players.Count(); i++)
            {
                if (StaticVars.players[i].handcontains(null, "hiding") == true)
                {
                    yes = "Discard";
                }
            }
            if (yes == "")
            {
                str = str + " (Sorry, no player has the required symbol.)";
            }

            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(this, true, img, str, yes, no, "", "", "", "");

            // Choosing to discard leads to picking which player pays; declining moves the "sauron"
            // line one step.
            if (ShowPopupbox.popupbox1)
            {
                str = "Which player will discard?";
                yes = "";
                no = "";
                no2 = "";
                no3 = "";
                no4 = "";
                // Each seat is offered only if its hand holds a hiding card; count checks guard
                // seats 2 to 4, while seats 0 and 1 are read directly.
                if (StaticVars.players[0].handcontains(null, "hiding") == true)
                {
                    yes = "Frodo";
                }
                if (StaticVars.players[1].handcontains(null, "hiding") == true)
                {
                    no = "Sam";
                }
                if (StaticVars.players.Count() > 2 && StaticVars.players[2].handcontains(null, "hiding") == true)
                {
                    no2 = "Merry";
                }
                if (StaticVars.players.Count() > 3 && StaticVars.players[3].handcontains(null, "hiding") == true)
                {
                    no3 = "Pippin";
                }
                if (StaticVars.players.Count() > 4 && StaticVars.players[4].handcontains(null, "hiding") == true)
                {
                    no4 = "Fatty";
                }

                ShowPopupbox.resettextbuttons();
                ShowPopupbox.dopopupbox(this, true, img, str, yes, no, no2, no3, no4, "");
                newcard = new Card();
                if (ShowPopupbox.popupbox1)
                {
                    // pickcard with the "hiding" filter lets that player choose the card to give
                    // up; the returned card is not used further here.
                    newcard = StaticVars.players[0].pickcard(this, false, null, "hiding", null, false);
                }
                else if (ShowPopupbox.popupbox2)
                {
                    newcard = StaticVars.players[1].pickcard(this, false, null, "hiding", null, false);
                }
                else if (ShowPopupbox.popupbox3)
                {
                    newcard = StaticVars.players[2].pickcard(this, false, null, "hiding", null, false);
                }
                else if (ShowPopupbox.popupbox4)
                {
                    newcard = StaticVars.players[3].pickcard(this, false, null, "hiding", null, false);
                }
                else if (ShowPopupbox.popupbox5)
                {
                    newcard = StaticVars.players[4].pickcard(this, false, null, "hiding", null, false);
                }
            }
            else
            {
                StaticVars.lboard.moveline(this, "sauron", 1);
            }

            // Whatever the Nazgul outcome, the location line advances one step to close Bag End.
            StaticVars.lboard.moveline(this, "loc", 1);
        }

        /// <summary>
        /// Rivendell sequence: deals feature cards from SD by player count, shows each player's new
        /// cards, passes one card from each seat to the next, moves the location line, resolves the
        /// Fellowship event per player and closes with the Moria board picture. Dealing here covers
        /// every seat, dead or alive.
        /// </summary>
        public void dorivendell()
        {
            ShowPopupbox.resetallpopupbuttons();
            string str = "RIVENDELL\r\nElrond - receive feature cards";
            System.Drawing.Image img = null;
            string ok = "";
            string notok = "";
            // One list per seat records what was dealt, so it can be shown afterwards; the value
            // addcard returns is what gets recorded.
            List<List<Card>> cardlist = new List<List<Card>>();
            for (int i = 0; i < StaticVars.players.Count(); i++)
            {
                cardlist.Add(new List<Card>());
            }

            // Cards go round the table one at a time: j counts rounds and i counts seats, so with
            // three players the order is seats 0, 1, 2 repeated over four rounds, twelve cards in
            // all. A player count outside 2 to 5 matches no branch and deals nothing.
            if (StaticVars.players.Count() == 2 || StaticVars.players.Count() == 3)
            {
                str = str + "\r\nIn a two- or three-player game, each player receives four cards.";
                for (int j = 1; j < 5; j++)
                {
                    for (int i = 0; i < StaticVars.players.Count(); i++)
                    {
                        cardlist[i].Add(StaticVars.players[i].addcard(StaticVars.SD.getrcard()));
                    }
                }
            }
            else if (StaticVars.players.Count() == 4)
            {
                str = str + "\r\nIn a four-player game, each player receives three cards.";
                for (int j = 1; j < 4; j++)
                {
                    for (int i = 0; i < StaticVars.players.Count(); i++)
                    {
                        cardlist[i].Add(StaticVars.players[i].addcard(StaticVars.SD.getrcard()));
                    }
                }
            }
            else if (StaticVars.players.Count() == 5)
            {
                str = str + "\r\nIn a five-player game, the Ring-bearer and next player receive three cards, and the other players receive two cards.";
                for (int j = 1; j < 4; j++)
                {
                    // Count() - 3 is 2 here, so this pass gives three cards each to seats 0 and 1,
                    // and the next pass two cards each to seats 2, 3 and 4: 3+3+2+2+2 = 12 cards.
                    for (int i = 0; i < StaticVars.players.Count() - 3; i++)
                    {
                        cardlist[i].Add(StaticVars.players[i].addcard(StaticVars.SD.getrcard()));
                    }

                }
                for (int j = 1; j < 3; j++)
                {
                    for (int i = 2; i < StaticVars.players.Count(); i++)
                    {
                        cardlist[i].Add(StaticVars.players[i].addcard(StaticVars.SD.getrcard()));
                    }

                }
            }
            ok = "Okay";
            ShowPopupbox.dopopupbox(this, false, img, str, ok, "", "", "", "", "");

            string[] cards2 = new string[10] { "", "", "", "", "", "", "", "", "", "" };
            for (int i = 0; i < StaticVars.players.Count(); i++)
            {
                // A new array per player, so marks from a larger earlier hand do not carry over.
                cards2 = new string[10] { "", "", "", "", "", "", "", "", "", "" };
                // One single-space mark per dealt card, capped at ten because the array has ten
                // slots; four cards give four marks and six empty entries.
                for (int y = 0; y < Math.Min(cardlist[i].Count, 10); y++)
                {
                    cards2[y] = " ";
                }
                str = StaticVars.players[i].getname() + "'s new cards.";

                ShowPopupbox.dopopupboxcards(this, cardlist[i], str, ok, "", cards2);
            }
            ShowPopupbox.resetallpopupbuttons();
            str = "RIVENDELL\r\nCouncil - each player gives 1 card to the next player\r\n(next event: each player discard a friendship symbol or roll the die)";
            img = null;
            ok = "Okay";
            ShowPopupbox.dopopupbox(this, false, null, str, ok, "", "", "", "", "");

            // Council: each seat gives a card to the next, and the last seat wraps to seat 0, e.g.
            // with four players seat 3 gives to seat 0. Passes run in seat order, so seat 1
            // chooses only after receiving seat 0's card.
            for (int i = 0; i < StaticVars.players.Count(); i++)
            {
                int nexpos = i + 1;
                if (i + 1 == StaticVars.players.Count())
                {
                    nexpos = 0;
                }
                str = StaticVars.players[i].getname() + ", which card will you give to " + StaticVars.players[nexpos].getname() + "?";
                ok = "continue";
                // The prompt only names giver and receiver; the card itself is chosen inside
                // pickcard.
                ShowPopupbox.dopopupbox(this, true, null, str, ok, "", "", "", "", "");
                Card newcard = new Card();
                newcard = StaticVars.players[i].pickcard(this, null, false, false);
                StaticVars.players[nexpos].addcard(newcard);
            }

            ShowPopupbox.resetallpopupbuttons();
            str = "RIVENDELL\r\nFellowship - each player discard a friendship symbol or roll the die";
            img = null;
            ok = "Okay";
            ShowPopupbox.dopopupbox(this, false, null, str, ok, "", "", "", "", "");
            // The location line moves before the Fellowship choices are resolved.
            StaticVars.lboard.moveline(this, "loc", 1);

            for (int i = 0; i < StaticVars.players.Count(); i++)
            {
                bool finished = false;
                // The prompt repeats until a friendship symbol is actually discarded (pickcard
                // returns a card, not the "defaultcolour" blank) or the die is rolled, so every
                // player resolves the event exactly once.
                while (finished == false)
                {
                    str = "(Each player: discard friendship otherwise roll die)";
                    ok = "";
                    notok = "";
                    str = str + "\r\nWhat would you like to do, " + StaticVars.players[i].getname() + "?";
                    // Without a friendship card the first button label stays blank, so rolling the
                    // die is the only choice offered.
                    if (StaticVars.players[i].handcontains(null, "friendship") == true)
                    {
                        ok = "Discard symbol";
                        notok = "Roll die";
                    }
                    else
                    {
                        str = str + " (Sorry, you don't have the required symbol.)";
                        ok = "";
                        notok = "Roll die";
                    }
                    ShowPopupbox.resettextbuttons();
                    ShowPopupbox.dopopupbox(this, true, img, str, ok, notok, "", "", "", "");
                    if (ShowPopupbox.popupbox1)
                    {
                        Card newcard = new Card();
                        newcard = StaticVars.players[i].pickcard(this, false, null, "friendship",null,true);
                        if (newcard.getColour() != "defaultcolour")
                        {
                            finished = true;
                        }

                    }
                    else
                    {
                        // Rolling applies the result to this player and ends their part of the
                        // event whatever the outcome.
                        string sVal = StaticVars.die.rolldie(this, StaticVars.players[i].getnum());
                        StaticVars.die.dodieresult(this, sVal, StaticVars.players[i].getnum());
                        finished = true;
                    }
                }
            }

            ok = "Start board";
            notok = "";
            // The board1img resource is shown as the closing popup of Rivendell.
            img = (System.Drawing.Image)DisplayControls.resources.GetObject("board1img");
            str = "Welcome to Moria!";
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(this, false, img, str, ok, notok, "", "", "", "");
        }

        /// <summary>
        /// Lothlorien sequence: deals feature cards from SD to living players, shows them, offers
        /// each living player the Recovery trade of two shields, advances the location line, then
        /// resolves the Test of Galadriel for each living player.
        /// </summary>
        public void dolothlorien()
        {
            ShowPopupbox.resetallpopupbuttons();
            System.Drawing.Image img = null;
            img = null;
            string str = "LOTHLORIEN\r\nGaladriel - receive feature cards";
            string ok = "Okay";
            // cardlist has one entry per seat but is filled by place in the living list, so
            // cardlist[i] belongs to the i-th living player, not to players[i]; the display loop
            // below reads it the same way.
            List<List<Card>> cardlist = new List<List<Card>>();
            for (int i = 0; i < StaticVars.players.Count(); i++)
            {
                cardlist.Add(new List<Card>());
            }

            // The branch is chosen by the total player count, dead players included, while cards
            // go only to living ones: four players with one dead take the four-player branch and
            // deal three rounds to three players, nine cards.
            if (StaticVars.players.Count() == 2 || StaticVars.players.Count() == 3)
            {
                str = str + "\r\nIn a two- or three-player game, each player receives four cards.";
                for (int j = 1; j < 5; j++)
                {
                    int i3 = 0;
                    // The living list is rebuilt by FindAll for each test and each index; nothing
                    // in the dealing kills a player, so its order stays the same throughout.
                    while (i3 < StaticVars.players.FindAll(x => x.getstatus() != "dead").Count)
                    {
                        cardlist[i3].Add(StaticVars.players.FindAll(x => x.getstatus() != "dead")[i3].addcard(StaticVars.SD.getlcard()));
                        i3 += 1;
                    }
                }
            }
            else if (StaticVars.players.Count() == 4)
            {
                str = str + "\r\nIn a four-player game, each player receives three cards.";
                for (int j = 1; j < 4; j++)
                {
                    int i2 = 0;
                    while (i2 < StaticVars.players.FindAll(x => x.getstatus() != "dead").Count)
                    {
                        cardlist[i2].Add(StaticVars.players.FindAll(x => x.getstatus() != "dead")[i2].addcard(StaticVars.SD.getlcard()));
                        i2 += 1;
                    }
                }
            }
            else if (StaticVars.players.Count() == 5)
            {
                str = str + "\r\nIn a five-player game, the Ring-bearer and next player receive three cards, and the other players receive two cards.";
                for (int j = 1; j < 4; j++)
                {
                    int i = 0;
                    // The five-player split is by place in the living list: indexes 0 and 1
                    // get three cards, indexes from 2 up get two, so a dead player leaves no
                    // living one out.
                    while (i < Math.Min(2, StaticVars.players.FindAll(x => x.getstatus() != "dead").Count))
                    {
                        cardlist[i].Add(StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].addcard(StaticVars.SD.getlcard()));
                        i += 1;
                    }
                }
                for (int j = 1; j < 3; j++)
                {
                    // Places from 2 upward get two rounds; with fewer than three living players
                    // this loop deals nothing.
                    int i = 2;
                    while (i < StaticVars.players.FindAll(x => x.getstatus() != "dead").Count)
                    {
                        cardlist[i].Add(StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].addcard(StaticVars.SD.getlcard()));
                        i += 1;
                    }
                }
            }
            ok = "Okay";
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(this, false, img, str, ok, "", "", "", "", "");

            string[] cards2 = new string[10] { "", "", "", "", "", "", "", "", "", "" };
            {
                var i = 0;
                // Walks the living list in the same order as the dealing, so each popup names the
                // player whose cards cardlist[i] holds.
                while (i < StaticVars.players.FindAll(x => x.getstatus() != "dead").Count())
                {
                    cards2 = new string[10] { "", "", "", "", "", "", "", "", "", "" };
                    {
                        var cardsint = 0;
                        while (cardsint < Math.Min(cardlist[i].Count, 10))
                        {
                            cards2[cardsint] = " ";
                            cardsint += 1;
                        }
                    }
                    str = StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getname() + "'s new cards.";
                    ShowPopupbox.resettextbuttons();
                    ShowPopupbox.dopopupboxcards(this, cardlist[i], str, ok, "", cards2);
                    i += 1;
                }
            }
            ShowPopupbox.resetallpopupbuttons();
            img = null;
            // Recovery event: paying two shields buys either two cards or a move back on the
            // player's line.
            str = "LOTHLORIEN\r\nRecovery - each player may discard 2 shields to either draw 2 cards or O";
            ok = "Okay";
            string notok = "";
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(this, false, null, str, ok, "", "", "", "", "");
            {
                // Each living player in turn (StaticVars.eachliving).
                foreach (Player hobbit in StaticVars.eachliving())
                {
                    str = "LOTHLORIEN\r\nRecovery - each player may discard 2 shields to either draw 2 cards or O";
                    str = str + "\r\n" + hobbit.getname() + ", what do you want to do?";
                    ok = "";
                    notok = "Nothing";
                    // getshields() > 1 means at least two, enough to pay; with fewer only
                    // "Nothing" is offered, alongside an apology in the text.
                    if (hobbit.getshields() > 1)
                    {
                        ok = "Discard";
                    }
                    else
                    {
                        str = str + " (Sorry, you don't have enough shields.)";
                    }
                    ShowPopupbox.resettextbuttons();
                    ShowPopupbox.dopopupbox(this, true, null, str, ok, notok, "", "", "", "");
                    if (ShowPopupbox.popupbox1)
                    {
                        // The two shields are paid before the reward is chosen.
                        hobbit.addshield(-2);
                        // On the first square (position 1) the player only draws; the move-back
                        // option is offered only from a later position.
                        if (hobbit.getcurrpos() <= 1)
                        {
                            str = "You picked up two cards!";
                            ok = "Okay";
                            notok = "";
                            List<Card> cardlist2 = new List<Card>();
                            Card newcard = hobbit.dopickup();
                            Card newcard2 = hobbit.dopickup();

                            cardlist2.Add(newcard); cardlist2.Add(newcard2);
                            // Two single-space marks for the two drawn cards.
                            string[] cards3 = new string[10] { " ", " ", "", "", "", "", "", "", "", "" };
                            ShowPopupbox.resetcardbuttons();
                            ShowPopupbox.dopopupboxcards(this, cardlist2, str, ok, notok, cards3);
                        }
                        else
                        {
                            str = hobbit.getname() + ", do you want to pick up 2 cards or move back?";
                            ok = "Pick up";
                            notok = "Move back";
                            ShowPopupbox.resettextbuttons();
                            ShowPopupbox.dopopupbox(this, true, null, str, ok, notok, "", "", "", "");
                            if (ShowPopupbox.popupbox1)
                            {
                                str = "You picked up two cards!";
                                ok = "Okay";
                                notok = "";
                                List<Card> cardlist4 = new List<Card>();
                                Card newcard = hobbit.dopickup();
                                Card newcard2 = hobbit.dopickup();

                                cardlist4.Add(newcard); cardlist4.Add(newcard2);
                                string[] cards2p2 = new string[10] { " ", " ", "", "", "", "", "", "", "", "" };
                                ShowPopupbox.resetcardbuttons();
                                ShowPopupbox.dopopupboxcards(this, cardlist4, str, ok, notok, cards2p2);
                            }
                            else
                            {
                                // The player's own line is named by its number as a string, and -1
                                // moves it one step back.
                                StaticVars.lboard.moveline(this, hobbit.getnum() + "", -1);
                            }
                        }
                    }
                }
            }
            ShowPopupbox.resetallpopupbuttons();
            img = null;
            // Test of Galadriel: each living player gives up a joker or rolls the die.
            str = "LOTHLORIEN\r\nTest of Galadriel - each player discard joker or roll die";
            ok = "Okay";
            ShowPopupbox.dopopupbox(this, false, null, str, ok, "", "", "", "", "");
            // The location line advances before the Test of Galadriel choices are resolved.
            StaticVars.lboard.moveline(this, "loc", 1);
            {
                foreach (Player hobbit in StaticVars.eachliving())
                {
                    bool finished = false;
                    // The prompt repeats until a joker is actually discarded (pickcard returns
                    // a card, not the "defaultcolour" blank) or the die is rolled.
                    while (finished == false)
                    {
                        str = hobbit.getname() + ", what do you want to do?";
                        ok = "";
                        notok = "Roll die";
                        if (hobbit.handcontains(null, "joker") == true)
                        {
                            ok = "Discard";
                        }
                        else
                        {
                            str = str + " (Sorry, you don't have a joker.)";
                        }
                        ShowPopupbox.resettextbuttons();
                        ShowPopupbox.dopopupbox(this, true, null, str, ok, notok, "", "", "", "");
                        if (ShowPopupbox.popupbox1)
                        {
                            // The returned card's colour shows whether a joker was actually given
                            // up; a "defaultcolour" result sends the player back to the same
                            // prompt.
                            if (hobbit.pickcard(this, false, null, "joker", null, false).getColour() != "defaultcolour")
                            {
                                finished = true;
                            }
                        }
                        else
                        {
                            string sVal = StaticVars.die.rolldie(this, hobbit.getnum());

                            StaticVars.die.dodieresult(this, sVal, hobbit.getnum());
                            finished = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Resolves the final destruction of the Ring through die rolls for the current player,
        /// then scores and records a win or leaves the loss to the gameover flag set by the die.
        /// </summary>
        private void destroyring()
        {
            // An opening roll is made and applied first; if it already ends the game, none of the
            // destruction phase below runs.
            string sVal = StaticVars.die.rolldie(this, StaticVars.players.Find(x => x.getcurrent() == true).getnum());

            StaticVars.die.dodieresult(this, sVal, StaticVars.players.Find(x => x.getcurrent() == true).getnum());
            if (StaticVars.gameover == false)
            {
                {
                    var spi = 0;
                    // Hides each living player's buttonprp and piconeringp controls, found by name
                    // with the player's number appended, and then shows the single piconeringp1
                    // picture at a fixed spot on the form.
                    while (spi < StaticVars.players.FindAll(x => x.getstatus() != "dead").Count())
                    {
                        DisplayControls.GetControlByName("buttonprp" + StaticVars.players.FindAll(x => x.getstatus() != "dead")[spi].getnum()).Visible = false;
                        DisplayControls.GetControlByName("piconeringp" + StaticVars.players.FindAll(x => x.getstatus() != "dead")[spi].getnum()).Visible = false;
                        spi += 1;
                    }
                }
                DisplayControls.GetControlByName("piconeringp1").Location = new System.Drawing.Point(680, 259);
                DisplayControls.GetControlByName("piconeringp1").Visible = true;


                Image img = null;
                string str = "Time to destroy the Ring! \r\nThe active player will roll the die. If the die roll kills them, they have failed and the next player will roll.\r\nThe first player to not be killed by the die roll will have destroyed the Ring!\r\nIf all players are killed, the quest has failed.";
                string ok = "Okay";
                string no = "";
                ShowPopupbox.resettextbuttons();
                ShowPopupbox.dopopupbox(this, false, img, str, ok, no, "", "", "", "");
                bool completefail = false; bool completepass = false;

                // Living players are counted before each roll; a lower count afterwards means the
                // roller was killed and the loop rolls again, while an unchanged count ends the
                // quest as a win. The loop ends once a roll has ended the game.
                int currentplayersalive = StaticVars.players.FindAll(x => x.getstatus() != "dead").Count();
                while (completefail == false && completepass == false)
                {
                    // The current player is looked up again before each roll, so every pass rolls
                    // for whoever is current at that moment.
                    sVal = StaticVars.die.rolldie(this, StaticVars.players.Find(x => x.getcurrent() == true).getnum());

                    StaticVars.die.dodieresult(this, sVal, StaticVars.players.Find(x => x.getcurrent() == true).getnum());
                    // A roll that killed the last players ended the game: the quest has failed.
                    completefail = StaticVars.gameover;
                    if (StaticVars.players.FindAll(x => x.getstatus() != "dead").Count() < currentplayersalive)
                    {
                        // The lower count becomes the baseline for the next roll, and the ring
                        // controls are reset exactly as after the opening roll.
                        currentplayersalive = StaticVars.players.FindAll(x => x.getstatus() != "dead").Count();
                        {
                            var spi = 0;
                            while (spi < StaticVars.players.FindAll(x => x.getstatus() != "dead").Count())
                            {
                                DisplayControls.GetControlByName("buttonprp" + StaticVars.players.FindAll(x => x.getstatus() != "dead")[spi].getnum()).Visible = false;
                                DisplayControls.GetControlByName("piconeringp" + StaticVars.players.FindAll(x => x.getstatus() != "dead")[spi].getnum()).Visible = false;
                                spi += 1;
                            }
                        }
                        DisplayControls.GetControlByName("piconeringp1").Location = new System.Drawing.Point(680, 259);
                        DisplayControls.GetControlByName("piconeringp1").Visible = true;
                    }
                    else
                    {
                        completepass = true;
                        img = null;
                        // Score is 60 plus getscoreshields summed over every player, dead ones
                        // included; shield totals of 4, 0 and 7 give 71.
                        int shieldint = 0;
                        for (int spi = 0; spi < StaticVars.players.Count(); spi++)
                        {
                            shieldint += StaticVars.players[spi].getscoreshields();
                        }
                        shieldint += 60;
                        str = "You win!\r\nYou score 60 points plus the group's shield total.\r\nYour final score is: " + shieldint;
                        ok = ":D";
                        no = "";
                        ShowPopupbox.resettextbuttons();
                        ShowPopupbox.dopopupbox(this, false, img, str, ok, no, "", "", "", "");
                        // Buttons are disabled so no further moves can start once the win is
                        // shown.
                        DisplayControls.disablebuttons();


                        // The record is appended before showhalloffame is given the text box's
                        // line count, so that count includes the new row.
                        addhalloffamerecord(shieldint);
                        DisplayControls.showhalloffame(tboxhalloffame.Lines.Count());

                        // Setting gameover and killing every "alive" player ends the loop on its
                        // next test; the controls of anyone still not "dead" are then hidden.
                        StaticVars.gameover = true;
                        {
                            var spi = 0;
                            while (spi < StaticVars.players.Count())
                            {
                                if (StaticVars.players[spi].getstatus() == "alive")
                                {
                                    StaticVars.players[spi].killplayer();
                                }
                                spi += 1;
                            }
                        }
                        {
                            var spi = 0;
                            while (spi < StaticVars.players.FindAll(x => x.getstatus() != "dead").Count())
                            {
                                DisplayControls.GetControlByName("buttonprp" + StaticVars.players.FindAll(x => x.getstatus() != "dead")[spi].getnum()).Visible = false;
                                DisplayControls.GetControlByName("piconeringp" + StaticVars.players.FindAll(x => x.getstatus() != "dead")[spi].getnum()).Visible = false;
                                spi += 1;
                            }
                        }


                    }

                }
            }
        }

        /// <summary>
        /// Builds one row of fixed-width columns, date 14, Sauron position 17, score 24 and player
        /// names 101 characters, appends it to the tboxhalloffame text and saves the whole text.
        /// </summary>
        private void addhalloffamerecord(int shieldint)
        {
            DateTime date = DateTime.Now;
            // The en-GB format starts with the date as dd/MM/yyyy, so the first ten characters
            // hold day, month and four-digit year without the time.
            CultureInfo culture = new CultureInfo("en-GB");
            string dateString = date.ToString(culture);
            dateString = dateString.Substring(0, 10);
            var len = dateString.Length;

            // Each pad loop adds spaces up to its column width; a value already that long is left
            // unchanged and pushes later columns right. A score of 71 becomes "71" followed by 22
            // spaces.
            for (int i = len; i < 14; i++)
            {
                dateString += " ";
            }

            string sauron = Convert.ToString(StaticVars.sauronpos);
            for (int i = sauron.Length; i < 17; i++)
            {
                sauron += " ";
            }

            string shields = shieldint.ToString();
            for (int i = shields.Length; i < 24; i++)
            {
                shields += " ";
            }

            string players = "";
            for (int i = 0; i < StaticVars.players.Count(); i++)
            {
                // Names are joined in seat order, each followed by one space, dead players
                // included.
                players = players + StaticVars.players[i].getname() + " ";

            }

            for (int i = players.Length; i < 101; i++)
            {
                players += " ";
            }

            // The leading line break puts each record on its own line after the existing text.
            string hofrec = "\r\n" + dateString + sauron + shields + players;

            // The text is read from the control, extended and written back, and then the full
            // contents, not only the new row, are passed on for saving.
            DisplayControls.GetControlByName("tboxhalloffame").Text = DisplayControls.GetControlByName("tboxhalloffame").Text + hofrec;
            savehalloffamerecord(DisplayControls.GetControlByName("tboxhalloffame").Text);
        }
        /// <summary>
        /// Writes the hall-of-fame text as plain text to a side file beside the target in the
        /// user's ApplicationData folder, encrypts that side file into the target path through
        /// ShowPopupbox.EncryptFile and then deletes the plain copy.
        /// </summary>
        private void savehalloffamerecord(string hoftext)
        {

            string path1 = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\lotrhalloffame.lotrhof";
            // StreamWriter creates or overwrites the side file; WriteLine adds a final line break
            // after the text.
            using (StreamWriter outfile = new StreamWriter(path1 + "unenc"))
            {
                outfile.WriteLine(hoftext);
                outfile.Flush();
                outfile.Close();
            }
            // The side file is closed by the end of the using block before encryption reads it;
            // deleting it afterwards leaves only the encrypted file on disk.
            ShowPopupbox.EncryptFile(path1 + "unenc", path1, "peanutss");
            System.IO.File.Delete(path1 + "unenc");

        }
    }
}
