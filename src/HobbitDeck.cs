using System;
using System.Collections.Generic;
using System.Linq;

namespace LOTRgame
{
    /// <summary>
    /// 12x White Joker
    /// 7x White Hiding
    /// 7x White Fighting
    /// 7x White Friendship
    /// 7x White Travelling
    /// 5x Grey Hiding
    /// 5x Grey Fighting
    /// 5x Grey Friendship
    /// 5x Grey Travelling
    /// Hobbit
    /// </summary>
    public class HobbitDeck
    {
        /// <summary>
        /// Index 0 is the top of the deck.
        /// </summary>
        private List<Card> HDeck = new List<Card>();
        private Random rng = new Random();

        /// <summary>
        /// Initialise the deck and populate it with the cards.
        /// </summary>
        public HobbitDeck()
        {
            // The loop bounds in populatedeck are running totals, so the deck holds 60 cards: 12
            // jokers, 7 of each white type and 5 of each grey type.
            populatedeck();
        }
        /// <summary>
        /// Add all the cards to the list of cards.
        /// </summary>
        private void populatedeck()
        {
            //White Joker
            for (int i = 0; i < 12; i++)
            { HDeck.Add(new Card("white", "joker", "hcard_w_j")); }
            //White Hiding
            for (int i = 12; i < 19; i++)
            { HDeck.Add(new Card("white", "hiding", "hcard_w_h")); }
            //White Fighting
            for (int i = 19; i < 26; i++)
            { HDeck.Add(new Card("white", "fighting", "hcard_w_fi")); }
            //White Friendship
            for (int i = 26; i < 33; i++)
            { HDeck.Add(new Card("white", "friendship", "hcard_w_fr")); }
            //White Travelling
            for (int i = 33; i < 40; i++)
            { HDeck.Add(new Card("white", "travelling", "hcard_w_t")); }
            //Grey Hiding
            for (int i = 40; i < 45; i++)
            { HDeck.Add(new Card("grey", "hiding", "hcard_g_h")); }
            //Grey Fighting
            for (int i = 45; i < 50; i++)
            { HDeck.Add(new Card("grey", "fighting", "hcard_g_fi")); }
            //Grey Friendship
            for (int i = 50; i < 55; i++)
            { HDeck.Add(new Card("grey", "friendship", "hcard_g_fr")); }
            //Grey Travelling
            for (int i = 55; i < 60; i++)
            { HDeck.Add(new Card("grey", "travelling", "hcard_g_t")); }
            //Shuffle the deck
            CardListShuffle(HDeck);
        }

        /// <summary>
        /// Shuffle the cards in the list.
        /// </summary>
        /// <param name="list">List of cards to shuffle</param>
        private void CardListShuffle(List<Card> list)
        {
            // Fisher–Yates shuffle. k ranges over 0..n inclusive, so a card may stay in place.
            // Lists of zero or one card are left unchanged.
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
        /// Get the card at the top of the deck, removes it and if that card was the last card will repopulate the deck.
        /// </summary>
        /// <returns>Returns the top card</returns>
        public Card getcard()
        {
            // Precondition: the deck is not empty. getcard refills the deck as soon as it reaches
            // zero, so only loading an empty list can leave it empty.
            Card rcard = HDeck[0];
            HDeck.Remove(HDeck[0]);
            if (HDeck.Count == 0)
            {
                //if none left repopulate
                HDeck = new List<Card>();
                // The drawn card was already removed, so it is not in the refill. The new deck is
                // a fresh shuffled set of 60.
                populatedeck();
                // Clears the discard pile picture because the refill starts a full deck again.
                DisplayControls.GetControlByName("pichdiscard").BackgroundImage = null;

            }
            return rcard;
        }
        /// <summary>
        /// Count of how many cards are left in the deck.
        /// </summary>
        /// <returns>Number of cards in deck</returns>
        public int Count()
        {
            return HDeck.Count();
        }
        /// <summary>
        /// Used in saving, stores each card in a string.
        /// </summary>
        /// <returns>List of strings.</returns>
        public List<string> getString()
        {
            List<string> rl = new List<string>();
            // Header line. loadData parses every line it receives as a card, so the header must be
            // stripped before the lines are passed back.
            rl.Add("LOTRh");
            for (int i = 0; i < HDeck.Count(); i++)
            {
                rl.Add(HDeck[i].getString());
            }
            return rl;
        }

        /// <summary>
        /// Used in loading, loads each card in turn.
        /// </summary>
        /// <param name="h">List of strings.</param>
        internal void loadData(List<string> h)
        {
            // Replaces the deck and keeps the saved order without shuffling, so the top card is
            // the same after loading.
            HDeck = new List<Card>();
            Card lc = new Card();

            for (int i = 0; i < h.Count(); i++)
            {
                lc = new Card();
                lc.loadData(h[i]);
                HDeck.Add(lc);
            }
        }
    }
}
