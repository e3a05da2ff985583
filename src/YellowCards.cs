/*
 * Holds two shuffled four-card piles of yellow artifact cards and writes them out for saving. The
 * constructor fills and shuffles each pile. getString emits a "LOTRy" header, the first pile's
 * card lines, one "nextdeck" marker and then the second pile's lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LOTRgame
{
    public class YellowCards
    {
        public List<Card> YDeck1 = new List<Card>();
        public List<Card> YDeck2 = new List<Card>();
        private Random rng = new Random();

        /// <summary>
        /// Initialise each yellow artifact.
        /// </summary>
        public YellowCards()
        {
            // Here yellow cards get type "joker", unlike the empty type the same names get in
            // SpecialDeck.
            YDeck1.Add(new Card("yellow", "joker", 0, "Staff", "yellow_staff"));
            YDeck1.Add(new Card("yellow", "joker", 0, "Mithril", "yellow_mithril"));
            YDeck1.Add(new Card("yellow", "joker", 0, "Miruvor", "yellow_miruvor"));
            YDeck1.Add(new Card("yellow", "joker", 0, "Athelas", "yellow_athelas"));
            CardListShuffle(YDeck1);

            YDeck2.Add(new Card("yellow", "joker", 0, "Elessar", "yellow_elessar"));
            YDeck2.Add(new Card("yellow", "joker", 0, "Phial", "yellow_phial"));
            YDeck2.Add(new Card("yellow", "joker", 0, "Lembas", "yellow_lembas"));
            YDeck2.Add(new Card("yellow", "joker", 0, "Belt", "yellow_belt"));
            CardListShuffle(YDeck2);
        }

        /// <summary>
        /// Shuffles the cards in the list
        /// </summary>
        /// <param name="list">List to shuffle</param>
        private void CardListShuffle(List<Card> list)
        {
            // Same Fisher-Yates shuffle as SpecialDeck: each slot from the end is swapped with a
            // random slot at or below it.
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
            rl.Add("LOTRy");
            for (int i = 0; i < YDeck1.Count(); i++)
            {
                rl.Add(YDeck1[i].getString());
            }
            //Add break
            rl.Add("nextdeck");
            for (int i = 0; i < YDeck2.Count(); i++)
            {
                rl.Add(YDeck2[i].getString());
            }
            return rl;
        }
    }
}
