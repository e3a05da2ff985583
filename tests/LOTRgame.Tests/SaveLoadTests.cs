/*
 * Checks that a saved game comes back unchanged after a restart. The test moves a game onto the
 * second board and changes it in several places. It records the whole global state as strings,
 * saves through the menu, starts a different game and loads the file. It then compares the state
 * and the board controls. Files that are not valid saves must leave the loaded state alone and
 * leave no decrypted copy on disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using static LOTRgame.Tests.Play;

namespace LOTRgame.Tests
{
    public class SaveLoadTests
    {
        /// <summary>
        /// Collects the text of both decks, each player, the current board, the lboard track, the
        /// event tiles and the big shields, then the Gandalf flag and Sauron's position. The lists
        /// are compared position by position, so a part restored in the wrong order also fails.
        /// </summary>
        static List<string> State()
        {
            var all = new List<string>(StaticVars.HD.getString());
            all.AddRange(StaticVars.SD.getString());
            foreach (Player p in StaticVars.players) all.AddRange(p.getString());
            all.AddRange(StaticVars.currboard.getString());
            all.AddRange(StaticVars.lboard.getString());
            all.AddRange(StaticVars.etiles.getString());
            all.AddRange(StaticVars.bigshields.getString());
            all.Add(StaticVars.gandalf5 + " " + StaticVars.sauronpos);
            return all;
        }

        [Fact]
        public void GameSavedOnHelmsDeepLoadsBackAfterARestart()
        {
            var game = NewGame(3);
            EndFightingLine(game);
            Assert.Equal(2, StaticVars.currboard.getBoardID());
            // Each step from here to the snapshot moves some piece of state off its starting
            // value, so a load that skips that piece shows up in the comparison.
            Current.addshield(5);
            Script("Persistence");
            Click("buttoncgp" + Current.getnum());
            P(2).addheart();
            P(3).addshield(2);
            StaticVars.SD.cleardeck("helmsdeep");
            List<string> saved = State();
            // A fresh GUID name keeps the test from reading a file left by another run.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lotr");
            Script("Save game", file);
            Click("buttonMENU");
            Assert.True(File.Exists(file));

            // the program started again, with a new game on the board, then Load game
            NewGame(2);
            // The picture is taken before loading so the last check can show the load replaced it
            // and did not just keep the new game's image.
            var gandalf5 = DisplayControls.GetControlByName("picgandalf5").BackgroundImage;
            Script("Load game", file);
            Click("buttonMENU");
            Assert.Equal(saved, State());
            // The label must show the heart added to player 2, so the load has to refresh the
            // controls, not only the StaticVars.
            Assert.Equal("1", DisplayControls.GetControlByName("labelheartsp2").Text);
            // The event marker has to sit at the location of the loaded board's first event
            // square.
            Assert.Equal(StaticVars.currboard.eventdetlocs[0].location, DisplayControls.GetControlByName("pice1").Location);
            Assert.NotSame(gandalf5, DisplayControls.GetControlByName("picgandalf5").BackgroundImage);

            // A file that does not decrypt, and one cut short, load nothing and leave no
            // decrypted copy behind.
            foreach (string text in new[] { "not a saved game", "cut short" })
            {
                string bad = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lotr");
                File.WriteAllText(bad, text);
                Script("Load game", bad);
                Click("buttonMENU");
                Assert.Equal(saved, State());
                // After a failed load the loading flag must be back to false, or later actions
                // would still be treated as part of a load.
                Assert.False(StaticVars.loading);
                // The decrypted copy uses the file name with "dec" added, and it must be gone even
                // when decryption fails.
                Assert.False(File.Exists(bad + "dec"));
            }
        }
    }
}
