// Module1's start and stop, the driver's registrar, and the container and record helpers that
// Module1.cs calls. Pointers live in 4-byte words, as in the rest of the module.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using EbNode = NativeInterop.eb._Node;
using EcNode = NativeInterop.ec._Node;
using EdNode = NativeInterop.ed._Node;

internal partial class Module1
{
	internal enum __enative_startup_state
	{
		__uninitialized,
		__initializing,
		__initialized
	}

	/// <summary>The number of app domains that have run the start.</summary>
	[FixedAddressValueType]
	internal static int initializedDomainCount;
	/// <summary>The per-process step is done.</summary>
	[FixedAddressValueType]
	internal static bool isPerProcessInitialized;
	/// <summary>The native step is done.</summary>
	[FixedAddressValueType]
	internal static bool isNativeInitialized;
	/// <summary>This start did the native step, so OnProcessExit ends it.</summary>
	[FixedAddressValueType]
	internal static bool isNativeStartedByModule;
	[FixedAddressValueType]
	internal static __enative_startup_state __native_startup_state;
	[FixedAddressValueType]
	internal static uint __native_dllmain_reason = uint.MaxValue;
	[FixedAddressValueType]
	internal static uint __native_vcclrit_reason = uint.MaxValue;
	/// <summary>
	/// The process exit list: its room in 4-byte words, and its encoded begin and end. Like the
	/// app-domain list, the entries are kept as void* (Mono cannot load a delegate*&lt;void&gt;*).
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_m;
	[FixedAddressValueType]
	internal static unsafe void* __onexitbegin_m;
	[FixedAddressValueType]
	internal static unsafe void* __onexitend_m;
	[FixedAddressValueType]
	internal static PostDllMain postDllMain;

	/// <summary>
	/// The module's start: the runtime runs it on the host's first call into the module.
	/// </summary>
	unsafe static Module1()
	{
		b.LanguageSupport languageSupport;
		CreateLanguageSupport(&languageSupport);
		try
		{
			InitializeLanguageSupport(&languageSupport);
		}
		finally
		{
			DestroyLanguageSupport(&languageSupport);
		}
	}

	internal unsafe static void RunInitializationStages(b.LanguageSupport* o)
	{
		InitializeDefaultDomain(o);
		_initatexit_app_domain();
		exitPending = 1;
		RegisterUnloadEvents(o);
	}

	internal unsafe static void InitializeNativeAndPerProcess()
	{
		if (!DefaultDomainNeedsInitialization())
		{
			return;
		}
		if (HasNativeInitializers() && !isNativeInitialized && __native_startup_state == __enative_startup_state.__uninitialized)
		{
			// The native half runs its own initializers on load; nothing of it is left to run here.
			__native_startup_state = __enative_startup_state.__initializing;
			__native_startup_state = __enative_startup_state.__initialized;
			isNativeStartedByModule = true;
			isNativeInitialized = true;
		}
		if (HasPerProcessInitializers() && !isPerProcessInitialized)
		{
			_initatexit_m();
			fixed (PostDllMain* p = &postDllMain)
			{
				InitPostDllMain(p);
			}
			RegisterModuleExit();
			AttachRawDllMain();
			__load_hardware_module();
			isPerProcessInitialized = true;
		}
	}

	internal unsafe static void UninitializeDefaultDomain()
	{
		OnProcessExit(null);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasPerProcessInitializers()
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasNativeInitializers()
	{
		return true;
	}

	internal unsafe static void SetLockObject(object value)
	{
		moduleHandleToken = (void*)GCHandle.ToIntPtr(GCHandle.Alloc(value));
	}

	internal static object GetLockObject()
	{
		ValueType handle = GetModuleHandleValue();
		return handle == null ? null : ((GCHandle)handle).Target;
	}

	internal unsafe static void FreeLockObject()
	{
		GCHandle.FromIntPtr(new IntPtr(moduleHandleToken)).Free();
		moduleHandleToken = null;
	}

	/// <summary>
	/// Appends func to the process exit list. __exit_list_size_m is the list's room in 4-byte words
	/// (the 32-bit layout of _initatexit_m); an entry takes the size of a pointer on this process.
	/// </summary>
	internal unsafe static void _atexit_m(delegate*<void> func)
	{
		bool locked = TryEnterLock();
		try
		{
			void** begin = (void**)_decode_pointer(__onexitbegin_m);
			void** end = (void**)_decode_pointer(__onexitend_m);
			if ((byte*)(end + 1) > (byte*)begin + __exit_list_size_m * 4)
			{
				__exit_list_size_m *= 2;
				void** moved = (void**)Marshal.ReAllocHGlobal((IntPtr)begin, (IntPtr)(__exit_list_size_m * 4));
				end = moved + (end - begin);
				__onexitbegin_m = _encode_pointer(moved);
			}
			*end = _encode_pointer(func);
			__onexitend_m = _encode_pointer(end + 1);
		}
		finally
		{
			if (locked)
			{
				ExitLock();
			}
		}
	}

	internal unsafe static void _exit_callback()
	{
		RunExitList(ref __onexitbegin_m, ref __onexitend_m);
	}

	internal unsafe static void _app_exit_callback()
	{
		RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain);
	}

	/// <summary>
	/// Runs an exit list last-in first-out, frees it and drops the lock level that its
	/// allocation took. A list that was never allocated is left alone.
	/// </summary>
	private unsafe static void RunExitList(ref void* encodedBegin, ref void* encodedEnd)
	{
		if (encodedBegin == null)
		{
			return;
		}
		void** begin = (void**)_decode_pointer(encodedBegin);
		void** end = (void**)_decode_pointer(encodedEnd);
		while (end > begin)
		{
			((delegate*<void>)_decode_pointer(*--end))();
		}
		Marshal.FreeHGlobal((IntPtr)begin);
		encodedBegin = null;
		encodedEnd = null;
		ReleaseLockDepth();
	}

	internal unsafe static void ModuleExit()
	{
		fixed (PostDllMain* p = &postDllMain)
		{
			ShutdownPostDllMain(p);
		}
	}

	/// <summary>The driver's registrar: registers itself, as IHardware, with the hardware manager.</summary>
	internal unsafe static REGISTER_KQZK_RW_ALL* InitRegisterKqzkRwAll(REGISTER_KQZK_RW_ALL* o)
	{
		apg(apf(), (IHardware*)o);
		return o;
	}

	/// <summary>Allocates _Count 4-byte slots; a failed allocation throws, as the C++ new does.</summary>
	internal unsafe static uint* AllocateUints(NativeInterop.NativeCell* o, uint _Count)
	{
		uint* slots = (uint*)@new(_Count * 4);
		if (slots == null)
		{
			throw new OutOfMemoryException();
		}
		return slots;
	}

	internal static void ThrowVectorTooLong()
	{
		throw new OverflowException("vector<T> too long");
	}

	/// <summary>Advances a queue iterator by n elements: its index word is at offset 8.</summary>
	internal unsafe static NativeInterop.ck* AdvanceQueueIterator(NativeInterop.ck* o, int n)
	{
		*(int*)((byte*)o + 8) += n;
		return o;
	}

	/// <summary>
	/// ++ on a tree iterator: the next node in order. The head node stands for end, and stepping
	/// past it is an invalid parameter.
	/// </summary>
	internal unsafe static void MoveToNext(NativeInterop.cg.const_iterator* o)
	{
		EbNode* node = GetIteratorNode(o);
		if (*GetIsNil(node) != 0)
		{
			_invalid_parameter_noinfo();
		}
		else if (*GetIsNil((EbNode*)*(int*)GetRight(node)) == 0)
		{
			node = (EbNode*)*(int*)GetRight(node);
			while (*GetIsNil((EbNode*)*(int*)GetLeft(node)) == 0)
			{
				node = (EbNode*)*(int*)GetLeft(node);
			}
		}
		else
		{
			EbNode* parent;
			while (*GetIsNil(parent = (EbNode*)*(int*)GetParent(node)) == 0 && node == (EbNode*)*(int*)GetRight(parent))
			{
				node = parent;
			}
			node = parent;
		}
		*(int*)((byte*)o + 4) = (int)node;
	}

	/// <summary>
	/// -- on a tree iterator: end steps to the rightmost node; stepping before the first node is an
	/// invalid parameter.
	/// </summary>
	internal unsafe static void MoveToPrevious(NativeInterop.cg.const_iterator* o)
	{
		EbNode* node = GetIteratorNode(o);
		if (*GetIsNil(node) != 0)
		{
			node = (EbNode*)*(int*)GetRight(node);
		}
		else if (*GetIsNil((EbNode*)*(int*)GetLeft(node)) == 0)
		{
			node = (EbNode*)*(int*)GetLeft(node);
			while (*GetIsNil((EbNode*)*(int*)GetRight(node)) == 0)
			{
				node = (EbNode*)*(int*)GetRight(node);
			}
		}
		else
		{
			EbNode* parent;
			while (*GetIsNil(parent = (EbNode*)*(int*)GetParent(node)) == 0 && node == (EbNode*)*(int*)GetLeft(parent))
			{
				node = parent;
			}
			node = parent;
		}
		if (*GetIsNil(node) != 0)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)((byte*)o + 4) = (int)node;
	}

	/// <summary>++ on a tree iterator, as MoveToNext, for the ch tree.</summary>
	internal unsafe static void MoveToNext(NativeInterop.ch.const_iterator* o)
	{
		EdNode* node = GetIteratorNode(o);
		if (*GetIsNil(node) != 0)
		{
			_invalid_parameter_noinfo();
		}
		else if (*GetIsNil((EdNode*)*(int*)GetRight(node)) == 0)
		{
			node = (EdNode*)*(int*)GetRight(node);
			while (*GetIsNil((EdNode*)*(int*)GetLeft(node)) == 0)
			{
				node = (EdNode*)*(int*)GetLeft(node);
			}
		}
		else
		{
			EdNode* parent;
			while (*GetIsNil(parent = (EdNode*)*(int*)GetParent(node)) == 0 && node == (EdNode*)*(int*)GetRight(parent))
			{
				node = parent;
			}
			node = parent;
		}
		*(int*)((byte*)o + 4) = (int)node;
	}

	/// <summary>-- on a tree iterator, as MoveToPrevious, for the ch tree.</summary>
	internal unsafe static void MoveToPrevious(NativeInterop.ch.const_iterator* o)
	{
		EdNode* node = GetIteratorNode(o);
		if (*GetIsNil(node) != 0)
		{
			node = (EdNode*)*(int*)GetRight(node);
		}
		else if (*GetIsNil((EdNode*)*(int*)GetLeft(node)) == 0)
		{
			node = (EdNode*)*(int*)GetLeft(node);
			while (*GetIsNil((EdNode*)*(int*)GetRight(node)) == 0)
			{
				node = (EdNode*)*(int*)GetRight(node);
			}
		}
		else
		{
			EdNode* parent;
			while (*GetIsNil(parent = (EdNode*)*(int*)GetParent(node)) == 0 && node == (EdNode*)*(int*)GetLeft(parent))
			{
				node = parent;
			}
			node = parent;
		}
		if (*GetIsNil(node) != 0)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)((byte*)o + 4) = (int)node;
	}

	/// <summary>
	/// Map assignment: unless both are the same map, the target's nodes are erased (their
	/// controllers destroyed) and the source's are copied, with the head's links and the count.
	/// </summary>
	internal unsafe static NativeInterop.ci* AssignMap(NativeInterop.ci* o, NativeInterop.ci* p)
	{
		if (o != p)
		{
			EcNode* head = (EcNode*)*(int*)((byte*)o + 24);
			EraseSubtree(o, (EcNode*)*(int*)GetTreeRoot(o));
			EcNode* root = CopyDoorNodes((EcNode*)*(int*)GetTreeRoot(p), head, head);
			EcNode* leftmost = root;
			EcNode* rightmost = root;
			if (*GetIsNil(root) == 0)
			{
				while (*GetIsNil((EcNode*)*(int*)GetLeft(leftmost)) == 0)
				{
					leftmost = (EcNode*)*(int*)GetLeft(leftmost);
				}
				while (*GetIsNil((EcNode*)*(int*)GetRight(rightmost)) == 0)
				{
					rightmost = (EcNode*)*(int*)GetRight(rightmost);
				}
			}
			*(int*)GetParent(head) = (int)root;
			*(int*)GetLeft(head) = (int)leftmost;
			*(int*)GetRight(head) = (int)rightmost;
			*(int*)((byte*)o + 28) = *(int*)((byte*)p + 28);
		}
		return o;
	}

	/// <summary>
	/// Copies a subtree of door map nodes under parent: the key and the door entry's leading words
	/// as they are, the entry's controller (node offset 24) with its copy constructor. A nil child
	/// becomes the target's head.
	/// </summary>
	private unsafe static EcNode* CopyDoorNodes(EcNode* source, EcNode* parent, EcNode* head)
	{
		if (*GetIsNil(source) != 0)
		{
			return head;
		}
		EcNode* node = (EcNode*)@new(1116u);
		Buffer.MemoryCopy((byte*)source + 12, (byte*)node + 12, 12, 12);
		alv((DRController*)((byte*)node + 24), (DRController*)((byte*)source + 24));
		*GetColor(node) = *GetColor(source);
		*GetIsNil(node) = 0;
		*(int*)GetParent(node) = (int)parent;
		*(int*)GetLeft(node) = (int)CopyDoorNodes((EcNode*)*(int*)GetLeft(source), node, head);
		*(int*)GetRight(node) = (int)CopyDoorNodes((EcNode*)*(int*)GetRight(source), node, head);
		return node;
	}

	/// <summary>The element count, in the word after the container's head word.</summary>
	internal unsafe static int GetMapSize(DeviceMap* o)
	{
		return *(int*)((byte*)o + 28);
	}

	/// <summary>Copy-constructs the door device record into o and returns it.</summary>
	internal unsafe static DoorDevice* CopyDoorDevice(DoorDevice* o, DoorDevice* p)
	{
		*o = *p;
		return o;
	}

	/// <summary>Writes the whole door device record to the stream's buffer.</summary>
	internal unsafe static void WriteDoorDeviceBase(DoorDeviceBase* o, NativeInterop.v* os)
	{
		amq(amg((NativeInterop.w*)os), (sbyte*)o, sizeof(DoorDevice));
	}
}
