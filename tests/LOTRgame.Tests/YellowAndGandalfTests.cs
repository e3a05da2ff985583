/*
 * Checks the yellow cards (Miruvor, Staff, Elessar) and calls on Gandalf: when their buttons show,
 * who may be chosen, and what they cost and change. Hobbits are killed or placed first to narrow
 * the choices. Scripted answers that name a hobbit who should not be offered then check that the
 * choice fell to the one left.
 */
using System.Collections.Generic;
using Xunit;
using static LOTRgame.Tests.Play;

namespace LOTRgame.Tests
{
    public class YellowAndGandalfTests
    {
        [Fact]
        public void MiruvorHolderSeesThePlayYellowButtonAndGivesACardToAnother()
        {
            var game = NewGame(3);
            // Frodo is dead and Sam holds no cards, so Merry is the only holder of the yellow card
            // and its button must appear.
            P(1).killplayer();
            Card gift = Card("grey", "hiding");
            P(3).sethand(new List<Card> { gift, new Card("yellow", "", 0, "Miruvor", "yellow_miruvor") });
            P(2).sethand(new List<Card>());
            DisplayControls.updatebuttons();
            Assert.True(Shown("buttonpyp3"));
            // Merry gives, and may not choose himself as the one who receives
            Script("Pick", "Merry", "select", "Merry");
            Click("buttonpyp3");
            Assert.Equal(new[] { gift }, P(2).gethand());
            Assert.Empty(P(3).gethand());
        }

        [Fact]
        public void GandalfCanBeCalledAgainAfterACancel()
        {
            var game = NewGame(2);
            // Ten shields pay for a call. Cancelling must leave gandalf5 available, and a second
            // call with Persistence must use it and bring the shields from 10 to 5.
            P(1).addshield(10);
            Script("cancel");
            Click("buttoncgp1");
            Assert.True(StaticVars.gandalf5);
            Script("Persistence", "Frodo");
            Click("buttoncgp1");
            Assert.False(StaticVars.gandalf5);
            Assert.Equal(5, P(1).getshields());
        }

        [Fact]
        public void EventTileOffersGandalfMagicAndTheStaff()
        {
            var game = NewGame(3);
            foreach (Player p in StaticVars.players) p.sethand(new List<Card>());
            // Merry's five shields pay for calling Gandalf on the "C" tile. The call must use
            // gandalf4 and all five shields, and the following "L" tile moves the eline track to
            // 1.
            P(3).addshield(5);
            EventTiles.etiles[0] = "C";
            EventTiles.etiles[1] = "L";
            Script("Call Gandalf", "Merry");
            Click("picetiles");
            Assert.False(StaticVars.gandalf4);
            Assert.Equal(0, P(3).getshields());
            Assert.Equal(1, StaticVars.currboard.eline.getcurrpos());
            P(2).addcard(new Card("yellow", "", 0, "Staff", "yellow_staff"));
            // Playing the Staff on the next tile must use the card and leave the eline track at 1.
            Script("Play yellow", "Play card");
            Click("picetiles");
            Assert.Empty(P(2).gethand());
            Assert.Equal(1, StaticVars.currboard.eline.getcurrpos());
        }

        [Fact]
        public void MovingBackIsOnlyOfferedPastTheFirstSquare()
        {
            var game = NewGame(2);
            StaticVars.lboard.moveline(game, "2", 2);
            // Frodo, on the first square, lands on a square that moves him back
            game.processbsquare(new boardsquare(new KeyValuePair<int, int>(0, 0), "L"));
            // Frodo is expected to stay at position 1.
            Assert.Equal(1, P(1).getcurrpos());
            // Gandalf Healing offers only Sam and draws no hobbit card
            P(1).addshield(7);
            int deck = StaticVars.HD.Count();
            Script("Healing", "Frodo");
            Click("buttoncgp1");
            // Healing sends Sam back to 1 even though the script names Frodo, and the hobbit deck
            // count does not change.
            Assert.Equal(1, P(2).getcurrpos());
            Assert.Equal(deck, StaticVars.HD.Count());
            // Elessar offers only Sam
            StaticVars.lboard.moveline(game, "2", 1);
            P(1).sethand(new List<Card> { new Card("yellow", "", 0, "Elessar", "yellow_elessar") });
            Script("Pick", "Frodo");
            Click("buttonpyp1");
            Assert.Equal(1, P(2).getcurrpos());
            // Both hobbits must end at 1 after Elessar, which shows Frodo was not offered.
            Assert.Equal(1, P(1).getcurrpos());
            // Lothlorien's recovery lets Frodo only draw
            Script("Okay", "Okay", "Okay", "Okay", "Discard", "Move back");
            game.dolothlorien();
            // Frodo is expected to end Lothlorien with no shields.
            Assert.Equal(0, P(1).getshields());
        }
    }
}
