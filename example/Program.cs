// The host's part: its first call loads the module, which starts it; then it lists what the
// hardware manager holds, makes one door as the manager would and drives it. The module's stop
// runs at exit. Usage: KQZK.Example.exe TIMEOUT [VERIFY_MODE ...]
using System;
using System.Runtime.InteropServices;

internal static class Program
{
	[DllImport("KQZKNative")]
	private static extern int HardwareMgrCount(IntPtr manager);

	[DllImport("KQZKNative")]
	private static extern IntPtr HardwareMgrAt(IntPtr manager, int index);

	private static unsafe int Main(string[] args)
	{
		// Every argument, TIMEOUT included, must parse as an int, so the later int.Parse calls
		// cannot throw; otherwise the usage line goes to stderr and the exit code is 2.
		if (args.Length < 1 || !int.TryParse(args[0], out int timeout) || !Array.TrueForAll(args, arg => int.TryParse(arg, out _)))
		{
			Console.Error.WriteLine("usage: KQZK.Example.exe TIMEOUT [VERIFY_MODE ...]");
			return 2;
		}
		IntPtr manager = (IntPtr)Module1.apf();
		int count = HardwareMgrCount(manager);
		Console.WriteLine($"hardware manager holds {count} driver(s)");
		for (int i = 0; i < count; i++)
		{
			Console.WriteLine($"  driver {i}: 0x{HardwareMgrAt(manager, i).ToInt64():x}");
		}

		// The door comes from the module's own new at CDoorKQZK's declared size (324 bytes).
		// AllocHandle sets up its handle word at offset 320 before CreateDeviceHandle uses it.
		CDoorKQZK* door = (CDoorKQZK*)Module1.@new((uint)sizeof(CDoorKQZK));
		NativeHandle* handle = (NativeHandle*)((byte*)door + 320);
		Module1.AllocHandle(handle);
		Console.WriteLine($"CreateDeviceHandle: {Module1.CreateDeviceHandle(door)}");
		Console.WriteLine($"GetDeviceClient: {Module1.GetDeviceClient((DeviceClientRoot*)handle)}");
		Console.WriteLine($"GetReaderType: {(int)Module1.GetReaderType(door)}");
		Console.WriteLine($"IsKeyReaderFunction(13): {Module1.IsKeyReaderFunction(door, (HW_FUNCTION)13)}");
		// SetTimeouts returns the value it replaced, so passing that value back restores the
		// door's earlier timeout.
		int replaced = Module1.SetTimeouts(door, timeout);
		Console.WriteLine($"SetTimeouts({timeout}) replaced {replaced}; GetTimeouts: {Module1.GetTimeouts(door)}");
		Module1.SetTimeouts(door, replaced);
		Console.WriteLine($"restored; GetTimeouts: {Module1.GetTimeouts(door)}");
		Console.WriteLine($"GetFixedLimit: {Module1.GetFixedLimit(door)}");
		for (int i = 1; i < args.Length; i++)
		{
			Console.WriteLine($"convertVerify({args[i]}): {Module1.convertVerify(int.Parse(args[i]))}");
		}
		// The client is fetched before the door is disposed so that its Disposed flag can be read
		// afterwards.
		zkemkeeper.CZKEMClass client = Module1.GetDeviceClient((DeviceClientRoot*)handle);
		Module1.DisposeDeviceHandle(door);
		Console.WriteLine($"DisposeDeviceHandle: client closed: {client.Disposed}");
		Module1.FreeDeviceClient((DeviceClientRoot*)handle);
		// After FreeDeviceClient the tests expect this word to read 0.
		Console.WriteLine($"FreeDeviceClient: handle word {*(int*)handle}");
		// The door is freed only after its handle word has been released.
		Module1.delete(door);
		return 0;
	}
}
