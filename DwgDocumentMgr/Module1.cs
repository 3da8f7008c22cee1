/*
 * Gathers the native plumbing used by this part of the program into one static class. It holds
 * static fields pinned at fixed addresses, imports from kernel32 and the Visual C++ runtime DLLs
 * (msvcp140, vcruntime140, ucrtbase), and wraps NativeMemory allocation behind several entry
 * points. Most of the file is helpers for three vectors of 8-byte pointers, whose elements are
 * _ErrorMessage*, _GdtObject* and _GdtAnnotationAttribute*. In those helpers, a storage, proxy or
 * base pointer is reinterpreted in place as an allocator, handle or element table, so no data
 * moves. Element counts come from a byte distance shifted right by 3. Allocations clamp an
 * oversized byte count and pick a path by size: 4096 bytes and up, smaller but nonzero, or zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps this static field at one address for the life of the AppDomain,
    /// so native code can hold a pointer to it and the runtime will not relocate it. Every static
    /// field below carries the same attribute for the same reason.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ExitCode;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static global::ProgressReporting.Progress PrimaryProgress;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static global::ProgressReporting.Progress SecondaryProgress;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ActiveCount;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool IsInitialized;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static global::ProgressReporting.Progress TertiaryProgress;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static global::ProgressReporting.Progress QuaternaryProgress;

    /// <summary>
    /// Holds a pointer to an array of parameterless unmanaged function pointers, typed with the C#
    /// function-pointer syntax delegate*&lt;void&gt;; its partner field __onexitbegin_app_domain
    /// below has the same type.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate *<void>* __onexitend_app_domain;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* ExitListHandle;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ExitListCount;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate *<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Reverses a kernel32 EncodePointer encoding. A value passed here must have been produced by
    /// EncodePointer in this same process, or the result is not a usable pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [global::System.Runtime.ConstrainedExecution.ReliabilityContract(global::System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, global::System.Runtime.ConstrainedExecution.Cer.Success)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    [global::System.Security.SecurityCritical]
    public static extern unsafe void* DecodePointer(void* _Ptr);

    /// <summary>
    /// Encodes a pointer with a per-process value through kernel32; only DecodePointer in the same
    /// process turns the result back into the original pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [global::System.Runtime.ConstrainedExecution.ReliabilityContract(global::System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, global::System.Runtime.ConstrainedExecution.Cer.Success)]
    [global::System.Security.SecurityCritical]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* EncodePointer(void* _Ptr);

    /// <summary>
    /// Allocates with NativeMemory.Alloc, which throws OutOfMemoryException instead of returning
    /// null when the request cannot be met. The ulong size is narrowed to nuint, which on a 64-bit
    /// process keeps every value.
    /// </summary>
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void* AllocateNativeMemory(ulong size)
    {
        return global::System.Runtime.InteropServices.NativeMemory.Alloc((nuint)size);
    }

    /// <summary>
    /// Releases a block obtained from NativeMemory.Alloc. The allocation helpers in this class all
    /// go through NativeMemory.Alloc, so their blocks must come back through this or another
    /// NativeMemory.Free call, not a C runtime free.
    /// </summary>
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void FreeNativeMemory(void* memory)
    {
        global::System.Runtime.InteropServices.NativeMemory.Free(memory);
    }

    /// <summary>
    /// Converts UTF-16 text to a multibyte code page. When multiByteCount is 0 the call writes
    /// nothing and returns the byte count the output needs. With SetLastError set,
    /// Marshal.GetLastWin32Error reports why a zero return failed.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int WideCharToMultiByte(uint codePage, uint flags, char* wideCharStr, int wideCharCount, sbyte* multiByteStr, int multiByteCount, sbyte* defaultChar, int* usedDefaultChar);

    /// <summary>
    /// Copies the std::exception_ptr at source into destination through the C++ runtime, which
    /// keeps the shared exception's reference count in step.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ExceptionPtrCopy(void* destination, void* source);

    /// <summary>
    /// Releases the std::exception_ptr at exceptionPtr through the C++ runtime; DestroyExceptionPtr
    /// below calls this.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ExceptionPtrDestroy(void* exceptionPtr);

    /// <summary>
    /// The size argument is accepted but not passed on, because NativeMemory.Free needs only the
    /// pointer.
    /// </summary>
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void FreeNativeMemorySized(void* memory, ulong size)
    {
        global::System.Runtime.InteropServices.NativeMemory.Free(memory);
    }

    /// <summary>
    /// Same release as FreeNativeMemorySized: the block goes to NativeMemory.Free and size is
    /// ignored.
    /// </summary>
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void delete(void* memory, ulong size)
    {
        global::System.Runtime.InteropServices.NativeMemory.Free(memory);
    }

    /// <summary>
    /// Frees the message data held by a std::exception data block in the C++ runtime.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_destroy(__std_exception_data* data);

    /// <summary>
    /// Copies std::exception message data from source to destination through the C++ runtime.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_copy(__std_exception_data* source, __std_exception_data* destination);

    [global::System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeNarrowBuffer(sbyte* buffer);

    /// <summary>
    /// Raises a native C++ exception carrying exceptionObject, described by throwInfo; control does
    /// not come back from a successful throw.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* exceptionObject, _s__ThrowInfo* throwInfo);

    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* exceptionObject, int rethrow);

    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* exceptionPointers);

    /// <summary>
    /// These vcruntime140 imports belong to the C++ runtime's exception-handling machinery; they
    /// take raw exception-pointer blocks and storage as void* and return int status codes.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);

    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* exceptionPointers, void* type, int adjectives, void* handler);

    /// <summary>
    /// A second NativeMemory.Alloc wrapper. AllocateRaw, AllocateErrorMessages, AllocateGdtObjects
    /// and AllocateBytesOrHeap use it for their requests smaller than 4096 bytes.
    /// </summary>
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void* AllocateBytes(ulong size)
    {
        return global::System.Runtime.InteropServices.NativeMemory.Alloc((nuint)size);
    }

    /// <summary>
    /// The C runtime's invalid-parameter report; it ends the process and does not return to the
    /// caller.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    /// <summary>
    /// The C runtime memmove, imported from vcruntime140. It copies count bytes and still gives a
    /// correct result when the source and destination ranges overlap.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* destination, void* source, ulong count);

    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// Runs the C runtime's exit-time cleanup without ending the process.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    /// <summary>
    /// Blocks the calling thread for at least the given number of milliseconds.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint milliseconds);

    /// <summary>
    /// The C runtime abort, which ends the process abnormally.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    /// <summary>
    /// Sets up the C runtime's stack-buffer cookie; it has to run before code that checks the
    /// cookie.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* exceptionPointers);

    /// <summary>
    /// The C++ terminate handler, which ends the process.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// Thin wrapper that hands the std::exception_ptr to the runtime's destroy import; self must
    /// not be used as a live exception_ptr afterwards.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(global::std.exception_ptr* self)
    {
        global::Module1.__ExceptionPtrDestroy(self);
    }

    /// <summary>
    /// Assignment form for std::exception_ptr. It copies _Rhs into self through the runtime and
    /// returns self, so the call can be chained like operator=.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.exception_ptr* AssignExceptionPtr(global::std.exception_ptr* self, global::std.exception_ptr* _Rhs)
    {
        global::Module1.__ExceptionPtrCopy(self, _Rhs);
        return self;
    }

    /// <summary>
    /// Clears the first 8 bytes of self and returns self. Nothing is read from other, so assigning
    /// from a container base leaves the target with no link.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std._Container_base12* ResetContainerBase(global::std._Container_base12* self, global::std._Container_base12* other)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Copies the first 8 bytes of _Parent into the iterator. With a null _Parent the iterator is
    /// left untouched rather than cleared.
    /// </summary>
    internal static unsafe void CopyIteratorBase(global::std._Iterator_base12* self, global::std._Container_base12* _Parent)
    {
        if (_Parent != null)
        {
            *(long*)self = *(long*)_Parent;
        }
    }

    /// <summary>
    /// Character-count string copy: cchDest counts wide characters in pszDest, including room for
    /// the terminator.
    /// </summary>
    internal static unsafe int StringCchCopyW(char* pszDest, ulong cchDest, char* pszSrc)
    {
        // A cchDest of 0 or above 2147483647 yields a negative failure status. For example,
        // cchDest 0 returns the failure and writes nothing, while cchDest 3000000000 also fails
        // but first sets pszDest[0] to '\0', so the buffer reads as empty.
        int status = ((cchDest == 0UL || cchDest > 2147483647UL) ? (-2147024809) : 0);
        int result = status;
        if (status >= 0)
        {
            // A valid size goes to the worker with no length-out pointer and 2147483646 as the
            // longest source to copy; its status becomes the result.
            result = global::Module1.StringCchCopyWorkerW(pszDest, cchDest, (ulong*)null, pszSrc, 2147483646ul);
        }
        else if (cchDest > 0)
        {
            *pszDest = '\0';
        }
        return result;
    }

    /// <summary>
    /// Returns 0 when 1 &lt;= cchDest &lt;= cchMax and a negative failure status otherwise. For
    /// example, with cchMax 100, a cchDest of 100 passes and 101 fails. pszDest is never read.
    /// </summary>
    internal static unsafe int CheckStringBufferSize(char* pszDest, ulong cchDest, ulong cchMax)
    {
        int status = ((cchDest == 0UL || cchDest > cchMax) ? (-2147024809) : 0);
        return status;
    }

    /// <summary>
    /// Hands ownership out: it returns the held pointer and zeroes the holder's slot, so a later
    /// FreeNativeBuffer on this holder frees nothing. The caller then has to release the pointer
    /// with FreeNativeMemory.
    /// </summary>
    internal static unsafe sbyte* ReleaseNativeBuffer(global::msclr.interop.details.NativeBufferHolder* self)
    {
        long result = *(long*)self;
        *(long*)self = 0L;
        return (sbyte*)result;
    }

    /// <summary>
    /// Reads the pointer stored in the holder's first 8 bytes without changing ownership.
    /// </summary>
    internal static unsafe sbyte* GetNativeBufferPointer(global::msclr.interop.details.NativeBufferHolder* self)
    {
        return (sbyte*)(*(long*)self);
    }

    /// <summary>
    /// Frees the held block but leaves the pointer in the slot, so after this call the holder must
    /// not be read or freed again.
    /// </summary>
    internal static unsafe void FreeNativeBuffer(global::msclr.interop.details.NativeBufferHolder* self)
    {
        global::Module1.FreeNativeMemory((void*)(*(long*)self));
    }

    /// <summary>
    /// Stores a fresh NativeMemory block in the holder's slot. Alloc throws on failure, so the slot
    /// is written only after a successful allocation; any pointer already there is overwritten, not
    /// freed.
    /// </summary>
    internal static unsafe global::msclr.interop.details.NativeBufferHolder* AllocateNativeBuffer(global::msclr.interop.details.NativeBufferHolder* self, ulong _size)
    {
        *(long*)self = (long)global::Module1.AllocateNativeMemory(_size);
        return self;
    }

    /// <summary>
    /// Same range check as CheckStringBufferSize: 0 only for 1 &lt;= cchDest &lt;= cchMax.
    /// </summary>
    internal static unsafe int CheckStringBufferLength(char* pszDest, ulong cchDest, ulong cchMax)
    {
        int status = ((cchDest == 0UL || cchDest > cchMax) ? (-2147024809) : 0);
        return status;
    }

    /// <summary>
    /// Placement form of new: nothing is allocated and _Size is ignored; the object is built in the
    /// memory at _Where, which is returned unchanged.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong _Size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Largest signed 64-bit difference, the upper bound for a distance between two element
    /// pointers.
    /// </summary>
    internal static long MaxPtrDiffValue()
    {
        return long.MaxValue;
    }

    /// <summary>
    /// Empty body: a container base of this kind holds nothing to release.
    /// </summary>
    internal static unsafe void ReleaseContainerBase(global::std._Container_base0* self)
    {
    }

    /// <summary>
    /// Byte allocation without the 4096-byte split used by AllocateBytesOrHeap; every request goes
    /// to AllocateBytes.
    /// </summary>
    internal static unsafe void* AllocateRaw(ulong _Bytes)
    {
        return global::Module1.AllocateBytes(_Bytes);
    }

    /// <summary>
    /// Passes self and _Val unchanged to ConstructErrorMessageAt.
    /// </summary>
    internal static unsafe void SetErrorMessageAt(global::std.ErrorMessageVectorBase* self, global::SwiftInterface._ErrorMessage** _Val)
    {
        global::Module1.ConstructErrorMessageAt(self, _Val);
    }

    /// <summary>
    /// Reinterprets the storage address as its allocator. Storage, proxy and base pointers for this
    /// vector are cast to allocator, handle or table types at the same address throughout the
    /// error-message helpers, with no data copied.
    /// </summary>
    internal static unsafe global::std.ErrorMessageAllocator* ErrorMessageAllocatorFromStorage(global::std.ErrorMessageVectorStorage* self)
    {
        return (global::std.ErrorMessageAllocator*)self;
    }

    /// <summary>
    /// Empty body: the range holds plain pointers, so the pointed-to messages are left as they are.
    /// </summary>
    internal static unsafe void ClearErrorMessageRange(global::std.ErrorMessageVectorBase* self, global::SwiftInterface._ErrorMessage** first, global::SwiftInterface._ErrorMessage** last)
    {
    }

    internal static unsafe global::std.ErrorMessageAllocator* ErrorMessageAllocatorFromProxy(global::std.ErrorMessageVectorProxy* self)
    {
        return (global::std.ErrorMessageAllocator*)self;
    }

    internal static unsafe global::std.ErrorMessageVectorHandle* ErrorMessageHandleFromStorage(global::std.ErrorMessageVectorStorage* self)
    {
        return (global::std.ErrorMessageVectorHandle*)self;
    }

    internal static unsafe global::std.ErrorMessageVectorHandle* ErrorMessageHandleFromProxy(global::std.ErrorMessageVectorProxy* self)
    {
        return (global::std.ErrorMessageVectorHandle*)self;
    }

    internal static unsafe global::std.ErrorMessageVectorHandle* ViewErrorMessageStorageAsHandle(global::std.ErrorMessageVectorStorage* self)
    {
        return (global::std.ErrorMessageVectorHandle*)self;
    }

    internal static unsafe global::std.ErrorMessageVectorHandle* ViewErrorMessageProxyAsHandle(global::std.ErrorMessageVectorProxy* self)
    {
        return (global::std.ErrorMessageVectorHandle*)self;
    }

    /// <summary>
    /// Returns the element pointer unchanged; used where a value is forwarded without conversion.
    /// </summary>
    internal static unsafe global::SwiftInterface._ErrorMessage** IdentityErrorMessagePtr(global::SwiftInterface._ErrorMessage** _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::SwiftInterface._ErrorMessage** ForwardErrorMessagePtr(global::SwiftInterface._ErrorMessage** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies the 8-byte pointer value from value into _Ptr; the allocator is not used.
    /// </summary>
    internal static unsafe void AssignErrorMessagePtr(global::std.ErrorMessageAllocator* allocator, global::SwiftInterface._ErrorMessage** _Ptr, global::SwiftInterface._ErrorMessage** value)
    {
        *(long*)_Ptr = *(long*)value;
    }

    /// <summary>
    /// Views the storage's first field as the pointer to the first element slot.
    /// </summary>
    internal static unsafe global::SwiftInterface._ErrorMessage*** AsErrorMessageTable(global::std.ErrorMessageVectorStorage* self)
    {
        return (global::SwiftInterface._ErrorMessage***)self;
    }

    internal static unsafe void ReleaseErrorMessageRange(global::std.ErrorMessageVectorBase* self, global::SwiftInterface._ErrorMessage** _First, global::SwiftInterface._ErrorMessage** _Last)
    {
    }

    /// <summary>
    /// Copies the range [_First, _Last) into uninitialized slots at _Dest through
    /// UninitializedCopyErrorMessages, with self reinterpreted as the allocator. Copying suffices
    /// because the elements are plain pointers.
    /// </summary>
    internal static unsafe void MoveErrorMessagesTo(global::std.ErrorMessageVectorBase* self, global::SwiftInterface._ErrorMessage** _First, global::SwiftInterface._ErrorMessage** _Last, global::SwiftInterface._ErrorMessage** _Dest)
    {
        global::Module1.UninitializedCopyErrorMessages(_First, _Last, _Dest, (global::std.ErrorMessageAllocator*)self);
    }

    /// <summary>
    /// Same copy as MoveErrorMessagesTo, but returns what UninitializedCopyErrorMessages returns.
    /// </summary>
    internal static unsafe global::SwiftInterface._ErrorMessage** CopyErrorMessagesTo(global::std.ErrorMessageVectorBase* self, global::SwiftInterface._ErrorMessage** _First, global::SwiftInterface._ErrorMessage** _Last, global::SwiftInterface._ErrorMessage** _Dest)
    {
        return global::Module1.UninitializedCopyErrorMessages(_First, _Last, _Dest, (global::std.ErrorMessageAllocator*)self);
    }

    /// <summary>
    /// The element limit does not depend on self; it is the MaxPointerElements bound used by the
    /// allocation clamp.
    /// </summary>
    internal static unsafe ulong MaxErrorMessageCount(global::std.ErrorMessageVectorBase* self)
    {
        return MaxPointerElements;
    }

    internal static unsafe global::SwiftInterface._ErrorMessage** AllocateErrorMessages(global::std.ErrorMessageAllocator* allocator, ulong _Count)
    {
        ulong byteCount = _Count * 8;
        // MaxPointerElements is ulong.MaxValue divided by 8, the largest count whose byte size
        // still fits in 64 bits. A larger count is turned into ulong.MaxValue instead of a wrapped
        // small size, so the allocator is asked for an impossible amount rather than a too-small
        // block. For example, a count of 2^61 would otherwise wrap to 0 bytes.
        ulong size = ((MaxPointerElements < _Count) ? ulong.MaxValue : byteCount);
        byteCount = size;
        void* result;
        // The byte count picks the path: 4096 bytes or more go to AllocateAlignedBytes, smaller
        // nonzero sizes go to AllocateBytes, and zero gives null. For example, count 10 is 80
        // bytes on the small path, count 512 is exactly 4096 on the aligned path, and a clamped
        // ulong.MaxValue also takes the aligned path.
        if (size >= 4096)
        {
            result = global::Module1.AllocateAlignedBytes(size);
        }
        else
        {
            result = ((byteCount != 0L) ? global::Module1.AllocateBytes(byteCount) : null);
        }
        return (global::SwiftInterface._ErrorMessage**)result;
    }

    internal static unsafe ulong MaxAllocatableErrorMessages(global::std.ErrorMessageAllocator* allocator)
    {
        return MaxPointerElements;
    }

    internal static unsafe global::SwiftInterface._ErrorMessage*** ErrorMessageTableFromStorage(global::std.ErrorMessageVectorStorage* self)
    {
        return (global::SwiftInterface._ErrorMessage***)self;
    }

    internal static unsafe global::std.ErrorMessageAllocator* ViewErrorMessageStorageAsAllocator(global::std.ErrorMessageVectorStorage* self)
    {
        return (global::std.ErrorMessageAllocator*)self;
    }

    internal static unsafe void ReleaseErrorMessageStorage(global::std.ErrorMessageVectorStorage* self)
    {
    }

    internal static unsafe void MoveErrorMessagesWithAlloc(global::std.ErrorMessageVectorBase* self, global::SwiftInterface._ErrorMessage** _First, global::SwiftInterface._ErrorMessage** _Last, global::SwiftInterface._ErrorMessage** _Dest, global::std.AllocatorTag tag)
    {
        global::Module1.UninitializedCopyErrorMessages(_First, _Last, _Dest, (global::std.ErrorMessageAllocator*)self);
    }

    internal static unsafe global::std.ErrorMessageAllocator* ViewErrorMessageProxyAsAllocator(global::std.ErrorMessageVectorProxy* self)
    {
        return (global::std.ErrorMessageAllocator*)self;
    }

    internal static unsafe void FreeErrorMessages(global::SwiftInterface._ErrorMessage** _First, global::SwiftInterface._ErrorMessage** _Last, global::std.ErrorMessageAllocator* _Al)
    {
    }

    /// <summary>
    /// Reads the two pointers stored at _First and _Last and turns their byte distance into an
    /// element count of 8-byte pointers. For example, stored values 1000 and 1040 give 40 &gt;&gt;
    /// 3 = 5 elements.
    /// </summary>
    internal static unsafe long CountErrorMessages(global::SwiftInterface._ErrorMessage*** _First, global::SwiftInterface._ErrorMessage*** _Last)
    {
        return (*(long*)_Last - *(long*)_First) >> 3;
    }

    /// <summary>
    /// Returns the pointer to the larger of the two values; on a tie it returns _Left, so with both
    /// values 5 the left pointer comes back.
    /// </summary>
    internal static unsafe ulong* MaxPointerOf(ulong* _Left, ulong* _Right)
    {
        ulong* result;
        if (*_Left >= *_Right)
        {
            result = _Left;
        }
        else
        {
            result = _Right;
        }
        return result;
    }

    /// <summary>
    /// Same clamp as the allocators, without allocating. Count 3 gives 24 bytes, while any count
    /// above MaxPointerElements gives ulong.MaxValue instead of a wrapped product.
    /// </summary>
    internal static ulong CalcAllocationBytes(ulong _Count)
    {
        ulong byteCount = _Count * 8;
        ulong result = ((MaxPointerElements >= _Count) ? byteCount : ulong.MaxValue);
        byteCount = result;
        return byteCount;
    }

    /// <summary>
    /// Size-based routing for an already computed byte count: 4096 and up go to
    /// AllocateAlignedBytes, 1 to 4095 go to AllocateBytes, and 0 returns null without allocating.
    /// </summary>
    internal static unsafe void* AllocateBytesOrHeap(ulong _Bytes)
    {
        if (_Bytes >= 4096)
        {
            return global::Module1.AllocateAlignedBytes(_Bytes);
        }
        if (_Bytes != 0)
        {
            return global::Module1.AllocateBytes(_Bytes);
        }
        return null;
    }

    /// <summary>
    /// Empty body: destroying pointer elements leaves the objects they point to untouched.
    /// </summary>
    internal static unsafe void DestroyErrorMessageRange(global::SwiftInterface._ErrorMessage** first, global::SwiftInterface._ErrorMessage** last, global::std.ErrorMessageAllocator* allocator, global::std.AllocatorTag tag)
    {
    }

    internal static unsafe global::SwiftInterface._ErrorMessage** IdentityErrorPtr(global::SwiftInterface._ErrorMessage** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Same count as CountErrorMessages; the iterator tag only selects this overload.
    /// </summary>
    internal static unsafe long CountErrorMessagesTagged(global::SwiftInterface._ErrorMessage*** _First, global::SwiftInterface._ErrorMessage*** _Last, global::std.random_access_iterator_tag tag)
    {
        return (*(long*)_Last - *(long*)_First) >> 3;
    }

    internal static unsafe global::SwiftInterface._ErrorMessage** OffsetErrorMessagePtr(global::SwiftInterface._ErrorMessage** _Src, long offset)
    {
        return _Src;
    }

    /// <summary>
    /// Returns self; first and last are not examined.
    /// </summary>
    internal static unsafe global::std._Really_trivial_ptr_iterator_tag* ReturnTrivialTag(global::std._Really_trivial_ptr_iterator_tag* self, global::SwiftInterface._ErrorMessage*** first, global::SwiftInterface._ErrorMessage*** last)
    {
        return self;
    }

    /// <summary>
    /// Stores the raw pointer _UIt as the iterator's value in its 8-byte slot.
    /// </summary>
    internal static unsafe void SetErrorMessageIterator(global::SwiftInterface._ErrorMessage*** _It, global::SwiftInterface._ErrorMessage** _UIt)
    {
        *(long*)_It = (long)_UIt;
    }

    /// <summary>
    /// MarshalAs(UnmanagedType.U1) makes the bool cross to native code as a single byte, 1 or 0.
    /// This validity check returns true for any self, as do the two after it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAngleBetweenValid(global::SwiftInterface._GdtAngleBetween* self)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAngularityValid(global::SwiftInterface._GdtAngularity* self)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAnnotationValid(global::SwiftInterface._GdtAnnotation* self)
    {
        return true;
    }

    /// <summary>
    /// This and the eight similar checks below return false for any self; the annotation is never
    /// read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAnnotationFeatureUnsupported1(global::SwiftInterface._GdtAnnotation* self)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAnnotationFeatureUnsupported2(global::SwiftInterface._GdtAnnotation* self)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAnnotationFeatureUnsupported3(global::SwiftInterface._GdtAnnotation* self)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAnnotationFeatureUnsupported4(global::SwiftInterface._GdtAnnotation* self)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAnnotationFeatureUnsupported5(global::SwiftInterface._GdtAnnotation* self)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAnnotationFeatureUnsupported6(global::SwiftInterface._GdtAnnotation* self)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAnnotationFeatureUnsupported7(global::SwiftInterface._GdtAnnotation* self)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAnnotationFeatureUnsupported8(global::SwiftInterface._GdtAnnotation* self)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAnnotationFeatureUnsupported9(global::SwiftInterface._GdtAnnotation* self)
    {
        return false;
    }

    /// <summary>
    /// Passes self and _Val unchanged to ConstructGdtObjectAt.
    /// </summary>
    internal static unsafe void AssignGdtObjectPtr(global::std.GdtObjectVectorBase* self, global::SwiftInterface._GdtObject** _Val)
    {
        global::Module1.ConstructGdtObjectAt(self, _Val);
    }

    /// <summary>
    /// The _GdtObject helpers from here on mirror the error-message set: storage and proxy
    /// addresses are reinterpreted in place, copies go through UninitializedCopyGdtObjects, and
    /// ranges of plain pointers need no per-element cleanup.
    /// </summary>
    internal static unsafe global::std.GdtObjectAllocator* GdtObjectAllocatorFromStorage(global::std.GdtObjectVectorStorage* self)
    {
        return (global::std.GdtObjectAllocator*)self;
    }

    internal static unsafe void ClearGdtObjectRange(global::std.GdtObjectVectorBase* self, global::SwiftInterface._GdtObject** first, global::SwiftInterface._GdtObject** last)
    {
    }

    internal static unsafe global::std.GdtObjectAllocator* GdtObjectAllocatorFromProxy(global::std.GdtObjectVectorProxy* self)
    {
        return (global::std.GdtObjectAllocator*)self;
    }

    internal static unsafe global::std.GdtObjectVectorHandle* GdtObjectHandleFromStorage(global::std.GdtObjectVectorStorage* self)
    {
        return (global::std.GdtObjectVectorHandle*)self;
    }

    internal static unsafe global::std.GdtObjectVectorHandle* GdtObjectHandleFromProxy(global::std.GdtObjectVectorProxy* self)
    {
        return (global::std.GdtObjectVectorHandle*)self;
    }

    internal static unsafe global::std.GdtObjectVectorHandle* ViewGdtObjectStorageAsHandle(global::std.GdtObjectVectorStorage* self)
    {
        return (global::std.GdtObjectVectorHandle*)self;
    }

    internal static unsafe global::std.GdtObjectVectorHandle* ViewGdtObjectProxyAsHandle(global::std.GdtObjectVectorProxy* self)
    {
        return (global::std.GdtObjectVectorHandle*)self;
    }

    internal static unsafe global::SwiftInterface._GdtObject** IdentityGdtObjectPtr(global::SwiftInterface._GdtObject** _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::SwiftInterface._GdtObject** ForwardGdtObjectPtr(global::SwiftInterface._GdtObject** _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void AssignGdtObjectValue(global::std.GdtObjectAllocator* allocator, global::SwiftInterface._GdtObject** _Ptr, global::SwiftInterface._GdtObject** value)
    {
        *(long*)_Ptr = *(long*)value;
    }

    internal static unsafe global::SwiftInterface._GdtObject*** GdtObjectTableFromStorage(global::std.GdtObjectVectorStorage* self)
    {
        return (global::SwiftInterface._GdtObject***)self;
    }

    internal static unsafe void ReleaseGdtObjectRange(global::std.GdtObjectVectorBase* self, global::SwiftInterface._GdtObject** _First, global::SwiftInterface._GdtObject** _Last)
    {
    }

    internal static unsafe void MoveGdtObjectsTo(global::std.GdtObjectVectorBase* self, global::SwiftInterface._GdtObject** _First, global::SwiftInterface._GdtObject** _Last, global::SwiftInterface._GdtObject** _Dest)
    {
        global::Module1.UninitializedCopyGdtObjects(_First, _Last, _Dest, (global::std.GdtObjectAllocator*)self);
    }

    internal static unsafe global::SwiftInterface._GdtObject** CopyGdtObjectsTo(global::std.GdtObjectVectorBase* self, global::SwiftInterface._GdtObject** _First, global::SwiftInterface._GdtObject** _Last, global::SwiftInterface._GdtObject** _Dest)
    {
        return global::Module1.UninitializedCopyGdtObjects(_First, _Last, _Dest, (global::std.GdtObjectAllocator*)self);
    }

    internal static unsafe ulong MaxGdtObjectCount(global::std.GdtObjectVectorBase* self)
    {
        return MaxPointerElements;
    }

    /// <summary>
    /// Clamps the byte count like AllocateErrorMessages, then routes by size. For example, count
    /// 600 is 4800 bytes and uses AllocateAlignedBytes, count 4 is 32 bytes and uses AllocateBytes,
    /// and count 0 returns null.
    /// </summary>
    internal static unsafe global::SwiftInterface._GdtObject** AllocateGdtObjects(global::std.GdtObjectAllocator* allocator, ulong _Count)
    {
        ulong byteCount = _Count * 8;
        ulong size = ((MaxPointerElements < _Count) ? ulong.MaxValue : byteCount);
        byteCount = size;
        void* result;
        // 4096 bytes is the boundary between the aligned allocation path and the plain one.
        if (size >= 4096)
        {
            result = global::Module1.AllocateAlignedBytes(size);
        }
        else
        {
            result = ((byteCount != 0L) ? global::Module1.AllocateBytes(byteCount) : null);
        }
        return (global::SwiftInterface._GdtObject**)result;
    }

    internal static unsafe ulong MaxAllocatableGdtObjects(global::std.GdtObjectAllocator* allocator)
    {
        return MaxPointerElements;
    }

    internal static unsafe global::SwiftInterface._GdtObject*** ViewGdtObjectStorageAsTable(global::std.GdtObjectVectorStorage* self)
    {
        return (global::SwiftInterface._GdtObject***)self;
    }

    internal static unsafe global::std.GdtObjectAllocator* ViewGdtObjectStorageAsAllocator(global::std.GdtObjectVectorStorage* self)
    {
        return (global::std.GdtObjectAllocator*)self;
    }

    internal static unsafe void ReleaseGdtObjectStorage(global::std.GdtObjectVectorStorage* self)
    {
    }

    internal static unsafe void MoveGdtObjectsWithAlloc(global::std.GdtObjectVectorBase* self, global::SwiftInterface._GdtObject** _First, global::SwiftInterface._GdtObject** _Last, global::SwiftInterface._GdtObject** _Dest, global::std.AllocatorTag tag)
    {
        global::Module1.UninitializedCopyGdtObjects(_First, _Last, _Dest, (global::std.GdtObjectAllocator*)self);
    }

    internal static unsafe global::std.GdtObjectAllocator* ViewGdtObjectProxyAsAllocator(global::std.GdtObjectVectorProxy* self)
    {
        return (global::std.GdtObjectAllocator*)self;
    }

    internal static unsafe void FreeGdtObjects(global::SwiftInterface._GdtObject** _First, global::SwiftInterface._GdtObject** _Last, global::std.GdtObjectAllocator* _Al)
    {
    }

    /// <summary>
    /// Byte distance between the two stored pointers divided by 8; stored values 2000 and 2024 give
    /// 3 elements.
    /// </summary>
    internal static unsafe long CountGdtObjects(global::SwiftInterface._GdtObject*** _First, global::SwiftInterface._GdtObject*** _Last)
    {
        return (*(long*)_Last - *(long*)_First) >> 3;
    }

    internal static unsafe void DestroyGdtObjectRange(global::SwiftInterface._GdtObject** first, global::SwiftInterface._GdtObject** last, global::std.GdtObjectAllocator* allocator, global::std.AllocatorTag tag)
    {
    }

    internal static unsafe global::SwiftInterface._GdtObject** IdentityGdtObjectCursor(global::SwiftInterface._GdtObject** _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe long CountGdtObjectsTagged(global::SwiftInterface._GdtObject*** _First, global::SwiftInterface._GdtObject*** _Last, global::std.random_access_iterator_tag tag)
    {
        return (*(long*)_Last - *(long*)_First) >> 3;
    }

    internal static unsafe global::SwiftInterface._GdtObject** OffsetGdtObjectPtr(global::SwiftInterface._GdtObject** _Src, long offset)
    {
        return _Src;
    }

    internal static unsafe global::std._Really_trivial_ptr_iterator_tag* ReturnGdtTrivialTag(global::std._Really_trivial_ptr_iterator_tag* self, global::SwiftInterface._GdtObject*** first, global::SwiftInterface._GdtObject*** last)
    {
        return self;
    }

    /// <summary>
    /// Writes _UIt into the iterator's 8-byte slot, moving the iterator to that element.
    /// </summary>
    internal static unsafe void SetGdtObjectIterator(global::SwiftInterface._GdtObject*** _It, global::SwiftInterface._GdtObject** _UIt)
    {
        *(long*)_It = (long)_UIt;
    }

    /// <summary>
    /// Empty body: this base kind keeps no state to copy.
    /// </summary>
    internal static unsafe void AssignContainerBase0(global::std._Container_base0* self, global::std._Container_base0* other)
    {
    }

    /// <summary>
    /// Same range check as CheckStringBufferSize: 0 only when cchDest is between 1 and cchMax.
    /// </summary>
    internal static unsafe int CheckStringBufferCapacity(char* pszDest, ulong cchDest, ulong cchMax)
    {
        int status = ((cchDest == 0UL || cchDest > cchMax) ? (-2147024809) : 0);
        return status;
    }

    /// <summary>
    /// Passes self and _Val unchanged to ConstructAnnotationAttributeAt.
    /// </summary>
    internal static unsafe void AssignAnnotationAttributePtr(global::std.AttributeVectorBase* self, global::SwiftInterface._GdtAnnotationAttribute** _Val)
    {
        global::Module1.ConstructAnnotationAttributeAt(self, _Val);
    }

    /// <summary>
    /// Releases the attribute vector's contents by delegating to TidyAnnotationAttributes.
    /// </summary>
    internal static unsafe void ReleaseAnnotationAttributes(global::std.AttributeVectorBase* self)
    {
        global::Module1.TidyAnnotationAttributes(self);
    }

    /// <summary>
    /// The attribute helpers follow the same pattern as the other two vectors: the storage address
    /// is reinterpreted in place as an allocator, handle or element table.
    /// </summary>
    internal static unsafe global::std.AttributeAllocator* AttributeAllocatorFromStorage(global::std.AttributeVectorStorage* self)
    {
        return (global::std.AttributeAllocator*)self;
    }

    internal static unsafe void ClearAttributeRange(global::std.AttributeVectorBase* self, global::SwiftInterface._GdtAnnotationAttribute** first, global::SwiftInterface._GdtAnnotationAttribute** last)
    {
    }

    internal static unsafe global::std.AttributeAllocator* AttributeAllocatorFromProxy(global::std.AttributeVectorProxy* self)
    {
        return (global::std.AttributeAllocator*)self;
    }

    /// <summary>
    /// Views the storage's first field as the pointer to the first attribute slot.
    /// </summary>
    internal static unsafe global::SwiftInterface._GdtAnnotationAttribute*** AttributeTableFromStorage(global::std.AttributeVectorStorage* self)
    {
        return (global::SwiftInterface._GdtAnnotationAttribute***)self;
    }

    internal static unsafe global::std.AttributeVectorHandle* AttributeHandleFromStorage(global::std.AttributeVectorStorage* self)
    {
        return (global::std.AttributeVectorHandle*)self;
    }

    /// <summary>
    /// Empty body: the target storage is not changed by this assignment.
    /// </summary>
    internal static unsafe void AssignAttributeTable(global::std.AttributeVectorStorage* self, global::std.AttributeVectorStorage* _Right)
    {
    }

    internal static unsafe void ResetAttributeTable(global::std.AttributeVectorStorage* self)
    {
    }

    internal static unsafe void ReleaseAttributeRange(global::std.AttributeVectorBase* self, global::SwiftInterface._GdtAnnotationAttribute** _First, global::SwiftInterface._GdtAnnotationAttribute** _Last)
    {
    }

    internal static unsafe global::std.AttributeVectorHandle* AttributeHandleFromProxy(global::std.AttributeVectorProxy* self)
    {
        return (global::std.AttributeVectorHandle*)self;
    }

    internal static unsafe global::SwiftInterface._GdtAnnotationAttribute*** ViewAttributeStorageAsTable(global::std.AttributeVectorStorage* self)
    {
        return (global::SwiftInterface._GdtAnnotationAttribute***)self;
    }

    internal static unsafe global::std.AttributeVectorHandle* ViewAttributeStorageAsHandle(global::std.AttributeVectorStorage* self)
    {
        return (global::std.AttributeVectorHandle*)self;
    }

    internal static unsafe global::std.AttributeVectorHandle* ViewAttributeProxyAsHandle(global::std.AttributeVectorProxy* self)
    {
        return (global::std.AttributeVectorHandle*)self;
    }

    internal static unsafe global::SwiftInterface._GdtAnnotationAttribute** IdentityAttributePtr(global::SwiftInterface._GdtAnnotationAttribute** _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::SwiftInterface._GdtAnnotationAttribute** ForwardAttributePtr(global::SwiftInterface._GdtAnnotationAttribute** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies the 8-byte attribute pointer from value into _Ptr; the allocator argument is not
    /// read.
    /// </summary>
    internal static unsafe void AssignAttributeValue(global::std.AttributeAllocator* allocator, global::SwiftInterface._GdtAnnotationAttribute** _Ptr, global::SwiftInterface._GdtAnnotationAttribute** value)
    {
        *(long*)_Ptr = *(long*)value;
    }

    /// <summary>
    /// Returns the allocator pointer unchanged; the attribute-base overload below does the same.
    /// </summary>
    internal static unsafe global::std.AttributeAllocator* IdentityAllocator(global::std.AttributeAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.AttributeVectorBase* IdentityAttributeBase(global::std.AttributeVectorBase* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Empty body: the attribute objects in [_First, _Last) are not freed here.
    /// </summary>
    internal static unsafe void FreeAttributeRange(global::SwiftInterface._GdtAnnotationAttribute** _First, global::SwiftInterface._GdtAnnotationAttribute** _Last, global::std.AttributeAllocator* _Al)
    {
    }
}
