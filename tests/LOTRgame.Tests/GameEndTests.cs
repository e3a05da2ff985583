/*
 * Checks how a game ends: the game over message and the hall of fame record, a ring roll on the
 * final square that ends in a loss or a win, and starting a new game from the menu once one is
 * over. The tests drive the game through Play's scripted dialogs and click board controls by name.
 * They read results from Seen, StaticVars and the hall of fame text box.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using static LOTRgame.Tests.Play;

namespace LOTRgame.Tests
{
    public class GameEndTests
    {
        [Fact]
        public void GameOverRecordIsReadBackFromTheHallOfFameFile()
        {
            var game = NewGame(2);
            game.gameover();
            Assert.StartsWith("Game over!", Seen.Last());
            Assert.True(Shown("tboxhalloffame"));
            // The newest record is the last line of the hall of fame box.
            string record = DisplayControls.GetControlByName("tboxhalloffame").Text.Split('\n').Last().Trim();
            Assert.Contains("Frodo Sam", record);
            game.loadhalloffamerecord();
            // After reloading from the hall of fame file, the box must still show that record.
            Assert.Contains(record, DisplayControls.GetControlByName("tboxhalloffame").Text);
            Click("pichalloffame");
            Assert.False(Shown("tboxhalloffame"));
            Click("piclotrhof");
            Assert.True(Shown("tboxhalloffame"));
        }

        [Fact]
        public void RingRollThatKillsTheLastHobbitIsALossAndEndsTheTurns()
        {
            var game = NewGame(2);
            foreach (Player p in StaticVars.players) p.sethand(new List<Card>());
            // each roll of "cards" kills a hobbit with no cards
            Die("B", "C", "C", "B");
            // Nothing is scripted, so every dialog gets its first answer button.
            Script();
            game.processbsquare(new boardsquare(new KeyValuePair<int, int>(0, 0), "BD"));
            Assert.Contains(Seen, s => s.StartsWith("Game over!"));
            Assert.DoesNotContain(Seen, s => s.StartsWith("You win!"));
            // playcards ends the turn after the move that ended the game
            game.endturn();
        }

        [Fact]
        public void RingDestroyedByTheFirstSurvivingRollWinsSixtyPointsMore()
        {
            var game = NewGame(2);
            // P(2) gets 4 shields before the roll. The test expects a final score of 64, and the
            // same figure in the newest hall of fame line.
            P(2).addshield(4);
            Die("B", "B");
            Script();
            game.processbsquare(Square("BD"));
            Assert.Contains("Your final score is: 64", Seen.Single(s => s.StartsWith("You win!")));
            Assert.True(StaticVars.gameover);
            Assert.Contains("64 ", DisplayControls.GetControlByName("tboxhalloffame").Text.Split('\n').Last());
        }

        [Fact]
        public void NewGameAfterAFinishedGameIsPlayable()
        {
            var game = NewGame(2);
            game.gameover();
            // The menu's New game is followed by the same setup answers that NewGame uses.
            Script("New game", "Okay!", "2", "Let's go!");
            Click("buttonMENU");
            Assert.True(DisplayControls.GetControlByName("picgandalf1").Enabled);
            Script();
            Click("picetiles");
            Assert.Contains("You drew an event tile!", Seen);
        }
    }
}
