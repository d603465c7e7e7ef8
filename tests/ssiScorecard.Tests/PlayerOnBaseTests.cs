/*
 * Tests follow runners on base, keeping them tied to the pitcher who let them on, and show how a
 * scoring run moves the pitchers of record. Game builds one fixed state. Each test changes only
 * the fields its case needs, then calls PitcherAllowsRun or a base-transfer method on
 * g.PlayerOn1st, g.PlayerOn2nd or g.PlayerOn3rd. Pitchers of record are compared as
 * "TeamID,PlayerID" strings, for example "2,8".
 */
using pelviFen;
using Xunit;

namespace ssiScorecard.Tests
{
    public class PlayerOnBaseTests
    {
        /// <summary>
        /// TeamID and PlayerID are all a record string needs: Pitcher(2, 8) shows up as "2,8".
        /// </summary>
        private static PlayerCardClass Pitcher(int iTeamID, int iPlayerID)
        {
            PlayerCardClass pc = new PlayerCardClass();
            pc.TeamID = iTeamID;
            pc.PlayerID = iPlayerID;
            pc.IsPitcher = true;
            return pc;
        }

        /// <summary>
        /// Visitors (team 1) lead the home team (team 2) 3 to 2; the home team bats against the
        /// visitors' starter 5, who has pitched six innings.
        /// </summary>
        private static BaseballGame Game()
        {
            BaseballGame g = new BaseballGame();
            g.VisitTeamInfo.TeamID = 1;
            g.HomeTeamInfo.TeamID = 2;
            g.VisitTeamRuns = 3;
            g.HomeTeamRuns = 2;
            g.HomeTeamUp = true;
            g.PitcherCard = Pitcher(1, 5);
            g.VisitTeamInfo.CurrentPitcher = g.PitcherCard;
            g.HomeTeamInfo.CurrentPitcher = Pitcher(2, 8);
            g.HomeStartingPitcher = g.HomeTeamInfo.CurrentPitcher;
            g.HomeStartingPitcher.InningsPitched = 6;
            // The home pitchers used so far, "8", and the starter's six innings feed the record
            // choice when the home pitcher is replaced.
            g.sHomePitchersUsed = "8";
            // BatterReachesBase stores this PlayerCard as the runner's Batter.
            g.PlayerCard = new PlayerCardClass();
            return g;
        }

        [Fact]
        public void RunnerScoring_IsChargedToThePitcherWhoLetHimOn()
        {
            BaseballGame g = Game();
            PlayerCardClass starter = g.PitcherCard;
            g.Outs = 1;
            // The batter reaches first with one out. The first flag comes back as ReachedOnError
            // and the second, in the pinch-runner test, as AdvancedOnError.
            g.PlayerOn1st.BatterReachesBase(g, true, false);
            g.PitcherCard = Pitcher(1, 6);
            // The runner moves to third with his batter, outs, error flag and pitcher, and first
            // is then cleared, so its Pitcher is null.
            g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
            g.PlayerOn1st.SetBatterOnBaseToNull();
            g.Runs = 2;

            // With base 3 the run is charged to the runner's stored pitcher, the starter, not to
            // the new g.PitcherCard. One call charges one run. Runs = 2 counts only toward the
            // score: home goes from 2 to 4 against 3, so the win goes to "2,8" and the loss to
            // "1,5".
            g.PlayerOn3rd.PitcherAllowsRun(g, 3);

            Assert.Equal(1, starter.RunsAllowed);
            Assert.Equal(0, g.PitcherCard.RunsAllowed);
            Assert.Equal("2,8", g.WinPitcherOfRecord);
            Assert.Equal("1,5", g.LosePitcherOfRecord);
            Assert.Same(g.PlayerCard, g.PlayerOn3rd.Batter);
            Assert.Equal(1, g.PlayerOn3rd.OutsWhenReachedBase);
            Assert.True(g.PlayerOn3rd.ReachedOnError);
            Assert.Null(g.PlayerOn1st.Pitcher);
        }

        [Fact]
        public void PinchRunner_KeepsThePitcherCharged()
        {
            BaseballGame g = Game();
            g.Outs = 2;
            g.PlayerOn2nd.BatterReachesBase(g, false, true);
            PlayerCardClass runner = new PlayerCardClass();

            // The pinch runner replaces Batter, but the stored pitcher, the two outs and
            // AdvancedOnError stay on the base.
            g.PlayerOn2nd.PinchRunner(runner, g.PlayerOn2nd);

            Assert.Same(runner, g.PlayerOn2nd.Batter);
            Assert.Same(g.PitcherCard, g.PlayerOn2nd.Pitcher);
            Assert.Equal(2, g.PlayerOn2nd.OutsWhenReachedBase);
            Assert.True(g.PlayerOn2nd.AdvancedOnError);
        }

        [Fact]
        public void BatterScoring_IsChargedToTheCurrentPitcher()
        {
            BaseballGame g = Game();
            g.Runs = 1;
            // With base 0, the run is charged to the current g.PitcherCard even though PlayerOn1st
            // is empty.
            g.PlayerOn1st.PitcherAllowsRun(g, 0);
            Assert.Equal(1, g.PitcherCard.RunsAllowed);
        }

        [Fact]
        public void Tie_ClearsBothPitchersOfRecord()
        {
            BaseballGame g = Game();
            g.WinPitcherOfRecord = "1,5";
            g.LosePitcherOfRecord = "2,8";
            g.WinningPitcherOnHold = true;
            g.Runs = 1;

            // Home goes from 2 plus 1 to 3, tying the visitors' 3, so both records are cleared and
            // the hold is released.
            g.PlayerOn1st.PitcherAllowsRun(g, 0);

            Assert.Equal("", g.WinPitcherOfRecord);
            Assert.Equal("", g.LosePitcherOfRecord);
            Assert.False(g.WinningPitcherOnHold);
        }

        [Fact]
        public void TeamStillBehind_LeavesTheRecords()
        {
            BaseballGame g = Game();
            g.VisitTeamRuns = 5;
            g.WinPitcherOfRecord = "1,5";
            g.Runs = 2;

            // Home reaches 2 plus 2, which is 4, and is still behind the visitors' 5, so the win
            // record stays as it was.
            g.PlayerOn1st.PitcherAllowsRun(g, 0);

            Assert.Equal("1,5", g.WinPitcherOfRecord);
        }

        [Fact]
        public void ReplacedStarterUnderFiveInnings_PutsTheWinOnHold()
        {
            BaseballGame g = Game();
            g.ReplacePitcher = true;
            g.StartHomeReplaced = true;
            g.HomeStartingPitcher.InningsPitched = 4;
            g.Runs = 2;

            // Home takes the lead after its starter was replaced with only 4 innings pitched, so
            // no pitcher is named and the win is held for the scorer.
            g.PlayerOn1st.PitcherAllowsRun(g, 0);

            Assert.Equal("Official Scorer", g.WinPitcherOfRecord);
            Assert.True(g.WinningPitcherOnHold);
        }

        [Fact]
        public void Replacement_TakesTheLastPitcherUsed()
        {
            BaseballGame g = Game();
            g.ReplacePitcher = true;
            g.sHomePitchersUsed = "8,9";
            g.Runs = 2;

            // The winner is the last entry in "8,9", paired with home team 2, which gives "2,9".
            // The starter's six innings leave no hold.
            g.PlayerOn1st.PitcherAllowsRun(g, 0);

            Assert.Equal("2,9", g.WinPitcherOfRecord);
            Assert.False(g.WinningPitcherOnHold);
        }

        [Fact]
        public void VisitorsTakingTheLead_WinForTheVisitingPitcher()
        {
            BaseballGame g = Game();
            g.HomeTeamUp = false;
            g.HomeTeamRuns = 3;
            g.VisitTeamRuns = 2;
            g.PitcherCard = g.HomeTeamInfo.CurrentPitcher;
            g.VisitStartingPitcher = g.VisitTeamInfo.CurrentPitcher;
            g.ReplacePitcher = true;
            g.sVisitPitchersUsed = "5";
            g.Runs = 2;

            // This mirrors the home case. The visitors go from 2 plus 2 to 4 against 3, so the win
            // goes to the last entry in sVisitPitchersUsed with team 1 ("1,5"). The loss goes to
            // the home pitcher on the mound ("2,8").
            g.PlayerOn1st.PitcherAllowsRun(g, 0);

            Assert.Equal("1,5", g.WinPitcherOfRecord);
            Assert.Equal("2,8", g.LosePitcherOfRecord);
        }
    }
}
