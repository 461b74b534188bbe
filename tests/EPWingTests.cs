/*
 * Runs every lifecycle call of one EPWing, then disposes it twice.
 */
using EPWingCLR;
using Xunit;

namespace EBStudio2.Tests
{
    public class EPWingTests
    {
        [Fact]
        public void LifecycleCallsRunAndASecondDisposeReleasesNothing()
        {
            EPWing epwing = new EPWing();
            Assert.Equal(0, epwing.getProgPos());
            epwing.abort();
            epwing.closeBook();
            epwing.closeCatalog();
            epwing.finish();
            epwing.Dispose();
            // No assert follows: the test passes when this second Dispose does not throw.
            epwing.Dispose();
        }
    }
}
