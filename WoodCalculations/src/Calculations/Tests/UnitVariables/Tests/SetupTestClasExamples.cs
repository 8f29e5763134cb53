/*
 * Contains example xUnit facts that exercise a private integer adder.
 */
using Xunit;

namespace Calculations.Tests.UnitVariables.Tests
{
    public class SetupTestClasExamples
    {
        [Fact]
        public void PassingTest()
        {
            Assert.Equal(4, Add(2, 2));
        }

        [Fact]
        public void FailingTest()
        {
            Assert.Equal(5, Add(2, 2));
        }

        /// <summary>
        /// Adds two ints in the default unchecked context, where overflow wraps.
        /// </summary>
        int Add(int x, int y)
        {
            return x + y;
        }
    }
}
