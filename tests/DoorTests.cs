/*
 * Checks a door's device client and settings through Module1. Each door is allocated at the size
 * declared for CDoorKQZK, and its handle word at 320 is set up before use.
 */
using Xunit;

public class DoorTests
{
	private static unsafe CDoorKQZK* NewDoor()
	{
		CDoorKQZK* door = (CDoorKQZK*)Module1.@new((uint)sizeof(CDoorKQZK));
		Module1.AllocHandle((NativeHandle*)((byte*)door + 320));
		return door;
	}

	[Fact]
	public unsafe void DeviceClientIsCreatedInTheDoorsHandleAndClosed()
	{
		CDoorKQZK* door = NewDoor();
		DeviceClientRoot* handle = (DeviceClientRoot*)((byte*)door + 320);
		// Disposing before any client exists is expected to pass without error.
		Module1.DisposeDeviceHandle(door);
		Assert.True(Module1.CreateDeviceHandle(door));
		zkemkeeper.CZKEMClass client = Module1.GetDeviceClient(handle);
		Assert.NotNull(client);
		Assert.False(client.Disposed);
		Module1.DisposeDeviceHandle(door);
		Assert.True(client.Disposed);
		Module1.FreeDeviceClient(handle);
		Assert.Equal(0, *(int*)handle);
		Module1.delete(door);
	}

	[Fact]
	public unsafe void DoorSettings()
	{
		CDoorKQZK* door = NewDoor();
		// A fresh door reports 0 as the replaced timeout, and each later call returns the value
		// before it.
		Assert.Equal(0, Module1.SetTimeouts(door, 30));
		Assert.Equal(30, Module1.SetTimeouts(door, 90));
		Assert.Equal(90, Module1.GetTimeouts(door));
		// Of functions 12 to 14, only 13 is a key reader function.
		Assert.True(Module1.IsKeyReaderFunction(door, (HW_FUNCTION)13));
		Assert.False(Module1.IsKeyReaderFunction(door, (HW_FUNCTION)12));
		Assert.False(Module1.IsKeyReaderFunction(door, (HW_FUNCTION)14));
		Assert.Equal(19, (int)Module1.GetReaderType(door));
		Assert.Equal(8, Module1.GetFixedLimit(door));
		Module1.FreeHandle((NativeHandle*)((byte*)door + 320));
		Module1.delete(door);
	}

	[Fact]
	public void VerifyModesMapToDeviceCodes()
	{
		// The expected codes are indexed by mode 0 to 20; a mode outside that range, -1 or 21,
		// gives 4.
		int[] codes = { 7, 4, 1, 2, 1, 6, 5, 3, 133, 134, 133, 131, 135, 135, 133, 16, 148, 146, 145, 149, 150 };
		for (int mode = 0; mode < codes.Length; mode++)
		{
			Assert.Equal(codes[mode], Module1.convertVerify(mode));
		}
		Assert.Equal(4, Module1.convertVerify(-1));
		Assert.Equal(4, Module1.convertVerify(21));
	}
}
