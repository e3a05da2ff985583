/*
 * Covers the board actions that other tests leave out: picking up cards, moving back, the Gandalf
 * card picture, a ring roll, paging a large hand, die squares with Mithril, the rulebook, the
 * event picture and quitting from the menu. Each test starts a scripted game with Play.NewGame and
 * clicks board controls by name, with Play answering the dialogs. It then checks hands, positions,
 * the current player or what the dialogs showed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static LOTRgame.Tests.Play;

namespace LOTRgame.Tests
{
    /// <summary>The jobs of the board that no other test takes.</summary>
    public class JobTests
    {
        /// <summary>A fighting tile: the current player's turn moves on to its actions.</summary>
        static void ActionPhase()
        {
            // The click on picetiles draws this first tile. No answers are scripted, so any dialog
            // gets its first answer button.
            EventTiles.etiles[0] = "S";
            Script();
            Click("picetiles");
        }

        [Fact]
        public void PickUpTwoCardsEndsTheTurn()
        {
            var game = NewGame(2);
            ActionPhase();
            Assert.True(Shown("buttonpup1"));
            int cards = P(1).gethand().Count;
            Click("buttonpup1");
            // Two more cards, and P(2) becoming current, show that the pick-up ended P(1)'s turn.
            Assert.Equal(cards + 2, P(1).gethand().Count);
            Assert.True(P(2).getcurrent());
        }

        [Fact]
        public void MoveBackEndsTheTurn()
        {
            var game = NewGame(2);
            StaticVars.lboard.moveline(game, "1", 2);
            ActionPhase();
            Assert.True(Shown("buttonmbp1"));
            Click("buttonmbp1");
            Assert.Equal(2, P(1).getcurrpos());
            // With the marker placed at 2 beforehand, the test expects P(1) at square 2 and its
            // line marker at 1 after moving back.
            Assert.Equal(1, StaticVars.lboard.p1line.getcurrpos());
            Assert.True(P(2).getcurrent());
        }

        [Fact]
        public void GandalfCardPictureDescribesTheCard()
        {
            var game = NewGame(2);
            Script();
            Click("picgandalf3");
            // Single requires that the click opened exactly one dialog.
            Assert.StartsWith("Gandalf card: Healing", Seen.Single());
            Assert.NotNull(Pictures.Single());
        }

        [Fact]
        public void RingRollMovesAChosenTrackOnce()
        {
            var game = NewGame(2);
            Assert.True(Shown("buttonprp1"));
            Die("2");
            // Face 2 with the fighting track chosen is expected to move that track to 2, put the
            // ring on and hide the button.
            Script("Fighting");
            Click("buttonprp1");
            Assert.Equal(2, StaticVars.currboard.filine.getcurrpos());
            Assert.True(StaticVars.ringworn);
            Assert.False(Shown("buttonprp1"));
        }

        [Fact]
        public void HandOfMoreThanTenCardsIsPagedAndPickedFromTheSecondPage()
        {
            var game = NewGame(2);
            List<Card> hand = Cards(10, "grey", "hiding");
            Card fighting = Card("grey", "fighting");
            hand.Add(fighting);
            hand.Add(Card("grey", "hiding"));
            P(1).sethand(hand);
            // Go back closes the card view, whose message is Frodo's cards.
            Script("Go back");
            Click("buttonvcp1");
            Assert.Equal("Frodo's cards", Seen.Single());
            // A scripted answer matches any button, so ">" is clicked even though Play never picks
            // it by itself. Page 2 starts with the card at index 10, the fighting card, which
            // select takes.
            Script(">", "select");
            Click("buttonpcp1");
            Assert.DoesNotContain(fighting, P(1).gethand());
            Assert.Equal(1, StaticVars.currboard.filine.getcurrpos());
        }

        [Fact]
        public void DieFacesMoveTheRollerAndMithrilIgnoresTheResult()
        {
            var game = NewGame(2);
            Die("1");
            Script();
            game.processbsquare(Square("D"));
            Assert.Equal(2, P(1).getcurrpos());
            game.endturn();
            Die("3");
            // The test expects P(2), rolling face 3, to stay on square 2.
            game.processbsquare(Square("D"));
            Assert.Equal(2, P(2).getcurrpos());
            P(2).sethand(new List<Card> { new Card("yellow", "", 0, "Mithril", "yellow_mithril") });
            Die("2");
            // With Mithril in hand, the answers avoid the die's result by playing the card. P(2)
            // stays on 2 and its hand is emptied.
            Script("Okay", "Avoid", "Play card");
            game.processbsquare(Square("D"));
            Assert.Equal(2, P(2).getcurrpos());
            Assert.Empty(P(2).gethand());
        }

        [Fact]
        public void RulebookPagesTurn()
        {
            var game = NewGame(2);
            Script("Next", "Next", "Close");
            Click("piclotrrules");
            // Seen holds labelpage's text for each page answered, so three pages appear for two
            // Next clicks and a Close.
            Assert.Equal(new[] { "Page 1 of 19", "Page 2 of 19", "Page 3 of 19" }, Seen);
        }

        [Fact]
        public void EventDetailShowsTheBoardsEventPicture()
        {
            var game = NewGame(2);
            Script();
            Click("pice2");
            // The click opens one dialog, and that dialog holds a picture.
            Assert.NotNull(Pictures.Single());
        }

        // Application.Exit ends every later message loop of the process: tests/run.sh runs this
        // test in a process of its own.
        [Fact, Trait("Run", "Alone")]
        public void MenuQuitEndsTheProgram()
        {
            var game = NewGame(2);
            var start = new Timer { Interval = 50 };
            // This timer first ticks once Application.Run is running the board's loop. It stops
            // itself, then opens the menu with Quit scripted.
            start.Tick += (s, e) => { start.Stop(); Script("Quit"); Click("buttonMENU"); };
            start.Start();
            // If Run never returns, this thread timer ends the process with code 4 after 30
            // seconds.
            using (new System.Threading.Timer(_ => { System.Console.WriteLine("Quit did not end the program"); System.Environment.Exit(4); }, null, 30000, -1))
            {
                Application.Run(game);
            }
            // The board is expected to be disposed once Run has returned.
            Assert.True(game.IsDisposed);
        }
    }
}
