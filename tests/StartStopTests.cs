/*
 * Checks the state that Module1's start leaves in the test process: start flags, exit lists, lock
 * depth and one registered driver. It also runs the example under mono to check the attach and
 * detach order. Parallel runs are turned off because these tests read and change shared static
 * state.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartStopTests
{
	[Fact]
	public unsafe void ModuleHasStartedOnceUsed()
	{
		Assert.Equal(1, Module1.initializedDomainCount);
		Assert.True(Module1.isPerProcessInitialized && Module1.isNativeInitialized && Module1.isNativeStartedByModule);
		Assert.Equal(Module1.__enative_startup_state.__initialized, Module1.__native_startup_state);
		Assert.True(Module1.__onexitbegin_m != null && Module1.__onexitbegin_app_domain != null);
		Assert.Equal(1, Module1.exitPending);
		// Depth 2 is one level for each allocated exit list, the process list and the app-domain
		// list.
		Assert.Equal(2, Module1.lockDepth);
		Assert.Equal(1, Native.HardwareMgrCount(Module1.apf()));
	}

	[Fact]
	public unsafe void LockObjectIsCreatedOnceAndTornDownAtDepthZero()
	{
		object lockObject = Module1.GetLockObject();
		Module1.EnsureLockObject();
		Assert.Same(lockObject, Module1.GetLockObject());
		// EnsureLockObject adds a level but keeps the existing object.
		Assert.Equal(3, Module1.lockDepth);
		Module1.ReleaseLockDepth();
		Module1.ReleaseLockDepth();
		Assert.NotNull(Module1.GetLockObject());
		// The third release reaches zero, which frees the object and clears its token.
		Module1.ReleaseLockDepth();
		Assert.Null(Module1.GetLockObject());
		Assert.True(Module1.moduleHandleToken == null);
		Module1.EnsureLockObject();
		Module1.EnsureLockObject();
		// From zero, the first call creates a new object and the second adds a level, giving depth
		// 2.
		Assert.NotSame(lockObject, Module1.GetLockObject());
		Assert.Equal(2, Module1.lockDepth);
	}

	[Fact]
	public unsafe void DomainUnloadRunsTheExitCallbacksOnlyOnce()
	{
		// With exitGuard already 1, the unload handler leaves the exit lists and domain count as
		// they were.
		Module1.exitGuard = 1;
		Module1.OnDomainUnload(null, EventArgs.Empty);
		Module1.exitGuard = 0;
		Assert.Equal(1, Module1.initializedDomainCount);
		Assert.True(Module1.__onexitbegin_m != null && Module1.__onexitbegin_app_domain != null);
	}

	[Fact]
	public void ExampleRunsTheDoorAndTheStopDetachesInReverseOrder()
	{
		string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KQZK.Example.exe");
		// 45 is the timeout and 2, 4 and 99 are verify modes; 99 lies outside the mapped range and
		// gives 4.
		var start = new ProcessStartInfo("mono", $"\"{exe}\" 45 2 4 99")
		{
			UseShellExecute = false,
			RedirectStandardOutput = true,
			WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
		};
		using (Process process = Process.Start(start))
		{
			string[] lines = process.StandardOutput.ReadToEnd().Trim().Split('\n');
			process.WaitForExit();
			Assert.Equal(0, process.ExitCode);
			Assert.Equal(new[] { "InternalDllMain attach", "RawDllMain attach", "hardware manager holds 1 driver(s)" }, lines.Take(3));
			// The detach lines close the output in reverse order of the attach lines.
			Assert.Equal(new[] { "RawDllMain detach", "InternalDllMain detach" }, lines.Skip(lines.Length - 2));
			Assert.Contains("SetTimeouts(45) replaced 0; GetTimeouts: 45", lines);
			Assert.Contains("convertVerify(4): 1", lines);
			Assert.Contains("convertVerify(99): 4", lines);
			Assert.Contains("DisposeDeviceHandle: client closed: True", lines);
		}
	}
}
