/*
 * Plays single game actions through the UI and the game object and checks the state that follows.
 * The actions covered are playing a card, a hobbit dying on his last card, drawing event tiles,
 * group discards, Sauron's moves, Galadriel's test and dealing, ending the fighting track, and a
 * special-deck square. Each test starts a fresh game and forces the die, the top event tiles or
 * the hands, so the result is fixed.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using static LOTRgame.Tests.Play;

namespace LOTRgame.Tests
{
    public class TurnTests
    {
        [Fact]
        public void PlayedCardMovesItsTrackOnceToTheEndAndKeepsCardsOfFinishedTracks()
        {
            var game = NewGame(2);
            Card h1 = Card("grey", "hiding"), h2 = Card("grey", "hiding"), t = Card("grey", "travelling", 2);
            P(1).sethand(new List<Card> { h1, h2, t });
            // The hiding track is moved to 7 and travelling to 6. The two hiding cards are
            // expected to stay in the hand, which shows cards of a finished track are not played.
            StaticVars.currboard.moveline(game, "hiding", 7);
            StaticVars.currboard.moveline(game, "travelling", 6);
            int suns = P(1).getsuns();
            Script("select");
            Click("buttonpcp1");
            Assert.Equal(new[] { h1, h2 }, P(1).gethand());
            // The travelling card is worth 2 and would take the track from 6 to 8, but the track
            // is expected to stop at 7 after one move.
            Assert.Equal(7, StaticVars.currboard.tline.getcurrpos());
            // One sun is expected for the card played, and then the turn passes to Sam.
            Assert.Equal(suns + 1, P(1).getsuns());
            Assert.True(P(2).getcurrent());
        }

        [Fact]
        public void HobbitWhoDiesPlayingHisLastCardKeepsHisScoreAndTheTurnGoesToTheNext()
        {
            var game = NewGame(3);
            // Two end-turns make Merry, player 3, the current hobbit.
            game.endturn();
            game.endturn();
            P(3).addshield(3);
            P(3).sethand(new List<Card> { Card("grey", "fighting") });
            StaticVars.currboard.moveline(game, "fighting", 6);
            // The die is forced to "C" for the roll that follows Merry's last fighting card.
            Die("C");
            Script("select");
            Click("buttonpcp3");
            Assert.Equal("dead", P(3).getstatus());
            // Merry's three shields must still count toward the score after he dies, and the turn
            // skips back to Frodo.
            Assert.Equal(3, P(3).getscoreshields());
            Assert.True(P(1).getcurrent());
        }

        [Fact]
        public void EventTileIsDrawnFromTheDeckAndApplied()
        {
            var game = NewGame(2);
            // Forcing the top tile to "S" fixes the draw. The test expects one tile taken from the
            // deck, the filine track moved to 1 and the phase set back to player action.
            EventTiles.etiles[0] = "S";
            int tiles = EventTiles.etiles.Count;
            Script();
            Click("picetiles");
            Assert.Equal(tiles - 1, EventTiles.etiles.Count);
            Assert.Equal(1, StaticVars.currboard.filine.getcurrpos());
            Assert.Equal("player action", StaticVars.currphase);
        }

        [Fact]
        public void GroupDiscardOffersOnlyHobbitsWhoStillHoldCards()
        {
            var game = NewGame(2);
            P(1).sethand(new List<Card> { Card("grey", "hiding") });
            P(2).sethand(new List<Card> { Card("grey", "hiding"), Card("grey", "fighting") });
            EventTiles.etiles[0] = "C";
            // There are three cards to discard in all, and the script names Frodo every time. Both
            // hands ending empty shows the discards after Frodo's single card reached Sam, so a
            // hobbit with no cards is not offered.
            Script("Okay", "Yes", "Frodo", "select", "Frodo", "select", "Frodo", "select");
            Click("picetiles");
            Assert.Empty(P(1).gethand());
            Assert.Empty(P(2).gethand());
        }

        [Fact]
        public void SauronRolledOntoTwoHobbitsCatchesBoth()
        {
            var game = NewGame(3);
            StaticVars.lboard.moveline(game, "2", 5);
            StaticVars.lboard.moveline(game, "3", 5);
            // Sam and Merry stand on square 5 with Sauron on 9. Rolling "S" on a "D" square must
            // bring Sauron to 5 and catch both hobbits there.
            StaticVars.lboard.moveline(game, "sauron", 9);
            Die("S");
            Script();
            game.processbsquare(Square("D"));
            Assert.Equal(5, StaticVars.sauronpos);
            Assert.Equal("dead", P(2).getstatus());
            Assert.Equal("dead", P(3).getstatus());
        }

        [Fact]
        public void TestOfGaladrielComesToEveryLivingHobbitAndGoBackIsNoDiscard()
        {
            var game = NewGame(3);
            StaticVars.lboard.moveline(game, "2", 4);
            StaticVars.lboard.moveline(game, "sauron", 10);
            P(1).sethand(new List<Card> { Card("white", "joker") });
            // The test gives Frodo a joker and Sam a square next to Sauron on 10, then forces the
            // die to B, 1, 1. It expects Frodo to be asked to roll, Sam to die and Merry to reach
            // position 2, which shows choosing "Go back" did not discard.
            Die("B", "1", "1");
            Script("Discard", "X", "Roll die", "Roll die", "Roll die");
            game.dolothlorien();
            Assert.Contains("Roll the die, Frodo...", Seen);
            Assert.Equal("dead", P(2).getstatus());
            Assert.Equal(2, P(3).getcurrpos());
        }

        [Fact]
        public void FivePlayerGaladrielDealsToEveryLivingHobbit()
        {
            var game = NewGame(5);
            P(2).killplayer();
            foreach (Player p in StaticVars.players) p.sethand(new List<Card>());
            Die();
            Script("Nothing", "Nothing", "Nothing", "Nothing", "Roll die", "Roll die", "Roll die", "Roll die");
            game.dolothlorien();
            // With every hand emptied and Sam dead, the hand counts show how many cards each
            // living hobbit is dealt, and Sam gets none.
            Assert.Equal(new[] { 3, 0, 3, 2, 2 }, StaticVars.players.Select(p => p.gethand().Count));
        }

        [Fact]
        public void FightingTrackEndLeadsToHelmsDeepAfterEveryHobbitTradesHisTokens()
        {
            var game = NewGame(3);
            P(3).addring();
            P(3).addring();
            StaticVars.lboard.moveline(game, "2", 2);
            StaticVars.lboard.moveline(game, "sauron", 10);
            // Merry, holding two rings, must become the current ring-bearer on Helm's Deep. He
            // trades both rings, ends at position 2, and the last message is the Helm's Deep
            // welcome.
            EndFightingLine(game);
            Assert.Equal(2, StaticVars.currboard.getBoardID());
            Assert.Equal("dead", P(2).getstatus());
            Assert.True(P(3).getringbearer() && P(3).getcurrent());
            Assert.Equal(0, P(3).getrings());
            Assert.Equal(2, P(3).getcurrpos());
            Assert.Equal("Welcome to Helm's Deep!", Seen[Seen.Count - 1]);
        }

        [Fact]
        public void SquareOfAClearedSpecialDeckGivesNoCard()
        {
            var game = NewGame(2);
            // With the Moria special deck cleared, landing on square "1" must leave Frodo's hand
            // size unchanged, with no exception.
            StaticVars.SD.cleardeck("moria");
            int cards = P(1).gethand().Count;
            game.processbsquare(Square("1"));
            Assert.Equal(cards, P(1).gethand().Count);
        }
    }
}
