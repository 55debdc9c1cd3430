/*
 * Checks that a door device record clones to a new address, writes all 128 of its bytes to an
 * output stream unchanged, and shares table key info with its clone. A second test checks that
 * deregistering a logger removes its word from the module's pool.
 */
using Xunit;

public class RecordTests
{
	[Fact]
	public unsafe void DoorDeviceRecordIsClonedWrittenAndChecked()
	{
		DoorDevice* record = (DoorDevice*)Module1.@new(128);
		// A position-based byte pattern makes any moved or dropped byte show up in the written
		// stream.
		for (int i = 0; i < 128; i++)
		{
			((byte*)record)[i] = (byte)(i * 3);
		}
		DoorDevice* clone = (DoorDevice*)Module1.CloneDoorDevice(record);
		Assert.True(clone != null && clone != record);
		NativeInterop.v* stream = Native.OutputStreamNew();
		Module1.WriteDoorDevice(clone, stream);
		byte* written = Native.OutputStreamData(stream, out int size);
		Assert.Equal(128, size);
		for (int i = 0; i < 128; i++)
		{
			Assert.Equal(((byte*)record)[i], written[i]);
		}
		NativeInterop.NativeBuffer* name = Native.InitString((NativeInterop.NativeBuffer*)Module1.@new(28), "DeviceName");
		Assert.True(Module1.IsAttribNull(clone, name, true));
		Assert.True(Module1.GetTableKeyInfo((DoorDeviceBase*)record) != null);
		// The record and its clone return the same table key info pointer.
		Assert.True(Module1.GetTableKeyInfo((DoorDeviceBase*)record) == Module1.GetTableKeyInfo((DoorDeviceBase*)clone));
	}

	[Fact]
	public unsafe void LoggerIsDeregisteredFromThePool()
	{
		MWLoggerDeregister* deregister = (MWLoggerDeregister*)Module1.@new(4);
		*(int*)deregister = 0x5150;
		Module1.DeregisterLogger(deregister);
		Assert.Equal(0x5150, (int)Native.LogPoolLastRemoved(Module1.apw()));
	}
}
