/*
 * Connects managed code to the native library "KQZKNative" through P/Invoke declarations and
 * handles startup and shutdown for a mixed module. Native DllMain-style entry points get reason 1
 * at attach and reason 0 at detach. A shared domain count decides when the default domain is torn
 * down, and a GCHandle inside a native struct carries the failure message of the current load
 * stage. Lock helpers reference-count one lock object. The remaining helpers read and write native
 * containers by raw byte offsets on a 32-bit layout, mostly with 28-byte buffer elements, and keep
 * a zkemkeeper.CZKEMClass client in a GCHandle stored inside native door objects.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Threading;

internal partial class Module1
{
	/// <summary>
	/// The first OnDomainUnload that passes the exitPending check sets this to 1 with
	/// Interlocked.Exchange. Because AddUnloadHandler hooks both ProcessExit and DomainUnload, this
	/// keeps the exit work to one run. ResetExitGuard puts it back to 0. FixedAddressValueType
	/// keeps each of these statics at one address for its whole lifetime.
	/// </summary>
	[FixedAddressValueType]
	internal static int exitGuard;
	/// <summary>
	/// ResetExitProgress sets this back to Start.
	/// </summary>
	[FixedAddressValueType]
	internal static b.Progress.State exitProgress;
	/// <summary>
	/// ResetIsInitialized clears this to false.
	/// </summary>
	[FixedAddressValueType]
	internal static bool isInitialized;
	/// <summary>
	/// ResetStartupProgress sets this back to Start.
	/// </summary>
	[FixedAddressValueType]
	internal static b.Progress.State startupProgress;
	/// <summary>
	/// OnDomainUnload does nothing while this is 0, so unload work is armed only once the field is
	/// nonzero. ResetExitPending disarms it.
	/// </summary>
	[FixedAddressValueType]
	internal static int exitPending;
	/// <summary>
	/// ResetShutdownProgress sets this back to Start.
	/// </summary>
	[FixedAddressValueType]
	internal static b.Progress.State shutdownProgress;
	/// <summary>
	/// ResetLoadProgress sets this back to Start.
	/// </summary>
	[FixedAddressValueType]
	internal static b.Progress.State loadProgress;
	/// <summary>
	/// Capacity, in entries, of the per-domain exit list. _initatexit_app_domain sets it to 32,
	/// which matches its 128-byte block of four-byte entries.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;
	/// <summary>
	/// Start of the per-domain exit list, stored in the form returned by _encode_pointer rather
	/// than as a raw address.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* __onexitbegin_app_domain;
	/// <summary>
	/// End of the used part of that list. Starting equal to the begin pointer means the list is
	/// empty.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* __onexitend_app_domain;
	/// <summary>
	/// Raw form of a GCHandle. GetModuleHandleValue rebuilds the handle from it when it is
	/// non-null, and EnsureLockObject clears it whenever it creates a new lock object.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* moduleHandleToken;
	/// <summary>
	/// Reference count for the lock object. EnsureLockObject adds one per call, and
	/// ReleaseLockDepth frees the object when the count returns to exactly 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int lockDepth;

	/// <summary>
	/// Native entry point that InitPostDllMain calls with reason 1 and ShutdownPostDllMain calls
	/// with reason 0. Both pass the instance handle obtained from AfxGetInstanceHandleHelper.
	/// </summary>
	[DllImport("KQZKNative")]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int InternalDllMain(HINSTANCE__* p0, uint p1, void* p2);

	/// <summary>
	/// InitPostDllMain stores this result in the first word of its struct. Both it and
	/// ShutdownPostDllMain call InternalDllMain only when that word is nonzero.
	/// </summary>
	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int AfxIsModuleDll();

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern HINSTANCE__* AfxGetInstanceHandleHelper();

	/// <summary>
	/// Always called with a null instance handle: reason 1 from InitPostRawDllMain and
	/// AttachRawDllMain, reason 0 from DetachRawDllMain.
	/// </summary>
	[DllImport("KQZKNative")]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int RawDllMain(HINSTANCE__* p0, uint p1, void* p2);

	[DllImport("KQZKNative")]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _getFiberPtrId();

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void _amsg_exit(int p0);

	[DllImport("KQZKNative")]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void __security_init_cookie();

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void Sleep(uint p0);

	/// <summary>
	/// Every load failure in InitializeLanguageSupport ends here. It wraps the stage message read
	/// back from the handle, plus the original exception if there is one, in an
	/// InvalidOperationException.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public unsafe static void ThrowLoadException(string message, Exception innerException)
	{
		throw new InvalidOperationException(message, innerException);
	}

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void akn(string p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ako();

	/// <summary>
	/// Array.FindAll drops null arguments. So (e, null) gives an AggregateException with one inner
	/// exception, and (null, null) gives one with none.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public unsafe static void ThrowCombinedException(Exception first, Exception second)
	{
		throw new AggregateException(Array.FindAll(new[] { first, second }, e => e != null));
	}

	/// <summary>
	/// The same handler is attached to both ProcessExit and DomainUnload, so it can run twice.
	/// OnDomainUnload uses exitGuard to act only once.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public unsafe static void AddUnloadHandler(EventHandler handler)
	{
		AppDomain.CurrentDomain.ProcessExit += handler;
		AppDomain.CurrentDomain.DomainUnload += handler;
	}

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void _cexit();

	/// <summary>
	/// _initatexit_m and _initatexit_app_domain pass their newly allocated exit-list block through
	/// this before storing it.
	/// </summary>
	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _encode_pointer(void* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _decode_pointer(void* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _encoded_null();

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void terminate();

	/// <summary>
	/// Declarations using CallingConvention.ThisCall take the native object pointer as their first
	/// parameter p0, as member functions do. Cdecl and StdCall entries take ordinary arguments
	/// only.
	/// </summary>
	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* aks(NativeInterop.NativeBuffer* p0, NativeInterop.NativeBuffer* p1);

	/// <summary>
	/// DestroyRange and ClearVector call this on every 28-byte element. The EraseSubtree and
	/// DestroyNodeValue helpers call it on the buffer inside a map entry, before any node is
	/// deleted.
	/// </summary>
	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void akt(NativeInterop.NativeBuffer* p0);

	/// <summary>
	/// GetLogicErrorMessage calls this on the buffer at byte offset 12 of an error object.
	/// </summary>
	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* aku(NativeInterop.NativeBuffer* p0);

	/// <summary>
	/// Allocator used with fixed sizes in this file: 8 bytes in __load_hardware_module, 128 in
	/// CloneDoorDevice and 4 in CreateContainerProxy. Each of those callers checks for a null
	/// result.
	/// </summary>
	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* @new(uint p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void delete(void* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void akv(void* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.exception* akw(NativeInterop.exception* p0, NativeInterop.exception* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void akx(NativeInterop.exception* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint aky(sbyte* p0);

	/// <summary>
	/// A bool return or argument marked UnmanagedType.U1 crosses the boundary as a single byte, the
	/// size of a native bool rather than a four-byte BOOL.
	/// </summary>
	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool akz(int* p0, int* p1);

	/// <summary>
	/// ala has three overloads: the object alone, the object with a long and an int, and the object
	/// with a _FILETIME pointer.
	/// </summary>
	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ACE_Time_Value* ala(ACE_Time_Value* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ACE_Time_Value* ala(ACE_Time_Value* p0, long p1, int p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool alb(ACE_Time_Value* p0, ACE_Time_Value* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ACE_Time_Value* alc(ACE_Time_Value* p0, ACE_Time_Value* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ACE_Time_Value* alc(ACE_Time_Value* p0, long p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ACE_Time_Value* ald(ACE_Time_Value* p0, ACE_Time_Value* p1, ACE_Time_Value* p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool ale(NativeInterop.ios_base* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int alf(NativeInterop.ios_base* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int alg(NativeInterop.ios_base* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int alg(NativeInterop.ios_base* p0, int p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.v* alh(NativeInterop.v* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ali(ACE_Thread_Mutex* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int alj(ACE_Thread_Mutex* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* alk(NativeInterop.NativeBuffer* p0, int p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool all(MOAttrib* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void alm(MOAttrib* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aln(IFWrapper* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern IFWrapper* alo(IFWrapper* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* alp(EvInfoExt* p0, NativeInterop.NativeBuffer* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* alq(EvInfoExt* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* alr(EvInfoExt* p0, NativeInterop.NativeBuffer* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern EvInfoExt* als(EvInfoExt* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern TableKeyInfo* alt();

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern EvInfoExt* alu(EvInfoExt* p0, EvInfoExt* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern DRController* alv(DRController* p0, DRController* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern DBIO* alw(databaseAccess* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.cw* alx(DoorInfo* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern IHardwareImpl* aly(IHardwareImpl* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void alz(IHardwareImpl* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ama(EvInfoExt* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* amb(ATL.dc* p0);

	/// <summary>
	/// aks has three overloads. ConstructCopy uses the one that takes a second NativeBuffer pointer
	/// as its source.
	/// </summary>
	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* aks(NativeInterop.NativeBuffer* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* aks(NativeInterop.NativeBuffer* p0, sbyte* p1);

	/// <summary>
	/// CopyForward calls this once per element, passing the destination slot first and the source
	/// element second.
	/// </summary>
	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* amc(NativeInterop.NativeBuffer* p0, NativeInterop.NativeBuffer* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* amc(NativeInterop.NativeBuffer* p0, sbyte* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint amd(NativeInterop.NativeBuffer* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool ame(NativeInterop.NativeBuffer* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void amf(NativeInterop.w* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.x* amg(NativeInterop.w* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.v* amh(NativeInterop.v* p0, int p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.v* ami(NativeInterop.v* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int amj(NativeInterop.x* p0, sbyte p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void amk(NativeInterop.x* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte aml(NativeInterop.w* p0);

	/// <summary>
	/// EraseSubtree, DestroyNodeValue and DestroyDoorEntry call this on the DRController at offset
	/// 8 of a map entry.
	/// </summary>
	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void amm(DRController* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void amn(NativeInterop.x* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.v* amo(NativeInterop.w* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void amp(NativeInterop.v* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int amq(NativeInterop.x* p0, sbyte* p1, int p2);

	/// <summary>
	/// CopyBackward calls this once per element, destination slot first, while walking from the end
	/// of the range.
	/// </summary>
	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void amr(NativeInterop.NativeBuffer* p0, NativeInterop.NativeBuffer* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ams(MOBase* p0, uint p1, MOAttrib* p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ams(MOBase* p0, NativeInterop.NativeBuffer* p1, MOAttrib* p2);

	/// <summary>
	/// IsAttribNull forwards to the NativeBuffer overload of amt declared further down. This
	/// overload takes a uint key instead.
	/// </summary>
	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool amt(MOBase* p0, uint p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool amu(MOBase* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* amv(NativeInterop.exception* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* amw(IHardwareImpl* p0, NativeInterop.NativeBuffer* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int amx(IHardwareImpl* p0, int p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* amy(IHardwareImpl* p0, NativeInterop.NativeBuffer* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int amz(IHardwareImpl* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ana(IHardwareImpl* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool anb(IHardware* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern IFunction* anc(IHardwareImpl* p0, NativeInterop.NativeBuffer* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int anc(IHardwareImpl* p0, NativeInterop.NativeBuffer* p1, NativeInterop.ft* p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ane(DBIO* p0, MOFiltered* p1, SQLVarBinder* p2, uint p3);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ATL.ct* anf(ATL.ct* p0, char* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ang(MOAttribInfo* p0, void* p1, NativeInterop.NativeBuffer* p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int anh(MOAttribInfo* p0, void* p1, NativeInterop.NativeBuffer* p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ang(MOAttribInfo* p0, void* p1, MOAttrib* p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint ani(MOInfo* p0, NativeInterop.NativeBuffer* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* anj(MOInfo* p0, uint p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint ank(MOInfo* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* anl(MOFiltered* p0, NativeInterop.NativeBuffer* p1, uint p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern MOAttrib* anm(MOAttribInfo* p0, void* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool ann(MOInfo* p0, uint p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool amt(MOBase* p0, NativeInterop.NativeBuffer* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool anp(NativeInterop.NativeBuffer* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool anq(NativeInterop.NativeBuffer* p0, NativeInterop.NativeBuffer* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool anr(ManItem* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern OrgInfo* ans(MemoryInfo* p0, MIOp p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ManItem* ant(OrgInfo* p0, int p1, uint p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int anu(VectorCmd* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void anv(NativeInterop.cv* p0, NativeInterop.NativeBuffer* p1, NativeInterop.NativeBuffer* p2, [MarshalAs(UnmanagedType.U1)] bool p3, [MarshalAs(UnmanagedType.U1)] bool p4);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void anw(VectorCmd* p0, int p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern MWLoggerBase* anx(MWLogPool* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int any(VectorCmd* p0, NativeInterop.NativeBuffer* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int vmsMoveFile(NativeInterop.NativeBuffer* p0, NativeInterop.NativeBuffer* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int writeFileContent(NativeInterop.NativeBuffer* p0, NativeInterop.NativeBuffer* p1, sbyte* p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint GetTickCount();

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void anz(VectorCmd* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VectorCmd* aoa(VectorCmd* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int aob(NativeInterop.NativeBuffer* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void resetWorkDir();

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int aoc(int p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* readFileContent(NativeInterop.NativeBuffer* p0, NativeInterop.NativeBuffer* p1, sbyte* p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int aod(DRController* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int aoe(NativeInterop.de* p0, NativeInterop.NativeBuffer* p1, NativeInterop.NativeBuffer* p2, int p3, [MarshalAs(UnmanagedType.U1)] bool p4);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int aof(DRController* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void anw(VectorCmd* p0, NativeInterop.NativeBuffer* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern databaseAccess* aog();

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int getKqDeviceDir(DRController* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* aoh(NativeInterop.NativeBuffer* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern EvInfoExt* alu(EvInfoExt* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* aoi(VectorCmd* p0, NativeInterop.NativeBuffer* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* aoj(VectorCmd* p0, NativeInterop.NativeBuffer* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool aok(NativeInterop.NativeBuffer* p0, sbyte* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.cv* aol(VectorCmd* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool aom(DRController* p0, int p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern MemoryInfo* aon();

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern DoorInfo* aoo(MemoryInfo* p0, MIOp p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern DRController* aop(DoorInfo* p0, NativeInterop.NativeBuffer* p1, int p2, DoorInfo.KEY_MASK p3);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int aoq(DRController* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* aor(DRController* p0, NativeInterop.NativeBuffer* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint aos(NativeInterop.NativeBuffer* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int AfxMessageBox(sbyte* p0, uint p1, uint p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* aot(NativeInterop.NativeBuffer* p0, NativeInterop.NativeBuffer* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aou(IHardware* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aov(IInterfaceContainer* p0, IFunction* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ShellExecuteExA(_SHELLEXECUTEINFOA* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* aow(NativeInterop.NativeBuffer* p0, sbyte* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint getThreadBizId();

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aox(ACE_Thread_Mutex* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ACE_Thread_Mutex* aoy(ACE_Thread_Mutex* p0, sbyte* p1, ACE_mutexattr_t* p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aoz(IInterfaceContainer* p0, IFunction* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint vmsGetPrivateProfileString(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3, uint p4, sbyte* p5);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void apa(ItfDoorStile* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ItfDoorStile* apb(ItfDoorStile* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint vmsGetPrivateProfileInt(sbyte* p0, sbyte* p1, int p2, sbyte* p3);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void apc(IHardware* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool apd(IHardware* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ape(CHardwareMgr* p0, IHardware* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern CHardwareMgr* apf();

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int apg(CHardwareMgr* p0, IHardware* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* translateCode(NativeInterop.NativeBuffer* p0, NativeInterop.NativeBuffer* p1, int p2, NativeInterop.NativeBuffer* p3);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool aph(MOBase* p0, uint p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint api(MOBase* p0, NativeInterop.NativeBuffer* p1, NativeInterop.bg p2, NativeInterop.bg p3);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* apj(NativeInterop.NativeBuffer* p0, NativeInterop.NativeBuffer* p1, NativeInterop.NativeBuffer* p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* apj(NativeInterop.NativeBuffer* p0, NativeInterop.NativeBuffer* p1, sbyte* p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool apk();

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern MOAttribInfo* apl(MOInfo* p0, uint p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int anh(MOAttribInfo* p0, void* p1, MOAttrib* p2);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void apm(MOAttrib* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern MOAttrib* apn(MOAttrib* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.dh* apo(MOInfo* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern MOInfoManager* app();

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern MOInfo* apq(MOInfoManager* p0, NativeInterop.NativeBuffer* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void apr(MOFiltered* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern MOFiltered* aps(MOFiltered* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.v* apt(NativeInterop.v* p0, NativeInterop.NativeBuffer* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.NativeBuffer* apu(MOAttrib* p0, NativeInterop.NativeBuffer* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int apv(NativeInterop.NativeBuffer* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern MWLogPool* apw();

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void apx(MWLogPool* p0, MWLoggerBase* p1);

	/// <summary>
	/// The range and iterator checks in this file report a failed check by calling this. The
	/// statements after each call then run with the same values.
	/// </summary>
	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void _invalid_parameter_noinfo();

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void GetSystemTimeAsFileTime(_FILETIME* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int mkdir(sbyte* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ACE_Time_Value* ala(ACE_Time_Value* p0, _FILETIME* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int unlink(sbyte* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int access(sbyte* p0, int p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.exception* akw(NativeInterop.exception* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeInterop.exception* akw(NativeInterop.exception* p0, sbyte** p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* LocalFree(void* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ATL.ct* apy(ATL.ct* p0, sbyte* p1);

	/// <summary>
	/// MoveUints and MoveUintsBackward pass the same byte count as both the destination size and
	/// the copy length.
	/// </summary>
	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int memmove_s(void* p0, uint p1, void* p2, uint p3);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void apz(ATL.ct* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ATL.dc* aqa(ATL.dc* p0, ATL.IAtlStringMgr* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ATL.IAtlStringMgr* AfxGetStringManager();

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aqb(ATL.dc* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint GetCurrentThreadId();

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxQueryExceptionSize();

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxDetectRethrow(void* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint WaitForSingleObject(void* p0, uint p1);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[DllImport("KQZKNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CloseHandle(void* p0);

	/// <summary>
	/// Fills a two-word native struct. Word 0 gets the result of AfxIsModuleDll, and the word at
	/// offset 4 gets the instance handle truncated to a 32-bit int. InternalDllMain is then called
	/// with reason 1 only if word 0 is nonzero. ShutdownPostDllMain reads both words back, so this
	/// layout must stay as written.
	/// </summary>
	internal static unsafe PostDllMain* InitPostDllMain(PostDllMain* o)
	{
		*((int*)o) = 0;
		*((int*)o) = AfxIsModuleDll();
		HINSTANCE__* ptr = AfxGetInstanceHandleHelper();
		*(int*)((byte*)o + 4) = (int)ptr;
		// The handle is stored whether or not the call is made. ShutdownPostDllMain tests the same
		// flag, so attach and detach calls stay paired.
		if (*((int*)o) != 0)
		{
			InternalDllMain(ptr, 1u, null);
		}
		return (PostDllMain*)o;
	}

	/// <summary>
	/// Sends reason 0 with the handle saved at offset 4, and only when the flag at offset 0 that
	/// gated the attach call is set.
	/// </summary>
	internal unsafe static void ShutdownPostDllMain(PostDllMain* o)
	{
		if (*((int*)o) != 0)
		{
			InternalDllMain((HINSTANCE__*)(*(int*)((byte*)o + 4)), 0u, null);
		}
	}

	/// <summary>
	/// The struct is only passed back; the one effect is RawDllMain with reason 1 and no instance
	/// handle. Unlike AttachRawDllMain, it registers no matching detach.
	/// </summary>
	internal unsafe static PostRawDllMain* InitPostRawDllMain(PostRawDllMain* o)
	{
		RawDllMain(null, 1u, null);
		return (PostRawDllMain*)o;
	}

	/// <summary>
	/// Attach and detach are paired here. Reason 1 is sent now, and DetachRawDllMain is queued with
	/// _atexit_m so reason 0 follows at exit.
	/// </summary>
	internal unsafe static void AttachRawDllMain()
	{
		RawDllMain(null, 1u, null);
		_atexit_m(&DetachRawDllMain);
	}

	internal unsafe static void DetachRawDllMain()
	{
		RawDllMain(null, 0u, null);
	}

	/// <summary>
	/// Returns false only when __native_dllmain_reason is 0 or 1 and __native_vcclrit_reason equals
	/// uint.MaxValue. If __native_dllmain_reason is uint.MaxValue, it returns true at once; a
	/// __native_vcclrit_reason other than uint.MaxValue also gives true. For example, dllmain 1
	/// with vcclrit MaxValue gives false, and dllmain 2 with vcclrit MaxValue gives true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNativeDllMainComplete()
	{
		int num;
		if (__native_dllmain_reason != uint.MaxValue)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		byte b = (byte)num;
		if (b == 0)
		{
			return true;
		}
		int num2;
		if (__native_vcclrit_reason != uint.MaxValue)
		{
			num2 = 1;
		}
		else
		{
			num2 = 0;
		}
		byte b2 = (byte)num2;
		if (b2 != 0)
		{
			return true;
		}
		int num3;
		if ((byte)((__native_dllmain_reason == 1) ? 1 : 0) == 0 && (byte)((__native_dllmain_reason == 0) ? 1 : 0) == 0)
		{
			num3 = 1;
		}
		else
		{
			num3 = 0;
		}
		return (byte)num3 != 0;
	}

	/// <summary>
	/// Ignores the cookie and always returns 0.
	/// </summary>
	internal unsafe static int KeepAliveCallback(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// True when per-process initializers exist but have not run. It is also true when native
	/// initializers exist, have not run, and the native startup state is still __uninitialized.
	/// Once isPerProcessInitialized and isNativeInitialized are both set, or neither kind of
	/// initializer exists, it returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool DefaultDomainNeedsInitialization()
	{
		int num;
		if ((HasPerProcessInitializers() && !isPerProcessInitialized) || (HasNativeInitializers() && !isNativeInitialized && __native_startup_state == __enative_startup_state.__uninitialized))
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	/// <summary>
	/// Each Reset method below writes one field back to its starting value and does nothing else.
	/// None of them takes the lock.
	/// </summary>
	internal static void ResetExitPending()
	{
		exitPending = 0;
	}

	internal static void ResetExitGuard()
	{
		exitGuard = 0;
	}

	internal static void ResetIsInitialized()
	{
		isInitialized = false;
	}

	internal static void ResetShutdownProgress()
	{
		shutdownProgress = b.Progress.State.Start;
	}

	internal static void ResetStartupProgress()
	{
		startupProgress = b.Progress.State.Start;
	}

	internal static void ResetLoadProgress()
	{
		loadProgress = b.Progress.State.Start;
	}

	internal static void ResetExitProgress()
	{
		exitProgress = b.Progress.State.Start;
	}

	/// <summary>
	/// Records this stage's message in the handle before doing any work. A throw from
	/// InitializeNativeAndPerProcess then leaves that message for GetHandleTarget to read.
	/// </summary>
	internal unsafe static void InitializeDefaultDomain(b.LanguageSupport* o)
	{
		SetHandleTarget((NativeHandle*)o, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		InitializeNativeAndPerProcess();
	}

	/// <summary>
	/// Sets its own failure message first, then attaches OnDomainUnload to both ProcessExit and
	/// DomainUnload through AddUnloadHandler.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void RegisterUnloadEvents(b.LanguageSupport* o)
	{
		SetHandleTarget((NativeHandle*)o, "The C++ module failed to load during registration for the unload events.\n");
		AddUnloadHandler(OnDomainUnload);
	}

	/// <summary>
	/// Wrapper that FinishDomainUnload uses. OnDomainUnload calls _app_exit_callback directly
	/// instead.
	/// </summary>
	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Steps run in this order: _exit_callback, then clearing the per-process flag. Only if this
	/// module started the native runtime does _cexit run, after which the startup state returns to
	/// __uninitialized so a later start begins fresh. isNativeInitialized is cleared in every case.
	/// Returns 0 and does not read the cookie.
	/// </summary>
	internal unsafe static int OnProcessExit(void* cookie)
	{
		_exit_callback();
		isPerProcessInitialized = false;
		if (isNativeStartedByModule)
		{
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			isNativeStartedByModule = false;
		}
		isNativeInitialized = false;
		return 0;
	}

	/// <summary>
	/// Acts at most once. It needs exitPending to be nonzero, and it must win the single
	/// Interlocked.Exchange of exitGuard from 0 to 1. A second event, such as ProcessExit after
	/// DomainUnload, returns without lowering initializedDomainCount again.
	/// </summary>
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void OnDomainUnload(object source, EventArgs arguments)
	{
		if (exitPending != 0 && Interlocked.Exchange(ref exitGuard, 1) == 0)
		{
			// The final step runs only when this call drops the shared initializedDomainCount to zero.
			bool flag = Interlocked.Decrement(ref initializedDomainCount) == 0;
			// Runs for the domain that is unloading, before any teardown of the default domain.
			_app_exit_callback();
			if (flag)
			{
				UninitializeDefaultDomain();
			}
		}
	}

	/// <summary>
	/// Undoes a partly loaded domain. It drops the count raised in InitializeLanguageSupport, runs
	/// the exit callback, and tears down the default domain if this was the last domain. If any of
	/// that throws, the new exception and innerException (the load failure, possibly null) are
	/// thrown together as an AggregateException, so neither is lost.
	/// </summary>
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void FinishDomainUnload(b.LanguageSupport* o, Exception innerException)
	{
		try
		{
			bool flag = Interlocked.Decrement(ref initializedDomainCount) == 0;
			RunAppExitCallback();
			if (flag)
			{
				UninitializeDefaultDomain();
			}
		}
		catch (Exception e)
		{
			ThrowCombinedException(innerException, e);
		}
		catch
		{
			// Reached for throws that are not Exception objects, so only the original load failure
			// can be passed on.
			ThrowCombinedException(innerException, null);
		}
	}

	/// <summary>
	/// Runs the load stages for one domain and turns any failure into an InvalidOperationException.
	/// The exception carries the message the handle held when the failure happened. flag tells the
	/// catch blocks whether initializedDomainCount was raised, so FinishDomainUnload undoes the
	/// increment only if it happened.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal unsafe static void InitializeLanguageSupport(b.LanguageSupport* o)
	{
		bool flag = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetHandleTarget((NativeHandle*)o, "The C++ module failed to load.\n");
			// The empty try with the work in its finally is a constrained region. A thread abort
			// cannot cut the finally short, so the increment and flag = true either both happen or
			// neither does.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref initializedDomainCount);
				flag = true;
			}
			// Any exception from this call reaches the catch blocks below with the counter already
			// raised.
			RunInitializationStages(o);
		}
		catch (Exception e)
		{
			if (flag)
			{
				FinishDomainUnload(o, e);
			}
			// If FinishDomainUnload throws, its AggregateException propagates and this line is not
			// reached. Otherwise the message read here is whatever the handle held at the time of
			// the failure.
			string message = GetHandleTarget((NativeHandle*)o);
			ThrowLoadException(message, e);
		}
		catch
		{
			if (flag)
			{
				FinishDomainUnload(o, null);
			}
			string message2 = GetHandleTarget((NativeHandle*)o);
			ThrowLoadException(message2, null);
		}
	}

	/// <summary>
	/// Must run before any SetHandleTarget call on o, because the handle helpers turn the first
	/// word of o back into a GCHandle.
	/// </summary>
	internal unsafe static b.LanguageSupport* CreateLanguageSupport(b.LanguageSupport* o)
	{
		AllocHandle((NativeHandle*)o);
		return o;
	}

	/// <summary>
	/// Frees that handle and zeroes the word. The handle helpers must not be used on o after this.
	/// </summary>
	internal unsafe static void DestroyLanguageSupport(b.LanguageSupport* o)
	{
		FreeHandle((NativeHandle*)o);
	}

	/// <summary>
	/// Allocates a normal GCHandle with no target and stores it as a 32-bit int in the first word
	/// of o. SetHandleTarget attaches the message string later.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static NativeHandle* AllocHandle(NativeHandle* o)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(int*)o = (int)handle;
		return o;
	}

	/// <summary>
	/// Zeroing the word after Free leaves no stale handle value in the native struct.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeHandle(NativeHandle* o)
	{
		nint intPtr = new IntPtr(*(int*)o);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)o = 0;
	}

	/// <summary>
	/// Replaces the handle's target, so only the latest message is kept. Two calls in a row leave
	/// only the second string for GetHandleTarget.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static NativeHandle* SetHandleTarget(NativeHandle* o, string message)
	{
		nint intPtr = new IntPtr(*(int*)o);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = message;
		return o;
	}

	/// <summary>
	/// Casts the target to string, which is the only type stored in this file. Returns null if no
	/// message has been set since AllocHandle.
	/// </summary>
	internal unsafe static string GetHandleTarget(NativeHandle* o)
	{
		nint intPtr = new IntPtr(*(int*)o);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (string)gCHandle.Target;
	}

	/// <summary>
	/// Returns the GCHandle rebuilt from moduleHandleToken, boxed, or null when no token is stored.
	/// Callers must test for null before unboxing.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static ValueType GetModuleHandleValue()
	{
		if (moduleHandleToken != null)
		{
			IntPtr value = new IntPtr(moduleHandleToken);
			return (ValueType)GCHandle.FromIntPtr(value);
		}
		return null;
	}

	/// <summary>
	/// The only test for whether the lock exists is whether GetLockObject returns non-null.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasLockObject()
	{
		int num;
		if (GetLockObject() != null)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	/// <summary>
	/// Creates the lock object only when none exists, resetting moduleHandleToken and lockDepth at
	/// the same time, then counts this call. After two calls lockDepth is 2, and the object
	/// survives until ReleaseLockDepth has been called twice.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void EnsureLockObject()
	{
		if (!HasLockObject())
		{
			object value = new object();
			moduleHandleToken = null;
			SetLockObject(value);
			lockDepth = 0;
		}
		lockDepth++;
	}

	/// <summary>
	/// Enters the monitor only when a lock object exists and reports whether it did. Callers should
	/// call ExitLock only after a true result.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		bool result = false;
		if (HasLockObject())
		{
			Monitor.Enter(GetLockObject());
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Mirrors TryEnterLock. Monitor.Exit throws SynchronizationLockException if the current thread
	/// does not hold the monitor.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ExitLock()
	{
		bool result = false;
		if (HasLockObject())
		{
			Monitor.Exit(GetLockObject());
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Both exit-list initializers use this. They compare the result with true, so a missing lock
	/// object after EnsureLockObject skips their allocation.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EnsureAndCheckLock()
	{
		EnsureLockObject();
		return HasLockObject();
	}

	/// <summary>
	/// Frees the object only when the count reaches exactly 0. Extra calls beyond the matching
	/// EnsureLockObject calls push lockDepth below 0 and free nothing.
	/// </summary>
	[DebuggerStepThrough]
	internal static void ReleaseLockDepth()
	{
		lockDepth--;
		if (lockDepth == 0)
		{
			FreeLockObject();
		}
	}

	/// <summary>
	/// Sets up the module exit list as a 128-byte block of 32 four-byte entries. The begin pointer
	/// is stored encoded, and end equals begin so the list starts empty. Returns 1 after setup and
	/// 0 if the lock check fails. Each call takes one lock reference through EnsureLockObject.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		bool flag = true;
		int result = 0;
		if (EnsureAndCheckLock() == flag)
		{
			// AllocHGlobal throws OutOfMemoryException instead of returning zero, which is why no
			// null check follows.
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			__onexitbegin_m = (delegate*<void>*)_encode_pointer((void*)intPtr);
			__onexitend_m = __onexitbegin_m;
			__exit_list_size_m = 32u;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Same setup as _initatexit_m, but into the _app_domain fields. It returns 1 even when the
	/// lock check fails and nothing was allocated.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		bool flag = true;
		if (EnsureAndCheckLock() == flag)
		{
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			__onexitbegin_app_domain = (delegate*<void>*)_encode_pointer((void*)intPtr);
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32u;
		}
		return 1;
	}

	/// <summary>
	/// The error object's text is kept in a buffer at byte offset 12, and aku turns that buffer
	/// into an sbyte pointer.
	/// </summary>
	internal unsafe static sbyte* GetLogicErrorMessage(NativeInterop.logic_error* o)
	{
		return aku((NativeInterop.NativeBuffer*)((byte*)o + 12));
	}

	/// <summary>
	/// Returns the module that holds b.ThisModule. ResolveFunctionPointer resolves its tokens
	/// within this module.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(b.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// The argument is not a callable pointer. Its value is cast to int and used as a method
	/// metadata token in this module, and the native entry point of the resolved method is
	/// returned. The value must therefore be a token that belongs to this module.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
	{
		RuntimeMethodHandle methodHandle = GetThisModuleHandle().ResolveMethodHandle((int)methodToken);
		nint functionPointer = methodHandle.GetFunctionPointer();
		return (delegate*<void*>)((void*)functionPointer);
	}

	/// <summary>
	/// Queues ModuleExit on the module exit list through _atexit_m.
	/// </summary>
	internal unsafe static void RegisterModuleExit()
	{
		_atexit_m(&ModuleExit);
	}

	internal static uint GetThreadId()
	{
		return GetCurrentThreadId();
	}

	/// <summary>
	/// The first word of o holds the logger pointer. It is passed to apx together with the pool
	/// returned by apw.
	/// </summary>
	internal unsafe static void DeregisterLogger(MWLoggerDeregister* o)
	{
		apx(apw(), (MWLoggerBase*)(*(int*)o));
	}

	/// <summary>
	/// Maps a verify type from 0 to 20 to another code through a fixed table, and several inputs
	/// share an output. For example, 2 and 4 both give 1, and 8, 10 and 14 all give 133. Any value
	/// outside 0 to 20, including negatives, falls to the default 4, the same result as input 1.
	/// </summary>
	internal static int convertVerify(int verifyType)
	{
		switch (verifyType)
		{
		case 0:
			return 7;
		case 1:
			return 4;
		case 2:
			return 1;
		case 3:
			return 2;
		case 4:
			return 1;
		case 5:
			return 6;
		case 6:
			return 5;
		case 7:
			return 3;
		case 8:
			return 133;
		case 9:
			return 134;
		case 10:
			return 133;
		case 11:
			return 131;
		case 12:
			return 135;
		case 13:
			return 135;
		case 14:
			return 133;
		case 15:
			return 16;
		case 16:
			return 148;
		case 17:
			return 146;
		case 18:
			return 145;
		case 19:
			return 149;
		case 20:
			return 150;
		default:
			return 4;
		}
	}

	/// <summary>
	/// Expects a GCHandle already allocated in the word at byte offset 320 of the door object. It
	/// sets that handle's target to a new zkemkeeper.CZKEMClass, replacing any earlier client
	/// without disposing it, and always returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CreateDeviceHandle(CDoorKQZK* o)
	{
		zkemkeeper.CZKEMClass client = new zkemkeeper.CZKEMClass();
		nint intPtr = new IntPtr(*(int*)((byte*)o + 320));
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = client;
		return true;
	}

	//* Cerrar dispositivo.
	internal unsafe static void DisposeDeviceHandle(CDoorKQZK* o)
	{
		// Reads the same offset-320 handle that CreateDeviceHandle fills.
		nint intPtr = new IntPtr(*(int*)((byte*)o + 320));
		GCHandle gCHandle = (GCHandle)intPtr;
		// Dispose runs only if the client implements IDisposable. The handle and its target stay
		// in place either way.
		if (gCHandle.Target is IDisposable disposable)
		{
			disposable.Dispose();
		}
	}

	/// <summary>
	/// True only for function value 13; o is not read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsKeyReaderFunction(CDoorKQZK* o, HW_FUNCTION fun)
	{
		return fun == (HW_FUNCTION)13;
	}

	/// <summary>
	/// Returns reader type 19 for every door object.
	/// </summary>
	internal unsafe static HW_READER_TYPE GetReaderType(CDoorKQZK* o)
	{
		return (HW_READER_TYPE)19;
	}

	/// <summary>
	/// The timeout setting is the int at byte offset 44 of the door object, the same field
	/// SetTimeouts writes.
	/// </summary>
	internal unsafe static int GetTimeouts(CDoorKQZK* o)
	{
		return *(int*)((byte*)o + 44);
	}

	/// <summary>
	/// Stores the new value and returns the old one. With 30 stored, SetTimeouts(o, 50) returns 30,
	/// and GetTimeouts then returns 50.
	/// </summary>
	internal unsafe static int SetTimeouts(CDoorKQZK* o, int timeouts)
	{
		int result = *(int*)((byte*)o + 44);
		*(int*)((byte*)o + 44) = timeouts;
		return result;
	}

	/// <summary>
	/// Constant 8, whatever o is.
	/// </summary>
	internal unsafe static int GetFixedLimit(CDoorKQZK* o)
	{
		return 8;
	}

	/// <summary>
	/// Applies akt to the buffer at offset 4 of the pair and leaves the first four bytes alone.
	/// </summary>
	internal unsafe static void DestroyStringPair(NativeInterop.da* o)
	{
		akt((NativeInterop.NativeBuffer*)((byte*)o + 4));
	}

	/// <summary>
	/// Delegates to AssignMap with both maps viewed as ci, and returns o so assignments can be
	/// chained.
	/// </summary>
	[SpecialName]
	internal unsafe static NativeInterop.cw* AssignDoorMap(NativeInterop.cw* o, NativeInterop.cw* p)
	{
		AssignMap((NativeInterop.ci*)o, (NativeInterop.ci*)p);
		return (NativeInterop.cw*)o;
	}

	/// <summary>
	/// Allocates an 8-byte object and runs InitRegisterKqzkRwAll on it. The flag pattern frees the
	/// block only if initialization throws. On success the block is kept and no pointer to it is
	/// stored here. A null allocation returns without doing anything.
	/// </summary>
	internal unsafe static void __load_hardware_module()
	{
		REGISTER_KQZK_RW_ALL* ptr = (REGISTER_KQZK_RW_ALL*)@new(8u);
		bool flag = false;
		try
		{
			if (ptr == null)
			{
				flag = true;
				return;
			}
			InitRegisterKqzkRwAll(ptr);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr);
			}
		}
	}

	/// <summary>
	/// A vector of 28-byte buffers keeps an owner word at offset 0 and its first-element pointer at
	/// offset 12. The last-element pointer is at 16 and the capacity end at 20. The iterator
	/// written to p gets the owner word and the first pointer. A first pointer above the last one
	/// is reported through _invalid_parameter_noinfo.
	/// </summary>
	internal unsafe static NativeInterop.bg* GetVectorBegin(NativeInterop.cv* o, NativeInterop.bg* p)
	{
		NativeInterop.NativeBuffer* ptr = (NativeInterop.NativeBuffer*)(*(int*)((byte*)o + 12));
		*(int*)p = 0;
		if ((uint)((nuint)(nint)ptr) > (uint)(*(int*)((byte*)o + 16)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)p = *(int*)o;
		*(int*)((byte*)p + 4) = (int)ptr;
		return (NativeInterop.bg*)p;
	}

	/// <summary>
	/// Same layout and ordering check as GetVectorBegin, but the iterator points at the last
	/// pointer, taken from offset 16.
	/// </summary>
	internal unsafe static NativeInterop.bg* GetVectorEnd(NativeInterop.cv* o, NativeInterop.bg* p)
	{
		NativeInterop.NativeBuffer* ptr = (NativeInterop.NativeBuffer*)(*(int*)((byte*)o + 16));
		*(int*)p = 0;
		if ((uint)(*(int*)((byte*)o + 12)) > (uint)((nuint)(nint)ptr))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)p = *(int*)o;
		*(int*)((byte*)p + 4) = (int)ptr;
		return (NativeInterop.bg*)p;
	}

	/// <summary>
	/// Counts elements as (last - first) / 28. For first 0x1000 and last 0x1038 that is 56 / 28 =
	/// 2, so the result is false. Equal pointers give 0 and true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEmptyVector(NativeInterop.cv* o)
	{
		return (int)((*(int*)((byte*)o + 16) - *(int*)((byte*)o + 12)) / 28) == 0;
	}

	/// <summary>
	/// Element _Pos sits at first + _Pos * 28. With 3 elements, _Pos 2 gives first + 56. Any _Pos
	/// of 3 or more calls _invalid_parameter_noinfo before the address is computed.
	/// </summary>
	internal unsafe static NativeInterop.NativeBuffer* GetElementAt(NativeInterop.cv* o, uint _Pos)
	{
		if (_Pos >= (uint)((*(int*)((byte*)o + 16) - *(int*)((byte*)o + 12)) / 28))
		{
			_invalid_parameter_noinfo();
		}
		return (NativeInterop.NativeBuffer*)((int)(_Pos * 28) + *(int*)((byte*)o + 12));
	}

	/// <summary>
	/// An iterator here is an owner word at offset 0 and a position at offset 4. Both iterators
	/// must share a non-null owner, or _invalid_parameter_noinfo is called. The result then
	/// compares only the positions.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorsDiffer(NativeInterop.cf* o, NativeInterop.cf* _Right)
	{
		uint num = (uint)(*(int*)o);
		int num2;
		if (num == 0)
		{
			num2 = 0;
		}
		else
		{
			num2 = 1;
		}
		if ((byte)num2 == 0 || (byte)((int)num == *(int*)_Right ? 1 : 0) == 0)
		{
			_invalid_parameter_noinfo();
		}
		return (byte)((byte)((*(int*)((byte*)o + 4) != *(int*)((byte*)_Right + 4)) ? 1 : 0)) != 0;
	}

	/// <summary>
	/// Forwards to the NativeBuffer overload of amt with the attribute name and the flag unchanged.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsAttribNull(DoorDevice* o, NativeInterop.NativeBuffer* name, [MarshalAs(UnmanagedType.U1)] bool nul)
	{
		return amt((MOBase*)o, name, nul);
	}

	/// <summary>
	/// Allocates 128 bytes for the copy and fills it with CopyDoorDevice. If the copy throws, the
	/// block is freed before the exception leaves. A null allocation returns null instead of
	/// throwing.
	/// </summary>
	internal unsafe static MOBase* CloneDoorDevice(DoorDevice* o)
	{
		DoorDevice* intPtr = (DoorDevice*)@new(128u);
		bool flag = false;
		DoorDevice* result;
		try
		{
			if (intPtr != null)
			{
				result = CopyDoorDevice(intPtr, o);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)intPtr);
			}
		}
		return (MOBase*)result;
	}

	/// <summary>
	/// Both SetTableAttribs overloads, and the SetBaseTableAttribs pair below, have empty bodies,
	/// so calls to them leave the device unchanged.
	/// </summary>
	internal unsafe static void SetTableAttribs(DoorDevice* o, sbyte* table, NativeInterop.cv* attribs)
	{
	}

	internal unsafe static void SetTableAttribs(DoorDevice* o, sbyte* table, NativeInterop.cu* attribs, [MarshalAs(UnmanagedType.U1)] bool deleted)
	{
	}

	/// <summary>
	/// Always null, so callers must cope with a null attribute list.
	/// </summary>
	internal unsafe static NativeInterop.cu* GetNullAttribs(DoorDevice* o)
	{
		return null;
	}

	/// <summary>
	/// Writes only what WriteDoorDeviceBase writes for the base part of the device.
	/// </summary>
	internal unsafe static void WriteDoorDevice(DoorDevice* o, NativeInterop.v* os)
	{
		WriteDoorDeviceBase((DoorDeviceBase*)o, os);
	}

	internal unsafe static void SetBaseTableAttribs(DoorDeviceBase* o, sbyte* table, NativeInterop.cu* attribs, [MarshalAs(UnmanagedType.U1)] bool deleted)
	{
	}

	internal unsafe static void SetBaseTableAttribs(DoorDeviceBase* o, sbyte* table, NativeInterop.cv* attribs)
	{
	}

	/// <summary>
	/// Null for every device, like GetNullAttribs.
	/// </summary>
	internal unsafe static NativeInterop.cu* GetBaseNullAttribs(DoorDeviceBase* o)
	{
		return null;
	}

	/// <summary>
	/// Ignores o and returns the key info from alt.
	/// </summary>
	internal unsafe static TableKeyInfo* GetTableKeyInfo(DoorDeviceBase* o)
	{
		return alt();
	}

	/// <summary>
	/// Releases the GCHandle in the first word of the root and zeroes that word. The client is not
	/// disposed here, and GetDeviceClient must not be called on the root afterwards.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeDeviceClient(DeviceClientRoot* o)
	{
		nint intPtr = new IntPtr(*(int*)o);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)o = 0;
	}

	/// <summary>
	/// The cast throws InvalidCastException if the handle's target is not a zkemkeeper.CZKEMClass.
	/// A null target gives null.
	/// </summary>
	internal unsafe static zkemkeeper.CZKEMClass GetDeviceClient(DeviceClientRoot* o)
	{
		nint intPtr = new IntPtr(*(int*)o);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (zkemkeeper.CZKEMClass)gCHandle.Target;
	}

	/// <summary>
	/// Same owner-then-position check as the cf overload, applied to ci const_iterators.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorsDiffer(NativeInterop.ci.const_iterator* o, NativeInterop.ci.const_iterator* _Right)
	{
		uint num = (uint)(*(int*)o);
		int num2;
		if (num == 0)
		{
			num2 = 0;
		}
		else
		{
			num2 = 1;
		}
		if ((byte)num2 == 0 || (byte)((int)num == *(int*)_Right ? 1 : 0) == 0)
		{
			_invalid_parameter_noinfo();
		}
		return (byte)((byte)((*(int*)((byte*)o + 4) != *(int*)((byte*)_Right + 4)) ? 1 : 0)) != 0;
	}

	/// <summary>
	/// Same owner-then-position check, applied to df iterators.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorsDiffer(NativeInterop.de.df* o, NativeInterop.de.df* _Right)
	{
		uint num = (uint)(*(int*)o);
		int num2;
		if (num == 0)
		{
			num2 = 0;
		}
		else
		{
			num2 = 1;
		}
		if ((byte)num2 == 0 || (byte)((int)num == *(int*)_Right ? 1 : 0) == 0)
		{
			_invalid_parameter_noinfo();
		}
		return (byte)((byte)((*(int*)((byte*)o + 4) != *(int*)((byte*)_Right + 4)) ? 1 : 0)) != 0;
	}

	/// <summary>
	/// Each FreeProxy overload deletes the block whose address is in the first word of o. That word
	/// is left unchanged.
	/// </summary>
	internal unsafe static void FreeProxy(NativeInterop.ds* o)
	{
		delete((void*)(*(int*)o));
	}

	internal unsafe static void FreeProxy(NativeInterop.dt* o)
	{
		delete((void*)(*(int*)o));
	}

	internal unsafe static void FreeProxy(NativeInterop.dv* o)
	{
		delete((void*)(*(int*)o));
	}

	internal unsafe static void FreeProxy(NativeInterop.dw* o)
	{
		delete((void*)(*(int*)o));
	}

	/// <summary>
	/// An entry holds a pair at offset 4, and the pair's buffer is at offset 4 within it, so akt
	/// receives o + 8.
	/// </summary>
	internal unsafe static void DestroyStringEntry(NativeInterop.dx* o)
	{
		NativeInterop.da* ptr = (NativeInterop.da*)((byte*)o + 4);
		akt((NativeInterop.NativeBuffer*)((byte*)ptr + 4));
	}

	internal unsafe static void FreeProxy(NativeInterop.dy* o)
	{
		delete((void*)(*(int*)o));
	}

	internal unsafe static void FreeProxy(NativeInterop.dz* o)
	{
		delete((void*)(*(int*)o));
	}

	/// <summary>
	/// Applies akt to each 28-byte element from _First up to but not including _Last. No memory is
	/// freed. The gap must be a whole number of elements, because the loop stops only when the
	/// pointer equals _Last exactly. A 56-byte gap calls akt twice.
	/// </summary>
	internal unsafe static void DestroyRange(NativeInterop.cv* o, NativeInterop.NativeBuffer* _First, NativeInterop.NativeBuffer* _Last)
	{
		NativeInterop.NativeBuffer* ptr = _First;
		if (ptr != _Last)
		{
			do
			{
				akt(ptr);
				ptr = (NativeInterop.NativeBuffer*)((byte*)ptr + 28);
			}
			while (ptr != _Last);
		}
	}

	/// <summary>
	/// Runs akt on every element, frees the storage block, then zeroes first, last and end so the
	/// vector reads as empty. A null first pointer skips the cleanup, but the three fields are
	/// still zeroed.
	/// </summary>
	internal unsafe static void ClearVector(NativeInterop.cv* o)
	{
		NativeInterop.NativeBuffer* ptr = (NativeInterop.NativeBuffer*)(*(int*)((byte*)o + 12));
		if (ptr != null)
		{
			NativeInterop.NativeBuffer* ptr2 = (NativeInterop.NativeBuffer*)(*(int*)((byte*)o + 16));
			NativeInterop.NativeBuffer* ptr3 = ptr;
			if (ptr3 != ptr2)
			{
				do
				{
					akt(ptr3);
					ptr3 = (NativeInterop.NativeBuffer*)((byte*)ptr3 + 28);
				}
				while (ptr3 != ptr2);
			}
			delete((void*)(*(int*)((byte*)o + 12)));
		}
		*(int*)((byte*)o + 12) = 0;
		*(int*)((byte*)o + 16) = 0;
		*(int*)((byte*)o + 20) = 0;
	}

	/// <summary>
	/// The size argument is ignored. Every Deallocate overload only calls delete on the pointer.
	/// </summary>
	internal unsafe static void Deallocate(NativeInterop.NativeRecord* o, NativeInterop.NativeBuffer* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static NativeInterop.dt* CreateContainerProxy(NativeInterop.dt* o, NativeInterop.NativeRecord* _Al)
	{
		void* intPtr = @new(4u);
		NativeInterop._Aux_cont* ptr = (NativeInterop._Aux_cont*)intPtr;
		bool flag = false;
		NativeInterop._Aux_cont* result;
		try
		{
			if (intPtr != null)
			{
				*(int*)intPtr = (int)o;
				result = (NativeInterop._Aux_cont*)intPtr;
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, intPtr);
			}
		}
		*(int*)o = (int)result;
		return (NativeInterop.dt*)o;
	}

	/// <summary>
	/// Reads the element pointer at offset 24 of the container and checks it against offset 28. It
	/// then builds a 12-byte iterator: the owner word from offset 0, that pointer at 4, and 0 at 8.
	/// </summary>
	internal unsafe static NativeInterop.cn* GetDequeBegin(NativeInterop.dj* o, NativeInterop.cn* p)
	{
		NativeInterop.NativeBuffer* ptr = (NativeInterop.NativeBuffer*)(*(int*)((byte*)o + 12 + 12));
		if ((uint)((nuint)(nint)ptr) > (uint)(*(int*)((byte*)o + 12 + 16)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)p = 0;
		*(int*)((byte*)p + 4) = (int)ptr;
		*(int*)((byte*)p + 8) = 0;
		if (o == null)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)p = *(int*)o;
		return (NativeInterop.cn*)p;
	}

	internal unsafe static void FreeProxy(NativeInterop.ef* o)
	{
		delete((void*)(*(int*)o));
	}

	/// <summary>
	/// Plain int comparison of the two keys; o is unused. Equal keys give false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLess(NativeInterop.cs* o, int* _Left, int* _Right)
	{
		return (byte)((*_Left < *_Right) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Node layout for these trees: left child at 0, parent at 4, right child at 8, and the stored
	/// value, whose first field is the int key, from offset 12.
	/// </summary>
	internal unsafe static int* GetNodeKey(NativeInterop.eb._Node* _Pnode)
	{
		return (int*)((byte*)_Pnode + 12);
	}

	/// <summary>
	/// Copies the owner word from offset 0 of the tree and the node pointer held at offset 24 into
	/// a two-word iterator.
	/// </summary>
	internal unsafe static NativeInterop.cg.iterator* GetTreeBegin(NativeInterop.cg* o, NativeInterop.cg.iterator* p)
	{
		*(int*)((byte*)p + 4) = *(int*)((byte*)o + 24);
		*(int*)p = *(int*)o;
		return (NativeInterop.cg.iterator*)p;
	}

	/// <summary>
	/// Deletes a whole subtree while looping, not recursing, down the left side. For each node on
	/// the left spine it recurses into the right child, steps to the left child, then deletes the
	/// node. It stops at a node whose nil byte at 21 is set, so the sentinel is never deleted.
	/// Recursion depth equals the number of right steps on a path.
	/// </summary>
	internal unsafe static void EraseSubtree(NativeInterop.cg* o, NativeInterop.eb._Node* _Rootnode)
	{
		NativeInterop.eb._Node* ptr = _Rootnode;
		if (*((sbyte*)_Rootnode + 21) == 0)
		{
			do
			{
				EraseSubtree(o, (NativeInterop.eb._Node*)(*(int*)((byte*)ptr + 8)));
				// The left child is read before the node is deleted, because the node's memory is
				// gone afterwards.
				ptr = (NativeInterop.eb._Node*)(*(int*)ptr);
				delete((void*)_Rootnode);
				_Rootnode = ptr;
			}
			while (*((sbyte*)ptr + 21) == 0);
		}
	}

	/// <summary>
	/// The head node is the pointer at offset 24. Its right slot at offset 8 is returned as the
	/// rightmost-node slot.
	/// </summary>
	internal unsafe static NativeInterop.eb._Node** GetTreeRightmost(NativeInterop.cg* o)
	{
		return (NativeInterop.eb._Node**)(*(int*)((byte*)o + 24) + 8);
	}

	/// <summary>
	/// The root is kept in the head node's parent slot, at offset 4.
	/// </summary>
	internal unsafe static NativeInterop.eb._Node** GetTreeRoot(NativeInterop.cg* o)
	{
		return (NativeInterop.eb._Node**)(*(int*)((byte*)o + 24) + 4);
	}

	internal unsafe static int* GetNodeKey(NativeInterop.ed._Node* _Pnode)
	{
		return (int*)((byte*)_Pnode + 12);
	}

	internal unsafe static NativeInterop.ch.iterator* GetTreeBegin(NativeInterop.ch* o, NativeInterop.ch.iterator* p)
	{
		*(int*)((byte*)p + 4) = *(int*)((byte*)o + 24);
		*(int*)p = *(int*)o;
		return (NativeInterop.ch.iterator*)p;
	}

	/// <summary>
	/// Same owner check as IteratorsDiffer, but returns true when the positions match.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorsEqual(NativeInterop.cg.const_iterator* o, NativeInterop.cg.const_iterator* _Right)
	{
		uint num = (uint)(*(int*)o);
		int num2;
		if (num == 0)
		{
			num2 = 0;
		}
		else
		{
			num2 = 1;
		}
		if ((byte)num2 == 0 || (byte)((int)num == *(int*)_Right ? 1 : 0) == 0)
		{
			_invalid_parameter_noinfo();
		}
		return (byte)(*(int*)((byte*)o + 4) == *(int*)((byte*)_Right + 4) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Returns the node pointer from the iterator's second word, without any check.
	/// </summary>
	internal unsafe static NativeInterop.eb._Node* GetIteratorNode(NativeInterop.cg.const_iterator* o)
	{
		return (NativeInterop.eb._Node*)(*(int*)((byte*)o + 4));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorsEqual(NativeInterop.ch.const_iterator* o, NativeInterop.ch.const_iterator* _Right)
	{
		uint num = (uint)(*(int*)o);
		int num2;
		if (num == 0)
		{
			num2 = 0;
		}
		else
		{
			num2 = 1;
		}
		if ((byte)num2 == 0 || (byte)((int)num == *(int*)_Right ? 1 : 0) == 0)
		{
			_invalid_parameter_noinfo();
		}
		return (byte)(*(int*)((byte*)o + 4) == *(int*)((byte*)_Right + 4) ? 1 : 0) != 0;
	}

	internal unsafe static NativeInterop.ed._Node* GetIteratorNode(NativeInterop.ch.const_iterator* o)
	{
		return (NativeInterop.ed._Node*)(*(int*)((byte*)o + 4));
	}

	internal unsafe static void FreeProxy(NativeInterop.en* o)
	{
		delete((void*)(*(int*)o));
	}

	internal unsafe static void FreeProxy(NativeInterop.eo* o)
	{
		delete((void*)(*(int*)o));
	}

	internal unsafe static void Deallocate(NativeInterop.eq* o, NativeInterop.ea._Node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Same begin logic as GetVectorBegin, for a vector of uint that keeps its pointers at offsets
	/// 12, 16 and 20 too.
	/// </summary>
	internal unsafe static NativeInterop.co* GetUintBegin(NativeInterop.eg* o, NativeInterop.co* p)
	{
		NativeInterop.NativeBuffer* ptr = (NativeInterop.NativeBuffer*)(*(int*)((byte*)o + 12));
		*(int*)p = 0;
		if ((uint)((nuint)(nint)ptr) > (uint)(*(int*)((byte*)o + 16)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)p = *(int*)o;
		*(int*)((byte*)p + 4) = (int)ptr;
		return (NativeInterop.co*)p;
	}

	/// <summary>
	/// Clears the three pointers first, so the vector is valid and empty even on the paths that
	/// fail. Zero capacity returns false without allocating. Above 1073741823, ThrowVectorTooLong
	/// is called, since 1073741823 * 4 = 4294967292 is the largest whole-uint byte count that fits
	/// in 32 bits. Otherwise first and last point at the new block and end = first + capacity * 4:
	/// capacity 10 puts end at first + 40 with no elements in use.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AllocateStorage(NativeInterop.eg* o, uint _Capacity)
	{
		*(int*)((byte*)o + 12) = 0;
		*(int*)((byte*)o + 16) = 0;
		*(int*)((byte*)o + 20) = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (1073741823 < _Capacity)
		{
			ThrowVectorTooLong();
		}
		uint* ptr = AllocateUints((NativeInterop.NativeCell*)((byte*)o + 8), _Capacity);
		*(int*)((byte*)o + 12) = (int)ptr;
		*(int*)((byte*)o + 16) = (int)ptr;
		*(int*)((byte*)o + 20) = (int)((int)_Capacity * 4 + (nint)ptr);
		return true;
	}

	/// <summary>
	/// Frees the block, if there is one, and zeroes first, last and end. Unlike ClearVector it
	/// needs no per-element cleanup, because the elements are uints.
	/// </summary>
	internal unsafe static void ReleaseStorage(NativeInterop.eg* o)
	{
		NativeInterop.NativeBuffer* ptr = (NativeInterop.NativeBuffer*)(*(int*)((byte*)o + 12));
		if (ptr != null)
		{
			delete((void*)ptr);
		}
		*(int*)((byte*)o + 12) = 0;
		*(int*)((byte*)o + 16) = 0;
		*(int*)((byte*)o + 20) = 0;
	}

	/// <summary>
	/// Each node type keeps its nil byte right after its color byte. The pairs are 20/21 here,
	/// 1112/1113 for ec, 48/49 for ed, and 44/45 for ee and ep.
	/// </summary>
	internal unsafe static sbyte* GetIsNil(NativeInterop.eb._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 21);
	}

	internal unsafe static NativeInterop.eb._Node** GetLeft(NativeInterop.eb._Node* _Pnode)
	{
		return (NativeInterop.eb._Node**)_Pnode;
	}

	internal unsafe static NativeInterop.eb._Node** GetParent(NativeInterop.eb._Node* _Pnode)
	{
		return (NativeInterop.eb._Node**)((byte*)_Pnode + 4);
	}

	internal unsafe static NativeInterop.eb._Node** GetRight(NativeInterop.eb._Node* _Pnode)
	{
		return (NativeInterop.eb._Node**)((byte*)_Pnode + 8);
	}

	/// <summary>
	/// The key is the first int of the stored value.
	/// </summary>
	internal unsafe static int* GetValueKey(NativeInterop.eh* _Val)
	{
		return (int*)_Val;
	}

	internal unsafe static void Deallocate(NativeInterop.eu* o, NativeInterop.eb._Node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static sbyte* GetIsNil(NativeInterop.ec._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 1113);
	}

	internal unsafe static NativeInterop.ec._Node** GetLeft(NativeInterop.ec._Node* _Pnode)
	{
		return (NativeInterop.ec._Node**)_Pnode;
	}

	internal unsafe static NativeInterop.ec._Node** GetParent(NativeInterop.ec._Node* _Pnode)
	{
		return (NativeInterop.ec._Node**)((byte*)_Pnode + 4);
	}

	internal unsafe static NativeInterop.ec._Node** GetRight(NativeInterop.ec._Node* _Pnode)
	{
		return (NativeInterop.ec._Node**)((byte*)_Pnode + 8);
	}

	internal unsafe static NativeInterop.ec._Node** GetTreeRoot(NativeInterop.ci* o)
	{
		return (NativeInterop.ec._Node**)(*(int*)((byte*)o + 24) + 4);
	}

	internal unsafe static void Deallocate(NativeInterop.ev* o, NativeInterop.ec._Node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static sbyte* GetIsNil(NativeInterop.ed._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 49);
	}

	internal unsafe static NativeInterop.ed._Node** GetLeft(NativeInterop.ed._Node* _Pnode)
	{
		return (NativeInterop.ed._Node**)_Pnode;
	}

	internal unsafe static NativeInterop.ed._Node** GetParent(NativeInterop.ed._Node* _Pnode)
	{
		return (NativeInterop.ed._Node**)((byte*)_Pnode + 4);
	}

	internal unsafe static NativeInterop.ed._Node** GetRight(NativeInterop.ed._Node* _Pnode)
	{
		return (NativeInterop.ed._Node**)((byte*)_Pnode + 8);
	}

	internal unsafe static NativeInterop.ed._Node** GetTreeRightmost(NativeInterop.ch* o)
	{
		return (NativeInterop.ed._Node**)(*(int*)((byte*)o + 24) + 8);
	}

	internal unsafe static int* GetValueKey(NativeInterop.dx* _Val)
	{
		return (int*)_Val;
	}

	internal unsafe static void Deallocate(NativeInterop.ex* o, NativeInterop.ed._Node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static sbyte* GetIsNil(NativeInterop.ee._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 45);
	}

	internal unsafe static NativeInterop.ee._Node** GetLeft(NativeInterop.ee._Node* _Pnode)
	{
		return (NativeInterop.ee._Node**)_Pnode;
	}

	internal unsafe static NativeInterop.ee._Node** GetParent(NativeInterop.ee._Node* _Pnode)
	{
		return (NativeInterop.ee._Node**)((byte*)_Pnode + 4);
	}

	internal unsafe static NativeInterop.ee._Node** GetRight(NativeInterop.ee._Node* _Pnode)
	{
		return (NativeInterop.ee._Node**)((byte*)_Pnode + 8);
	}

	internal unsafe static NativeInterop.ee._Node** GetTreeRoot(NativeInterop.cj* o)
	{
		return (NativeInterop.ee._Node**)(*(int*)((byte*)o + 24) + 4);
	}

	internal unsafe static void Deallocate(NativeInterop.ey* o, NativeInterop.ee._Node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Moves o in place with MoveToNext and returns the same pointer, as a prefix increment does.
	/// </summary>
	internal unsafe static NativeInterop.cg.const_iterator* IncrementIterator(NativeInterop.cg.const_iterator* o)
	{
		MoveToNext(o);
		return (NativeInterop.cg.const_iterator*)o;
	}

	/// <summary>
	/// Moves o in place with MoveToPrevious and returns the same pointer.
	/// </summary>
	internal unsafe static NativeInterop.cg.const_iterator* DecrementIterator(NativeInterop.cg.const_iterator* o)
	{
		MoveToPrevious(o);
		return (NativeInterop.cg.const_iterator*)o;
	}

	internal unsafe static NativeInterop.ch.const_iterator* IncrementIterator(NativeInterop.ch.const_iterator* o)
	{
		MoveToNext(o);
		return (NativeInterop.ch.const_iterator*)o;
	}

	internal unsafe static NativeInterop.ch.const_iterator* DecrementIterator(NativeInterop.ch.const_iterator* o)
	{
		MoveToPrevious(o);
		return (NativeInterop.ch.const_iterator*)o;
	}

	/// <summary>
	/// Builds the same iterator as GetDequeBegin, then advances it by the count at offset 8 through
	/// AdvanceQueueIterator. A count of 5 moves it five steps. A count of 0 leaves it where
	/// GetDequeBegin would.
	/// </summary>
	internal unsafe static NativeInterop.cn* GetDequeEnd(NativeInterop.dj* o, NativeInterop.cn* p)
	{
		NativeInterop.NativeBuffer* ptr = (NativeInterop.NativeBuffer*)(*(int*)((byte*)o + 12 + 12));
		if ((uint)((nuint)(nint)ptr) > (uint)(*(int*)((byte*)o + 12 + 16)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)p = 0;
		*(int*)((byte*)p + 4) = (int)ptr;
		*(int*)((byte*)p + 8) = 0;
		if (o == null)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)p = *(int*)o;
		// The count is read as unsigned, so only a nonzero value triggers the advance.
		uint num = (uint)(*(int*)((byte*)o + 8));
		if (0 < num)
		{
			AdvanceQueueIterator((NativeInterop.ck*)p, (int)num);
		}
		return (NativeInterop.cn*)p;
	}

	internal unsafe static void Deallocate(NativeInterop.NativeCell* o, uint* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static NativeInterop.ep._Node** GetLeft(NativeInterop.ep._Node* _Pnode)
	{
		return (NativeInterop.ep._Node**)_Pnode;
	}

	internal unsafe static NativeInterop.ep._Node** GetParent(NativeInterop.ep._Node* _Pnode)
	{
		return (NativeInterop.ep._Node**)((byte*)_Pnode + 4);
	}

	internal unsafe static NativeInterop.ep._Node** GetRight(NativeInterop.ep._Node* _Pnode)
	{
		return (NativeInterop.ep._Node**)((byte*)_Pnode + 8);
	}

	internal unsafe static void Deallocate(NativeInterop.ez* o, NativeInterop.ep._Node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static sbyte* GetColor(NativeInterop.eb._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 20);
	}

	internal unsafe static sbyte* GetColor(NativeInterop.ec._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 1112);
	}

	/// <summary>
	/// Same left-spine walk as the eb version, with the nil byte at 1113. Before each node is
	/// deleted, amm runs on the DRController at offset 8 of the entry at node offset 16, that is
	/// node + 24.
	/// </summary>
	internal unsafe static void EraseSubtree(NativeInterop.ci* o, NativeInterop.ec._Node* _Rootnode)
	{
		NativeInterop.ec._Node* ptr = _Rootnode;
		if (*((sbyte*)_Rootnode + 1113) == 0)
		{
			do
			{
				EraseSubtree(o, (NativeInterop.ec._Node*)(*(int*)((byte*)ptr + 8)));
				ptr = (NativeInterop.ec._Node*)(*(int*)ptr);
				NativeInterop.dq* ptr2 = (NativeInterop.dq*)((byte*)_Rootnode + 16);
				amm((DRController*)((byte*)ptr2 + 8));
				delete((void*)_Rootnode);
				_Rootnode = ptr;
			}
			while (*((sbyte*)ptr + 1113) == 0);
		}
	}

	internal unsafe static sbyte* GetColor(NativeInterop.ed._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 48);
	}

	internal unsafe static NativeInterop.ed._Node** GetTreeRoot(NativeInterop.ch* o)
	{
		return (NativeInterop.ed._Node**)(*(int*)((byte*)o + 24) + 4);
	}

	internal unsafe static sbyte* GetColor(NativeInterop.ee._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 44);
	}

	/// <summary>
	/// Same walk, with the nil byte at 45. Before each delete, akt runs on the buffer at offset 4
	/// of the value at node + 12, that is node + 16.
	/// </summary>
	internal unsafe static void EraseSubtree(NativeInterop.cj* o, NativeInterop.ee._Node* _Rootnode)
	{
		NativeInterop.ee._Node* ptr = _Rootnode;
		if (*((sbyte*)_Rootnode + 45) == 0)
		{
			do
			{
				EraseSubtree(o, (NativeInterop.ee._Node*)(*(int*)((byte*)ptr + 8)));
				ptr = (NativeInterop.ee._Node*)(*(int*)ptr);
				NativeInterop.fa* ptr2 = (NativeInterop.fa*)((byte*)_Rootnode + 12);
				akt((NativeInterop.NativeBuffer*)((byte*)ptr2 + 4));
				delete((void*)_Rootnode);
				_Rootnode = ptr;
			}
			while (*((sbyte*)ptr + 45) == 0);
		}
	}

	/// <summary>
	/// End iterator for the uint vector. It takes the last pointer from offset 16 after checking
	/// that first does not exceed it.
	/// </summary>
	internal unsafe static NativeInterop.co* GetUintEnd(NativeInterop.eg* o, NativeInterop.co* p)
	{
		NativeInterop.NativeBuffer* ptr = (NativeInterop.NativeBuffer*)(*(int*)((byte*)o + 16));
		*(int*)p = 0;
		if ((uint)(*(int*)((byte*)o + 12)) > (uint)((nuint)(nint)ptr))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)p = *(int*)o;
		*(int*)((byte*)p + 4) = (int)ptr;
		return (NativeInterop.co*)p;
	}

	internal unsafe static sbyte* GetIsNil(NativeInterop.ep._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 45);
	}

	internal unsafe static NativeInterop.ep._Node** GetTreeRoot(NativeInterop.cl* o)
	{
		return (NativeInterop.ep._Node**)(*(int*)((byte*)o + 24) + 4);
	}

	/// <summary>
	/// Cleans the value inside one node without freeing the node. It applies amm to node + 24, the
	/// same step EraseSubtree takes before delete.
	/// </summary>
	internal unsafe static void DestroyNodeValue(NativeInterop.ev* o, NativeInterop.ec._Node* _Ptr)
	{
		NativeInterop.dq* ptr = (NativeInterop.dq*)((byte*)_Ptr + 16);
		amm((DRController*)((byte*)ptr + 8));
	}

	/// <summary>
	/// Nil byte at 49. The value at node + 12 holds a pair at +4 whose buffer sits at +4 within it,
	/// so akt receives node + 20 before each delete.
	/// </summary>
	internal unsafe static void EraseSubtree(NativeInterop.ch* o, NativeInterop.ed._Node* _Rootnode)
	{
		NativeInterop.ed._Node* ptr = _Rootnode;
		if (*((sbyte*)_Rootnode + 49) == 0)
		{
			do
			{
				EraseSubtree(o, (NativeInterop.ed._Node*)(*(int*)((byte*)ptr + 8)));
				ptr = (NativeInterop.ed._Node*)(*(int*)ptr);
				NativeInterop.dx* ptr2 = (NativeInterop.dx*)((byte*)_Rootnode + 12);
				NativeInterop.da* ptr3 = (NativeInterop.da*)((byte*)ptr2 + 4);
				akt((NativeInterop.NativeBuffer*)((byte*)ptr3 + 4));
				delete((void*)_Rootnode);
				_Rootnode = ptr;
			}
			while (*((sbyte*)ptr + 49) == 0);
		}
	}

	/// <summary>
	/// Same node + 20 cleanup as the ch EraseSubtree, without freeing the node.
	/// </summary>
	internal unsafe static void DestroyNodeValue(NativeInterop.ex* o, NativeInterop.ed._Node* _Ptr)
	{
		NativeInterop.dx* ptr = (NativeInterop.dx*)((byte*)_Ptr + 12);
		NativeInterop.da* ptr2 = (NativeInterop.da*)((byte*)ptr + 4);
		akt((NativeInterop.NativeBuffer*)((byte*)ptr2 + 4));
	}

	/// <summary>
	/// Cleans the buffer at node + 16, as the cj EraseSubtree does, without freeing the node.
	/// </summary>
	internal unsafe static void DestroyNodeValue(NativeInterop.ey* o, NativeInterop.ee._Node* _Ptr)
	{
		NativeInterop.fa* ptr = (NativeInterop.fa*)((byte*)_Ptr + 12);
		akt((NativeInterop.NativeBuffer*)((byte*)ptr + 4));
	}

	/// <summary>
	/// The DRController sits at offset 8 of a door entry.
	/// </summary>
	internal unsafe static void DestroyDoorEntry(NativeInterop.dq* o)
	{
		amm((DRController*)((byte*)o + 8));
	}

	internal unsafe static sbyte* GetColor(NativeInterop.ep._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 44);
	}

	/// <summary>
	/// Nil byte at 45. akt runs on the buffer at node + 16 before each delete.
	/// </summary>
	internal unsafe static void EraseSubtree(NativeInterop.cl* o, NativeInterop.ep._Node* _Rootnode)
	{
		NativeInterop.ep._Node* ptr = _Rootnode;
		if (*((sbyte*)_Rootnode + 45) == 0)
		{
			do
			{
				EraseSubtree(o, (NativeInterop.ep._Node*)(*(int*)((byte*)ptr + 8)));
				ptr = (NativeInterop.ep._Node*)(*(int*)ptr);
				NativeInterop.el* ptr2 = (NativeInterop.el*)((byte*)_Rootnode + 12);
				akt((NativeInterop.NativeBuffer*)((byte*)ptr2 + 4));
				delete((void*)_Rootnode);
				_Rootnode = ptr;
			}
			while (*((sbyte*)ptr + 45) == 0);
		}
	}

	/// <summary>
	/// Cleans the buffer at node + 16 without freeing the node, matching the cl EraseSubtree.
	/// </summary>
	internal unsafe static void DestroyNodeValue(NativeInterop.ez* o, NativeInterop.ep._Node* _Ptr)
	{
		NativeInterop.el* ptr = (NativeInterop.el*)((byte*)_Ptr + 12);
		akt((NativeInterop.NativeBuffer*)((byte*)ptr + 4));
	}

	/// <summary>
	/// A name entry keeps its buffer at offset 4.
	/// </summary>
	internal unsafe static void DestroyNameEntry(NativeInterop.el* o)
	{
		akt((NativeInterop.NativeBuffer*)((byte*)o + 4));
	}

	/// <summary>
	/// Writes *_Val into _Count consecutive uints starting at _Ptr and returns the slot after the
	/// last one. A count of 3 returns _Ptr + 12. A count of 0 writes nothing and returns _Ptr.
	/// </summary>
	internal unsafe static uint* FillUints(NativeInterop.eg* o, uint* _Ptr, uint _Count, uint* _Val)
	{
		NativeInterop.NativeBuffer* ptr;
		uint num = _Count;
		NativeInterop.NativeBuffer* ptr2 = (ptr = (NativeInterop.NativeBuffer*)_Ptr);
		if (_Count > 0)
		{
			do
			{
				*(int*)ptr = *(int*)_Val;
				num--;
				ptr = (NativeInterop.NativeBuffer*)((byte*)ptr + 4);
			}
			while (num > 0);
		}
		return (uint*)((int)(_Count * 4) + (int)ptr2);
	}

	/// <summary>
	/// The word at offset 4 is -1 once the guard no longer owns the mutex. It is set to -1 before
	/// alj releases the mutex at offset 0, so a second call sees -1 and does nothing.
	/// </summary>
	internal unsafe static void ReleaseGuard(ACE_Guard* o)
	{
		if (*(int*)((byte*)o + 4) != -1)
		{
			*(int*)((byte*)o + 4) = -1;
			alj((ACE_Thread_Mutex*)(*(int*)o));
		}
	}

	/// <summary>
	/// Counts devices by the size of the map at byte offset 28 of the container.
	/// </summary>
	internal unsafe static int GetDeviceCount(DeviceContainer* o)
	{
		return GetMapSize((DeviceMap*)((byte*)o + 28));
	}

	/// <summary>
	/// Calls amc for each 28-byte element from _First to _Last, pairing it with the slot at the
	/// same distance from _Dest. Returns the slot after the last one written. Three elements copied
	/// to D return D + 84, and an empty range returns _Dest.
	/// </summary>
	internal unsafe static NativeInterop.NativeBuffer* CopyForward(NativeInterop.NativeBuffer* _First, NativeInterop.NativeBuffer* _Last, NativeInterop.NativeBuffer* _Dest)
	{
		NativeInterop.NativeBuffer* result = (NativeInterop.NativeBuffer*)(((nint)_Last - (nint)_First) / 28 * 28 + (nint)_Dest);
		NativeInterop.NativeBuffer* ptr;
		if ((NativeInterop.NativeBuffer*)((nint)_First) != (NativeInterop.NativeBuffer*)((nint)_Last))
		{
			// ptr2 is the distance from source to destination, so ptr2 + ptr is the destination
			// slot for the current element.
			NativeInterop.NativeBuffer* ptr2 = (NativeInterop.NativeBuffer*)((nint)_Dest - (nint)_First);
			ptr = _First;
			do
			{
				amc((NativeInterop.NativeBuffer*)((nint)ptr2 + (nint)ptr), ptr);
				ptr = (NativeInterop.NativeBuffer*)((byte*)ptr + 28);
			}
			while (ptr != _Last);
		}
		return result;
	}

	/// <summary>
	/// Here _Dest is the end of the destination. Elements are handled from _Last down to _First
	/// with amr, and the start of the written range is returned. Three elements ending at D give D
	/// - 84.
	/// </summary>
	internal unsafe static NativeInterop.NativeBuffer* CopyBackward(NativeInterop.NativeBuffer* _First, NativeInterop.NativeBuffer* _Last, NativeInterop.NativeBuffer* _Dest)
	{
		NativeInterop.NativeBuffer* result = (NativeInterop.NativeBuffer*)((nint)_Dest - ((nint)_Last - (nint)_First) / 28 * 28);
		NativeInterop.NativeBuffer* ptr;
		if (_First != _Last)
		{
			NativeInterop.NativeBuffer* ptr2 = (NativeInterop.NativeBuffer*)((nint)_Dest - (nint)_Last);
			ptr = _Last;
			do
			{
				ptr = (NativeInterop.NativeBuffer*)((byte*)ptr - 28);
				amr((NativeInterop.NativeBuffer*)((nint)ptr2 + (nint)ptr), ptr);
			}
			while (ptr != _First);
		}
		return result;
	}

	/// <summary>
	/// Swapping a byte with itself is skipped.
	/// </summary>
	internal unsafe static void SwapBytes(sbyte* _Left, sbyte* _Right)
	{
		if (_Left != _Right)
		{
			sbyte b = *_Left;
			*_Left = *_Right;
			*_Right = b;
		}
	}

	/// <summary>
	/// Copies _Last - _First uints to _Ptr with memmove_s and returns _Ptr plus the bytes copied.
	/// Five uints move 20 bytes and return _Ptr + 20. memmove_s handles overlapping ranges. The eg
	/// argument is not used.
	/// </summary>
	internal unsafe static uint* MoveUints(NativeInterop.eg* o, uint* _First, uint* _Last, uint* _Ptr)
	{
		int num = (int)(((nint)_Last - (nint)_First) / 4);
		int num2 = num * 4;
		nint result = num2 + (nint)_Ptr;
		if (num > 0)
		{
			memmove_s(_Ptr, (uint)num2, _First, (uint)num2);
		}
		return (uint*)result;
	}

	/// <summary>
	/// _Dest marks the end of the target, so the copy starts at _Dest minus the byte count, and
	/// that start is returned. An empty range returns _Dest.
	/// </summary>
	internal unsafe static uint* MoveUintsBackward(uint* _First, uint* _Last, uint* _Dest)
	{
		int num = (int)(((nint)_Last - (nint)_First) / 4);
		int num2 = num * 4;
		uint* ptr = (uint*)((nint)_Dest - num2);
		if (num > 0)
		{
			memmove_s(ptr, (uint)num2, _First, (uint)num2);
		}
		return ptr;
	}

	/// <summary>
	/// Constructs a copy of _Val in place at _Ptr through aks. A null _Ptr does nothing.
	/// </summary>
	internal unsafe static void ConstructCopy(NativeInterop.NativeRecord* o, NativeInterop.NativeBuffer* _Ptr, NativeInterop.NativeBuffer* _Val)
	{
		NativeInterop.NativeBuffer* ptr = _Ptr;
		void* ptr2 = _Ptr;
		bool flag = false;
		try
		{
			if ((NativeInterop.NativeBuffer*)((nint)ptr) != null)
			{
				aks((NativeInterop.NativeBuffer*)((nint)ptr), _Val);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, ptr2);
			}
		}
	}

	/// <summary>
	/// Empty body, so a call to this two-argument overload has no effect.
	/// </summary>
	internal unsafe static void delete(void* o, void* p)
	{
	}

	/// <summary>
	/// Always returns 0.
	/// </summary>
	internal static int _AfxInitManaged()
	{
		return 0;
	}
}
