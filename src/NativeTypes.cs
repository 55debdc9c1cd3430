// The native types that Module1 uses through pointers: declared with the room the code reads and
// writes (32-bit layouts), and empty where the code only passes them on.
using System.Runtime.InteropServices;

namespace NativeInterop
{
	/// <summary>
	/// NativeBuffer points at 28-byte strings: data inline from 4 or behind a pointer word there,
	/// length at 20, capacity at 24.
	/// </summary>
	internal struct NativeBuffer { }
	internal struct NativeCell { }
	internal struct NativeRecord { }
	internal struct _Aux_cont { }
	internal struct bg { }
	internal struct cf { }
	/// <summary>
	/// These iterators keep the node pointer in their second word, at offset 4.
	/// </summary>
	internal struct cg { internal struct iterator { } internal struct const_iterator { } }
	internal struct ch { internal struct iterator { } internal struct const_iterator { } }
	internal struct ci { internal struct const_iterator { } }
	internal struct cj { }
	internal struct ck { }
	internal struct cl { }
	internal struct cn { }
	internal struct co { }
	internal struct cs { }
	internal struct cu { }
	internal struct cv { }
	internal struct cw { }
	internal struct da { }
	internal struct de { internal struct df { } }
	internal struct dh { }
	internal struct dj { }
	internal struct dq { }
	internal struct ds { }
	internal struct dt { }
	internal struct dv { }
	internal struct dw { }
	internal struct dx { }
	internal struct dy { }
	internal struct dz { }
	internal struct ea { internal struct _Node { } }
	/// <summary>
	/// Tree nodes link left at 0, parent at 4 and right at 8, with the key at 12. The tests flag
	/// nil at byte 21 in 24-byte eb nodes, 49 in 52-byte ed nodes and 1113 in 1116-byte ec nodes.
	/// </summary>
	internal struct eb { internal struct _Node { } }
	internal struct ec { internal struct _Node { } }
	internal struct ed { internal struct _Node { } }
	internal struct ee { internal struct _Node { } }
	internal struct ef { }
	internal struct eg { }
	internal struct eh { }
	internal struct el { }
	internal struct en { }
	internal struct eo { }
	internal struct ep { internal struct _Node { } }
	internal struct eq { }
	internal struct eu { }
	internal struct ev { }
	internal struct ex { }
	internal struct exception { }
	internal struct ey { }
	internal struct ez { }
	internal struct fa { }
	internal struct ft { }
	internal struct ios_base { }
	internal struct logic_error { }
	internal struct v { }
	internal struct w { }
	internal struct x { }
}

namespace ATL
{
	internal struct ct { }
	internal struct dc { }
	internal struct IAtlStringMgr { }
}

namespace b
{
	/// <summary>
	/// Module1's static constructor keeps one on the stack and passes its address to create,
	/// initialize and destroy. The size gives it room for one word.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct LanguageSupport { }

	internal class ThisModule { }

	internal class Progress
	{
		internal enum State { Start }
	}
}

/// <summary>
/// These types are only ever passed on by pointer, so they declare no fields.
/// </summary>
internal struct HINSTANCE__ { }
internal struct ACE_Time_Value { }
internal struct ACE_Thread_Mutex { }
internal struct ACE_mutexattr_t { }
internal struct MOAttrib { }
internal struct MOAttribInfo { }
internal struct MOBase { }
internal struct MOInfo { }
internal struct MOInfoManager { }
internal struct MOFiltered { }
internal struct SQLVarBinder { }
internal struct DBIO { }
internal struct databaseAccess { }
internal struct TableKeyInfo { }
internal struct IFWrapper { }
internal struct EvInfoExt { }
internal struct DRController { }
internal struct DoorInfo { internal enum KEY_MASK { } }
internal struct IHardware { }
internal struct IHardwareImpl { }
internal struct IFunction { }
internal struct IInterfaceContainer { }
internal struct ItfDoorStile { }
internal struct CHardwareMgr { }
internal struct ManItem { }
internal struct MemoryInfo { }
internal struct OrgInfo { }
internal struct VectorCmd { }
internal struct MWLoggerBase { }
internal struct MWLogPool { }
/// <summary>
/// This is one word; the tests expect the pool's last removed logger to equal it after
/// deregistration.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct MWLoggerDeregister { }
internal struct _SHELLEXECUTEINFOA { }
internal struct _EXCEPTION_POINTERS { }
internal struct _s__ThrowInfo { }
internal struct _FILETIME { }
internal struct _RTL_CRITICAL_SECTION { }
/// <summary>
/// Module1 holds one in a fixed-address static and passes its address to InitPostDllMain and
/// ShutdownPostDllMain.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct PostDllMain { }
internal struct PostRawDllMain { }
/// <summary>
/// This is the door's handle word at offset 320: AllocHandle sets it up and FreeDeviceClient clears
/// it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct NativeHandle { }
/// <summary>The door object: timeouts at 44, the SDK client's handle word at 320.</summary>
[StructLayout(LayoutKind.Sequential, Size = 324)]
internal struct CDoorKQZK { }
/// <summary>
/// The registrar passes its own address, as IHardware*, to the hardware manager.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct REGISTER_KQZK_RW_ALL { }
/// <summary>The door device record.</summary>
[StructLayout(LayoutKind.Sequential, Size = 128)]
internal struct DoorDevice { }
/// <summary>
/// WriteDoorDeviceBase writes sizeof(DoorDevice) bytes from this pointer, so it must point at a
/// full 128-byte DoorDevice.
/// </summary>
internal struct DoorDeviceBase { }
/// <summary>The GCHandle word that roots a door's SDK client.</summary>
internal struct DeviceClientRoot { }
/// <summary>Holds its DeviceMap at offset 28.</summary>
internal struct DeviceContainer { }
internal struct ACE_Guard { }
/// <summary>
/// GetMapSize reads the element count at offset 28 from here; a DeviceContainer's count therefore
/// sits at offset 56.
/// </summary>
internal struct DeviceMap { }
internal enum MIOp { }
/// <summary>
/// These enums have no named members; the code casts raw numbers to them.
/// </summary>
internal enum HW_FUNCTION { }
internal enum HW_READER_TYPE { }
