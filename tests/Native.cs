using System.Runtime.InteropServices;
using System.Text;

// The host's side of the native stand-in, and 28-byte strings laid out as the module reads them.
internal static unsafe class Native
{
	[DllImport("KQZKNative")]
	internal static extern int HardwareMgrCount(CHardwareMgr* manager);

	[DllImport("KQZKNative")]
	internal static extern MWLoggerBase* LogPoolLastRemoved(MWLogPool* pool);

	[DllImport("KQZKNative")]
	internal static extern int DRControllerLive();

	[DllImport("KQZKNative")]
	internal static extern NativeInterop.v* OutputStreamNew();

	[DllImport("KQZKNative")]
	internal static extern byte* OutputStreamData(NativeInterop.v* stream, out int size);

	/// <summary>An empty string (capacity 15) at s, or one holding text, inline or behind a pointer word.</summary>
	internal static NativeInterop.NativeBuffer* InitString(NativeInterop.NativeBuffer* s, string text = "")
	{
		byte[] bytes = Encoding.ASCII.GetBytes(text);
		byte* data = (byte*)s + 4;
		*(int*)((byte*)s + 24) = 15;
		if (bytes.Length > 15)
		{
			data = (byte*)Module1.@new((uint)bytes.Length + 1);
			*(int*)((byte*)s + 4) = (int)data;
			*(int*)((byte*)s + 24) = bytes.Length;
		}
		Marshal.Copy(bytes, 0, (System.IntPtr)data, bytes.Length);
		data[bytes.Length] = 0;
		*(int*)((byte*)s + 20) = bytes.Length;
		return s;
	}

	internal static string Text(NativeInterop.NativeBuffer* s)
	{
		return new string(Module1.aku(s));
	}
}
