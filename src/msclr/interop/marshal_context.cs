/*
 * Ties the lifetime of native string memory to managed disposal. marshal_context keeps a list of
 * objects and disposes each IDisposable entry when it is disposed. NativeUnicodeString copies a
 * string into unmanaged memory and hands its address to the caller. NativeAnsiString releases its
 * buffer with DeleteArray. NativeBuffer is a 24-byte native layout with copy-construct and
 * destruct helpers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr.interop
{
	internal class context_node_base
	{
		public static bool _Needs_Context = true;
	}
	internal class marshal_context : IDisposable
	{
		/// <summary>
		/// CleanUp walks this list in insertion order and skips entries that are not IDisposable.
		/// </summary>
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

		public marshal_context()
		{
		}

		private void CleanUp()
		{
			LinkedList<object>.Enumerator enumerator = _clean_up_list.GetEnumerator();
			while (enumerator.MoveNext())
			{
				if (enumerator.Current is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				CleanUp();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	internal partial class NativeAnsiString : context_node_base, IDisposable
	{
		private unsafe sbyte* _ptr;

		private unsafe void FreeString()
		{
			DeleteArray(_ptr);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				DeleteArray(_ptr);
				// Nulled after freeing so the field no longer holds the released address.
				_ptr = null;
				return;
			}
			FreeString();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	internal class NativeUnicodeString : context_node_base, IDisposable
	{
		private IntPtr _ip;

		/// <summary>
		/// The address written into *_to_object stays valid only until this object is disposed,
		/// because FreeString releases it.
		/// </summary>
		public unsafe NativeUnicodeString(char** _to_object, string _from_object)
		{
			_ip = Marshal.StringToHGlobalUni(_from_object);
			*_to_object = (char*)_ip;
		}

		private void FreeString()
		{
			// The IntPtr.Zero check and reset make a repeated free do nothing.
			if (_ip != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(_ip);
				_ip = IntPtr.Zero;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			FreeString();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

namespace std
{
	[NativeCppClass]
	[UnsafeValueType]
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal partial struct NativeBuffer
	{
		/// <summary>
		/// Zeroes the ints at offsets 16 and 20 before calling Tidy and Assign.
		/// </summary>
		[SpecialName]
		public static unsafe void CopyConstruct(NativeBuffer* target, NativeBuffer* source)
		{
			*(int*)((nint)target + 16) = 0;
			*(int*)((nint)target + 20) = 0;
			Tidy(target, false, 0u);
			Assign(target, source, 0u, uint.MaxValue);
		}

		[SpecialName]
		public static unsafe void Destruct(NativeBuffer* buffer)
		{
			Tidy(buffer, true, 0u);
		}
	}
}
