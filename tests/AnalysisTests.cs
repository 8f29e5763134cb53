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

        [Fact]
        public void CantileverDeflectionRunsFromTheFreeEndToTheTipDeflectionAtTheSupport()
        {
            // Free end at x = 0, support at x = L = 4. The beam calculation takes the largest
            // Deflect of a cantilever as its tip deflection: wL^4 / 8EI and PL^3 / 3EI here.
            var analysis = new Analysis.Analysis(1000, 100);
            analysis.Cantilever(0, 2, 2, 0, 4);
            Assert.Equal(0, analysis.Deflect, 6);
            analysis.Cantilever(4, 2, 2, 0, 4);
            Assert.Equal(2 * 256 / 8.0 / 100000, analysis.Deflect, 6);
            analysis.Cantilever(4, 10, 0, 4);
            Assert.Equal(10 * 64 / 3.0 / 100000, analysis.Deflect, 6);
        }
    }
}
