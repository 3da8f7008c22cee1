/*
 * Bridges native GD&T pointers to the managed analysis layer, and supplies the helper routines
 * behind three pointer-element vectors (annotations, CAD references, comparers) and a
 * byte-character string. ResolveFeatureHandle maps a native feature back to its managed wrapper
 * through a GCHandle, then asks Module1 for the feature tied to that object. The vector helpers
 * treat each proxy or storage as a block whose first eight bytes hold an element-array pointer,
 * and they size ranges by byte distance divided by eight. All three vectors route allocation
 * through the same size rule: null for zero, AllocateBytes for small blocks, and
 * AllocateAlignedBytes for 4096 bytes or more. The many predicate methods each return a fixed
 * answer without reading their argument.
 */
using System;
using System.Runtime.InteropServices;
using MidaVex.GdtAnalysis;

internal partial class Module1
{
    /// <summary>
    /// Round-trips a native feature through its managed wrapper. The object's wrapper handle is
    /// turned back into a GCHandle, its Target is cast to GdtFeature, and that object is passed to
    /// GetFeatureFromObject to get the native pointer returned. A null input, or a handle whose
    /// target is null, yields a null pointer.
    /// </summary>
    internal static unsafe SwiftInterface._GdtFeature* ResolveFeatureHandle(SwiftInterface._GdtFeature* gdtFeat)
    {
        // Starts as null so that every path that does not reach GetFeatureFromObject returns null.
        SwiftInterface._GdtFeature* actual = (SwiftInterface._GdtFeature*)0L;
        if ((IntPtr)gdtFeat != (IntPtr)0L)
        {
            // The feature is read as its _GdtObject base, so the wrapper handle lookup is shared
            // with other GD&T object kinds.
            IntPtr wrapperPtr = new IntPtr(Module1.GetWrapperHandle((SwiftInterface._GdtObject*)gdtFeat));
            // GCHandle.FromIntPtr throws InvalidOperationException for a zero handle, so a feature
            // with no wrapper registered fails here rather than returning null.
            System.Runtime.InteropServices.GCHandle gchGdtFeat = System.Runtime.InteropServices.GCHandle.FromIntPtr(wrapperPtr);
            // The explicit cast throws InvalidCastException if the handle's target is some other
            // managed type; a null target passes through as null.
            MidaVex.GdtAnalysis.GdtFeature gdtFeatureTest = (MidaVex.GdtAnalysis.GdtFeature)gchGdtFeat.Target;
            if (gdtFeatureTest != null)
                actual = Module1.GetFeatureFromObject(gdtFeatureTest);
        }
        return actual;
    }

    /// <summary>
    /// Calls the static GDTAnalysis.FreeGlobalMemory with no arguments, so what it releases is
    /// process-wide state rather than anything owned by a particular caller.
    /// </summary>
    internal static void ReleaseAnalysisMemory()
    {
        MidaVex.GdtAnalysis.GDTAnalysis.FreeGlobalMemory();
    }

    /// <summary>
    /// Returns true for any pointer, including null. MarshalAs U1 makes the bool cross to native
    /// callers as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck01(SwiftInterface._GdtFeature* feature)
    {
        return true;
    }

    /// <summary>
    /// FeatureCheck02 through FeatureCheck24 each return false for any pointer, including null;
    /// only FeatureCheck01 answers true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck02(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck03(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck04(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck05(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck06(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck07(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck08(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck09(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck10(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck11(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck12(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck13(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck14(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck15(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck16(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck17(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck18(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck19(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck20(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck21(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck22(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck23(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureCheck24(SwiftInterface._GdtFeature* feature)
    {
        return false;
    }

    /// <summary>
    /// IsFilletValid and IsFlatnessValid return true whatever the argument, so callers that branch
    /// on them always take the valid path.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFilletValid(SwiftInterface._GdtFillet* fillet)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlatnessValid(SwiftInterface._GdtFlatness* flatness)
    {
        return true;
    }

    /// <summary>
    /// Hands the slot write to StoreCadRefSlot's annotation counterpart, StoreAnnotationSlot, with
    /// the same two arguments.
    /// </summary>
    internal static unsafe void AssignAnnotationSlot(std.AnnotationAllocatorBase* allocatorBase, SwiftInterface._GdtAnnotation** _Val)
    {
        Module1.StoreAnnotationSlot(allocatorBase, _Val);
    }

    /// <summary>
    /// Returns the proxy's own address, so the result and the proxy alias the same memory.
    /// </summary>
    internal static unsafe std.AnnotationAllocator* ViewAsAllocator(std.AnnotationVectorProxy* proxy)
    {
        return (std.AnnotationAllocator*)proxy;
    }

    /// <summary>
    /// Elements are raw pointers, so constructing a range does no per-element work and leaves the
    /// slots' existing bytes in place.
    /// </summary>
    internal static unsafe void ConstructAnnotationRange(std.AnnotationAllocatorBase* allocatorBase, SwiftInterface._GdtAnnotation** first, SwiftInterface._GdtAnnotation** last)
    {
    }

    internal static unsafe std.AnnotationAllocator* ViewStorageAsAllocator(std.AnnotationVectorStorage* storage)
    {
        return (std.AnnotationAllocator*)storage;
    }

    /// <summary>
    /// This method and ViewProxyAsIteratorBase have identical bodies, as do the two storage views
    /// below; each pair yields the same address.
    /// </summary>
    internal static unsafe std.AnnotationIteratorBase* ViewProxyAsIterator(std.AnnotationVectorProxy* proxy)
    {
        return (std.AnnotationIteratorBase*)proxy;
    }

    internal static unsafe std.AnnotationIteratorBase* ViewStorageAsIterator(std.AnnotationVectorStorage* storage)
    {
        return (std.AnnotationIteratorBase*)storage;
    }

    internal static unsafe std.AnnotationIteratorBase* ViewProxyAsIteratorBase(std.AnnotationVectorProxy* proxy)
    {
        return (std.AnnotationIteratorBase*)proxy;
    }

    internal static unsafe std.AnnotationIteratorBase* ViewStorageAsIteratorBase(std.AnnotationVectorStorage* storage)
    {
        return (std.AnnotationIteratorBase*)storage;
    }

    internal static unsafe SwiftInterface._GdtAnnotation** ForwardAnnotationArg(SwiftInterface._GdtAnnotation** _Arg)
    {
        return _Arg;
    }

    internal static unsafe SwiftInterface._GdtAnnotation** ForwardAnnotationPtr(SwiftInterface._GdtAnnotation** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies the eight-byte pointer value held at source into _Ptr. It copies the pointer only,
    /// not the annotation it refers to.
    /// </summary>
    internal static unsafe void CopyAnnotationPointer(std.AnnotationAllocator* allocator, SwiftInterface._GdtAnnotation** _Ptr, SwiftInterface._GdtAnnotation** source)
    {
        *(long*)_Ptr = *(long*)source;
    }

    /// <summary>
    /// Reinterprets the proxy so that its first eight bytes are read as the slot holding the
    /// annotation array pointer. ViewAnnotationTable below does the same.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAnnotation*** CastToAnnotationPtrPtr(std.AnnotationVectorProxy* proxy)
    {
        return (SwiftInterface._GdtAnnotation***)proxy;
    }

    /// <summary>
    /// Clearing raw pointer elements needs no destructor calls; the annotations the pointers refer
    /// to are left untouched.
    /// </summary>
    internal static unsafe void ClearAnnotationRange(std.AnnotationAllocatorBase* allocatorBase, SwiftInterface._GdtAnnotation** _First, SwiftInterface._GdtAnnotation** _Last)
    {
    }

    /// <summary>
    /// Same move as MoveAnnotationRangeResult, but discards UninitializedMoveAnnotations' return
    /// value.
    /// </summary>
    internal static unsafe void MoveAnnotationRange(std.AnnotationAllocatorBase* allocatorBase, SwiftInterface._GdtAnnotation** _First, SwiftInterface._GdtAnnotation** _Last, SwiftInterface._GdtAnnotation** _Dest)
    {
        Module1.UninitializedMoveAnnotations(_First, _Last, _Dest, (std.AnnotationAllocator*)allocatorBase);
    }

    /// <summary>
    /// Returns whatever UninitializedMoveAnnotations returns for the range [_First, _Last) copied
    /// to _Dest.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAnnotation** MoveAnnotationRangeResult(std.AnnotationAllocatorBase* allocatorBase, SwiftInterface._GdtAnnotation** _First, SwiftInterface._GdtAnnotation** _Last, SwiftInterface._GdtAnnotation** _Dest)
    {
        return Module1.UninitializedMoveAnnotations(_First, _Last, _Dest, (std.AnnotationAllocator*)allocatorBase);
    }

    /// <summary>
    /// Reports the same element limit that AllocateAnnotations checks, so size checks and
    /// allocation agree.
    /// </summary>
    internal static unsafe ulong AnnotationMaxSize(std.AnnotationAllocatorBase* allocatorBase)
    {
        return MaxPointerElements;
    }

    /// <summary>
    /// Allocates room for _Count annotation pointers at eight bytes each and returns the block as
    /// an element array. A zero count returns null without calling either allocator.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAnnotation** AllocateAnnotations(std.AnnotationAllocator* allocator, ulong _Count)
    {
        // The multiply can wrap when _Count is huge, but only the first branch is taken in that
        // case, and it does not use byteCount.
        ulong byteCount = _Count * 8UL;
        void* block;
        // MaxPointerElements is ulong.MaxValue / 8, the largest count whose byte size fits. For
        // example, that count times 8 is 18446744073709551608; one more wraps past zero.
        if (MaxPointerElements < _Count)
            block = Module1.AllocateAlignedBytes(ulong.MaxValue);
        else if (byteCount >= 4096UL)
            block = Module1.AllocateAlignedBytes(byteCount);
        else
            block = byteCount != 0UL ? Module1.AllocateBytes(byteCount) : (void*)0L;
        // With _Count 10, byteCount is 80 and AllocateBytes is used. With 1000 it is 8000, at
        // least 4096, so AllocateAlignedBytes is used. With 512 it is exactly 4096 and also goes
        // to the aligned path.
        return (SwiftInterface._GdtAnnotation**)block;
    }

    internal static unsafe ulong AnnotationMaxCount(std.AnnotationAllocator* allocator)
    {
        return MaxPointerElements;
    }

    /// <summary>
    /// Same reinterpretation as CastToAnnotationPtrPtr: the proxy's leading eight bytes are the
    /// array pointer slot.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAnnotation*** ViewAnnotationTable(std.AnnotationVectorProxy* proxy)
    {
        return (SwiftInterface._GdtAnnotation***)proxy;
    }

    internal static unsafe std.AnnotationAllocator* ViewProxyAsAllocator(std.AnnotationVectorProxy* proxy)
    {
        return (std.AnnotationAllocator*)proxy;
    }

    internal static unsafe void ReleaseProxyBuffer(std.AnnotationVectorProxy* proxy)
    {
    }

    /// <summary>
    /// Performs the same move as MoveAnnotationRange; the tag argument only selects this overload.
    /// </summary>
    internal static unsafe void MoveAnnotationRangeAlloc(std.AnnotationAllocatorBase* allocatorBase, SwiftInterface._GdtAnnotation** _First, SwiftInterface._GdtAnnotation** _Last, SwiftInterface._GdtAnnotation** _Dest, std.AllocatorTag tag)
    {
        Module1.UninitializedMoveAnnotations(_First, _Last, _Dest, (std.AnnotationAllocator*)allocatorBase);
    }

    internal static unsafe std.AnnotationAllocator* ViewStorageAsAllocatorSm(std.AnnotationVectorStorage* storage)
    {
        return (std.AnnotationAllocator*)storage;
    }

    internal static unsafe void DeallocateAnnotationRange(SwiftInterface._GdtAnnotation** _First, SwiftInterface._GdtAnnotation** _Last, std.AnnotationAllocator* _Al)
    {
    }

    /// <summary>
    /// Both arguments point at slots holding element pointers. The stored addresses are subtracted
    /// and shifted right by three to turn bytes into pointer counts.
    /// </summary>
    internal static unsafe long AnnotationRangeSize(SwiftInterface._GdtAnnotation*** _First, SwiftInterface._GdtAnnotation*** _Last)
    {
        // Subtraction binds tighter than the shift, so this is (last − first) >> 3. For example,
        // first 0x1000 and last 0x1028 give 40 bytes, which is 5 elements.
        return *(long*)_Last - *(long*)_First >> 3;
    }

    internal static unsafe void ConstructAnnotationRangeAlloc(SwiftInterface._GdtAnnotation** first, SwiftInterface._GdtAnnotation** last, std.AnnotationAllocator* allocator, std.AllocatorTag tag)
    {
    }

    internal static unsafe SwiftInterface._GdtAnnotation** AnnotationIterForward(SwiftInterface._GdtAnnotation** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Same arithmetic as AnnotationRangeSize; the random-access tag only picks this overload.
    /// </summary>
    internal static unsafe long AnnotationRangeDistance(SwiftInterface._GdtAnnotation*** _First, SwiftInterface._GdtAnnotation*** _Last, std.random_access_iterator_tag tag)
    {
        return *(long*)_Last - *(long*)_First >> 3;
    }

    internal static unsafe SwiftInterface._GdtAnnotation** AdvanceAnnotationPointer(SwiftInterface._GdtAnnotation** _Src, long offset)
    {
        return _Src;
    }

    /// <summary>
    /// Returns the tag pointer it was given; the range arguments do not affect the result.
    /// </summary>
    internal static unsafe std._Really_trivial_ptr_iterator_tag* TagAnnotationIterator(std._Really_trivial_ptr_iterator_tag* tag, SwiftInterface._GdtAnnotation*** first, SwiftInterface._GdtAnnotation*** last)
    {
        return tag;
    }

    /// <summary>
    /// Stores the address _UIt itself into the slot _It. It does not copy the value _UIt points at,
    /// unlike CopyAnnotationPointer.
    /// </summary>
    internal static unsafe void AssignAnnotationIterator(SwiftInterface._GdtAnnotation*** _It, SwiftInterface._GdtAnnotation** _UIt)
    {
        *(long*)_It = (long)_UIt;
    }

    /// <summary>
    /// This and the validity checks below, from hexagon through line profile, each return true for
    /// any argument, including null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHexagonValid(SwiftInterface._GdtHexagon* hexagon)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIntersectCircleValid(SwiftInterface._GdtIntersectCircle* circle)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIntersectLineValid(SwiftInterface._GdtIntersectLine* line)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIntersectPlaneValid(SwiftInterface._GdtIntersectPlane* plane)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIntersectPointValid(SwiftInterface._GdtIntersectPoint* point)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLengthValid(SwiftInterface._GdtLength* length)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLineValid(SwiftInterface._GdtLine* line)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLineProfileValid(SwiftInterface._GdtLineProfile* profile)
    {
        return true;
    }

    /// <summary>
    /// Returns 0 when cchDest is between 1 and cchMax inclusive, and the fixed negative error code
    /// otherwise. pszDest is not read.
    /// </summary>
    internal static unsafe int ValidateStringBuffer(char* pszDest, ulong cchDest, ulong cchMax)
    {
        int result = 0;
        // With cchMax 100: cchDest 0 fails, 100 passes, and 101 fails.
        if (cchDest == 0UL || cchDest > cchMax)
            result = -2147024809;
        return result;
    }

    /// <summary>
    /// IsObjectHidden and IsObjectDisabled both return false for any object, so no object is ever
    /// filtered by these checks.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsObjectHidden(SwiftInterface._GdtObject* gdtObject)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsObjectDisabled(SwiftInterface._GdtObject* gdtObject)
    {
        return false;
    }

    /// <summary>
    /// Reads the first eight bytes of allocatorBase as the array base, adds _Pos × 8, and returns
    /// that slot's address. There is no bounds check against the vector's size.
    /// </summary>
    internal static unsafe SwiftInterface._CadRef** ResolveCadRefSlot(std.CadRefAllocatorBase* allocatorBase, ulong _Pos)
    {
        // With base 0x2000 and _Pos 3, the result is 0x2000 + 24 = 0x2018. A _Pos large enough for
        // _Pos × 8 to pass ulong.MaxValue wraps silently.
        return (SwiftInterface._CadRef**)((long)(_Pos * 8UL) + *(long*)allocatorBase);
    }

    /// <summary>
    /// Forwards the slot write to StoreCadRefSlot unchanged.
    /// </summary>
    internal static unsafe void AssignCadRefSlot(std.CadRefAllocatorBase* allocatorBase, SwiftInterface._CadRef** _Val)
    {
        Module1.StoreCadRefSlot(allocatorBase, _Val);
    }

    /// <summary>
    /// CastToCadRefPtrPtr and ViewCadRefTable both read the proxy's leading eight bytes as the
    /// CAD-reference array pointer slot.
    /// </summary>
    internal static unsafe SwiftInterface._CadRef*** CastToCadRefPtrPtr(std.CadRefVectorProxy* proxy)
    {
        return (SwiftInterface._CadRef***)proxy;
    }

    internal static unsafe SwiftInterface._CadRef*** ViewCadRefTable(std.CadRefVectorProxy* proxy)
    {
        return (SwiftInterface._CadRef***)proxy;
    }

    internal static unsafe std.CadRefAllocator* ViewProxyAsAllocator(std.CadRefVectorProxy* proxy)
    {
        return (std.CadRefAllocator*)proxy;
    }

    internal static unsafe void ClearCadRefRange(std.CadRefAllocatorBase* allocatorBase, SwiftInterface._CadRef** first, SwiftInterface._CadRef** last)
    {
    }

    internal static unsafe std.CadRefAllocator* ViewStorageAsAllocator(std.CadRefVectorStorage* storage)
    {
        return (std.CadRefAllocator*)storage;
    }

    /// <summary>
    /// The proxy and storage iterator views come in identically bodied pairs, each returning the
    /// input address unchanged.
    /// </summary>
    internal static unsafe std.CadRefIteratorBase* ViewProxyAsIterator(std.CadRefVectorProxy* proxy)
    {
        return (std.CadRefIteratorBase*)proxy;
    }

    internal static unsafe std.CadRefIteratorBase* ViewProxyAsIteratorBase(std.CadRefVectorProxy* proxy)
    {
        return (std.CadRefIteratorBase*)proxy;
    }

    internal static unsafe std.CadRefIteratorBase* ViewStorageAsIterator(std.CadRefVectorStorage* storage)
    {
        return (std.CadRefIteratorBase*)storage;
    }

    internal static unsafe std.CadRefIteratorBase* ViewStorageAsIteratorBase(std.CadRefVectorStorage* storage)
    {
        return (std.CadRefIteratorBase*)storage;
    }

    internal static unsafe SwiftInterface._CadRef** ForwardCadRefArg(SwiftInterface._CadRef** _Arg)
    {
        return _Arg;
    }

    internal static unsafe SwiftInterface._CadRef** ForwardCadRefPtr(SwiftInterface._CadRef** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies only the eight-byte pointer value from source into _Ptr; the referenced CAD object is
    /// shared, not duplicated.
    /// </summary>
    internal static unsafe void CopyCadRefPointer(std.CadRefAllocator* allocator, SwiftInterface._CadRef** _Ptr, SwiftInterface._CadRef** source)
    {
        *(long*)_Ptr = *(long*)source;
    }

    /// <summary>
    /// CAD-reference elements are raw pointers, so emptying a range runs no per-element code.
    /// </summary>
    internal static unsafe void EmptyCadRefRange(std.CadRefAllocatorBase* allocatorBase, SwiftInterface._CadRef** _First, SwiftInterface._CadRef** _Last)
    {
    }

    /// <summary>
    /// Delegates to UninitializedMoveCadRefs and drops its result; MoveCadRefRangeResult returns it
    /// instead.
    /// </summary>
    internal static unsafe void MoveCadRefRange(std.CadRefAllocatorBase* allocatorBase, SwiftInterface._CadRef** _First, SwiftInterface._CadRef** _Last, SwiftInterface._CadRef** _Dest)
    {
        Module1.UninitializedMoveCadRefs(_First, _Last, _Dest, (std.CadRefAllocator*)allocatorBase);
    }

    internal static unsafe SwiftInterface._CadRef** MoveCadRefRangeResult(std.CadRefAllocatorBase* allocatorBase, SwiftInterface._CadRef** _First, SwiftInterface._CadRef** _Last, SwiftInterface._CadRef** _Dest)
    {
        return Module1.UninitializedMoveCadRefs(_First, _Last, _Dest, (std.CadRefAllocator*)allocatorBase);
    }

    /// <summary>
    /// Shares MaxPointerElements with AllocateCadRefs so the reported limit matches the overflow
    /// check.
    /// </summary>
    internal static unsafe ulong CadRefMaxSize(std.CadRefAllocatorBase* allocatorBase)
    {
        return MaxPointerElements;
    }

    /// <summary>
    /// Mirrors AllocateAnnotations for CAD-reference pointers: eight bytes per element, null for
    /// zero, aligned allocation from 4096 bytes up.
    /// </summary>
    internal static unsafe SwiftInterface._CadRef** AllocateCadRefs(std.CadRefAllocator* allocator, ulong _Count)
    {
        ulong byteCount = _Count * 8UL;
        void* block;
        // A count above MaxPointerElements requests ulong.MaxValue bytes instead of the wrapped
        // product. For example, _Count 2^61 would otherwise make byteCount wrap to 0.
        if (MaxPointerElements < _Count)
            block = Module1.AllocateAlignedBytes(ulong.MaxValue);
        else if (byteCount >= 4096UL)
            block = Module1.AllocateAlignedBytes(byteCount);
        else
            block = byteCount != 0UL ? Module1.AllocateBytes(byteCount) : (void*)0L;
        return (SwiftInterface._CadRef**)block;
    }

    internal static unsafe ulong CadRefMaxCount(std.CadRefAllocator* allocator)
    {
        return MaxPointerElements;
    }

    internal static unsafe std.CadRefAllocator* ViewProxyAsAllocatorBase(std.CadRefVectorProxy* proxy)
    {
        return (std.CadRefAllocator*)proxy;
    }

    internal static unsafe void ReleaseProxyCadRefBuffer(std.CadRefVectorProxy* proxy)
    {
    }

    internal static unsafe void MoveCadRefRangeAlloc(std.CadRefAllocatorBase* allocatorBase, SwiftInterface._CadRef** _First, SwiftInterface._CadRef** _Last, SwiftInterface._CadRef** _Dest, std.AllocatorTag tag)
    {
        Module1.UninitializedMoveCadRefs(_First, _Last, _Dest, (std.CadRefAllocator*)allocatorBase);
    }

    internal static unsafe std.CadRefAllocator* ViewStorageAsAllocatorBase(std.CadRefVectorStorage* storage)
    {
        return (std.CadRefAllocator*)storage;
    }

    internal static unsafe void DeallocateCadRefRange(SwiftInterface._CadRef** _First, SwiftInterface._CadRef** _Last, std.CadRefAllocator* _Al)
    {
    }

    /// <summary>
    /// Element count between the two stored pointers: the byte difference shifted right by three,
    /// so 0x3000 to 0x3010 gives 2.
    /// </summary>
    internal static unsafe long CadRefRangeSize(SwiftInterface._CadRef*** _First, SwiftInterface._CadRef*** _Last)
    {
        return *(long*)_Last - *(long*)_First >> 3;
    }

    internal static unsafe void ConstructCadRefRangeAlloc(SwiftInterface._CadRef** first, SwiftInterface._CadRef** last, std.CadRefAllocator* allocator, std.AllocatorTag tag)
    {
    }

    internal static unsafe SwiftInterface._CadRef** CadRefIterForward(SwiftInterface._CadRef** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Same byte-difference calculation as CadRefRangeSize; the tag only selects the overload.
    /// </summary>
    internal static unsafe long CadRefRangeDistance(SwiftInterface._CadRef*** _First, SwiftInterface._CadRef*** _Last, std.random_access_iterator_tag tag)
    {
        return *(long*)_Last - *(long*)_First >> 3;
    }

    internal static unsafe SwiftInterface._CadRef** AdvanceCadRefPointer(SwiftInterface._CadRef** _Src, long offset)
    {
        return _Src;
    }

    internal static unsafe std._Really_trivial_ptr_iterator_tag* TagCadRefIterator(std._Really_trivial_ptr_iterator_tag* tag, SwiftInterface._CadRef*** first, SwiftInterface._CadRef*** last)
    {
        return tag;
    }

    /// <summary>
    /// Writes the pointer _UIt into the iterator slot _It, replacing the address the slot held.
    /// </summary>
    internal static unsafe void AssignCadRefIterator(SwiftInterface._CadRef*** _It, SwiftInterface._CadRef** _UIt)
    {
        *(long*)_It = (long)_UIt;
    }

    /// <summary>
    /// IsOffsetPlaneValid, IsOrientationValid and IsParallelismValid return true for any input.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOffsetPlaneValid(SwiftInterface._GdtOffsetPlane* plane)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOrientationValid(SwiftInterface._GdtOrientation* orientation)
    {
        return true;
    }

    /// <summary>
    /// The three orientation flags (reversed, aligned, flipped) each return false, so no
    /// orientation ever reports any of them.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOrientationReversed(SwiftInterface._GdtOrientation* orientation)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOrientationAligned(SwiftInterface._GdtOrientation* orientation)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOrientationFlipped(SwiftInterface._GdtOrientation* orientation)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsParallelismValid(SwiftInterface._GdtParallelism* parallelism)
    {
        return true;
    }

    /// <summary>
    /// Copies one byte from _Right to _Left; the two may be the same address.
    /// </summary>
    internal static unsafe void CopyCharacter(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Returns _Count unchanged.
    /// </summary>
    internal static ulong PassThroughCount(ulong _Count)
    {
        return _Count;
    }

    /// <summary>
    /// Same rule as ValidateStringBuffer: a cchDest of zero or above cchMax gives the error code,
    /// and pszDest is not inspected.
    /// </summary>
    internal static unsafe int ValidateWideStringBuffer(char* pszDest, ulong cchDest, ulong cchMax)
    {
        int result = 0;
        if (cchDest == 0UL || cchDest > cchMax)
            result = -2147024809;
        return result;
    }

    /// <summary>
    /// The four string dispose helpers here do nothing, so no buffer is released through them.
    /// </summary>
    internal static unsafe void DisposeStringStorage(std.StringStorageBase* storage)
    {
    }

    internal static unsafe void DisposeStringProxy(std.StringStorageProxy* proxy)
    {
    }

    internal static unsafe void DisposeStringBase(std.StringBase* stringBase)
    {
    }

    internal static unsafe void DisposeStringBuffer(std.StringBase.StringBuffer* buffer)
    {
    }

    /// <summary>
    /// Returns the first allocator pointer as given, whatever _Al holds.
    /// </summary>
    internal static unsafe std.CharAllocator* PassThroughAllocator(std.CharAllocator* allocator, std.CharAllocator* _Al)
    {
        return allocator;
    }

    /// <summary>
    /// The string-base and char-allocator views below return the storage or proxy address
    /// unchanged, so all of them alias one object.
    /// </summary>
    internal static unsafe std.StringBase* ViewStorageAsStringBase(std.StringStorageBase* storage)
    {
        return (std.StringBase*)storage;
    }

    internal static unsafe std.StringBase* ViewStorageAsStringBaseAlt(std.StringStorageBase* storage)
    {
        return (std.StringBase*)storage;
    }

    internal static unsafe std.CharAllocator* ViewStorageAsCharAllocator(std.StringStorageBase* storage)
    {
        return (std.CharAllocator*)storage;
    }

    internal static unsafe std.CharAllocator* ViewStorageAsAllocatorBaseAlt(std.StringStorageBase* storage)
    {
        return (std.CharAllocator*)storage;
    }

    internal static unsafe void ResetStringStorage(std.StringStorageBase* storage)
    {
    }

    /// <summary>
    /// Returns long.MaxValue (2^63 − 1) as the string length limit, which is lower than the
    /// ulong.MaxValue that CharBufferMaxCount reports.
    /// </summary>
    internal static unsafe ulong StringMaxSize(std.StringLimits* limits)
    {
        return 9223372036854775807UL;
    }

    /// <summary>
    /// Returns whichever pointer refers to the larger value, comparing the pointed-to eight-byte
    /// values as unsigned numbers.
    /// </summary>
    internal static unsafe ulong* MaxOfPointers(ulong* _Left, ulong* _Right)
    {
        // Ties return _Left. Reading as long and then casting to ulong keeps the bits, so a stored
        // −1 compares as the largest value.
        ulong* larger = (ulong)*(long*)_Left >= (ulong)*(long*)_Right ? _Left : _Right;
        return larger;
    }

    /// <summary>
    /// Allocates _Count bytes, one per character, with no multiply, so there is no overflow check
    /// as the pointer vectors have. Zero returns null without calling either allocator.
    /// </summary>
    internal static unsafe sbyte* AllocateCharBuffer(std.CharAllocator* allocator, ulong _Count)
    {
        // _Count 100 uses AllocateBytes; 4096 or more uses AllocateAlignedBytes, for example a
        // 5000-byte buffer.
        void* block = _Count >= 4096UL ? Module1.AllocateAlignedBytes(_Count) : (_Count != 0UL ? Module1.AllocateBytes(_Count) : (void*)0L);
        return (sbyte*)block;
    }

    internal static unsafe std.StringBase* ViewProxyAsStringBase(std.StringStorageProxy* proxy)
    {
        return (std.StringBase*)proxy;
    }

    internal static unsafe std.StringBase* ViewProxyAsStringBaseAlt(std.StringStorageProxy* proxy)
    {
        return (std.StringBase*)proxy;
    }

    internal static unsafe std.CharAllocator* ViewProxyAsCharAllocator(std.StringStorageProxy* proxy)
    {
        return (std.CharAllocator*)proxy;
    }

    internal static unsafe std.CharAllocator* ViewProxyAsAllocatorBaseAlt2(std.StringStorageProxy* proxy)
    {
        return (std.CharAllocator*)proxy;
    }

    /// <summary>
    /// Reports ulong.MaxValue as the character capacity, since each character is one byte.
    /// </summary>
    internal static unsafe ulong CharBufferMaxCount(std.CharAllocator* allocator)
    {
        return ulong.MaxValue;
    }

    internal static unsafe sbyte* ForwardCharPointer(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe sbyte** ForwardCharPointerPtr(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe void EmptyCharPointerSlot(std.CharAllocator* allocator, sbyte** _Ptr)
    {
    }

    /// <summary>
    /// Copies the eight-byte character pointer from source into _Ptr; the characters themselves are
    /// not copied.
    /// </summary>
    internal static unsafe void CopyCharPointer(std.CharAllocator* allocator, sbyte** _Ptr, sbyte** source)
    {
        *(long*)_Ptr = *(long*)source;
    }

    internal static unsafe std.StringBase.StringBuffer* ForwardStringBufferPtr(std.StringBase.StringBuffer* buffer)
    {
        return buffer;
    }

    internal static unsafe std.CharAllocator* ForwardAllocatorArg(std.CharAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** ForwardCharPointerArg(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards comparer slot writes to StoreComparerSlot; the comparer helpers below mirror the
    /// annotation and CAD-reference sets element for element.
    /// </summary>
    internal static unsafe void AssignComparerSlot(std.ComparerAllocatorBase* allocatorBase, SwiftInterface._GdtAnnotationComparer** _Val)
    {
        Module1.StoreComparerSlot(allocatorBase, _Val);
    }

    internal static unsafe std.ComparerAllocator* ViewComparerBaseAsAllocator(std.ComparerVectorProxy* proxy)
    {
        return (std.ComparerAllocator*)proxy;
    }

    /// <summary>
    /// Comparer elements are raw pointers, so range construction needs no per-element step.
    /// </summary>
    internal static unsafe void ConstructComparerRange(std.ComparerAllocatorBase* allocatorBase, SwiftInterface._GdtAnnotationComparer** first, SwiftInterface._GdtAnnotationComparer** last)
    {
    }

    internal static unsafe std.ComparerAllocator* ViewComparerStorageAsAllocator(std.ComparerVectorStorage* storage)
    {
        return (std.ComparerAllocator*)storage;
    }

    internal static unsafe std.ComparerIteratorBase* ViewComparerBaseAsIterator(std.ComparerVectorProxy* proxy)
    {
        return (std.ComparerIteratorBase*)proxy;
    }

    internal static unsafe std.ComparerIteratorBase* ViewComparerStorageAsIterator(std.ComparerVectorStorage* storage)
    {
        return (std.ComparerIteratorBase*)storage;
    }

    internal static unsafe std.ComparerIteratorBase* ViewComparerBaseAsIteratorBase(std.ComparerVectorProxy* proxy)
    {
        return (std.ComparerIteratorBase*)proxy;
    }

    internal static unsafe std.ComparerIteratorBase* ViewComparerStorageAsIteratorBase(std.ComparerVectorStorage* storage)
    {
        return (std.ComparerIteratorBase*)storage;
    }

    internal static unsafe SwiftInterface._GdtAnnotationComparer** ForwardComparerArg(SwiftInterface._GdtAnnotationComparer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe SwiftInterface._GdtAnnotationComparer** ForwardComparerPtr(SwiftInterface._GdtAnnotationComparer** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies one eight-byte comparer pointer; the comparer object is shared by both slots
    /// afterwards.
    /// </summary>
    internal static unsafe void CopyComparerPointer(std.ComparerAllocator* allocator, SwiftInterface._GdtAnnotationComparer** _Ptr, SwiftInterface._GdtAnnotationComparer** source)
    {
        *(long*)_Ptr = *(long*)source;
    }

    /// <summary>
    /// Reads the proxy's first eight bytes as the comparer array pointer slot, as ViewComparerTable
    /// also does.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAnnotationComparer*** CastToComparerPtrPtr(std.ComparerVectorProxy* proxy)
    {
        return (SwiftInterface._GdtAnnotationComparer***)proxy;
    }

    internal static unsafe void ClearComparerRange(std.ComparerAllocatorBase* allocatorBase, SwiftInterface._GdtAnnotationComparer** _First, SwiftInterface._GdtAnnotationComparer** _Last)
    {
    }

    /// <summary>
    /// Uses UninitializedMoveComparers and ignores its return; MoveComparerRangeResult and
    /// MoveComparerRangeAlloc use the same routine.
    /// </summary>
    internal static unsafe void MoveComparerRange(std.ComparerAllocatorBase* allocatorBase, SwiftInterface._GdtAnnotationComparer** _First, SwiftInterface._GdtAnnotationComparer** _Last, SwiftInterface._GdtAnnotationComparer** _Dest)
    {
        Module1.UninitializedMoveComparers(_First, _Last, _Dest, (std.ComparerAllocator*)allocatorBase);
    }

    internal static unsafe SwiftInterface._GdtAnnotationComparer** MoveComparerRangeResult(std.ComparerAllocatorBase* allocatorBase, SwiftInterface._GdtAnnotationComparer** _First, SwiftInterface._GdtAnnotationComparer** _Last, SwiftInterface._GdtAnnotationComparer** _Dest)
    {
        return Module1.UninitializedMoveComparers(_First, _Last, _Dest, (std.ComparerAllocator*)allocatorBase);
    }

    /// <summary>
    /// Same limit as AllocateComparers' overflow check, keeping the size query and the allocation
    /// rule consistent.
    /// </summary>
    internal static unsafe ulong ComparerMaxSize(std.ComparerAllocatorBase* allocatorBase)
    {
        return MaxPointerElements;
    }

    /// <summary>
    /// Same allocation rule as the other pointer vectors: _Count × 8 bytes, null for zero,
    /// AllocateBytes below 4096 bytes and AllocateAlignedBytes from 4096 up.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAnnotationComparer** AllocateComparers(std.ComparerAllocator* allocator, ulong _Count)
    {
        ulong byteCount = _Count * 8UL;
        void* block;
        // The overflow case requests ulong.MaxValue bytes. For example, _Count 3 gives 24 bytes
        // through AllocateBytes, and _Count 600 gives 4800 bytes through the aligned path.
        if (MaxPointerElements < _Count)
            block = Module1.AllocateAlignedBytes(ulong.MaxValue);
        else if (byteCount >= 4096UL)
            block = Module1.AllocateAlignedBytes(byteCount);
        else
            block = byteCount != 0UL ? Module1.AllocateBytes(byteCount) : (void*)0L;
        return (SwiftInterface._GdtAnnotationComparer**)block;
    }

    internal static unsafe ulong ComparerMaxCount(std.ComparerAllocator* allocator)
    {
        return MaxPointerElements;
    }

    internal static unsafe SwiftInterface._GdtAnnotationComparer*** ViewComparerTable(std.ComparerVectorProxy* proxy)
    {
        return (SwiftInterface._GdtAnnotationComparer***)proxy;
    }

    internal static unsafe std.ComparerAllocator* ViewComparerBaseAsAllocatorAlt(std.ComparerVectorProxy* proxy)
    {
        return (std.ComparerAllocator*)proxy;
    }

    internal static unsafe void ReleaseComparerStorage(std.ComparerVectorProxy* proxy)
    {
    }

    internal static unsafe void MoveComparerRangeAlloc(std.ComparerAllocatorBase* allocatorBase, SwiftInterface._GdtAnnotationComparer** _First, SwiftInterface._GdtAnnotationComparer** _Last, SwiftInterface._GdtAnnotationComparer** _Dest, std.AllocatorTag tag)
    {
        Module1.UninitializedMoveComparers(_First, _Last, _Dest, (std.ComparerAllocator*)allocatorBase);
    }

    internal static unsafe std.ComparerAllocator* ViewComparerStorageAsAllocatorAlt(std.ComparerVectorStorage* storage)
    {
        return (std.ComparerAllocator*)storage;
    }

    internal static unsafe void DeallocateComparerRange(SwiftInterface._GdtAnnotationComparer** _First, SwiftInterface._GdtAnnotationComparer** _Last, std.ComparerAllocator* _Al)
    {
    }

    /// <summary>
    /// Element count is the byte gap between the two stored addresses, shifted right by three;
    /// equal addresses give 0.
    /// </summary>
    internal static unsafe long ComparerRangeSize(SwiftInterface._GdtAnnotationComparer*** _First, SwiftInterface._GdtAnnotationComparer*** _Last)
    {
        return *(long*)_Last - *(long*)_First >> 3;
    }

    internal static unsafe void ConstructComparerRangeAlloc(SwiftInterface._GdtAnnotationComparer** first, SwiftInterface._GdtAnnotationComparer** last, std.ComparerAllocator* allocator, std.AllocatorTag tag)
    {
    }

    internal static unsafe SwiftInterface._GdtAnnotationComparer** ComparerIterForward(SwiftInterface._GdtAnnotationComparer** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Same calculation as ComparerRangeSize, with the tag only selecting the overload.
    /// </summary>
    internal static unsafe long ComparerRangeDistance(SwiftInterface._GdtAnnotationComparer*** _First, SwiftInterface._GdtAnnotationComparer*** _Last, std.random_access_iterator_tag tag)
    {
        return *(long*)_Last - *(long*)_First >> 3;
    }

    internal static unsafe SwiftInterface._GdtAnnotationComparer** AdvanceComparerPointer(SwiftInterface._GdtAnnotationComparer** _Src, long offset)
    {
        return _Src;
    }

    internal static unsafe std._Really_trivial_ptr_iterator_tag* TagComparerIterator(std._Really_trivial_ptr_iterator_tag* tag, SwiftInterface._GdtAnnotationComparer*** first, SwiftInterface._GdtAnnotationComparer*** last)
    {
        return tag;
    }

    /// <summary>
    /// Stores the address _UIt into the slot _It, so the iterator now refers to that element
    /// position.
    /// </summary>
    internal static unsafe void AssignComparerIterator(SwiftInterface._GdtAnnotationComparer*** _It, SwiftInterface._GdtAnnotationComparer** _UIt)
    {
        *(long*)_It = (long)_UIt;
    }

    /// <summary>
    /// IsPatternValid, IsPatternAngleBetweenValid and the perpendicularity, plane, point, position
    /// and profile checks below all return true for any argument.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPatternValid(SwiftInterface._GdtPattern* pattern)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPatternAngleBetweenValid(SwiftInterface._GdtPatternAngleBetween* angleBetween)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPerpendicularityValid(SwiftInterface._GdtPerpendicularity* perpendicularity)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPlaneValid(SwiftInterface._GdtPlane* plane)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPointValid(SwiftInterface._GdtPoint* point)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPositionValid(SwiftInterface._GdtPosition* position)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsProfileValid(SwiftInterface._GdtProfile* profile)
    {
        return true;
    }

    /// <summary>
    /// The four profile state checks (locked, hidden, suppressed, deferred) return false for every
    /// profile.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsProfileLocked(SwiftInterface._GdtProfile* profile)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsProfileHidden(SwiftInterface._GdtProfile* profile)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsProfileSuppressed(SwiftInterface._GdtProfile* profile)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsProfileDeferred(SwiftInterface._GdtProfile* profile)
    {
        return false;
    }

    /// <summary>
    /// Returns true for any radius, including null, matching the other validity checks.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRadiusValid(SwiftInterface._GdtRadius* radius)
    {
        return true;
    }
}
