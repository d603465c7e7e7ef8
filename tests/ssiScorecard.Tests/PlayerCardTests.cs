/*
 * Unit tests for PlayerCardClass build cards directly, set only the fields a case needs, and pin
 * the strings and flags the card computes: rating letters, grades, speed tags, pinch displays,
 * scans of the result array and the out-of-position check. Card and CardWithResults are the two
 * builders. The control-rating checks also need a BaseballGame, because its PitcherCard changes
 * the result.
 */
using pelviFen;
using Xunit;

namespace ssiScorecard.Tests
{
    public class PlayerCardTests
    {
        /// <summary>
        /// FieldPositions is a comma-separated list of a position and its rating, for example "1B
        /// 3, OF 2".
        /// </summary>
        private static PlayerCardClass Card(string sFieldPositions)
        {
            PlayerCardClass pc = new PlayerCardClass();
            pc.FieldPositions = sFieldPositions;
            return pc;
        }

        private static PlayerCardClass CardWithResults(int iIndex, string sResult)
        {
            PlayerCardClass pc = new PlayerCardClass();
            // Every one of the 36 results, indexes 0 to 35, is filled with "7", so only the entry
            // at iIndex can match a scan.
            for (int i = 0; i < 36; i++)
                pc.ArrayResult[i] = "7";
            pc.ArrayResult[iIndex] = sResult;
            return pc;
        }

        [Fact]
        public void PitcherCard_ShowsItsRatings()
        {
            PlayerCardClass pc = Card("P 3");
            pc.IsPitcher = true;
            pc.KRating = 6;
            pc.ControlRating = -2;
            pc.StartGrade = 17;
            pc.ReliefGrade = 22;
            BaseballGame g = new BaseballGame();
            g.PitcherCard = pc;

            Assert.Equal("XY", pc.GetPitcherKRating(pc));
            Assert.Equal("ZZ", pc.GetPitcherControlRating(g, pc));
            // The flag picks the grade: false reads StartGrade (17 gives "A") and true reads
            // ReliefGrade (22 gives "+").
            Assert.Equal("A", pc.GetNP3PitcherGrade(pc, false));
            Assert.Equal("+", pc.GetNP3PitcherGrade(pc, true));
        }

        [Theory]
        [InlineData(0, "")]
        [InlineData(10, "XXX")]
        [InlineData(3, "V")]
        public void KRating_OnlyEvenRatingsHaveLetters(int iRating, string sLetters)
        {
            PlayerCardClass pc = new PlayerCardClass();
            pc.KRating = iRating;
            Assert.Equal(sLetters, pc.GetPitcherKRating(pc));
        }

        [Fact]
        public void ControlRating_NeedsAPitcher()
        {
            // The card being rated is pc, yet the result follows the game's PitcherCard. With P
            // listed first, a rating of -3 comes out as "W". With P listed second, it comes out as
            // "ZZZ".
            PlayerCardClass pc = Card("1B 3");
            pc.ControlRating = -3;
            BaseballGame g = new BaseballGame();

            g.PitcherCard = Card("P 2, 1B 3");
            Assert.Equal("W", pc.GetPitcherControlRating(g, pc));
            g.PitcherCard = Card("1B 3, P 2");
            Assert.Equal("ZZZ", pc.GetPitcherControlRating(g, pc));
        }

        [Theory]
        [InlineData(1, "W")]
        [InlineData(5, "WW")]
        [InlineData(-4, "WW")]
        [InlineData(0, "")]
        public void ControlLetter_OutOfRangeGivesWW(int iRating, string sLetters)
        {
            // Ratings 1 and 0 get their own strings ("W" and ""), while both 5 and -4 give "WW".
            Assert.Equal(sLetters, new PlayerCardClass().GetPitcherControlLetter(iRating));
        }

        [Theory]
        [InlineData(4, "D")]
        [InlineData(5, "C")]
        [InlineData(14, "B")]
        [InlineData(30, "++")]
        [InlineData(31, "D")]
        public void PitcherGrade_BucketsInStepsOfFive(int iGrade, string sGrade)
        {
            PlayerCardClass pc = new PlayerCardClass();
            pc.ReliefGrade = iGrade;
            // The relief grades go 4 to "D", 5 to "C", 14 to "B" and 30 to "++", and 31 falls back
            // to "D". The start-grade call gives "D" because StartGrade was left at 0.
            Assert.Equal(sGrade, pc.GetNP3PitcherGrade(pc, true));
            Assert.Equal("D", pc.GetNP3PitcherGrade(pc, false));
        }

        [Fact]
        public void Speed_ShowsFastAndSlowRunners()
        {
            PlayerCardClass pc = new PlayerCardClass();
            pc.ShortName = "Hale";
            pc.Speed = -1;
            // SetPinchRunDisplay builds the display from ShortName and the speed tag, giving "Hale
            // (S)".
            pc.SetPinchRunDisplay();
            Assert.Equal(" S", pc.GetPlayerSpeed(pc));
            Assert.Equal("Hale (S)", pc.PinchRunDisplay);
            pc.Speed = 1;
            Assert.Equal(" F", pc.GetPlayerSpeed(pc));
            // GetPlayerSpeed reads the card passed to it, so a null card gives an empty string
            // instead of this card's tag.
            Assert.Equal("", pc.GetPlayerSpeed(null));
        }

        [Fact]
        public void PinchDisplays_TagPitchers()
        {
            PlayerCardClass pc = new PlayerCardClass();
            pc.ShortName = "Fisk";
            pc.Born = "1950";
            // The displays change only when their Set method is called. A non-pitcher's pinch-hit
            // display is the short name alone, without Born.
            pc.SetPinchHitDisplay();
            Assert.Equal("Fisk", pc.PinchHitDisplay);
            pc.IsPitcher = true;
            pc.Speed = 1;
            pc.SetPinchHitDisplay();
            pc.SetPinchRunDisplay();
            // As a pitcher, the card adds "(Pitcher)" and then the birth year to the pinch-hit
            // display, and the speed tag to the pinch-run display.
            Assert.Equal("Fisk (Pitcher) 1950", pc.PinchHitDisplay);
            Assert.Equal("Fisk (Pitcher) (F)", pc.PinchRunDisplay);
        }

        [Fact]
        public void ElevenInFirstColumn_ReadsOnlyTheFirstTwelveResults()
        {
            // The same "11-3" counts at index 11 but not at index 12, so the scan covers only
            // indexes 0 to 11.
            Assert.True(CardWithResults(11, "11-3").ElevenInFirstColumn());
            Assert.False(CardWithResults(12, "11-3").ElevenInFirstColumn());
        }

        [Theory]
        [InlineData("10", true)]
        [InlineData("30-11", true)]
        [InlineData("42 S", true)]
        [InlineData("13", false)]
        public void TenOrElevenOnCard_FindsAnyOfItsForms(string sResult, bool bFound)
        {
            // The result sits at the last index, 35, so these cases show the scan reaches the end
            // of the array.
            Assert.Equal(bFound, CardWithResults(35, sResult).TenOrElevenOnCard());
        }

        [Theory]
        [InlineData("SS 12", 6, false)]
        [InlineData("SS 4", 6, false)]
        [InlineData("SS 0", 6, true)]
        [InlineData("1B 3, OF 2", 8, false)]
        [InlineData("1B 3", 9, true)]
        [InlineData("C 5", 2, false)]
        [InlineData("Pitcher 3", 1, false)]
        [InlineData("PH, PR", 1, true)]
        [InlineData("", 10, false)]
        public void OutOfPosition_WithoutARatingThere(string sFieldPositions, int iPosition, bool bOut)
        {
            // Positions are numbered as the cases pair them: 6 with SS, 2 with C, 1 with
            // "Pitcher", and 8 and 9 with OF. "SS 0" counts as out, so a zero rating is treated as
            // no rating. An empty list with position 10 gives false.
            Assert.Equal(bOut, PlayerCardClass.PlayerOutOfPosition(Card(sFieldPositions), iPosition));
        }
    }
}
