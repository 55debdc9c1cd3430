using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartStopTests
{
	[Fact]
	public unsafe void ModuleHasStartedOnceUsed()
	{
		Assert.Equal(1, Module1.gu);
		Assert.True(Module1.gr && Module1.gt && Module1.gx);
		Assert.Equal(Module1.__enative_startup_state.__initialized, Module1.__native_startup_state);
		Assert.True(Module1.hc != null && Module1.__onexitbegin_app_domain != null);
		Assert.Equal(1, Module1.exitPending);
		Assert.Equal(2, Module1.lockDepth);
		Assert.Equal(1, Native.HardwareMgrCount(Module1.apf()));
	}
}
