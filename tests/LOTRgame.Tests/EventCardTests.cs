/*
 * Plays single event cards through the game's event pool and checks what they do to hands,
 * shields, positions, Sauron's marker and deaths. Each test starts a scripted game with
 * Play.NewGame. It then sets hands, shields or track positions directly, and queues the dialog
 * answers with Script. Die fixes the die faces and Reveal fixes the next revealed hobbit card.
 * Finally it calls Event with a board number and a card number. Play's Seen list, which records
 * the message of each dialog answered, is what several asserts search.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using static LOTRgame.Tests.Play;

namespace LOTRgame.Tests
{
    public class EventCardTests
    {
        /// <summary>
        /// The board and card numbers go straight to the event pool's eventcaller.
        /// </summary>
        static void Event(LOTRgame game, int board, int card) { StaticVars.eventpool.eventcaller(game, board, card); }

        [Fact]
        public void HelmsDeepOffersOnlyAHobbitWhoCanPayAndNoBlankCard()
        {
            var game = NewGame(3);
            P(1).sethand(new List<Card> { Card("grey", "friendship"), Card("grey", "fighting") });
            P(2).sethand(Cards(1, "grey", "hiding"));
            P(3).sethand(Cards(1, "grey", "hiding"));
            // Answers are used in dialog order. An answer that no button matches stays queued
            // while Play clicks the first answer button instead.
            Script("Discard symbols", "Sam", "select", "select");
            Event(game, 2, 1);
            // The test expects P(1) to have given up both of its cards and P(2) to keep its one
            // card.
            Assert.Empty(P(1).gethand());
            Assert.Single(P(2).gethand());
            // A fresh board 2 is set up, with the friendship line at 7 and the helmsdeep deck
            // emptied. The second event must then leave P(1)'s empty hand empty.
            StaticVars.currboard = new GameBoard(2);
            StaticVars.currboard.moveline(game, "friendship", 7);
            StaticVars.SD.cleardeck("helmsdeep");
            Script("Okay");
            Event(game, 2, 2);
            Assert.Empty(P(1).gethand());
        }

        [Fact]
        public void UnpayableEventsOfferOnlyThePenaltyAndEveryHobbitRolls()
        {
            var game = NewGame(3);
            // With every hand empty there is nothing to discard, so the only answer scripted is
            // the penalty.
            foreach (Player p in StaticVars.players) p.sethand(new List<Card>());
            StaticVars.lboard.moveline(game, "2", 4);
            StaticVars.lboard.moveline(game, "sauron", 10);
            // One face for each hobbit's roll, in turn. With P(2)'s line at 4 and Sauron at 10,
            // the test expects P(2) to die.
            Die("B", "1", "B");
            Script("Discard symbols");
            Event(game, 2, 4);
            Assert.Equal("dead", P(2).getstatus());
            Assert.Contains("Roll the die, Merry...", Seen);
            Script("Discard shields");
            // The test expects the shields event to report that the group is short of shields.
            Event(game, 3, 1);
            Assert.Contains(Seen, s => s.Contains("Sorry, the group does not have enough shields."));
        }

        [Fact]
        public void RingBearerPaysRevealedSymbolsToStepBackOrEveryHobbitRolls()
        {
            var game = NewGame(2);
            P(1).setringbearer(false);
            P(2).setringbearer(true);
            P(2).sethand(Cards(3, "white", "travelling"));
            Reveal(Card("grey", "fighting"));
            // With no faces queued, Fixed returns max - 1 for every roll, which is the die's last
            // face.
            Die();
            Script("Discard symbols");
            Event(game, 3, 4);
            Assert.Contains("Roll the die, Frodo...", Seen);
            Assert.Contains("Roll the die, Sam...", Seen);
            // White travelling cards cannot pay the revealed grey fighting symbol, so all three
            // cards stay in the hand.
            Assert.Equal(3, P(2).gethand().Count);
            StaticVars.lboard.moveline(game, "2", 2);
            P(2).sethand(Cards(3, "grey", "fighting"));
            Reveal(Card("grey", "fighting"));
            // This time the hand holds three grey fighting cards, matching the revealed symbol.
            // Three selects are scripted after the discard choice.
            Script("Discard symbols", "select", "select", "select");
            Event(game, 3, 4);
            Assert.Empty(P(2).gethand());
            Assert.Equal(2, P(2).getcurrpos());
        }

        [Fact]
        public void MoriaRevealedSymbolsEarnThePipe()
        {
            var game = NewGame(2);
            P(1).sethand(Cards(2, "grey", "fighting"));
            Reveal(Card("grey", "fighting"));
            Script("Discard symbols", "select", "select");
            Event(game, 1, 3);
            // Both fighting cards are paid away, so the only card left in the hand is the Pipe,
            // which is found by its name.
            Assert.Equal("Pipe", P(1).gethand().Single().getName());
        }

        [Fact]
        public void MordorStepBackMovesTheHobbitWhoPaid()
        {
            var game = NewGame(3);
            P(1).killplayer();
            StaticVars.lboard.moveline(game, "2", 2);
            P(2).addshield(3);
            Script("Discard shields", "Step back");
            Event(game, 4, 1);
            // P(1) is dead, so the position read is that of P(2), the hobbit holding the three
            // shields.
            Assert.Equal(2, P(2).getcurrpos());
        }

        [Fact]
        public void GroupTalliesCountEveryLivingHobbitAndASingleJokerIsNotEnough()
        {
            var game = NewGame(3);
            P(1).killplayer();
            P(2).sethand(new List<Card> { Card("grey", "friendship"), Card("grey", "joker") });
            P(3).sethand(new List<Card>());
            int sauron = StaticVars.sauronpos;
            Script("Discard symbols");
            Event(game, 1, 1);
            Assert.Empty(P(2).gethand());
            // The friendship card and the joker together are enough to pay, so Sauron's position
            // stays the same.
            Assert.Equal(sauron, StaticVars.sauronpos);
            P(2).sethand(Cards(3, "grey", "fighting"));
            P(3).sethand(Cards(2, "grey", "fighting"));
            Script("Discard symbols");
            // Three fighting cards from P(2) and two from P(3) are paid together, which empties
            // both hands.
            Event(game, 1, 5);
            Assert.Empty(P(2).gethand());
            Assert.Empty(P(3).gethand());
            P(2).sethand(Cards(1, "grey", "joker"));
            Script("Discard symbols");
            Event(game, 1, 1);
            // A single joker is not enough to pay, so Sauron's position drops by one.
            Assert.Equal(sauron - 1, StaticVars.sauronpos);
        }

        [Fact]
        public void EveryHobbitRollsAndOnlyTheRollerDiscards()
        {
            var game = NewGame(3);
            foreach (Player p in StaticVars.players) p.sethand(Cards(3, "grey", "hiding"));
            StaticVars.lboard.moveline(game, "2", 4);
            StaticVars.lboard.moveline(game, "sauron", 10);
            Die("B", "1", "B");
            Script("Roll die", "Roll die", "Roll die");
            // Each of the three hobbits answers Roll die in turn. The test expects P(2) to die and
            // P(3) to end with one of its three cards.
            Event(game, 4, 3);
            Assert.Equal("dead", P(2).getstatus());
            Assert.Contains("Roll the die, Merry...", Seen);
            Assert.Single(P(3).gethand());
        }

        [Fact]
        public void ShelobJokerIsOfferedOnlyForAJokerAndTheHobbitAfterOneWhoDiesStillPays()
        {
            var game = NewGame(3);
            P(1).sethand(Cards(1, "grey", "joker"));
            P(2).sethand(Cards(1, "grey", "hiding"));
            // Adding minus its own count brings P(2)'s shields to zero.
            P(2).addshield(-P(2).getshields());
            P(3).addshield(3);
            int shields = P(3).getshields();
            Script("Joker", "select", "Okay", "Shields");
            Event(game, 3, 2);
            Assert.Empty(P(1).gethand());
            Assert.Equal("dead", P(2).getstatus());
            // P(2) dies with nothing to pay, yet P(3) is still expected to lose its 3 shields.
            Assert.Equal(shields - 3, P(3).getshields());
        }

        [Fact]
        public void EowynIsFoundByHerName()
        {
            var game = NewGame(2);
            P(1).sethand(new List<Card> { new Card("white", "joker", 2, "Eowyn", "scard_m2_eowyn") });
            Die();
            Script("Discard Eowyn");
            Event(game, 4, 2);
            // The card's type is joker, so only its name marks it as Eowyn. One card other than
            // Eowyn is expected in the hand afterwards.
            Assert.DoesNotContain(P(1).gethand(), c => c.getName() == "Eowyn");
            Assert.Single(P(1).gethand());
        }
    }
}
