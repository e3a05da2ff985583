/*
 * Holds one player's state (number, name, heart, sun, ring and shield counts, hand of cards, turn,
 * ring-bearer and alive flags, and track position) and keeps the matching WinForms controls in
 * step, finding each control by a name built from a prefix plus the player number. The token
 * setters and add methods change a count and then update that control's text or image. setcurrpos,
 * exchangelifetokens and killplayer compare the position with StaticVars.lboard.sauronline and can
 * kill the player, pass the ring-bearer and turn flags to another living player, or call the
 * sender's gameover. The pickcard overloads filter the hand, show up to ten cards per page through
 * ShowPopupbox, read back which select flag was set, remove that card and rebuild the hand.
 * getString and loadData write and read the same comma-separated field order, so the two must
 * change together.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System;

namespace LOTRgame
{
    /// <summary>
    /// Getters return fields as stored, and plain setters such as setstatus, setcurrent and
    /// setwearingring change no control; display updates happen only in methods that call
    /// DisplayControls.
    /// </summary>
    public class Player
    {
        /// <summary>
        /// Player number. setname maps it to a name, and it is appended to control names such as
        /// "labelringsp" + num, so it must match an existing set of controls before any display
        /// method runs. Number 1 is also special in card matching: that player's white cards match
        /// any symbol.
        /// </summary>
        int num = 0;
        string name;
        int hearts = 0;
        int suns = 0;
        int rings = 0;
        int shields = 0;
        /// <summary>
        /// Shield total kept for scoring. The addshield methods copy shields here after each
        /// change, and killplayer copies it before zeroing shields, so a dead player's shield label
        /// still shows the total reached.
        /// </summary>
        int scoreshields;
        List<Card> hand;
        /// <summary>
        /// Marks the player whose turn it is; killplayer moves it to another living player when
        /// this one dies on its turn.
        /// </summary>
        bool current;
        /// <summary>
        /// When set, setcurrpos and exchangelifetokens end the game instead of killing only this
        /// player; killplayer passes it on before clearing it.
        /// </summary>
        bool ringbearer;
        bool wearingring;
        /// <summary>
        /// Compared as the literal strings "alive" and "dead"; the searches over StaticVars.players
        /// test for "alive", so any other value counts as not alive there.
        /// </summary>
        string status;
        /// <summary>
        /// Track position, starting at 1; the player is caught once it is greater than
        /// StaticVars.lboard.sauronline.getcurrpos().
        /// </summary>
        int currpos = 1;

        /// <summary>
        /// Looks up images in Properties.Resources by name; each token type has two image names,
        /// and the one ending in an extra "g" is used whenever that count is zero.
        /// </summary>
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Properties.Resources));

        public Player()
        {
            // Field initializers run before the constructor body, so shields is still 0 here and
            // scoreshields starts at 0.
            scoreshields = shields;
            status = "alive";
            hand = new List<Card>();
        }

        public int getnum()
        {
            return num;
        }

        public void setnum(int n)
        {
            num = n;
        }

        public string getname()
        {
            return name;
        }

        /// <summary>
        /// Reads num, so setnum must be called first; a number outside 1 to 5 leaves name null.
        /// exchangelifetokens compares against the name set for case 3, so its spelling here
        /// matters.
        /// </summary>
        public void setname()
        {
            switch (num)
            {
                case 1:
                    name = ("Frodo");
                    break;
                case 2:
                    name = ("Sam");
                    break;
                case 3:
                    name = ("Merry");
                    break;
                case 4:
                    name = ("Pippin");
                    break;
                case 5:
                    name = ("Fatty");
                    break;
            }
        }

        public int getshields()
        {
            return shields;
        }
        public int getscoreshields()
        {
            return scoreshields;
        }

        public void setshields(int n)
        {
            shields = n;
        }

        public int getrings()
        {
            return rings;
        }
        /// <summary>
        /// Sets the count but only swaps the background image of the "labelringsp" control; the
        /// label text is written by disptokens, and the addring methods change the "picringp"
        /// control instead.
        /// </summary>
        public void setrings(int n)
        {
            rings = n;
            if (rings == 0)
            {
                DisplayControls.GetControlByName("labelringsp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokensringg")));
            }
            else
            {
                DisplayControls.GetControlByName("labelringsp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokensring")));
            }
        }

        public int getsuns()
        {
            return suns;
        }
        /// <summary>
        /// As with setrings, only the "labelsunsp" image changes here, not its text or the
        /// "picsunp" picture.
        /// </summary>
        public void setsuns(int n)
        {
            suns = n;
            if (suns == 0)
            {
                DisplayControls.GetControlByName("labelsunsp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokenssung")));
            }
            else
            {
                DisplayControls.GetControlByName("labelsunsp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokenssun")));
            }
        }

        public int gethearts()
        {
            return hearts;
        }

        /// <summary>
        /// As with setrings, only the "labelheartsp" image changes here, not its text or the
        /// "picheartp" picture.
        /// </summary>
        public void sethearts(int n)
        {
            hearts = n;
            if (hearts == 0)
            {
                DisplayControls.GetControlByName("labelheartsp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokensheartg")));
            }
            else
            {
                DisplayControls.GetControlByName("labelheartsp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokensheart")));
            }
        }

        /// <summary>
        /// Returns the list itself, not a copy, so a caller that changes it changes the hand; the
        /// first pickcard overload relies on this.
        /// </summary>
        public List<Card> gethand()
        {
            return hand;
        }
        /// <summary>
        /// Splits the hand into two new lists and leaves the hand unchanged. hands[0], built as
        /// unplayable, gets each card whose colour differs from notcolour, except that when pc is
        /// true it keeps only non-hiding cards on board 2, non-friendship cards on boards 1 and 3,
        /// and all such cards on board 4; with pc true on any other board ID, none qualify.
        /// hands[1] gets the rest, including every card of notcolour. For example, with pc true on
        /// board 2, a hiding card of another colour goes to hands[1]. Each list keeps the hand's
        /// order.
        /// </summary>
        public List<List<Card>> gethand(string notcolour, bool pc)
        {
            List<Card> unplayable = new List<Card>();
            List<Card> playable = new List<Card>();
            for (int i = 0; i < hand.Count(); i++)
            {
                if (hand[i].getColour() != notcolour)
                {
                    if ((pc && StaticVars.currboard.getBoardID() == 2 && hand[i].getType() != "hiding") || (pc && (StaticVars.currboard.getBoardID() == 1 || StaticVars.currboard.getBoardID() == 3) && hand[i].getType() != "friendship") || (pc && StaticVars.currboard.getBoardID() == 4) || !pc)
                    {
                        unplayable.Add(hand[i]);
                        continue;
                    }
                }
                playable.Add(hand[i]);
            }
            // The result holds two lists, either possibly empty, so callers can index hands[0] and
            // hands[1] without checks.
            List<List<Card>> hands = new List<List<Card>>();
            hands.Add(new List<Card>());
            hands.Add(new List<Card>());
            for (int i = 0; i < unplayable.Count; i++)
            {
                hands[0].Add(unplayable[i]);
            }
            for (int i = 0; i < playable.Count; i++)
            {
                hands[1].Add(playable[i]);
            }
            return hands;
        }

        /// <summary>
        /// Uses the same board test as the two-list gethand but excludes two colours. A card of
        /// neither colour that passes the test goes to hands[0]. A card of notcolour that passes
        /// the same test goes to playable, and every other card goes to secondplayable. Both are
        /// then added to hands[1], playable first.
        /// </summary>
        public List<List<Card>> gethand(string notcolour, string notcolour2, bool pc)
        {
            List<Card> unplayable = new List<Card>();
            List<Card> playable = new List<Card>();
            List<Card> secondplayable = new List<Card>();
            for (int i = 0; i < hand.Count(); i++)
            {
                if (hand[i].getColour() != notcolour && hand[i].getColour() != notcolour2)
                {
                    if ((pc && StaticVars.currboard.getBoardID() == 2 && hand[i].getType() != "hiding") || (pc && (StaticVars.currboard.getBoardID() == 1 || StaticVars.currboard.getBoardID() == 3) && hand[i].getType() != "friendship") || (pc && StaticVars.currboard.getBoardID() == 4) || !pc)
                    {
                        unplayable.Add(hand[i]);
                        continue;
                    }
                }

                // Reached by cards of either excluded colour and by cards of neither colour that
                // failed the board test; only a card of notcolour that passes the test becomes
                // playable.
                if (hand[i].getColour() == notcolour)
                {
                    if ((pc && StaticVars.currboard.getBoardID() == 2 && hand[i].getType() != "hiding") || (pc && (StaticVars.currboard.getBoardID() == 1 || StaticVars.currboard.getBoardID() == 3) && hand[i].getType() != "friendship") || (pc && StaticVars.currboard.getBoardID() == 4) || !pc)
                    {
                        playable.Add(hand[i]);
                        continue;
                    }
                }
                secondplayable.Add(hand[i]);
            }
            List<List<Card>> hands = new List<List<Card>>();
            hands.Add(new List<Card>());
            hands.Add(new List<Card>());
            hands.Add(new List<Card>());
            for (int i = 0; i < unplayable.Count; i++)
            {
                hands[0].Add(unplayable[i]);
            }
            for (int i = 0; i < playable.Count; i++)
            {
                hands[1].Add(playable[i]);
            }
            for (int i = 0; i < secondplayable.Count; i++)
            {
                hands[1].Add(secondplayable[i]);
            }
            return hands;
        }

        /// <summary>
        /// Stores the given list itself, so later changes the caller makes to it change this hand;
        /// killplayer passes a new empty list.
        /// </summary>
        public void sethand(List<Card> h)
        {
            hand = h;
        }

        /// <summary>
        /// Builds a new hand by joining the inner lists in order. The pickcard overloads use it to
        /// put back the cards not chosen, so after a pick the offered cards come first and the
        /// held-back ones follow.
        /// </summary>
        public void sethand(List<List<Card>> h)
        {
            hand = new List<Card>();
            for (int j = 0; j < h.Count; j++)
            {
                for (int i = 0; i < h[j].Count; i++)
                {
                    hand.Add(h[j][i]);
                }
            }
        }

        public bool getcurrent()
        {
            return current;
        }

        /// <summary>
        /// Only sets the flag; killplayer also updates the phase label and current-player picture
        /// when it moves the turn.
        /// </summary>
        public void setcurrent(bool c)
        {
            current = c;
        }

        public bool getringbearer()
        {
            return ringbearer;
        }

        /// <summary>
        /// updatebuttons runs on each change so the buttons reflect the new ring-bearer, including
        /// when killplayer passes the flag to another player.
        /// </summary>
        public void setringbearer(bool r)
        {
            ringbearer = r;
            DisplayControls.updatebuttons();
        }
        public bool getwearingring()
        {
            return wearingring;
        }

        public void setwearingring(bool c)
        {
            wearingring = c;
        }

        public string getstatus()
        {
            return status;
        }

        /// <summary>
        /// Sets the string only; unlike killplayer, it does not hide controls or clear tokens.
        /// </summary>
        public void setstatus(string newstatus)
        {
            status = newstatus;
        }

        public int getcurrpos()
        {
            return currpos;
        }

        /// <summary>
        /// Stores the position first, then checks whether it passed the sauronline position.
        /// Example: with that position at 5, a move to 6 meets the test. The ring-bearer then ends
        /// the game. Any other player is killed (if not already dead), and the game ends only if no
        /// player still holds the ring-bearer flag. Each gameover call is skipped when
        /// StaticVars.gameover is already set.
        /// </summary>
        public void setcurrpos(int n, LOTRgame sender)
        {
            currpos = n;
            if (currpos >= StaticVars.lboard.sauronline.getcurrpos() + 1 && ringbearer)
            {
                if (!StaticVars.gameover)
                {
                    sender.gameover();
                }
            }
            else if (currpos >= StaticVars.lboard.sauronline.getcurrpos() + 1)
            {
                // A player already dead is not killed again, but the ring-bearer check below still
                // runs.
                if (status != "dead")
                {
                    killplayer();
                }
                if (!StaticVars.gameover)
                {
                    if (StaticVars.players.Find(x => x.getringbearer()) == null)
                    {
                        sender.gameover();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the counts as text into the labels of player number pnum, which is passed in
        /// rather than taken from num.
        /// </summary>
        public void disptokens(int pnum)
        {
            DisplayControls.GetControlByName("labelsunsp" + pnum).Text = "" + suns;
            DisplayControls.GetControlByName("labelheartsp" + pnum).Text = "" + hearts;
            DisplayControls.GetControlByName("labelringsp" + pnum).Text = "" + rings;
        }

        public void dispshields(int pnum)
        {
            DisplayControls.GetControlByName("labelshieldsp" + pnum).Text = "" + shields;
        }

        /// <summary>
        /// Clears the hand and the heart, sun, ring and shield counts, keeping the shield total in
        /// scoreshields for the display.
        /// </summary>
        public void killplayer()
        {
            status = "dead";
            List<Card> nil = new List<Card>();
            sethand(nil);
            hearts = 0;
            suns = 0;
            rings = 0;
            scoreshields = shields;
            shields = 0;
            // The ring-bearer flag moves only if another player is alive. The first player in
            // StaticVars.players with a higher num and alive status gets it; if there is none, the
            // first other living player in the list does, so the search wraps round. Example: with
            // players 1 to 4 in order, player 2 dying while 3 is alive passes it to 3; with 3 and
            // 4 dead it goes to 1.
            if(ringbearer && StaticVars.players.FindAll(x => x.getnum() != num && x.getstatus() == "alive").Count > 0)
            {
                int nextnum = -1;
                if (StaticVars.players.FindAll(x => x.getnum() > num && x.getstatus() == "alive").Count > 0)
                {
                    nextnum = StaticVars.players.Find(x => x.getnum() > num && x.getstatus() == "alive").getnum();
                }
                if (nextnum == -1)
                {
                    nextnum = StaticVars.players.Find(x => x.getnum() != num && x.getstatus() == "alive").getnum();
                }
                if (nextnum >= 0)
                {
                    StaticVars.players.Find(x => x.getnum() == nextnum).setringbearer(true);
                }
            }
            // Cleared after the hand-off whether or not one happened, so this player leaves
            // killplayer without either ring flag.
            ringbearer = false;
            wearingring = false;
            // Hides this player's buttons, pictures and token labels; the shield label stays
            // visible and shows scoreshields. loadData repeats this list for a player saved as
            // dead, so the two must be kept in step.
            DisplayControls.GetControlByName("buttonpcp" + num).Visible = false;
            DisplayControls.GetControlByName("buttonmbp" + num).Visible = false;
            DisplayControls.GetControlByName("buttonpup" + num).Visible = false;
            DisplayControls.GetControlByName("buttonprp" + num).Visible = false;
            DisplayControls.GetControlByName("buttonpyp" + num).Visible = false;
            DisplayControls.GetControlByName("buttoncgp" + num).Visible = false;
            DisplayControls.GetControlByName("buttonvcp" + num).Visible = false;
            DisplayControls.GetControlByName("piconeringp" + num).Visible = false;
            DisplayControls.GetControlByName("pichobbit" + num).Visible = false;
            DisplayControls.GetControlByName("picheartp" + num).Visible = false;
            DisplayControls.GetControlByName("picringp" + num).Visible = false;
            DisplayControls.GetControlByName("picsunp" + num).Visible = false;
            DisplayControls.GetControlByName("labelheartsp" + num).Visible = false;
            DisplayControls.GetControlByName("labelringsp" + num).Visible = false;
            DisplayControls.GetControlByName("labelsunsp" + num).Visible = false;
            DisplayControls.GetControlByName("labelshieldsp" + num).Text = "" + scoreshields;
            DisplayControls.showhands(num);
            // When the dead player held the turn and the game is not over, the turn passes to a
            // living, non-current player with a higher number. Failing that, it passes to any
            // living, non-current player. If nobody qualifies, the turn flags are left unchanged.
            if (current&&!StaticVars.gameover)
            {
                int cplayer = StaticVars.players.Find(x => x.getcurrent()).getnum();
                int nextplayer = -1;
                if (StaticVars.players.Find(x => !x.getcurrent() && x.getstatus() == "alive" && x.getnum() > cplayer) != null)
                {
                    nextplayer = StaticVars.players.Find(x => !x.getcurrent() && x.getstatus() == "alive" && x.getnum() > cplayer).getnum();
                }
                else if (StaticVars.players.Find(x => !x.getcurrent() && x.getstatus() == "alive" && x.getnum() != cplayer) != null)
                {
                    nextplayer = StaticVars.players.Find(x => !x.getcurrent() && x.getstatus() == "alive").getnum();
                }
                if (nextplayer > -1)
                {
                    StaticVars.players.Find(x => x.getnum() == cplayer).setcurrent(false);
                    StaticVars.players.Find(x => x.getnum() == nextplayer).setcurrent(true);
                    // The new turn starts in the "event" phase, both in the label and in
                    // StaticVars.currphase, and the current-player picture is looked up by a
                    // resource name ending in the new player's number.
                    DisplayControls.GetControlByName("labelphase").Text = "event";
                    StaticVars.currphase = "event";
                    DisplayControls.GetControlByName("piccurrplayer").BackgroundImage = ((System.Drawing.Image)(resources.GetObject("hobbits" + StaticVars.players.Find(x => x.getcurrent()).getnum())));
                    DisplayControls.updatebuttons();
                }
            }
        }

        /// <summary>
        /// lost counts how many of hearts, suns and rings are zero, from 0 to 3; the player whose
        /// name is the case-3 name from setname loses one fewer when at least one is missing.
        /// </summary>
        public void exchangelifetokens(LOTRgame sender)
        {
            int lost = 0;
            if (hearts == 0)
            { lost += 1; }
            if (suns == 0)
            { lost += 1; }
            if (rings == 0)
            { lost += 1; }
            if (lost > 0 && name == "Merry")
            { lost--; }
            // Compares the position with the sauronline position plus one minus lost. Example:
            // with sauronline at 8 and lost 2 the bound is 8 + 1 - 2 = 7, so a player at 7 is
            // killed, while one at 6 falls to the else branch, which passes the player number as
            // text and lost to moveline. If the ring-bearer meets the bound, every player not yet
            // dead is killed in list order and then the game ends.
            if (currpos >= StaticVars.lboard.sauronline.getcurrpos() + 1 - lost && !ringbearer)
            {
                killplayer();
            }
            else if (currpos >= StaticVars.lboard.sauronline.getcurrpos() + 1 - lost && ringbearer)
            {
                for (int i = 0; i < StaticVars.players.Count(); i++)
                {
                    if (StaticVars.players[i].getstatus() != "dead")
                    {
                        StaticVars.players[i].killplayer();
                    }
                }
                if (!StaticVars.gameover)
                {
                    sender.gameover();
                }
            }
            else
            {
                StaticVars.lboard.moveline(sender, "" + num, lost);
            }

            // All branches end here, so all three counts are reset to zero and shown with the zero
            // images, even for a player killplayer has already cleared.
            hearts = 0;
            DisplayControls.GetControlByName("labelheartsp" + num).Text = hearts.ToString();
            DisplayControls.GetControlByName("picheartp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokensheartg")));
            suns = 0;
            DisplayControls.GetControlByName("labelsunsp" + num).Text = suns.ToString();
            DisplayControls.GetControlByName("picsunp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokenssung")));
            rings = 0;
            DisplayControls.GetControlByName("labelringsp" + num).Text = rings.ToString();
            DisplayControls.GetControlByName("picringp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokensringg")));
        }

        /// <summary>
        /// Takes the card from StaticVars.HD.getcard(), adds it to the hand and redraws this
        /// player's hand.
        /// </summary>
        public Card dopickup()
        {
            Card c = StaticVars.HD.getcard();
            hand.Add(c);
            DisplayControls.showhands(num);
            return c;
        }

        /// <summary>
        /// Returns the same card it was given, so the call can be used inside an expression.
        /// </summary>
        public Card addcard(Card c)
        {
            hand.Add(c);
            DisplayControls.showhands(num);
            return c;
        }
        /// <summary>
        /// List.Remove drops the first matching card and does nothing if the card is not in the
        /// hand; the hand is redrawn either way.
        /// </summary>
        public void discard(Card c)
        {
            hand.Remove(c);
            DisplayControls.showhands(num);
        }
        /// <summary>
        /// Shows the matching cards in a popup and returns the one chosen, removing it from the
        /// hand. A card matches when cardcol is null or equals its colour, and when its type equals
        /// cardsymbol or cardsymbol2, is "joker", or it is white and this is player 1. If both
        /// symbols are null, any type matches. If nothing matches or nothing is chosen, the result
        /// is the Card made at the start.
        /// </summary>
        public Card pickcard(LOTRgame sender, bool pc, string cardcol, string cardsymbol, string cardsymbol2, bool allowgoback)
        {
            Card result = new Card();
            string prompt = "Pick a card";
            string b2 = "";
            string b3 = "";
            if (allowgoback)
            {
                b2 = "Go back";
            }
            // gethand returns the field itself, so this local list is the player's hand and the
            // removal below changes it directly.
            List<Card> hand = gethand();
            List<Card> valid = new List<Card>();
            if (!StaticVars.gameover)
            {
                // When pc is false, an empty hand reaches the else branch below, which kills the
                // player and ends the game if no ring-bearer is left; when pc is true, an empty
                // hand just offers nothing.
                if (hand.Count() > 0 || pc)
                {
                    for (int i = 0; i < hand.Count; i++)
                    {
                        if ((cardcol != null && hand[i].getColour() == cardcol) || cardcol == null)
                        {
                            if ((cardsymbol != null && (hand[i].getType() == cardsymbol || hand[i].getType() == "joker" || (num == 1 && hand[i].getColour() == "white"))) || (cardsymbol2 != null && (hand[i].getType() == cardsymbol2 || hand[i].getType() == "joker" || (num == 1 && hand[i].getColour() == "white"))) || (cardsymbol == null && cardsymbol2 == null))
                            {
                                valid.Add(hand[i]);
                            }
                        }
                    }
                    if (pc)
                    {
                        bool friendshipvalid = false;
                        bool hidingvalid = false;
                        bool travellingvalid = false;
                        // A type is flagged when its track sits one below its maximum. Boards 1
                        // and 3 always flag friendship, and board 2 always flags hiding. The loops
                        // below take flagged types out of the offer (each removal steps back so
                        // the next card is checked too), but player 1's white cards stay.
                        if (StaticVars.currboard.tline.getcurrpos() == StaticVars.currboard.tline.getmax() - 1)
                        {
                            travellingvalid = true;
                        }
                        if (StaticVars.currboard.getBoardID() == 1 || StaticVars.currboard.getBoardID() == 3)
                        {
                            friendshipvalid = true;
                        }
                        else if (StaticVars.currboard.frline.getcurrpos() == StaticVars.currboard.frline.getmax() - 1)
                        {
                            friendshipvalid = true;
                        }
                        if (StaticVars.currboard.getBoardID() == 2)
                        {
                            hidingvalid = true;
                        }
                        else if (StaticVars.currboard.hline.getcurrpos() == StaticVars.currboard.hline.getmax() - 1)
                        {
                            hidingvalid = true;
                        }
                        for (int i = 0; i < valid.Count; i++)
                        {
                            if ((travellingvalid) && valid[i].getType() == "travelling")
                            {
                                if (num != 1 || (num == 1 && valid[i].getColour() != "white"))
                                {
                                    valid.RemoveAt(i--);
                                }
                            }
                        }
                        for (int i = 0; i < valid.Count; i++)
                        {
                            if ((friendshipvalid) && valid[i].getType() == "friendship")
                            {
                                if (num != 1 || (num == 1 && valid[i].getColour() != "white"))
                                {
                                    valid.RemoveAt(i--);
                                }
                            }
                        }
                        for (int i = 0; i < valid.Count; i++)
                        {
                            if ((hidingvalid) && valid[i].getType() == "hiding")
                            {
                                if (num != 1 || (num == 1 && valid[i].getColour() != "white"))
                                {
                                    valid.RemoveAt(i--);
                                }
                            }
                        }
                    }

                    // The popup takes ten button captions; only the first min(count, 10) are set
                    // to select, one per card shown on a page.
                    string[] buttons = { "", "", "", "", "", "", "", "", "", "" };
                    List<bool> bs = new List<bool>();
                    if (valid.Count > 0)
                    {
                        for (int i = 0; i < Math.Min(valid.Count, 10); i++)
                        {
                            buttons[i] = "select";
                        }
                        ShowPopupbox.resetcardbuttons();
                        ShowPopupbox.dopopupboxcards(sender, valid, prompt, b2, b3, buttons);
                        // The ten popup2box flags are read after dopopupboxcards, and the card for
                        // a set flag is found by adding the page offset. Example: with cardpagenum
                        // 2, the flag at index 2 picks valid[2 + 10], that is valid[12].
                        bs.Add(ShowPopupbox.popup2box3);
                        bs.Add(ShowPopupbox.popup2box4);
                        bs.Add(ShowPopupbox.popup2box5);
                        bs.Add(ShowPopupbox.popup2box6);
                        bs.Add(ShowPopupbox.popup2box7);
                        bs.Add(ShowPopupbox.popup2box8);
                        bs.Add(ShowPopupbox.popup2box9);
                        bs.Add(ShowPopupbox.popup2box10);
                        bs.Add(ShowPopupbox.popup2box11);
                        bs.Add(ShowPopupbox.popup2box12);

                        for (int i = 0; i < Math.Min(valid.Count(), 10); i++)
                        {
                            if (bs[i])
                            {
                                result = valid[i + (ShowPopupbox.cardpagenum - 1) * 10];
                                hand.Remove(hand.Find(m => m == result));
                            }
                        }
                    }
                    sethand(hand);
                    DisplayControls.showhands(num);
                    // Resets the page number and popup buttons whether or not a popup was shown,
                    // so the next popup starts from a clean state.
                    ShowPopupbox.cardpagenum = 0;
                    ShowPopupbox.resetallpopupbuttons();
                }
                else
                {
                    killplayer();
                    if (StaticVars.players.Find(x => x.getringbearer()) == null)
                    {
                        sender.gameover();
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Offers only hands[0] from gethand. When pc is true, the flagged track types are also
        /// moved from that list to hands[1] before the popup, so they stay in the hand.
        /// </summary>
        public Card pickcard(LOTRgame sender, string notcolour, bool pc, bool allowgoback)
        {
            Card result = new Card();
            string prompt = "Pick a card";
            string b2 = "";
            string b3 = "";
            if (allowgoback)
            {
                b2 = "Go back";
            }
            
            // hands[0] holds the cards that may be offered and hands[1] those held back; both go
            // back into the hand at the end.
            List<List<Card>> hands = gethand(notcolour, pc);
            if (!StaticVars.gameover)
            {
                if (pc)
                {
                    bool friendshipvalid = false;
                    bool hidingvalid = false;
                    bool travellingvalid = false;
                    if (StaticVars.currboard.tline.getcurrpos() == StaticVars.currboard.tline.getmax() - 1)
                    {
                        travellingvalid = true;
                    }
                    if (StaticVars.currboard.getBoardID() == 1 || StaticVars.currboard.getBoardID() == 3)
                    {
                        friendshipvalid = true;
                    }
                    else if (StaticVars.currboard.frline.getcurrpos() == StaticVars.currboard.frline.getmax() - 1)
                    {
                        friendshipvalid = true;
                    }
                    if (StaticVars.currboard.getBoardID() == 2)
                    {
                        hidingvalid = true;
                    }
                    else if (StaticVars.currboard.hline.getcurrpos() == StaticVars.currboard.hline.getmax() - 1)
                    {
                        hidingvalid = true;
                    }
                    for (int i = 0; i < hands[0].Count; i++)
                    {
                        if ((travellingvalid) && hands[0][i].getType() == "travelling")
                        {
                            if (num != 1 || (num == 1 && hands[0][i].getColour() != "white"))
                            {
                                hands[1].Add(hands[0][i]);
                                hands[0].RemoveAt(i--);
                            }
                        }
                    }
                    for (int i = 0; i < hands[0].Count; i++)
                    {
                        if ((friendshipvalid) && hands[0][i].getType() == "friendship")
                        {
                            if (num != 1 || (num == 1 && hands[0][i].getColour() != "white"))
                            {
                                hands[1].Add(hands[0][i]);
                                hands[0].RemoveAt(i--);
                            }
                        }
                    }
                    for (int i = 0; i < hands[0].Count; i++)
                    {
                        if ((hidingvalid) && hands[0][i].getType() == "hiding")
                        {
                            if (num != 1 || (num == 1 && hands[0][i].getColour() != "white"))
                            {
                                hands[1].Add(hands[0][i]);
                                hands[0].RemoveAt(i--);
                            }
                        }
                    }
                }
                string[] buttons = { "", "", "", "", "", "", "", "", "", "" };
                List<bool> bs = new List<bool>();
                if (hands[0].Count > 0)
                {
                    for (int i = 0; i < Math.Min(hands[0].Count,10); i++)
                    {
                        buttons[i] = "select";
                    }
                    ShowPopupbox.resetcardbuttons();
                    ShowPopupbox.dopopupboxcards(sender, hands[0], prompt, b2, b3, buttons);
                    bs.Add(ShowPopupbox.popup2box3);
                    bs.Add(ShowPopupbox.popup2box4);
                    bs.Add(ShowPopupbox.popup2box5);
                    bs.Add(ShowPopupbox.popup2box6);
                    bs.Add(ShowPopupbox.popup2box7);
                    bs.Add(ShowPopupbox.popup2box8);
                    bs.Add(ShowPopupbox.popup2box9);
                    bs.Add(ShowPopupbox.popup2box10);
                    bs.Add(ShowPopupbox.popup2box11);
                    bs.Add(ShowPopupbox.popup2box12);

                    // Checks all ten flags whatever the number of cards, with the same page offset
                    // as the first overload; for example, j = 0 on page 3 selects hands[0][20].
                    for (int j = 0; j < 10; j++)
                    {
                        if (bs[j])
                        {
                            result = hands[0][j + (ShowPopupbox.cardpagenum - 1) * 10];
                            hands[0].Remove(hands[0][j + (ShowPopupbox.cardpagenum - 1) * 10]);
                        }
                    }
                }
                    // Rejoins hands[0] then hands[1], so the remaining cards are reordered with
                    // the offered ones first. This overload has no killplayer call, so an empty
                    // hand does not kill the player here.
                    sethand(hands);
                    DisplayControls.showhands(num);
                    ShowPopupbox.cardpagenum = 0;
                    ShowPopupbox.resetallpopupbuttons();
            }
            return result;
        }

        /// <summary>
        /// Works like the single-colour overload, but the split comes from the three-list gethand,
        /// which keeps cards of both notcolour and notcolour2 out of hands[0]; the same pc filter
        /// then moves flagged types from hands[0] to hands[1] before the popup.
        /// </summary>
        public Card pickcard(LOTRgame sender, string notcolour, string notcolour2, bool pc, bool allowgoback)
        {
            Card result = new Card();
            string prompt = "Pick a card";
            string b2 = "";
            string b3 = "";
            if (allowgoback)
            {
                b2 = "Go back";
            }

            List<List<Card>> hands = gethand(notcolour, notcolour2, pc);
            if (!StaticVars.gameover)
            {
                if (pc)
                {
                    bool friendshipvalid = false;
                    bool hidingvalid = false;
                    bool travellingvalid = false;
                    if (StaticVars.currboard.tline.getcurrpos() == StaticVars.currboard.tline.getmax() - 1)
                    {
                        travellingvalid = true;
                    }
                    if (StaticVars.currboard.getBoardID() == 1 || StaticVars.currboard.getBoardID() == 3)
                    {
                        friendshipvalid = true;
                    }
                    else if (StaticVars.currboard.frline.getcurrpos() == StaticVars.currboard.frline.getmax() - 1)
                    {
                        friendshipvalid = true;
                    }
                    if (StaticVars.currboard.getBoardID() == 2)
                    {
                        hidingvalid = true;
                    }
                    else if (StaticVars.currboard.hline.getcurrpos() == StaticVars.currboard.hline.getmax() - 1)
                    {
                        hidingvalid = true;
                    }
                    for (int i = 0; i < hands[0].Count; i++)
                    {
                        if ((travellingvalid) && hands[0][i].getType() == "travelling")
                        {
                            if (num != 1 || (num == 1 && hands[0][i].getColour() != "white"))
                            {
                                hands[1].Add(hands[0][i]);
                                hands[0].RemoveAt(i--);
                            }
                        }
                    }
                    for (int i = 0; i < hands[0].Count; i++)
                    {
                        if ((friendshipvalid) && hands[0][i].getType() == "friendship")
                        {
                            if (num != 1 || (num == 1 && hands[0][i].getColour() != "white"))
                            {
                                hands[1].Add(hands[0][i]);
                                hands[0].RemoveAt(i--);
                            }
                        }
                    }
                    for (int i = 0; i < hands[0].Count; i++)
                    {
                        if ((hidingvalid) && hands[0][i].getType() == "hiding")
                        {
                            if (num != 1 || (num == 1 && hands[0][i].getColour() != "white"))
                            {
                                hands[1].Add(hands[0][i]);
                                hands[0].RemoveAt(i--);
                            }
                        }
                    }
                }
                string[] buttons = { "", "", "", "", "", "", "", "", "", "" };
                List<bool> bs = new List<bool>();
                if (hands[0].Count > 0)
                {
                    for (int i = 0; i < Math.Min(hands[0].Count, 10); i++)
                    {
                        buttons[i] = "select";
                    }
                    ShowPopupbox.dopopupboxcards(sender, hands[0], prompt, b2, b3, buttons);
                    bs.Add(ShowPopupbox.popup2box3);
                    bs.Add(ShowPopupbox.popup2box4);
                    bs.Add(ShowPopupbox.popup2box5);
                    bs.Add(ShowPopupbox.popup2box6);
                    bs.Add(ShowPopupbox.popup2box7);
                    bs.Add(ShowPopupbox.popup2box8);
                    bs.Add(ShowPopupbox.popup2box9);
                    bs.Add(ShowPopupbox.popup2box10);
                    bs.Add(ShowPopupbox.popup2box11);
                    bs.Add(ShowPopupbox.popup2box12);

                    for (int j = 0; j < 10; j++)
                    {
                        if (bs[j])
                        {
                            result = hands[0][j + (ShowPopupbox.cardpagenum - 1) * 10];
                            hands[0].Remove(hands[0][j + (ShowPopupbox.cardpagenum - 1) * 10]);
                        }
                    }
                }
                // Rejoins every list from the split in order, so the chosen card is the only one
                // that leaves the hand.
                sethand(hands);
                DisplayControls.showhands(num);
                ShowPopupbox.cardpagenum = 0;
                ShowPopupbox.resetallpopupbuttons();
            }
            return result;
        }

        /// <summary>
        /// Returns true if any card matches. With both arguments, the card must have colour cardcol
        /// and a matching symbol, where "joker" and, for player 1, a white card also count. With
        /// only cardcol, any card of that colour matches; with only cardsymbol, the same symbol
        /// rule applies to any colour. Both null, or an empty hand, gives false.
        /// </summary>
        public bool handcontains(string cardcol, string cardsymbol)
        {
            bool result = false;
            if(cardcol != null && cardsymbol != null)
            {
                for (int i = 0; i < hand.Count(); i++)
                {
                    if (hand[i].getColour() == cardcol)
                    {
                        if (hand[i].getType() == cardsymbol || hand[i].getType() == "joker" || (num == 1 && hand[i].getColour() == "white"))
                        {
                            result = true;
                        }
                    }
                }
            } else if(cardcol != null)
            {
                for (int i = 0; i < hand.Count(); i++)
                {
                    if (hand[i].getColour() == cardcol)
                    {
                            result = true;
                    }
                }
            } else if (cardsymbol != null)
            {
                for (int i = 0; i < hand.Count(); i++)
                {
                    if (hand[i].getType() == cardsymbol || hand[i].getType() == "joker" || (num == 1 && hand[i].getColour() == "white"))
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Exact match on getName; true if any card in the hand has that name.
        /// </summary>
        public bool handcontains(string cardname)
        {
            bool result = false;
            for (int i = 0; i < hand.Count(); i++)
            {
                if (hand[i].getName() == cardname)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Keeps scoreshields equal to shields, so the total shown after death includes this
        /// shield.
        /// </summary>
        public void addshield()
        {
            shields++;
            DisplayControls.GetControlByName("labelshieldsp" + num).Text = shields.ToString();
            scoreshields = shields;
        }

        /// <summary>
        /// Unlike setrings, updates both the label text and the "picringp" image.
        /// </summary>
        public void addring()
        {
            rings++;
            DisplayControls.GetControlByName("labelringsp" + num).Text = rings.ToString();
            DisplayControls.GetControlByName("picringp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokensring")));
        }

        public void addheart()
        {
            hearts++;
            DisplayControls.GetControlByName("labelheartsp" + num).Text = hearts.ToString();
            DisplayControls.GetControlByName("picheartp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokensheart")));
        }

        public void addsun()
        {
            suns++;
            DisplayControls.GetControlByName("labelsunsp" + num).Text = suns.ToString();
            DisplayControls.GetControlByName("picsunp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokenssun")));
        }

        /// <summary>
        /// Adds s, which may be negative, and floors the result at 0: with 2 shields, addshield(-5)
        /// leaves 0. Shields have no image, so only the label text and scoreshields change.
        /// </summary>
        public void addshield(int s)
        {
            shields = shields + s;
            if (shields < 0)
            {
                shields = 0;
            }
            DisplayControls.GetControlByName("labelshieldsp" + num).Text = shields.ToString();
            scoreshields = shields;
        }

        /// <summary>
        /// Adds a signed amount, floors at 0, then picks the zero or non-zero image: with 1 ring,
        /// addring(-3) gives -2, which is set to 0 and shown with the zero image.
        /// </summary>
        public void addring(int r)
        {
            rings = rings + r;
            if (rings < 0)
            {
                rings = 0;
            }
            DisplayControls.GetControlByName("labelringsp" + num).Text = rings.ToString();
            if (rings == 0)
            {
                DisplayControls.GetControlByName("picringp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokensringg")));
            }
            else
            {
                DisplayControls.GetControlByName("picringp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokensring")));
            }
        }

        /// <summary>
        /// Same floor at 0 and image choice as addring(int), applied to hearts and the "picheartp"
        /// control.
        /// </summary>
        public void addheart(int h)
        {
            hearts = hearts + h;
            if (hearts < 0)
            {
                hearts = 0;
            }
            DisplayControls.GetControlByName("labelheartsp" + num).Text = hearts.ToString();
            if (hearts == 0)
            {
                DisplayControls.GetControlByName("picheartp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokensheartg")));
            }
            else
            {
                DisplayControls.GetControlByName("picheartp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokensheart")));
            }
        }

        /// <summary>
        /// Same floor at 0 and image choice as addring(int), applied to suns and the "picsunp"
        /// control.
        /// </summary>
        public void addsun(int o)
        {
            suns = suns + o;
            if (suns < 0)
            {
                suns = 0;
            }
            DisplayControls.GetControlByName("labelsunsp" + num).Text = suns.ToString();
            if (suns == 0)
            {
                DisplayControls.GetControlByName("picsunp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokenssung")));
            }
            else
            {
                DisplayControls.GetControlByName("picsunp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokenssun")));
            }
        }


        /// <summary>
        /// Writes a tagged list: "LOTRp" first, then one comma-joined line of twelve fields, then
        /// one line per card from Card.getString. The field order must match the indexes read in
        /// loadData, and the bools are written with ToString, which Convert.ToBoolean reads back.
        /// </summary>
        public List<string> getString()
        {
            List<string> result = new List<string>() { "LOTRp" };
            result.Add(num.ToString() + "," + name + "," + hearts.ToString() + "," + suns.ToString() + "," + rings.ToString() + "," + shields.ToString() + "," + scoreshields.ToString() + "," + current.ToString() + "," + ringbearer.ToString() + "," + wearingring.ToString() + "," + status + "," + currpos.ToString());
            for (int i = 0; i < hand.Count(); i++)
            {
                result.Add(hand[i].getString());
            }
            return result;
        }

        /// <summary>
        /// Parses p[0] as the field line, so p must begin with that line rather than the "LOTRp"
        /// entry that getString puts first; p[1] onward are cards. Cards are appended to the
        /// current hand, which is empty on a new Player.
        /// </summary>
        internal void loadData(List<string> p)
        {

            string[] split = p[0].Split(',');
            num = Convert.ToInt32(split[0]);
            name = split[1];
            hearts = Convert.ToInt32(split[2]);
            // Counts are set directly rather than through the setters, so only the pic controls'
            // images change; the heart, sun and ring label texts are not written in this method.
            if (hearts == 0)
            {
                DisplayControls.GetControlByName("picheartp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokensheartg")));
            }
            else {
                DisplayControls.GetControlByName("picheartp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokensheart")));
            }
            suns = Convert.ToInt32(split[3]);
            if (suns == 0)
            {
                DisplayControls.GetControlByName("picsunp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokenssung")));
            }
            else
            {
                DisplayControls.GetControlByName("picsunp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokenssun")));
            }
            rings = Convert.ToInt32(split[4]);
            if (rings == 0)
            {
                DisplayControls.GetControlByName("picringp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokensringg")));
            }
            else
            {
                DisplayControls.GetControlByName("picringp" + num).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tokensring")));
            }
            shields = Convert.ToInt32(split[5]);
            DisplayControls.GetControlByName("labelshieldsp" + num).Text = shields.ToString();
            scoreshields = Convert.ToInt32(split[6]);
            current = Convert.ToBoolean(split[7]);
            ringbearer = Convert.ToBoolean(split[8]);
            wearingring = Convert.ToBoolean(split[9]);
            status = split[10];
            currpos = Convert.ToInt32(split[11]);

            Card c = new Card();
            for (int i = 1; i < p.Count(); i++)
            {
                c = new Card();
                c.loadData(p[i]);
                hand.Add(c);
            }

            // showplayer runs before the dead-player check. The hiding below matches the list in
            // killplayer, so a player saved as dead loads with the same controls hidden and its
            // shield label showing scoreshields.
            DisplayControls.showplayer(num);
            if (status == "dead")
            {
                DisplayControls.GetControlByName("buttonpcp" + num).Visible = false;
                DisplayControls.GetControlByName("buttonmbp" + num).Visible = false;
                DisplayControls.GetControlByName("buttonpup" + num).Visible = false;
                DisplayControls.GetControlByName("buttonprp" + num).Visible = false;
                DisplayControls.GetControlByName("buttonpyp" + num).Visible = false;
                DisplayControls.GetControlByName("buttoncgp" + num).Visible = false;
                DisplayControls.GetControlByName("buttonvcp" + num).Visible = false;
                DisplayControls.GetControlByName("piconeringp" + num).Visible = false;
                DisplayControls.GetControlByName("pichobbit" + num).Visible = false;
                DisplayControls.GetControlByName("picheartp" + num).Visible = false;
                DisplayControls.GetControlByName("picringp" + num).Visible = false;
                DisplayControls.GetControlByName("picsunp" + num).Visible = false;
                DisplayControls.GetControlByName("labelheartsp" + num).Visible = false;
                DisplayControls.GetControlByName("labelringsp" + num).Visible = false;
                DisplayControls.GetControlByName("labelsunsp" + num).Visible = false;
                DisplayControls.GetControlByName("labelshieldsp" + num).Text = "" + scoreshields;
            }
            // Redraws all hands and refreshes the buttons once the turn and ring-bearer flags are
            // loaded.
            DisplayControls.showhands();
            DisplayControls.updatebuttons();
        }
    }
}
