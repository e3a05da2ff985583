/*
 * Carries out a hobbit's card plays, yellow special cards and ring move on the current board, plus
 * the player buttons that start them and the hall of fame loader. playcards lets the current
 * player choose up to two cards and maps each card to a track line, asking through a popup for
 * jokers and for player 1's white cards. It then moves that line one square at a time through
 * processbsquare, ends the turn and applies any pending board change. playyellow and wearring
 * follow the same pattern of popup, flag check and move. All of them share state kept in
 * StaticVars (players, currboard, lboard, die, phase flags) and read each choice back from
 * ShowPopupbox flags directly after the popup call that sets them.
 */
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Media;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace LOTRgame
{
    public partial class LOTRgame {

        /// <summary>
        /// Draws two cards for the entry at index sourceplayer - 1 of StaticVars.players, so player
        /// number 1 is list index 0. It then shows both cards in a card popup whose only labelled
        /// button is Okay.
        /// </summary>
        private void pickup2(int sourceplayer)
        {
            string popboxmessage = "You picked up two cards!";
            string button1text = "Okay";
            string button2text = "";
            List<Card> popupcards = new List<Card>();
            Card cardl = StaticVars.players[sourceplayer - 1].dopickup();
            Card card2 = StaticVars.players[sourceplayer - 1].dopickup();
            popupcards.Add(cardl);
            popupcards.Add(card2);
            // One entry per card slot of the popup; only the first two slots, matching the two
            // drawn cards, get text, and the other eight stay empty.
            string[] buttontexts = {" ", " ", "", "", "", "", "", "", "", ""};
            ShowPopupbox.dopopupboxcards(this, popupcards, popboxmessage, button1text, button2text, buttontexts);
        }

        /// <summary>
        /// Acts on whichever player has getcurrent() true, found by searching StaticVars.players.
        /// sourceplayer is used only to pick who rolls the die when Gollum is played.
        /// </summary>
        private void playcards(int sourceplayer)
        {
            // Kept before any movement so the later getcurrent() check can tell whether this same
            // player still holds the turn once both moves are done.
            Player player = StaticVars.players.Find(x => x.getcurrent());
            Card card1 = new Card();
            Card card2 = new Card();
            // With an empty hand nothing happens at all: no popup, no move and no end of turn.
            if (StaticVars.players.Find(x => x.getcurrent()).gethand().Count > 0)
            {
                // The first pick may come back as a card whose colour is "defaultcolour". The
                // checks below treat that colour as meaning no card was chosen, and then no second
                // card is asked for.
                card1 = StaticVars.players.Find(x => x.getcurrent()).pickcard(this, "yellow", true, true);
                if (StaticVars.players.Find(x => x.getcurrent()).gethand().Count > 0 && card1.getColour() != "defaultcolour")
                {
                    // Player number 4 picks the second card with the same call as the first. Every
                    // other player uses the overload that is also given card1's colour.
                    if (StaticVars.players.Find(x => x.getcurrent()).getnum() == 4)
                    {
                       card2 = StaticVars.players.Find(x => x.getcurrent()).pickcard(this, "yellow", true, true);
                    }
                    else
                    {
                        card2 = StaticVars.players.Find(x => x.getcurrent()).pickcard(this, card1.getColour(), "yellow", true, true);
                    }

                }

                // Movement starts if at least one real card was picked. If neither was, the method
                // ends without ending the turn.
                if (card1.getColour() != "defaultcolour" || card2.getColour() != "defaultcolour"){
                    string childtype1 = "";
                    string childtype2 = "";
                    // The board picture is looked up by a resource name built from the board ID;
                    // for example, board ID 2 gives "board2img".
                    Image img = (Image)resources.GetObject("board" + (StaticVars.currboard.getBoardID()) + "img");
                    // text[0] is the prompt and text[1] to text[4] are the button labels. A label
                    // is blanked when that line's marker is on getmax() - 1, so a finished line is
                    // not offered. For example, with tline max 10 and currpos 9, the travelling
                    // button is empty.
                    string[] text = new string[5];
                    text[0] = "Pick a line to move: ";
                    text[1] = "fighting";
                    if (StaticVars.currboard.tline.getcurrpos() == StaticVars.currboard.tline.getmax() - 1)
                        text[2] = "";
                    else
                        text[2] = "travelling";
                    if (StaticVars.currboard.hline.getcurrpos() == StaticVars.currboard.hline.getmax() - 1)
                        text[3] = "";
                    else
                        text[3] = "hiding";
                    if (StaticVars.currboard.frline.getcurrpos() == StaticVars.currboard.frline.getmax() - 1)
                        text[4] = "";
                    else
                        text[4] = "friendship";
                    // A card of the type the board has no line for, friendship on boards 1 and 3
                    // or hiding on board 2, gives no line, and childtype1 stays "".
                    if (!((StaticVars.currboard.getBoardID() == 1 || StaticVars.currboard.getBoardID() == 3) && card1.getType() == "friendship"))
                    {
                        if (!(StaticVars.currboard.getBoardID() == 2 && card1.getType() == "hiding"))
                        {
                            // Player 1 playing a white card, or anyone playing a joker, chooses
                            // the line in a popup. Every other card moves the line named by its
                            // own type.
                            if (((StaticVars.players.Find(x => x.getcurrent())).getnum() == 1 && card1.getColour() == "white") || card1.getType() == "joker")
                            {
                                // Boards 1 and 3 offer no friendship button. Board 2 puts
                                // friendship in the third slot, where other boards show hiding,
                                // and clears the fourth.
                                if (StaticVars.currboard.getBoardID() == 1 || StaticVars.currboard.getBoardID() == 3)
                                {
                                    text[4] = "";
                                }
                                else if (StaticVars.currboard.getBoardID() == 2)
                                {
                                    if (StaticVars.currboard.frline.getcurrpos() == StaticVars.currboard.frline.getmax() - 1)
                                        text[3] = "";
                                    else
                                        text[3] = "friendship";
                                    text[4] = "";                                 
                                }
                                ShowPopupbox.resettextbuttons();
                                ShowPopupbox.dopopupbox(this, false, img, text[0], text[1], text[2], text[3], text[4], "", "");
                                // The flags are checked in order, so a later set flag overrides an
                                // earlier one. The third button means friendship on board 2 and
                                // hiding on every other board, matching how the labels were laid
                                // out above.
                                if (ShowPopupbox.popupbox1)
                                {
                                    childtype1 = "fighting";
                                }
                                if (ShowPopupbox.popupbox2)
                                { 
                                    childtype1 = "travelling";
                                }
                                if (ShowPopupbox.popupbox3)
                                {
                                    if (StaticVars.currboard.getBoardID() == 2)
                                        childtype1 = "friendship";
                                    else
                                        childtype1 = "hiding";
                                }
                                
                                if (ShowPopupbox.popupbox4)
                                {
                                    childtype1 = "friendship";
                                }

                            }
                            else
                            {
                                childtype1 = card1.getType();
                            }
                        }
                    }
                    // The second card goes through the same checks as the first. On board 2 the
                    // label changes made for card1 are recomputed to the same values, so reusing
                    // the text array gives the same buttons.
                    if (card2.getColour() != "defaultcolour")
                    {
                        if (!((StaticVars.currboard.getBoardID() == 1 || StaticVars.currboard.getBoardID() == 3) && card2.getType() == "friendship"))
                        {
                            if (!(StaticVars.currboard.getBoardID() == 2 && card2.getType() == "hiding"))
                            {
                                if (((StaticVars.players.Find(x => x.getcurrent())).getnum() == 1 && card2.getColour() == "white") || card2.getType() == "joker")
                                {
                                    if (StaticVars.currboard.getBoardID() == 1 || StaticVars.currboard.getBoardID() == 3)
                                    {
                                        text[4] = "";
                                    }
                                    else if (StaticVars.currboard.getBoardID() == 2)
                                    {
                                        if (StaticVars.currboard.frline.getcurrpos() == StaticVars.currboard.frline.getmax() - 1)
                                            text[3] = "";
                                        else
                                            text[3] = "friendship";
                                        text[4] = "";
                                    }
                                    ShowPopupbox.resettextbuttons();
                                    ShowPopupbox.dopopupbox(this, false, img, text[0], text[1], text[2], text[3], text[4], "", "");
                                    if (ShowPopupbox.popupbox1)
                                    {
                                        childtype2 = "fighting";
                                    }
                                    if (ShowPopupbox.popupbox2)
                                    {
                                        childtype2 = "travelling";
                                    }
                                    if (ShowPopupbox.popupbox3)
                                    {
                                        if (StaticVars.currboard.getBoardID() == 2)
                                            childtype2 = "friendship";
                                        else
                                            childtype2 = "hiding";
                                    }

                                    if (ShowPopupbox.popupbox4)
                                    {
                                        childtype2 = "friendship";
                                    }

                                }
                                else
                                {
                                    childtype2 = card2.getType();
                                }
                            }
                        }
                    }
                    // The card numbers are the step counts for each move. A number of 0 gives no
                    // step, as the movement note says.
                    int num1 = card1.getNum();
                    int num2 = card2.getNum();
                    // A Gollum card in either slot makes the die roll for the player numbered
                    // sourceplayer, and the result is applied before any line moves.
                    if(card1.getName() == "Gollum" || card2.getName() == "Gollum") {
                        string gollumdieresult2 = StaticVars.die.rolldie(this, StaticVars.players.Find(x => x.getnum() == sourceplayer).getnum());
                        StaticVars.die.dodieresult(this, gollumdieresult2, StaticVars.players.Find(x => x.getnum() == sourceplayer).getnum());
                    }
                    // Movement goes one square at a time so that processbsquare handles every
                    // square passed, not just the last one. A card with number 0 moves nothing,
                    // and a marker that stays on the last square of its track stops the move, so
                    // that square is not applied again.
                    boardsquare lastsquare = StaticVars.currboard.moveline(this, childtype1, 0);
                    // Each step first shows the played card on the discard picture, then moves one
                    // square. For example, with num1 = 3 and the marker two squares from the end,
                    // step 1 reaches the last square and is processed. Step 2 returns that same
                    // square, so the loop stops and step 3 never runs.
                    for (int i = 1; i < num1 + 1; i++)
                    {
                        DisplayControls.GetControlByName("pichdiscard").BackgroundImage = (Image)resources.GetObject(card1.getIName());
                        boardsquare squareat = StaticVars.currboard.moveline(this, childtype1, 1);
                        if (squareat == lastsquare)
                            break;
                        lastsquare = squareat;
                        processbsquare(squareat);

                    }
                    // The second move runs only for a real second card. If card1 gave no line, the
                    // first loop still ran, but with an empty line name.
                    if (card2.getColour() != null && card2.getColour() != "defaultcolour")
                    {
                        lastsquare = StaticVars.currboard.moveline(this, childtype2, 0);
                        for (int i = 1; i < num2 + 1; i++)
                        {
                            DisplayControls.GetControlByName("pichdiscard").BackgroundImage = (Image)resources.GetObject(card2.getIName());
                            boardsquare squareat = StaticVars.currboard.moveline(this, childtype2, 1);
                            if (squareat == lastsquare)
                                break;
                            lastsquare = squareat;
                            processbsquare(squareat);

                        }
                    }
                    // The turn ends before any board change is applied, so changegameboard runs
                    // only after endturn. A player who died while moving has already handed the
                    // turn on.
                    if (player.getcurrent())
                    {
                        endturn();
                    }
                    // StaticVars.boardchange is read only after endturn. Any change requested
                    // while the squares were processed is therefore applied to the board that was
                    // current during the moves.
                    if (StaticVars.boardchange)
                    {
                        changegameboard(StaticVars.currboard);
                    }
                }
            } 
        }

        /// <summary>
        /// Offers the playable yellow cards from the hand of the player whose getnum() equals
        /// sourceplayer. It carries out the chosen card's effect and then discards that card from
        /// whichever player holds one.
        /// </summary>
        private void playyellow(int sourceplayer)
        {
            Image img = (Image)resources.GetObject("hobbits" + sourceplayer);
            string popboxmessage = "Which yellow card would you like to play?";
            string button1text = "";
            string button2text = "Go back";
            string button3text = "";
            string button4text = "";
            string button5text = "";
            List<Card> allhand = StaticVars.players.Find(x => x.getnum() == sourceplayer).gethand();
            List<Card> popupcards = new List<Card>();
            for (int j = 0; j < allhand.Count(); j++)
            {
                // Miruvor, Lembas and Elessar are always offered. Phial is offered only while
                // StaticVars.currphase is "event".
                if (allhand[j].getName() == "Miruvor" || allhand[j].getName() == "Lembas" || allhand[j].getName() == "Elessar" || (StaticVars.currphase == "event" && allhand[j].getName() == "Phial"))
                {
                    popupcards.Add(allhand[j]);

                }
            }
            string[] buttontexts = { "", "", "", "", "", "", "", "", "", "" };
            // Math.Min keeps the loop inside the ten-slot array when more than ten cards qualify.
            for (int j = 0; j < Math.Min(popupcards.Count, 10); j++)
            {
                buttontexts[j] = "Pick";
            }
            // With no playable card the popup still opens, with an explanatory message and only
            // the Go back button.
            if (popupcards.Count == 0)
                popboxmessage = "You don't have a yellow card that you can play right now.";
            ShowPopupbox.resetcardbuttons();
            ShowPopupbox.dopopupboxcards(this, popupcards, popboxmessage, button1text, button2text, buttontexts);
            bool usemiruvor = false;
            bool uselembas = false;
            bool useelessar = false;
            bool usephial = false;
            bool usecard = false;
            int cardnum = -1;
            // The flags popup2box3 to popup2box6 select popupcards[0] to popupcards[3] in that
            // order. If none is set, usecard stays false and no effect runs.
            if (ShowPopupbox.popup2box3)
            {
                usecard = true;
                cardnum = 0;

            }
            if (ShowPopupbox.popup2box4)
            {
                usecard = true;
                cardnum = 1;

            }
            if (ShowPopupbox.popup2box5)
            {
                usecard = true;
                cardnum = 2;

            }
            if (ShowPopupbox.popup2box6)
            {
                usecard = true;
                cardnum = 3;

            }
            // The chosen card's name turns on exactly one of the four effect flags below.
            if (usecard)
            {
                if (popupcards[cardnum].getName() == "Miruvor")
                {
                    usemiruvor = true;

                }
                if (popupcards[cardnum].getName() == "Lembas")
                {
                    uselembas = true;


                }
                if (popupcards[cardnum].getName() == "Elessar")
                {
                    useelessar = true;

                }
                if (popupcards[cardnum].getName() == "Phial")
                {
                    usephial = true;
                }
            }     
            // Miruvor takes two popups. The first picks a donor among living players holding at
            // least one card, and the message lists each one's hand size.
            if (usemiruvor)
            {
                img = null;
                popboxmessage = "Who should pass a card to someone else? ";
                button1text = "";
                button2text = "";
                button3text = "";
                button4text = "";
                button5text = "";
                // Button slots are fixed by name: Frodo 1, Sam 2, Merry 3, Pippin 4, Fatty 5. A
                // player who is dead or has no cards leaves the slot empty.
                for (int m = 0; m < StaticVars.players.FindAll(x => x.getstatus() != "dead").Count(); m++)
                {
                    if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].gethand().Count() > 0)
                    {
                        popboxmessage += StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() + " has " + StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].gethand().Count() + " cards. ";
                        if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Frodo")
                            button1text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();
                        if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Sam")
                            button2text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();
                        if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Merry")
                            button3text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();
                        if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Pippin")
                            button4text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();
                        if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Fatty")
                            button5text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();

                    }
                }
                ShowPopupbox.resettextbuttons();
                ShowPopupbox.dopopupbox(this, true, img, popboxmessage, button1text, button2text, button3text, button4text, button5text, "");
                // The chosen slot minus one is used directly as the index into StaticVars.players,
                // for both the donor and the receiver below.
                int donor = -1;
                if (ShowPopupbox.popupbox1)
                {
                    donor = 0;
                }
                if (ShowPopupbox.popupbox2)
                {
                    donor = 1;
                }
                if (ShowPopupbox.popupbox3)
                {
                    donor = 2;
                }
                if (ShowPopupbox.popupbox4)
                {
                    donor = 3;
                }
                if (ShowPopupbox.popupbox5)
                {
                    donor = 4;
                }
                Card cardgiven = new Card();
                // The donor picks any card from their hand; the empty colour argument and the two
                // false flags are passed to pickcard unchanged.
                cardgiven = StaticVars.players[donor].pickcard(this, "", false, false);
                img = null;
                popboxmessage = StaticVars.players[donor].getname() + ", who will you give the card to?";
                button1text = "";
                button2text = "";
                button3text = "";
                button4text = "";
                button5text = "";
                // The second popup uses the same name-to-slot layout but leaves out the donor,
                // found by comparing player numbers.
                for (int m = 0; m < StaticVars.players.FindAll(x => x.getstatus() != "dead").Count(); m++)
                {
                    if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Frodo" && StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getnum() != StaticVars.players[donor].getnum())
                        button1text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();
                    if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Sam" && StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getnum() != StaticVars.players[donor].getnum())
                        button2text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();
                    if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Merry" && StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getnum() != StaticVars.players[donor].getnum())
                        button3text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();
                    if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Pippin" && StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getnum() != StaticVars.players[donor].getnum())
                        button4text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();
                    if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Fatty" && StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getnum() != StaticVars.players[donor].getnum())
                        button5text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();

                }
                ShowPopupbox.resettextbuttons();
                ShowPopupbox.dopopupbox(this, true, img, popboxmessage, button1text, button2text, button3text, button4text, button5text, "");
                // The receiving slot maps to the same fixed list index as the donor did; for
                // example, the Sam button adds the card to StaticVars.players[1].
                if (ShowPopupbox.popupbox1)
                {
                    StaticVars.players[0].addcard(cardgiven);
                }
                if (ShowPopupbox.popupbox2)
                {
                    StaticVars.players[1].addcard(cardgiven);
                }
                if (ShowPopupbox.popupbox3)
                {
                    StaticVars.players[2].addcard(cardgiven);
                }
                if (ShowPopupbox.popupbox4)
                {
                    StaticVars.players[3].addcard(cardgiven);
                }
                if (ShowPopupbox.popupbox5)
                {
                    StaticVars.players[4].addcard(cardgiven);
                }
                // The Miruvor card is discarded only after the transfer, from the first player
                // found holding one.
                StaticVars.players.Find(m => m.handcontains("Miruvor")).discard(StaticVars.players.Find(m => m.handcontains("Miruvor")).gethand().Find(o => o.getName() == "Miruvor"));
            }
            // Lembas offers living players with fewer than six cards. The chosen player then draws
            // until their hand reaches six.
            if (uselembas)
            {
                img = null;
                popboxmessage = "Who should draw up to six cards?\r\n";
                button1text = "";
                button2text = "";
                button3text = "";
                button4text = "";
                button5text = "";
                for (int m = 0; m < StaticVars.players.FindAll(x => x.getstatus() != "dead").Count(); m++)
                {
                    if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].gethand().Count() < 6)
                    {
                        popboxmessage += StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() + " has " + StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].gethand().Count() + " cards.";
                        if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Frodo")
                            button1text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();
                        if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Sam")
                            button2text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();
                        if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Merry")
                            button3text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();
                        if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Pippin")
                            button4text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();
                        if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Fatty")
                            button5text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();

                    }
                }
                ShowPopupbox.resettextbuttons();
                ShowPopupbox.dopopupbox(this, true, img, popboxmessage, button1text, button2text, button3text, button4text, button5text, "");
                popupcards = new List<Card>();
                Card newcard = new Card();
                if (ShowPopupbox.popupbox1)
                {
                    // The loop start is read once from the hand size before drawing. A player with
                    // 2 cards runs n = 2 to 5 and so draws exactly 4 cards, each collected for the
                    // summary popup.
                    for (int n = StaticVars.players[0].gethand().Count(); n < 6; n++)
                    {
                        newcard = StaticVars.players[0].dopickup();
                        popupcards.Add(newcard);
                    }
                }
                if (ShowPopupbox.popupbox2)
                {
                    for (int n = StaticVars.players[1].gethand().Count(); n < 6; n++)
                    {
                        newcard = StaticVars.players[1].dopickup();
                        popupcards.Add(newcard);
                    }
                }
                if (ShowPopupbox.popupbox3)
                {
                    for (int n = StaticVars.players[2].gethand().Count(); n < 6; n++)
                    {
                        newcard = StaticVars.players[2].dopickup();
                        popupcards.Add(newcard);
                    }
                }
                if (ShowPopupbox.popupbox4)
                {
                    for (int n = StaticVars.players[3].gethand().Count(); n < 6; n++)
                    {
                        newcard = StaticVars.players[3].dopickup();
                        popupcards.Add(newcard);
                    }
                }
                if (ShowPopupbox.popupbox5)
                {
                    for (int n = StaticVars.players[4].gethand().Count(); n < 6; n++)
                    {
                        newcard = StaticVars.players[4].dopickup();
                        popupcards.Add(newcard);
                    }
                }
                // Lembas is discarded after the draw, from whichever player is found holding it.
                StaticVars.players.Find(m => m.handcontains("Lembas")).discard(StaticVars.players.Find(m => m.handcontains("Lembas")).gethand().Find(o => o.getName() == "Lembas"));
                popboxmessage = "These cards were picked up!";
                button1text = "Okay";
                button2text = "";
                string[] buttontexts2 = { "", "", "", "", "", "", "", "", "", "" };
                // One single-space label per drawn card. At most six cards can be drawn, so the
                // ten-slot array always has room.
                for (int j = 0; j < popupcards.Count(); j++)
                {
                    buttontexts2[j] = " ";
                }
                ShowPopupbox.resettextbuttons();
                ShowPopupbox.dopopupboxcards(this, popupcards, popboxmessage, button1text, button2text, buttontexts2);

            }
            // Elessar moves one player back a single square. Only living players past the first
            // square (position 1) are offered, so nobody moves behind the start.
            if (useelessar)
            {
                img = null;
                popboxmessage = "Who should move back?";
                button1text = "";
                button2text = "";
                button3text = "";
                button4text = "";
                button5text = "";
                // Each living player's slot is filled only when getcurrpos() is above 1, using the
                // same name-to-slot layout as Miruvor.
                for (int m = 0; m < StaticVars.players.FindAll(x => x.getstatus() != "dead").Count(); m++)
                {
                    if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Frodo")
                    {
                        if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getcurrpos() > 1)
                            button1text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();
                    }
                    if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Sam")
                    {
                        if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getcurrpos() > 1)
                            button2text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();
                    }
                    if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Merry")
                    {
                        if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getcurrpos() > 1)
                            button3text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();
                    }
                    if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Pippin")
                    {
                        if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getcurrpos() > 1)
                            button4text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();
                    }
                    if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname() == "Fatty")
                    {
                        if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getcurrpos() > 1)
                            button5text = StaticVars.players.FindAll(x => x.getstatus() != "dead")[m].getname();
                    }
                }
                ShowPopupbox.resettextbuttons();
                ShowPopupbox.dopopupbox(this, false, img, popboxmessage, button1text, button2text, button3text, button4text, button5text, "");

                // The move goes on StaticVars.lboard, not the current board. The line is named by
                // the slot digit "1" to "5" and moved by -1 square.
                if (ShowPopupbox.popupbox1)
                {
                    StaticVars.lboard.moveline(this, "1", -1);
                }
                if (ShowPopupbox.popupbox2)
                {
                    StaticVars.lboard.moveline(this, "2", -1);
                }
                if (ShowPopupbox.popupbox3)
                {
                    StaticVars.lboard.moveline(this, "3", -1);
                }
                if (ShowPopupbox.popupbox4)
                {
                    StaticVars.lboard.moveline(this, "4", -1);
                }
                if (ShowPopupbox.popupbox5)
                {
                    StaticVars.lboard.moveline(this, "5", -1);
                }

                StaticVars.players.Find(m => m.handcontains("Elessar")).discard(StaticVars.players.Find(m => m.handcontains("Elessar")).gethand().Find(o => o.getName() == "Elessar"));
            }
            if(usephial)
            {
                // Playing Phial discards it and switches the phase to "player action", both on the
                // phase label and in StaticVars.currphase, so the buttons shown match the new
                // phase.
                StaticVars.players.Find(m => m.handcontains("Phial")).discard(StaticVars.players.Find(m => m.handcontains("Phial")).gethand().Find(o => o.getName() == "Phial"));
                DisplayControls.GetControlByName("labelphase").Text = "player action";
                StaticVars.currphase = "player action";
                DisplayControls.updatebuttons();
                
            }
            // The buttons are refreshed on every path, including Go back and an empty hand.
            DisplayControls.updatebuttons();
        }

        /// <summary>
        /// Rolls the die for player number sourceplayer and turns the result into a step count. The
        /// ring bearer then picks a line, which moves all those steps in a single moveline call.
        /// </summary>
        private void wearring(int sourceplayer)
        {
            int spacestomove = 0;
            string extramove = "";
            string dieresult = StaticVars.die.rolldie(this, StaticVars.players.Find(x => x.getnum() == sourceplayer).getnum());
            StaticVars.die.dodieresult(this, dieresult, StaticVars.players.Find(x => x.getnum() == sourceplayer).getnum());           
            // The mapping is S or 1 to 3 steps, 2 to 2, 3 to 1, C to 2 and B to 4. Any other
            // result leaves spacestomove at 0.
            if (dieresult == "S")
            {
                spacestomove = 3;
            }
            else if(dieresult == "1")
            {
                spacestomove = 3;
            }
            else if(dieresult == "2")
            {
                spacestomove = 2;
            }
            else if(dieresult == "3")
            {
                spacestomove = 1;
            }
            else if(dieresult == "C")
            {
                spacestomove = 2;
            }
            
            else if(dieresult == "B")
            {
                spacestomove = 4;
            }
            Image img = (Image)DisplayControls.resources.GetObject("tiles_back");
            string popboxtext = "";
            string button1text = "";
            string button2text = "";
            string button3text = "";
            string button4text = "";
            string button5text = "";
            img = (Image)DisplayControls.resources.GetObject("ring");
            popboxtext = "You will move " + spacestomove + " steps. Which line do you want move along?";
            button1text = "Fighting";
            button2text = "Travelling";
            // Boards 1 and 3 offer fighting, travelling and hiding, and board 2 replaces hiding
            // with friendship. Any other board ID shows all four lines.
            if (StaticVars.currboard.getBoardID() == 1 || StaticVars.currboard.getBoardID() == 3)
            {
                button3text = "Hiding";
                button4text = "";
            }
            else if (StaticVars.currboard.getBoardID() == 2)
            {
                button3text = "Friendship";
                button4text = "";
            }
            else
            {
                button3text = "Hiding";
                button4text = "Friendship";
            }
            ShowPopupbox.resettextbuttons();
            ShowPopupbox.dopopupbox(this, false, img, popboxtext, button1text, button2text, button3text, button4text, button5text, "");
            if (ShowPopupbox.popupbox1)
            {
                extramove = "fighting";
            }
            else if (ShowPopupbox.popupbox2)
            { 
                extramove = "travelling";
            }
            else if (ShowPopupbox.popupbox3)
            {
                if (StaticVars.currboard.getBoardID() == 2)
                    extramove = "friendship";
                else
                    extramove = "hiding";
            }
            else if (ShowPopupbox.popupbox4)
            {
                extramove = "friendship";
            }
            // Unlike playcards, the whole distance is passed to moveline at once, so this method
            // does not call processbsquare for each square passed.
            StaticVars.currboard.moveline(this, extramove, spacestomove);
            // The ring bearer's button is found by name from their number; for example, player 3
            // hides "buttonprp3". StaticVars.ringworn records that the ring has been used.
            DisplayControls.GetControlByName("buttonprp" + StaticVars.players.Find(x => x.getringbearer()).getnum()).Visible = false;
            StaticVars.ringworn = true;
        }
//Manage functions for player card viewing
public void viewcards(int sourceplayer, string buttontext)
        {
            // Shows the whole hand of player number sourceplayer with a Go back button. buttontext
            // labels up to the first ten card slots.
            string popboxmessage = StaticVars.players.Find(x => x.getnum() == sourceplayer).getname() + "'s cards";
            string button1text = "Go back";
            string button2text = "";
            List<Card> allhand = StaticVars.players.Find(x => x.getnum() == sourceplayer).gethand();
            string[] buttontexts = { "", "", "", "", "", "", "", "", "", "" };
            for (int j = 0; j < Math.Min(allhand.Count, 10); j++)
            {
                buttontexts[j] = buttontext;
            }
            ShowPopupbox.resetcardbuttons();
            ShowPopupbox.dopopupboxcards(this, allhand, popboxmessage, button1text, button2text, buttontexts);
        }
        /// <summary>
        /// Each view button passes its own player number, 1 to 5.
        /// </summary>
        private void buttonvcp1_Click(object sender, EventArgs e)
        {
            viewcards(1, " ");
        }
        private void buttonvcp2_Click(object sender, EventArgs e)
        {
            viewcards(2, " ");
        }
        private void buttonvcp3_Click(object sender, EventArgs e)
        {
            viewcards(3, " ");
        }
        private void buttonvcp4_Click(object sender, EventArgs e)
        {
            viewcards(4, " ");
        }
        private void buttonvcp5_Click(object sender, EventArgs e)
        {
            viewcards(5, " ");
        }

        /// <summary>
        /// The play buttons exist for players 1 to 4. Whichever one is clicked, playcards moves for
        /// the current player and uses the number only for a Gollum roll.
        /// </summary>
        private void buttonpcp1_Click(object sender, EventArgs e)
        {
            playcards(1);
        }
        private void buttonpcp2_Click(object sender, EventArgs e)
        {
            playcards(2);
        }
        private void buttonpcp3_Click(object sender, EventArgs e)
        {
            playcards(3);
        }
        private void buttonpcp4_Click(object sender, EventArgs e)
        {
            playcards(4);
        }
        /// <summary>
        /// Clears the hall of fame box and decrypts the saved record from the user's
        /// ApplicationData folder into a temporary copy with "dec" appended. If the first line
        /// holds the expected column header, it copies every line into the box, then deletes the
        /// temporary copy.
        /// </summary>
        public void loadhalloffamerecord()
        {
            string sitetext = "";
            DisplayControls.GetControlByName("tboxhalloffame").Text = sitetext;
            string appdata = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string file = appdata + @"\lotrhalloffame.lotrhof";
            // StaticVars.loading is set here and is not cleared in this method.
            StaticVars.loading = true;
            // When no board has been set up yet, StartupGame.quickstart is called first with a
            // fresh EventArgs, in the way an event handler would be.
            if (StaticVars.currboard == null)
            {
                EventArgs e = new EventArgs();
                 
                StartupGame.quickstart(this, e);
            }
            try
            {
                ShowPopupbox.DecryptFile(@file, @file + "dec", "peanutss");
                // A decrypted file whose first line lacks the header leaves the box empty.
                if (File.ReadAllLines(@file + "dec").First().Contains("Date          Sauron position  Combined shield total   Player names   "))
                {
                    string[] allOfIt = File.ReadAllLines(@file + "dec");
                    
                    // The copy is deleted as soon as its lines are read. The second delete after
                    // the if block then finds no file, which File.Delete accepts without an
                    // exception.
                    File.Delete(@file + "dec");
                    DisplayControls.GetControlByName("tboxhalloffame").Text = "";
                    // Each line is appended with "\r\n", so the box shows the record one entry per
                    // row.
                    for (int j = 0; j < allOfIt.Count(); j++)
                    {
                        DisplayControls.GetControlByName("tboxhalloffame").Text = DisplayControls.GetControlByName("tboxhalloffame").Text + allOfIt[j] + "\r\n";
                    }

                }
                File.Delete(@file + "dec");
            }
            catch (Exception ex) when (ex is System.IO.IOException || ex is CryptographicException || ex is ArgumentException)
            {
                // An IOException comes, for example, when the saved file doesn't exist yet. A
                // file that does not decrypt (damaged, or cut short, which Mono reports as an
                // ArgumentException) leaves the list empty as well. Any other exception escapes
                // to the caller.
                File.Delete(@file + "dec");
            }
        }
    }
}
