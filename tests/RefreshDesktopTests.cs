using Win11EasyConfig;
using Xunit;

namespace RegistryHelpers.Tests
{
    public class RefreshDesktopTests
    {
        [Fact]
        public void DeskRefRunsThroughShellStandIn()
        {
            // Throws DllNotFoundException when libshell32.so is not built beside the program.
            RefreshDesktop.DeskRef();
        }
    }
}
