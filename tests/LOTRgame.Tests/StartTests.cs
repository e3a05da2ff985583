/*
 * Checks the start of the program and the opening of a new game. Building the main form with a
 * scripted answer must show the menu, the board controls and the hall-of-fame column header. A
 * hall-of-fame file that is unreadable or cut short must give only the header. A three-player game
 * must start with the expected hobbits, ring-bearer, board, hands and opening messages.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using static LOTRgame.Tests.Play;

namespace LOTRgame.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsMenuThenBoardWithHallOfFameHeader()
        {
            // Builds the form with one scripted answer, "X", lined up before the constructor runs.
            Script("X");
            new LOTRgame();
            Assert.Contains("Menu", Seen);
            Assert.NotNull(DisplayControls.GetControlByName("picetiles"));
            Assert.StartsWith("Date          Sauron position", DisplayControls.GetControlByName("tboxhalloffame").Text);

            // A hall-of-fame file that does not decrypt, or is cut short, starts with an empty list.
            string hof = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\lotrhalloffame.lotrhof";
            // Saves the user's real hall-of-fame file so the finally block can put it back, or
            // delete the test file when none existed before.
            byte[] kept = File.Exists(hof) ? File.ReadAllBytes(hof) : null;
            try
            {
                foreach (string text in new[] { "not a hall of fame file.", "cut short" })
                {
                    File.WriteAllText(hof, text);
                    Script("X");
                    new LOTRgame();
                    // Exact equality with the bare header means no entry was read from the bad
                    // file.
                    Assert.Equal("Date          Sauron position  Combined shield total   Player names   ", DisplayControls.GetControlByName("tboxhalloffame").Text);
                    // No decrypted copy ("dec" suffix) may remain beside the hall-of-fame file.
                    Assert.False(File.Exists(hof + "dec"));
                }
            }
            finally
            {
                if (kept != null) File.WriteAllBytes(hof, kept); else File.Delete(hof);
            }
        }

        [Fact]
        public void NewGameLeadsThroughBagEndAndRivendellToMoria()
        {
            NewGame(3);
            Assert.Equal(new[] { "Frodo", "Sam", "Merry" }, StaticVars.players.Select(p => p.getname()));
            Assert.True(P(1).getcurrent());
            Assert.True(P(1).getringbearer());
            Assert.Equal(1, StaticVars.currboard.getBoardID());
            Assert.All(StaticVars.players, p => Assert.NotEmpty(p.gethand()));
            Assert.Contains(Seen, s => s.StartsWith("BAG END"));
            Assert.Contains(Seen, s => s.StartsWith("RIVENDELL"));
            // The opening has to pass Bag End and Rivendell, and the last message must be the
            // arrival in Moria.
            Assert.Equal("Welcome to Moria!", Seen.Last());
        }
    }
}
