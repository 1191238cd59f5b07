// Replacement for the C++ runtime pieces that the compiled assembly called natively: delete[] for NativeAnsiString, and MSVC std::string's _Tidy and assign on NativeBuffer's 24-byte layout.
using System;
using System.Runtime.InteropServices;

namespace msclr.interop
{
	internal partial class NativeAnsiString
	{
		private static unsafe void DeleteArray(void* ptr)
		{
			Marshal.FreeHGlobal((IntPtr)ptr);
		}
	}
}

namespace std
{
	internal partial struct NativeBuffer
	{
		private static unsafe void Tidy(NativeBuffer* buffer, bool built, uint new_size)
		{
			byte* bytes = (byte*)buffer;
			if (built && *(uint*)(bytes + 20) >= 16)
			{
				byte* heap = *(byte**)bytes;
				Buffer.MemoryCopy(heap, bytes, 16, new_size);
				Marshal.FreeHGlobal((IntPtr)heap);
			}
			*(uint*)(bytes + 20) = 15;
			*(uint*)(bytes + 16) = new_size;
			bytes[new_size] = 0;
		}

		private static unsafe void Assign(NativeBuffer* target, NativeBuffer* source, uint offset, uint count)
		{
			byte* from = (byte*)source;
			if (*(uint*)(from + 20) >= 16)
			{
				from = *(byte**)from;
			}
			// Unlike std::string::assign, which throws out_of_range when offset exceeds the source
			// size, this stub makes no such check.
			uint size = Math.Min(count, *(uint*)((byte*)source + 16) - offset);
			byte* to = (byte*)target;
			if (size >= 16)
			{
				to = (byte*)Marshal.AllocHGlobal((int)size + 1);
				*(byte**)target = to;
				*(uint*)((byte*)target + 20) = size;
			}
			Buffer.MemoryCopy(from + offset, to, size + 1, size);
			to[size] = 0;
			*(uint*)((byte*)target + 16) = size;
		}
	}
}
