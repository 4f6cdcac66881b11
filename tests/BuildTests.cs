using Xunit;

namespace Tests
{
    public class BuildTests
    {
        [Fact]
        public void BurnSupportResourcesAreReachable()
        {
            Assert.NotNull(Valletra.RCPlugin.RcBurnSupport.Properties.Resources.ResourceManager);
        }
    }
}
