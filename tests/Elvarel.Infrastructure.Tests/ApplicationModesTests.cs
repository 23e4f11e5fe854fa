/*
 * Checks that UserDefinedTest and Closed are static instances that give back the same object on
 * every read, with ids 3 and 5 and their display names.
 */
using Xunit;

namespace Elvarel.Infrastructure.Tests
{
    public class ApplicationModesTests
    {
        [Fact]
        public void ModesAreSharedInstancesWithTheirIdsAndLabels()
        {
            // Assert.Same on two reads of one member fails if the member builds a new object each
            // time.
            Assert.Same(ApplicationModes.UserDefinedTest, ApplicationModes.UserDefinedTest);
            Assert.Same(ApplicationModes.Closed, ApplicationModes.Closed);
            Assert.Equal(3, ApplicationModes.UserDefinedTest.Id);
            Assert.Equal("User Defined", ApplicationModes.UserDefinedTest.DisplayName);
            Assert.Equal(5, ApplicationModes.Closed.Id);
            Assert.Equal("Closed", ApplicationModes.Closed.DisplayName);
        }
    }
}
