/*
 * Holds the location card decks laid out on the board. Moria, Helm's Deep, Shelob's Lair and
 * Mordor are fixed decks read by position, while Rivendell and Lothlorien are shuffled decks drawn
 * from the top. The constructor fills all six decks. getcard reads the fixed ones without removing
 * anything, getrcard and getlcard take cards off the two shuffled ones, and cleardeck blanks a
 * deck in place. getString and loadData write and read all six decks as Card.getString lines in
 * one fixed order split by "nextdeck" markers, so the two methods must keep that order in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LOTRgame
{
    /// <summary>
    /// Handles the cards dealt on the board (not on the players deck)
    /// </summary>
    public class SpecialDeck
    {
        /// <summary>
        /// Moria's two cards are never shuffled, so until the deck is cleared or reloaded
        /// getcard(1, 1) is the Book and getcard(1, 2) is the Pipe.
        /// </summary>
        private List<Card> SDeckmoria;
        /// <summary>
        /// Inside this class, Rivendell and Lothlorien are drawn only through getrcard and
        /// getlcard; getcard never reads them.
        /// </summary>
        public List<Card> SDeckrivendell;
        public List<Card> SDecklothlorien;
        private List<Card> SDeckhelmsdeep;
        private List<Card> SDeckshelobslair;
        private List<Card> SDeckmordor;
        /// <summary>
        /// One generator per instance, used only by CardListShuffle.
        /// </summary>
        private Random rng = new Random();

        /// <summary>
        /// Initialise all the decks.
        /// </summary>
        public SpecialDeck()
        {
            //Initialise the decks.
            SDeckmoria = new List<Card>();
            SDeckrivendell = new List<Card>();
            SDecklothlorien = new List<Card>();
            SDeckhelmsdeep = new List<Card>();
            SDeckshelobslair = new List<Card>();
            SDeckmordor = new List<Card>();

            //Moria
            SDeckmoria.Add(new Card("grey", "hiding", 1, "Book", "scard_m_book"));
            SDeckmoria.Add(new Card("grey", "friendship", 2, "Pipe", "scard_m_pipe"));

            //Helmsdeep
            SDeckhelmsdeep.Add(new Card("white", "travelling", 2, "Theoden", "scard_hd_theoden"));
            SDeckhelmsdeep.Add(new Card("grey", "travelling", 2, "Shadowfax", "scard_hd_shadowfax"));
            SDeckhelmsdeep.Add(new Card("white", "fighting", 2, "Eomer", "scard_hd_eomer"));
            SDeckhelmsdeep.Add(new Card("grey", "fighting", 2, "Riders of Rohan", "scard_hd_riders"));

            //Shelob's Lair
            SDeckshelobslair.Add(new Card("white", "travelling", 2, "Faramir", "scard_sl_faramir"));
            SDeckshelobslair.Add(new Card("white", "joker", 3, "Gollum", "scard_sl_gollum"));

            //Mordor
            SDeckmordor.Add(new Card("grey", "fighting", 2, "Army of the Dead", "scard_m2_army"));
            SDeckmordor.Add(new Card("white", "travelling", 2, "Ghan", "scard_m2_ghan"));
            SDeckmordor.Add(new Card("white", "joker", 2, "Eowyn", "scard_m2_eowyn"));

            //Rivendell
            SDeckrivendell.Add(new Card("grey", "joker", 2, "Glamdring", "scard_r_glamdring"));
            SDeckrivendell.Add(new Card("grey", "joker", 1, "Sting", "scard_r_sting"));
            SDeckrivendell.Add(new Card("grey", "fighting", 2, "Anduril", "scard_r_anduril"));
            SDeckrivendell.Add(new Card("white", "fighting", 2, "Boromir", "scard_r_boromir"));
            SDeckrivendell.Add(new Card("white", "travelling", 2, "Gandalf", "scard_r_gandalf"));
            SDeckrivendell.Add(new Card("white", "fighting", 2, "Gimli", "scard_r_gimli"));
            SDeckrivendell.Add(new Card("white", "joker", 2, "Aragorn", "scard_r_aragorn"));
            SDeckrivendell.Add(new Card("white", "hiding", 2, "Legolas", "scard_r_legolas"));
            //Add yellow cards for rivendell
            SDeckrivendell.Add(new Card("yellow", "", 0, "Staff", "yellow_staff"));
            SDeckrivendell.Add(new Card("yellow", "", 0, "Mithril", "yellow_mithril"));
            SDeckrivendell.Add(new Card("yellow", "", 0, "Miruvor", "yellow_miruvor"));
            SDeckrivendell.Add(new Card("yellow", "", 0, "Athelas", "yellow_athelas"));
            //Shuffle the deck.
            CardListShuffle(SDeckrivendell);

            //Lothlorien
            SDecklothlorien.Add(new Card("grey", "fighting", 1, "Bow", "scard_l_bow"));
            SDecklothlorien.Add(new Card("grey", "travelling", 1, "Boat", "scard_l_boat"));
            SDecklothlorien.Add(new Card("grey", "travelling", 2, "Elven Rope", "scard_l_elvenrope"));
            SDecklothlorien.Add(new Card("grey", "friendship", 1, "Brooch", "scard_l_brooch"));
            SDecklothlorien.Add(new Card("grey", "hiding", 2, "Elven Cloak", "scard_l_elvencloak"));
            SDecklothlorien.Add(new Card("grey", "joker", 1, "Box of Earth", "scard_l_box"));
            SDecklothlorien.Add(new Card("grey", "joker", 2, "Arwen", "scard_l_arwen"));
            SDecklothlorien.Add(new Card("grey", "joker", 2, "Galadriel", "scard_l_galadriel"));
            //Add yellow cards for lothlorien
            SDecklothlorien.Add(new Card("yellow", "", 0, "Elessar", "yellow_elessar"));
            SDecklothlorien.Add(new Card("yellow", "", 0, "Phial", "yellow_phial"));
            SDecklothlorien.Add(new Card("yellow", "", 0, "Lembas", "yellow_lembas"));
            SDecklothlorien.Add(new Card("yellow", "", 0, "Belt", "yellow_belt"));
            //Shuffle the deck.
            CardListShuffle(SDecklothlorien);
        }

        /// <summary>
        /// Gets a card on a specified deck.
        /// </summary>
        /// <param name="boardnum">Board the deck belongs to</param>
        /// <param name="cardnum">Position of the card in the deck, starting at 1</param>
        /// <returns>The card, or a default card if out of range</returns>
        public Card getcard(int boardnum, int cardnum)
        {
            // Starts as a default card. That is what comes back for a board number outside 1 to 4
            // or a position past the deck's size.
            Card rcard = new Card();
            // Board numbers map to decks: 1 is Moria, 2 is Helm's Deep, 3 is Shelob's Lair and 4
            // is Mordor.
            switch (boardnum)
            {
                case 1:
                    // cardnum is 1-based, and each limit is the deck size plus one. For example,
                    // cardnum 2 reads SDeckmoria[1], while cardnum 3 returns the default card. The
                    // card returned is the same object, which stays in the deck.
                    if (cardnum < 3)
                    { rcard = SDeckmoria[cardnum - 1]; }
                    break;
                case 2:
                    // Helm's Deep accepts positions 1 to 4.
                    if (cardnum < 5)
                    { rcard = SDeckhelmsdeep[cardnum - 1]; }
                    break;
                case 3:
                    if (cardnum < 3)
                    { rcard = SDeckshelobslair[cardnum - 1]; }
                    break;
                case 4:
                    // Mordor accepts positions 1 to 3.
                    if (cardnum < 4)
                    { rcard = SDeckmordor[cardnum - 1]; }
                    break;
            }
            return rcard;
        }
        /// <summary>
        /// Gets a card from the right deck and removes it.
        /// </summary>
        /// <returns>Right card</returns>
        public Card getrcard()
        {
            // Takes the first card of the shuffled Rivendell list and removes it, so the list must
            // hold at least one card. Unlike HobbitDeck.getcard, it does not refill, so each draw
            // leaves one fewer of the twelve.
            Card rcard = SDeckrivendell[0];
            SDeckrivendell.Remove(SDeckrivendell[0]);
            return rcard;
        }
        /// <summary>
        /// Gets a card from the left deck and removes it.
        /// </summary>
        /// <returns>Left card</returns>
        public Card getlcard()
        {
            // Same draw for Lothlorien. This deck is filled only by the constructor and loadData,
            // so it runs out after its twelve cards.
            Card rcard = SDecklothlorien[0];
            SDecklothlorien.Remove(SDecklothlorien[0]);
            return rcard;
        }

        /// <summary>
        /// Shuffles the cards in the list
        /// </summary>
        /// <param name="list">List to shuffle</param>
        private void CardListShuffle(List<Card> list)
        {
            // Fisher-Yates shuffle: walking n down from the last index, each slot is swapped with
            // a random slot at or below it, so every order is equally likely. With 3 cards, n=2
            // swaps slot 2 with some k from 0 to 2, then n=1 swaps slot 1 with some k from 0 to 1.
            // Lists of 0 or 1 cards are left unchanged.
            int n = list.Count;
            while (n > 1)
            {
                n--;
                int k = rng.Next(n + 1);
                Card value = list[k];
                list[k] = list[n];
                list[n] = value;
            }
        }

        /// <summary>
        /// Save data is in a string.
        /// </summary>
        /// <returns>The save data as a string.</returns>
        public List<string> getString()
        {
            List<string> rl = new List<string>();
            // Header line naming this block. loadData expects it to be stripped off before its
            // lines are passed in.
            rl.Add("LOTRf");
            for (int i = 0; i < SDeckmoria.Count(); i++)
            {
                rl.Add(SDeckmoria[i].getString());
            }
            //Add break
            rl.Add("nextdeck");
            for (int i = 0; i < SDeckrivendell.Count(); i++)
            {
                rl.Add(SDeckrivendell[i].getString());
            }
            //Add break
            rl.Add("nextdeck");
            for (int i = 0; i < SDecklothlorien.Count(); i++)
            {
                rl.Add(SDecklothlorien[i].getString());
            }
            //Add break
            rl.Add("nextdeck");
            for (int i = 0; i < SDeckhelmsdeep.Count(); i++)
            {
                rl.Add(SDeckhelmsdeep[i].getString());
            }
            //Add break
            rl.Add("nextdeck");
            for (int i = 0; i < SDeckshelobslair.Count(); i++)
            {
                rl.Add(SDeckshelobslair[i].getString());
            }
            //Add break
            rl.Add("nextdeck");
            for (int i = 0; i < SDeckmordor.Count(); i++)
            {
                rl.Add(SDeckmordor[i].getString());
            }
            // The order is Moria, Rivendell, Lothlorien, Helm's Deep, Shelob's Lair, Mordor, with
            // no marker after Mordor.
            return rl;
        }

        /// <summary>
        /// Loads the data in a set order.
        /// </summary>
        /// <param name="s">List of commands/data</param>
        internal void loadData(List<string> s)
        {
            // Expects the lines without the "LOTRf" header; a header line would be parsed as a
            // Moria card and throw. The decks the constructor filled are emptied first, so they
            // hold exactly the saved cards.
            SDeckmoria = new List<Card>();
            SDeckrivendell = new List<Card>();
            SDecklothlorien = new List<Card>();
            SDeckhelmsdeep = new List<Card>();
            SDeckshelobslair = new List<Card>();
            SDeckmordor = new List<Card>();
            Card lc = new Card();
            List<string> c = new List<string>();
            List<string> r = new List<string>();
            List<string> l = new List<string>();
            List<string> h = new List<string>();
            List<string> sl = new List<string>();
            List<string> m = new List<string>();
            // last holds the index of the most recent marker. Each later loop starts just after it
            // and stops at the next marker, so the sections are cut in the order they were
            // written.
            int last = 0;
            //Moria
            for (int i = 0; i < s.Count(); i++)
            {
                // For example, the lines m1, m2, nextdeck, r1, nextdeck, nextdeck give Moria m1
                // and m2, Rivendell r1, and an empty Lothlorien.
                if (s[i] == "nextdeck")
                {
                    last = i;
                    break;
                }
                else
                { c.Add(s[i]); }
            }
            //Rivendell
            for (int i = (last + 1); i < s.Count(); i++)
            {
                if (s[i] == "nextdeck")
                {
                    last = i;
                    break;
                }
                else
                { r.Add(s[i]); }
            }
            //Lothlorien
            for (int i = (last + 1); i < s.Count(); i++)
            {
                if (s[i] == "nextdeck")
                {
                    last = i;
                    break;
                }
                else
                { l.Add(s[i]); }
            }
            //Helmsdeep
            for (int i = (last + 1); i < s.Count(); i++)
            {
                if (s[i] == "nextdeck")
                {
                    last = i;
                    break;
                }
                else
                { h.Add(s[i]); }
            }
            //ShelobsLair
            for (int i = (last + 1); i < s.Count(); i++)
            {
                if (s[i] == "nextdeck")
                {
                    last = i;
                    break;
                }
                else
                { sl.Add(s[i]); }
            }
            //Mordor
            for (int i = (last + 1); i < s.Count(); i++)
            {
                // Mordor runs to the end of the list, since getString writes no marker after it.
                if (s[i] == "nextdeck")
                {
                    last = i;
                    break;
                }
                else
                { m.Add(s[i]); }
            }
            //Placed in their rightful decks
            if (c.Count() > 0)
            {
                // Each line becomes a new Card through Card.loadData, which splits on commas into
                // colour, type, num, name and image name. A line with fewer than five parts, or
                // with a num that Convert.ToInt32 cannot parse, throws.
                for (int i = 0; i < c.Count(); i++)
                {
                    lc = new Card();
                    lc.loadData(c[i]);
                    SDeckmoria.Add(lc);
                }
            }
            if (r.Count() > 0)
            {
                for (int i = 0; i < r.Count(); i++)
                {
                    lc = new Card();
                    lc.loadData(r[i]);
                    SDeckrivendell.Add(lc);
                }
            }
            if (l.Count() > 0)
            {
                for (int i = 0; i < l.Count(); i++)
                {
                    lc = new Card();
                    lc.loadData(l[i]);
                    SDecklothlorien.Add(lc);
                }
            }
            if (h.Count() > 0)
            {
                for (int i = 0; i < h.Count(); i++)
                {
                    lc = new Card();
                    lc.loadData(h[i]);
                    SDeckhelmsdeep.Add(lc);
                }
            }
            if (sl.Count() > 0)
            {
                for (int i = 0; i < sl.Count(); i++)
                {
                    lc = new Card();
                    lc.loadData(sl[i]);
                    SDeckshelobslair.Add(lc);
                }
            }
            if (m.Count() > 0)
            {
                for (int i = 0; i < m.Count(); i++)
                {
                    lc = new Card();
                    lc.loadData(m[i]);
                    SDeckmordor.Add(lc);
                }
            }
        }

        /// <summary>
        /// Clears one of the special card decks.
        /// </summary>
        /// <param name="deck">Deck to remove</param>
        public void cleardeck(string deck)
        {
            // The matching deck keeps its length, but each card is replaced by a default Card.
            // getcard still returns a card at each position, now with colour "defaultcolour", type
            // "defaulttype", num 0 and an empty name. A name that matches no deck exactly changes
            // nothing.
            if (deck == "moria")
            {
                for (int i = 0; i < SDeckmoria.Count; i++)
                {
                    // When saved later, such a card is written as "defaultcolour,defaulttype,0,,"
                    // because its null image name concatenates as empty text.
                    SDeckmoria[i] = new Card();
                }
            }
            if (deck == "rivendell")
            {
                for (int i = 0; i < SDeckrivendell.Count; i++)
                {
                    SDeckrivendell[i] = new Card();
                }
            }
            if (deck == "lothlorien")
            {
                for (int i = 0; i < SDecklothlorien.Count; i++)
                {
                    SDecklothlorien[i] = new Card();
                }
            }
            if (deck == "helmsdeep")
            {
                for (int i = 0; i < SDeckhelmsdeep.Count; i++)
                {
                    SDeckhelmsdeep[i] = new Card();
                }
            }
            if (deck == "shelobslair")
            {
                for (int i = 0; i < SDeckshelobslair.Count; i++)
                {
                    SDeckshelobslair[i] = new Card();
                }
            }
            if (deck == "mordor")
            {
                for (int i = 0; i < SDeckmordor.Count; i++)
                {
                    SDeckmordor[i] = new Card();
                }
            }
        }
    }
}
