using Xunit;

namespace Wood.Tests
{
    public class AnalysisTests
    {
        [Fact]
        public void FixedFixedPointLoadGivesTextbookReactionsAndEndMoments()
        {
            // P = 10 at a = 4 on a fixed-fixed span of 10: R = P b^2 (L + 2a) / L^3, M = -P a b^2 / L^2.
            var analysis = new Analysis.Analysis(1000, 100);
            analysis.FixedFixed(2, 10, 4, 6);

            Assert.Equal(6.48, analysis.Rtop, 6);
            Assert.Equal(3.52, analysis.Rbase, 6);
            Assert.Equal(-14.4, analysis.Mtop, 6);
            Assert.Equal(-9.6, analysis.Mbase, 6);
            Assert.Equal(6.48, analysis.V, 6);

            analysis.FixedFixed(5, 10, 4, 6);
            Assert.Equal(6.48 - 10, analysis.V, 6);
        }
    }
}
