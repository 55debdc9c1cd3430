using System.Runtime.InteropServices;

// The host's side of the native stand-in: what the tests read back from it.
internal static unsafe class Native
{
	[DllImport("KQZKNative")]
	internal static extern int HardwareMgrCount(CHardwareMgr* manager);
}
