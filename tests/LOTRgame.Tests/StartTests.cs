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
            Script("X");
            new LOTRgame();
            Assert.Contains("Menu", Seen);
            Assert.NotNull(DisplayControls.GetControlByName("picetiles"));
            Assert.StartsWith("Date          Sauron position", DisplayControls.GetControlByName("tboxhalloffame").Text);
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
            Assert.Equal("Welcome to Moria!", Seen.Last());
        }
    }
}
