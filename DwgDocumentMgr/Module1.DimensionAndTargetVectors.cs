/*
 * Provides the low-level helpers behind four pointer vectors: annotation attributes, basic
 * dimensions, applied features and datum targets. It also holds fixed-answer predicates for many
 * GD&T entity types and a buffer-size check. The vector families follow one pattern. Allocator and
 * iterator views are made by reading the same address as another struct type. Allocation sizes 8
 * bytes per slot and picks an aligned or plain allocator by size, moves forward to a shared
 * uninitialized-move routine, and distances divide a byte difference by eight. The Accepts and
 * Allows predicates return true and the RejectsToleranceOption ones return false without reading
 * their argument, each marshalled as a single byte.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Moves the pointers in [_First, _Last) into uninitialized slots starting at _Dest through
    /// UninitializedMoveAnnotations. The vector's own address is passed as its allocator. Whatever
    /// the move returns is discarded here, unlike in MoveAnnotationRangeToEnd.
    /// </summary>
    internal static unsafe void MoveAnnotationRange(std.AttributeVectorBase* vector, SwiftInterface._GdtAnnotationAttribute** _First, SwiftInterface._GdtAnnotationAttribute** _Last, SwiftInterface._GdtAnnotationAttribute** _Dest)
    {
        UninitializedMoveAnnotations(_First, _Last, _Dest, (std.AttributeAllocator*)vector);
    }

    /// <summary>
    /// Performs the same move as MoveAnnotationRange and the same cast of the vector to its
    /// allocator, but hands back the pointer that UninitializedMoveAnnotations returns instead of
    /// dropping it.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAnnotationAttribute** MoveAnnotationRangeToEnd(std.AttributeVectorBase* vector, SwiftInterface._GdtAnnotationAttribute** _First, SwiftInterface._GdtAnnotationAttribute** _Last, SwiftInterface._GdtAnnotationAttribute** _Dest)
    {
        return UninitializedMoveAnnotations(_First, _Last, _Dest, (std.AttributeAllocator*)vector);
    }

    /// <summary>
    /// Reports the cap as the shared MaxPointerElements whatever vector is passed. The allocator
    /// reports the same cap, so the vector limit and the size check in AllocateAnnotationArray
    /// agree.
    /// </summary>
    internal static unsafe ulong MaxAnnotationRangeCount(std.AttributeVectorBase* vector)
    {
        return MaxPointerElements;
    }

    /// <summary>
    /// Returns uninitialized room for _Count pointer slots of 8 bytes each. Requests of 4096 bytes
    /// or more go to AllocateAlignedBytes, smaller nonzero ones to AllocateBytes, and zero returns
    /// null without allocating. For example, 100 slots ask for 800 bytes through AllocateBytes, 512
    /// slots reach exactly 4096 bytes and take the aligned path, and 0 slots give null.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAnnotationAttribute** AllocateAnnotationArray(std.AttributeAllocator* allocator, ulong _Count)
    {
        // The product wraps around for counts above MaxPointerElements. For example, 2^61 slots
        // would need 2^64 bytes, which wraps to 0. The next check replaces any such result.
        ulong byteCount = _Count * 8uL;
        if (MaxPointerElements < _Count)
        {
            // An oversized count becomes a request for ulong.MaxValue bytes, which falls into the
            // aligned branch below, so the allocator sees an impossible size rather than a small
            // wrapped one.
            byteCount = ulong.MaxValue;
        }
        void* ptr;
        // The threshold is inclusive: a request of exactly 4096 bytes uses the aligned allocator,
        // while 4088 bytes (511 slots) uses the plain one.
        if (byteCount >= 4096uL)
        {
            ptr = AllocateAlignedBytes(byteCount);
        }
        else if (byteCount != 0uL)
        {
            ptr = AllocateBytes(byteCount);
        }
        else
        {
            // Zero slots produce a null base rather than a zero-length block, so callers must
            // accept null as the result of an empty allocation.
            ptr = null;
        }
        return (SwiftInterface._GdtAnnotationAttribute**)ptr;
    }

    /// <summary>
    /// Returns the allocator pointer unchanged; the base view and the allocator share one address.
    /// </summary>
    internal static unsafe std.AttributeAllocator* GetAnnotationAllocatorBase(std.AttributeAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Reports the same MaxPointerElements cap as MaxAnnotationRangeCount, so both layers bound
    /// counts identically.
    /// </summary>
    internal static unsafe ulong MaxAnnotationAllocatorCount(std.AttributeAllocator* allocator)
    {
        return MaxPointerElements;
    }

    /// <summary>
    /// Reads the storage address as its allocator with no offset added, so the allocator view
    /// starts at the first byte of the storage.
    /// </summary>
    internal static unsafe std.AttributeAllocator* AnnotationAllocatorFromHandle(std.AttributeVectorStorage* storage)
    {
        return (std.AttributeAllocator*)storage;
    }

    /// <summary>
    /// Performs the same move as MoveAnnotationRange; the allocator tag only selects this overload
    /// and is never read.
    /// </summary>
    internal static unsafe void MoveAnnotationRangeUnchecked(std.AttributeVectorBase* vector, SwiftInterface._GdtAnnotationAttribute** _First, SwiftInterface._GdtAnnotationAttribute** _Last, SwiftInterface._GdtAnnotationAttribute** _Dest, std.AllocatorTag tag)
    {
        UninitializedMoveAnnotations(_First, _Last, _Dest, (std.AttributeAllocator*)vector);
    }

    /// <summary>
    /// Applies the same zero-offset cast as AnnotationAllocatorFromHandle, here starting from a
    /// proxy instead of storage.
    /// </summary>
    internal static unsafe std.AttributeAllocator* AnnotationAllocatorFromView(std.AttributeVectorProxy* proxy)
    {
        return (std.AttributeAllocator*)proxy;
    }

    /// <summary>
    /// Returns the allocator argument unchanged.
    /// </summary>
    internal static unsafe std.AttributeAllocator* IdentityAnnotationAllocator(std.AttributeAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Left empty: the slots hold raw pointers, so ending their lifetime releases nothing, and the
    /// attributes they point to are not touched.
    /// </summary>
    internal static unsafe void DestroyAnnotationRange(SwiftInterface._GdtAnnotationAttribute** first, SwiftInterface._GdtAnnotationAttribute** last, std.AttributeAllocator* allocator, std.AllocatorTag tag)
    {
    }

    /// <summary>
    /// Counts the 8-byte slots between two iterators. It reads each iterator's stored address as a
    /// signed 64-bit value, subtracts them and shifts right by 3. For example, first at 0x1000 and
    /// last at 0x1028 differ by 40 bytes, giving 5. If last precedes first the count is negative,
    /// since the shift keeps the sign.
    /// </summary>
    internal static unsafe long AnnotationRangeDistance(SwiftInterface._GdtAnnotationAttribute*** _First, SwiftInterface._GdtAnnotationAttribute*** _Last)
    {
        return (*(long*)_Last - *(long*)_First) >> 3;
    }

    /// <summary>
    /// Returns the slot pointer unchanged.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAnnotationAttribute** AnnotationPointerIdentity(SwiftInterface._GdtAnnotationAttribute** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Computes the same count as AnnotationRangeDistance; the random-access tag only picks this
    /// overload.
    /// </summary>
    internal static unsafe long AnnotationRangeDistanceTagged(SwiftInterface._GdtAnnotationAttribute*** _First, SwiftInterface._GdtAnnotationAttribute*** _Last, std.random_access_iterator_tag tag)
    {
        return (*(long*)_Last - *(long*)_First) >> 3;
    }

    internal static unsafe SwiftInterface._GdtAnnotationAttribute** AdvanceAnnotationPointer(SwiftInterface._GdtAnnotationAttribute** _Src, long offset)
    {
        return _Src;
    }

    /// <summary>
    /// Returns the tag unchanged; the first and last arguments are not read.
    /// </summary>
    internal static unsafe std._Really_trivial_ptr_iterator_tag* AnnotationIteratorTagIdentity(std._Really_trivial_ptr_iterator_tag* tag, SwiftInterface._GdtAnnotationAttribute*** first, SwiftInterface._GdtAnnotationAttribute*** last)
    {
        return tag;
    }

    /// <summary>
    /// Overwrites the iterator's 8-byte stored address with _UIt. The distance helpers later read
    /// this same value, so after the write they measure from the new position.
    /// </summary>
    internal static unsafe void SetAnnotationIterator(SwiftInterface._GdtAnnotationAttribute*** _It, SwiftInterface._GdtAnnotationAttribute** _UIt)
    {
        *(ulong*)_It = (ulong)_UIt;
    }

    /// <summary>
    /// Returns true for any feature, null included, since the pointer is never read. The U1
    /// attribute makes native callers receive a single byte, 1 for true and 0 for false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsAppliedFeature(SwiftInterface._GdtAppliedFeature* feature)
    {
        return true;
    }

    /// <summary>
    /// Forwards to the three-argument overload with _btNone as the basic-dimension type, so the
    /// answer comes entirely from that overload.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SupportsSchemeAnnotation(SwiftInterface._GdtBasicDimensionScheme* scheme, SwiftInterface._GdtAnnotation* annot)
    {
        return SupportsSchemeAnnotation(scheme, annot, SwiftInterface._GdtBasicDimension.BasicDimensionType._btNone);
    }

    /// <summary>
    /// Appends by passing the pointer-to-element on to EmplaceBackBasicDimension, so push-back and
    /// emplace-back give the same result for this vector.
    /// </summary>
    internal static unsafe void PushBackBasicDimension(std.BasicDimensionRangeAllocator* vector, SwiftInterface._GdtBasicDimension** _Val)
    {
        EmplaceBackBasicDimension(vector, _Val);
    }

    /// <summary>
    /// Reads the handle address as the basic-dimension allocator, with no offset.
    /// </summary>
    internal static unsafe std.BasicDimensionAllocator* BasicDimensionAllocatorFromHandle(std.BasicDimensionAllocatorHandle* handle)
    {
        return (std.BasicDimensionAllocator*)handle;
    }

    /// <summary>
    /// Left empty: clearing a range of raw pointers frees nothing, and the dimensions they point to
    /// stay alive.
    /// </summary>
    internal static unsafe void ClearBasicDimensionRange(std.BasicDimensionRangeAllocator* vector, SwiftInterface._GdtBasicDimension** first, SwiftInterface._GdtBasicDimension** last)
    {
    }

    /// <summary>
    /// Applies the same zero-offset cast as BasicDimensionAllocatorFromHandle, starting from a
    /// view.
    /// </summary>
    internal static unsafe std.BasicDimensionAllocator* BasicDimensionAllocatorFromView(std.BasicDimensionAllocatorView* view)
    {
        return (std.BasicDimensionAllocator*)view;
    }

    /// <summary>
    /// Reads the handle address as the iterator base. BasicDimensionIteratorFromHandleAlt below
    /// performs the identical cast.
    /// </summary>
    internal static unsafe std.BasicDimensionIteratorBase* BasicDimensionIteratorFromHandle(std.BasicDimensionAllocatorHandle* handle)
    {
        return (std.BasicDimensionIteratorBase*)handle;
    }

    /// <summary>
    /// Applies the view-based form of the same cast; BasicDimensionIteratorFromViewAlt is
    /// identical.
    /// </summary>
    internal static unsafe std.BasicDimensionIteratorBase* BasicDimensionIteratorFromView(std.BasicDimensionAllocatorView* view)
    {
        return (std.BasicDimensionIteratorBase*)view;
    }

    internal static unsafe std.BasicDimensionIteratorBase* BasicDimensionIteratorFromHandleAlt(std.BasicDimensionAllocatorHandle* handle)
    {
        return (std.BasicDimensionIteratorBase*)handle;
    }

    internal static unsafe std.BasicDimensionIteratorBase* BasicDimensionIteratorFromViewAlt(std.BasicDimensionAllocatorView* view)
    {
        return (std.BasicDimensionIteratorBase*)view;
    }

    /// <summary>
    /// Returns the pointer argument unchanged.
    /// </summary>
    internal static unsafe SwiftInterface._GdtBasicDimension** IdentityBasicDimensionPointer(SwiftInterface._GdtBasicDimension** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the pointer unchanged, as IdentityBasicDimensionPointer does.
    /// </summary>
    internal static unsafe SwiftInterface._GdtBasicDimension** ReturnBasicDimensionPointer(SwiftInterface._GdtBasicDimension** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies the 8-byte pointer stored at value into the slot at _Ptr. The allocator is not
    /// consulted, and whatever the slot held before is overwritten without being read.
    /// </summary>
    internal static unsafe void AssignBasicDimensionPointer(std.BasicDimensionAllocator* allocator, SwiftInterface._GdtBasicDimension** _Ptr, SwiftInterface._GdtBasicDimension** value)
    {
        *(ulong*)_Ptr = *(ulong*)value;
    }

    /// <summary>
    /// Reads the handle as a pointer to the vector's first-element pointer, so dereferencing it
    /// yields the base address stored in the handle's first 8 bytes.
    /// </summary>
    internal static unsafe SwiftInterface._GdtBasicDimension*** CastToBasicDimensionPointerArray(std.BasicDimensionAllocatorHandle* handle)
    {
        return (SwiftInterface._GdtBasicDimension***)handle;
    }

    /// <summary>
    /// Left empty: destroying raw pointer slots releases nothing.
    /// </summary>
    internal static unsafe void DestroyBasicDimensionRange(std.BasicDimensionRangeAllocator* vector, SwiftInterface._GdtBasicDimension** _First, SwiftInterface._GdtBasicDimension** _Last)
    {
    }

    /// <summary>
    /// Moves [_First, _Last) into uninitialized slots at _Dest through
    /// UninitializedMoveBasicDimensions, with the vector address standing in as its allocator. The
    /// move's return value is dropped.
    /// </summary>
    internal static unsafe void MoveBasicDimensionRange(std.BasicDimensionRangeAllocator* vector, SwiftInterface._GdtBasicDimension** _First, SwiftInterface._GdtBasicDimension** _Last, SwiftInterface._GdtBasicDimension** _Dest)
    {
        UninitializedMoveBasicDimensions(_First, _Last, _Dest, (std.BasicDimensionAllocator*)vector);
    }

    /// <summary>
    /// Performs the same move as MoveBasicDimensionRange but returns the pointer that
    /// UninitializedMoveBasicDimensions yields.
    /// </summary>
    internal static unsafe SwiftInterface._GdtBasicDimension** MoveBasicDimensionRangeToEnd(std.BasicDimensionRangeAllocator* vector, SwiftInterface._GdtBasicDimension** _First, SwiftInterface._GdtBasicDimension** _Last, SwiftInterface._GdtBasicDimension** _Dest)
    {
        return UninitializedMoveBasicDimensions(_First, _Last, _Dest, (std.BasicDimensionAllocator*)vector);
    }

    /// <summary>
    /// Reports the shared MaxPointerElements cap, matching MaxBasicDimensionAllocatorCount and the
    /// check in AllocateBasicDimensionArray.
    /// </summary>
    internal static unsafe ulong MaxBasicDimensionRangeCount(std.BasicDimensionRangeAllocator* vector)
    {
        return MaxPointerElements;
    }

    /// <summary>
    /// Sizes a block the same way as AllocateAnnotationArray, at 8 bytes per slot. For example, 600
    /// slots need 4800 bytes and use AllocateAlignedBytes, 10 slots need 80 bytes and use
    /// AllocateBytes, and 0 slots return null.
    /// </summary>
    internal static unsafe SwiftInterface._GdtBasicDimension** AllocateBasicDimensionArray(std.BasicDimensionAllocator* allocator, ulong _Count)
    {
        // For counts above MaxPointerElements this product can wrap around; the check below
        // replaces it.
        ulong byteCount = _Count * 8uL;
        if (MaxPointerElements < _Count)
        {
            // An oversized request becomes ulong.MaxValue bytes and so takes the aligned branch.
            byteCount = ulong.MaxValue;
        }
        void* ptr;
        if (byteCount >= 4096uL)
        {
            ptr = AllocateAlignedBytes(byteCount);
        }
        else if (byteCount != 0uL)
        {
            ptr = AllocateBytes(byteCount);
        }
        else
        {
            ptr = null;
        }
        return (SwiftInterface._GdtBasicDimension**)ptr;
    }

    /// <summary>
    /// Gives the same cap as MaxBasicDimensionRangeCount.
    /// </summary>
    internal static unsafe ulong MaxBasicDimensionAllocatorCount(std.BasicDimensionAllocator* allocator)
    {
        return MaxPointerElements;
    }

    /// <summary>
    /// Performs the same cast as CastToBasicDimensionPointerArray: the handle's first 8 bytes are
    /// treated as the array base.
    /// </summary>
    internal static unsafe SwiftInterface._GdtBasicDimension*** AsBasicDimensionArrayRef(std.BasicDimensionAllocatorHandle* handle)
    {
        return (SwiftInterface._GdtBasicDimension***)handle;
    }

    /// <summary>
    /// Performs the same zero-offset cast as BasicDimensionAllocatorFromHandle.
    /// </summary>
    internal static unsafe std.BasicDimensionAllocator* BasicDimensionAllocatorFromHandleAlt(std.BasicDimensionAllocatorHandle* handle)
    {
        return (std.BasicDimensionAllocator*)handle;
    }

    internal static unsafe void ReleaseBasicDimensionAllocatorHandle(std.BasicDimensionAllocatorHandle* handle)
    {
    }

    /// <summary>
    /// Performs the same move as MoveBasicDimensionRange; the tag only distinguishes the overload.
    /// </summary>
    internal static unsafe void MoveBasicDimensionRangeUnchecked(std.BasicDimensionRangeAllocator* vector, SwiftInterface._GdtBasicDimension** _First, SwiftInterface._GdtBasicDimension** _Last, SwiftInterface._GdtBasicDimension** _Dest, std.AllocatorTag tag)
    {
        UninitializedMoveBasicDimensions(_First, _Last, _Dest, (std.BasicDimensionAllocator*)vector);
    }

    /// <summary>
    /// Performs the same zero-offset view-to-allocator cast as BasicDimensionAllocatorFromView.
    /// </summary>
    internal static unsafe std.BasicDimensionAllocator* BasicDimensionAllocatorFromViewAlt(std.BasicDimensionAllocatorView* view)
    {
        return (std.BasicDimensionAllocator*)view;
    }

    internal static unsafe void DeallocateBasicDimensionArray(SwiftInterface._GdtBasicDimension** _First, SwiftInterface._GdtBasicDimension** _Last, std.BasicDimensionAllocator* _Al)
    {
    }

    /// <summary>
    /// Counts the slots between two iterators as (last address - first address) &gt;&gt; 3.
    /// Iterators at 0x3000 and 0x3040 differ by 64 bytes, giving 8; equal addresses give 0.
    /// </summary>
    internal static unsafe long BasicDimensionRangeDistance(SwiftInterface._GdtBasicDimension*** _First, SwiftInterface._GdtBasicDimension*** _Last)
    {
        return (*(long*)_Last - *(long*)_First) >> 3;
    }

    /// <summary>
    /// Left empty, like DestroyBasicDimensionRange; neither the allocator nor the tag is read.
    /// </summary>
    internal static unsafe void DestroyBasicDimensionRangeUnchecked(SwiftInterface._GdtBasicDimension** first, SwiftInterface._GdtBasicDimension** last, std.BasicDimensionAllocator* allocator, std.AllocatorTag tag)
    {
    }

    /// <summary>
    /// Returns the slot pointer unchanged.
    /// </summary>
    internal static unsafe SwiftInterface._GdtBasicDimension** BasicDimensionPointerIdentity(SwiftInterface._GdtBasicDimension** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Computes the same count as BasicDimensionRangeDistance; the tag is not read.
    /// </summary>
    internal static unsafe long BasicDimensionRangeDistanceTagged(SwiftInterface._GdtBasicDimension*** _First, SwiftInterface._GdtBasicDimension*** _Last, std.random_access_iterator_tag tag)
    {
        return (*(long*)_Last - *(long*)_First) >> 3;
    }

    internal static unsafe SwiftInterface._GdtBasicDimension** AdvanceBasicDimensionPointer(SwiftInterface._GdtBasicDimension** _Src, long offset)
    {
        return _Src;
    }

    /// <summary>
    /// Returns the tag unchanged, ignoring the range bounds.
    /// </summary>
    internal static unsafe std._Really_trivial_ptr_iterator_tag* BasicDimensionIteratorTagIdentity(std._Really_trivial_ptr_iterator_tag* tag, SwiftInterface._GdtBasicDimension*** first, SwiftInterface._GdtBasicDimension*** last)
    {
        return tag;
    }

    /// <summary>
    /// Writes _UIt into the iterator's 8-byte address field, so later distance calls measure from
    /// this position.
    /// </summary>
    internal static unsafe void SetBasicDimensionIterator(SwiftInterface._GdtBasicDimension*** _It, SwiftInterface._GdtBasicDimension** _UIt)
    {
        *(ulong*)_It = (ulong)_UIt;
    }

    /// <summary>
    /// Returns true for any plane, null included, as a one-byte marshalled value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsBestfitPlane(SwiftInterface._GdtBestfitPlane* plane)
    {
        return true;
    }

    /// <summary>
    /// Returns the address of slot _Pos: it reads the vector's first 8 bytes as the base pointer
    /// and adds _Pos * 8. With a base of 0x2000 and _Pos 3 the result is 0x2018. The position is
    /// not compared with the element count, so callers must keep _Pos below it.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAppliedFeature** AppliedFeatureAt(std.AppliedFeatureRangeAllocator* vector, ulong _Pos)
    {
        return (SwiftInterface._GdtAppliedFeature**)((long) (_Pos * 8uL) + *(long*)vector);
    }

    /// <summary>
    /// Appends by forwarding the pointer-to-element to EmplaceBackAppliedFeature.
    /// </summary>
    internal static unsafe void PushBackAppliedFeature(std.AppliedFeatureRangeAllocator* vector, SwiftInterface._GdtAppliedFeature** _Val)
    {
        EmplaceBackAppliedFeature(vector, _Val);
    }

    /// <summary>
    /// Reads the handle as a pointer to its stored base pointer, the same 8 bytes that
    /// AppliedFeatureAt dereferences. AsAppliedFeatureArrayRefAlt is identical.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAppliedFeature*** AsAppliedFeatureArrayRef(std.AppliedFeatureAllocatorHandle* handle)
    {
        return (SwiftInterface._GdtAppliedFeature***)handle;
    }

    internal static unsafe SwiftInterface._GdtAppliedFeature*** AsAppliedFeatureArrayRefAlt(std.AppliedFeatureAllocatorHandle* handle)
    {
        return (SwiftInterface._GdtAppliedFeature***)handle;
    }

    /// <summary>
    /// Reads the handle address as the applied-feature allocator, with no offset.
    /// </summary>
    internal static unsafe std.AppliedFeatureAllocator* AppliedFeatureAllocatorFromHandle(std.AppliedFeatureAllocatorHandle* handle)
    {
        return (std.AppliedFeatureAllocator*)handle;
    }

    /// <summary>
    /// Left empty: clearing raw pointers frees nothing, and the applied features stay alive.
    /// </summary>
    internal static unsafe void ClearAppliedFeatureRange(std.AppliedFeatureRangeAllocator* vector, SwiftInterface._GdtAppliedFeature** first, SwiftInterface._GdtAppliedFeature** last)
    {
    }

    /// <summary>
    /// Applies the same zero-offset cast as AppliedFeatureAllocatorFromHandle, from a view.
    /// </summary>
    internal static unsafe std.AppliedFeatureAllocator* AppliedFeatureAllocatorFromView(std.AppliedFeatureAllocatorView* view)
    {
        return (std.AppliedFeatureAllocator*)view;
    }

    /// <summary>
    /// Reads the handle address as the iterator base. The FromHandleAlt and view variants below
    /// perform the same cast.
    /// </summary>
    internal static unsafe std.AppliedFeatureIteratorBase* AppliedFeatureIteratorFromHandle(std.AppliedFeatureAllocatorHandle* handle)
    {
        return (std.AppliedFeatureIteratorBase*)handle;
    }

    internal static unsafe std.AppliedFeatureIteratorBase* AppliedFeatureIteratorFromHandleAlt(std.AppliedFeatureAllocatorHandle* handle)
    {
        return (std.AppliedFeatureIteratorBase*)handle;
    }

    internal static unsafe std.AppliedFeatureIteratorBase* AppliedFeatureIteratorFromView(std.AppliedFeatureAllocatorView* view)
    {
        return (std.AppliedFeatureIteratorBase*)view;
    }

    internal static unsafe std.AppliedFeatureIteratorBase* AppliedFeatureIteratorFromViewAlt(std.AppliedFeatureAllocatorView* view)
    {
        return (std.AppliedFeatureIteratorBase*)view;
    }

    /// <summary>
    /// Returns the pointer argument unchanged.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAppliedFeature** IdentityAppliedFeaturePointer(SwiftInterface._GdtAppliedFeature** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the pointer unchanged.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAppliedFeature** ReturnAppliedFeaturePointer(SwiftInterface._GdtAppliedFeature** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies the 8-byte pointer at value into the slot at _Ptr, overwriting the old contents
    /// without reading them.
    /// </summary>
    internal static unsafe void AssignAppliedFeaturePointer(std.AppliedFeatureAllocator* allocator, SwiftInterface._GdtAppliedFeature** _Ptr, SwiftInterface._GdtAppliedFeature** value)
    {
        *(ulong*)_Ptr = *(ulong*)value;
    }

    /// <summary>
    /// Left empty: destroying raw pointer slots releases nothing.
    /// </summary>
    internal static unsafe void DestroyAppliedFeatureRange(std.AppliedFeatureRangeAllocator* vector, SwiftInterface._GdtAppliedFeature** _First, SwiftInterface._GdtAppliedFeature** _Last)
    {
    }

    /// <summary>
    /// Moves [_First, _Last) into uninitialized slots at _Dest through
    /// UninitializedMoveAppliedFeatures, with the vector address reused as the allocator. The
    /// result is dropped.
    /// </summary>
    internal static unsafe void MoveAppliedFeatureRange(std.AppliedFeatureRangeAllocator* vector, SwiftInterface._GdtAppliedFeature** _First, SwiftInterface._GdtAppliedFeature** _Last, SwiftInterface._GdtAppliedFeature** _Dest)
    {
        UninitializedMoveAppliedFeatures(_First, _Last, _Dest, (std.AppliedFeatureAllocator*)vector);
    }

    /// <summary>
    /// Performs the same move but returns the pointer UninitializedMoveAppliedFeatures yields.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAppliedFeature** MoveAppliedFeatureRangeToEnd(std.AppliedFeatureRangeAllocator* vector, SwiftInterface._GdtAppliedFeature** _First, SwiftInterface._GdtAppliedFeature** _Last, SwiftInterface._GdtAppliedFeature** _Dest)
    {
        return UninitializedMoveAppliedFeatures(_First, _Last, _Dest, (std.AppliedFeatureAllocator*)vector);
    }

    /// <summary>
    /// Reports the shared MaxPointerElements cap.
    /// </summary>
    internal static unsafe ulong MaxAppliedFeatureRangeCount(std.AppliedFeatureRangeAllocator* vector)
    {
        return MaxPointerElements;
    }

    /// <summary>
    /// Sizes the block at 8 bytes per slot, as the other Allocate helpers do. Requests of at least
    /// 4096 bytes use AllocateAlignedBytes, and smaller nonzero ones use AllocateBytes. For
    /// example, 1 slot asks for 8 bytes on the plain path, and 0 slots return null.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAppliedFeature** AllocateAppliedFeatureArray(std.AppliedFeatureAllocator* allocator, ulong _Count)
    {
        ulong byteCount = _Count * 8uL;
        // Counts above the cap make the request ulong.MaxValue bytes, which replaces any wrapped
        // product and routes the request to the aligned branch.
        if (MaxPointerElements < _Count)
        {
            byteCount = ulong.MaxValue;
        }
        void* ptr;
        if (byteCount >= 4096uL)
        {
            ptr = AllocateAlignedBytes(byteCount);
        }
        else if (byteCount != 0uL)
        {
            ptr = AllocateBytes(byteCount);
        }
        else
        {
            ptr = null;
        }
        return (SwiftInterface._GdtAppliedFeature**)ptr;
    }

    /// <summary>
    /// Gives the same cap as MaxAppliedFeatureRangeCount.
    /// </summary>
    internal static unsafe ulong MaxAppliedFeatureAllocatorCount(std.AppliedFeatureAllocator* allocator)
    {
        return MaxPointerElements;
    }

    /// <summary>
    /// Performs the same zero-offset cast as AppliedFeatureAllocatorFromHandle.
    /// </summary>
    internal static unsafe std.AppliedFeatureAllocator* AppliedFeatureAllocatorFromHandleAlt(std.AppliedFeatureAllocatorHandle* handle)
    {
        return (std.AppliedFeatureAllocator*)handle;
    }

    internal static unsafe void ReleaseAppliedFeatureAllocatorHandle(std.AppliedFeatureAllocatorHandle* handle)
    {
    }

    /// <summary>
    /// Performs the same move as MoveAppliedFeatureRange; the tag is not read.
    /// </summary>
    internal static unsafe void MoveAppliedFeatureRangeUnchecked(std.AppliedFeatureRangeAllocator* vector, SwiftInterface._GdtAppliedFeature** _First, SwiftInterface._GdtAppliedFeature** _Last, SwiftInterface._GdtAppliedFeature** _Dest, std.AllocatorTag tag)
    {
        UninitializedMoveAppliedFeatures(_First, _Last, _Dest, (std.AppliedFeatureAllocator*)vector);
    }

    /// <summary>
    /// Performs the same view-to-allocator cast as AppliedFeatureAllocatorFromView.
    /// </summary>
    internal static unsafe std.AppliedFeatureAllocator* AppliedFeatureAllocatorFromViewAlt(std.AppliedFeatureAllocatorView* view)
    {
        return (std.AppliedFeatureAllocator*)view;
    }

    internal static unsafe void DeallocateAppliedFeatureArray(SwiftInterface._GdtAppliedFeature** _First, SwiftInterface._GdtAppliedFeature** _Last, std.AppliedFeatureAllocator* _Al)
    {
    }

    /// <summary>
    /// Returns the byte gap between the iterators' stored addresses divided by 8. A gap of 24 bytes
    /// gives 3.
    /// </summary>
    internal static unsafe long AppliedFeatureRangeDistance(SwiftInterface._GdtAppliedFeature*** _First, SwiftInterface._GdtAppliedFeature*** _Last)
    {
        return (*(long*)_Last - *(long*)_First) >> 3;
    }

    /// <summary>
    /// Left empty; neither the allocator nor the tag is used.
    /// </summary>
    internal static unsafe void DestroyAppliedFeatureRangeUnchecked(SwiftInterface._GdtAppliedFeature** first, SwiftInterface._GdtAppliedFeature** last, std.AppliedFeatureAllocator* allocator, std.AllocatorTag tag)
    {
    }

    /// <summary>
    /// Returns the slot pointer unchanged.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAppliedFeature** AppliedFeaturePointerIdentity(SwiftInterface._GdtAppliedFeature** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Computes the same count as AppliedFeatureRangeDistance; the tag only selects the overload.
    /// </summary>
    internal static unsafe long AppliedFeatureRangeDistanceTagged(SwiftInterface._GdtAppliedFeature*** _First, SwiftInterface._GdtAppliedFeature*** _Last, std.random_access_iterator_tag tag)
    {
        return (*(long*)_Last - *(long*)_First) >> 3;
    }

    internal static unsafe SwiftInterface._GdtAppliedFeature** AdvanceAppliedFeaturePointer(SwiftInterface._GdtAppliedFeature** _Src, long offset)
    {
        return _Src;
    }

    /// <summary>
    /// Returns the tag unchanged.
    /// </summary>
    internal static unsafe std._Really_trivial_ptr_iterator_tag* AppliedFeatureIteratorTagIdentity(std._Really_trivial_ptr_iterator_tag* tag, SwiftInterface._GdtAppliedFeature*** first, SwiftInterface._GdtAppliedFeature*** last)
    {
        return tag;
    }

    /// <summary>
    /// Stores _UIt as the iterator's 8-byte address, replacing the previous position.
    /// </summary>
    internal static unsafe void SetAppliedFeatureIterator(SwiftInterface._GdtAppliedFeature*** _It, SwiftInterface._GdtAppliedFeature** _UIt)
    {
        *(ulong*)_It = (ulong)_UIt;
    }

    /// <summary>
    /// This predicate and the Accepts predicates that follow return true for any argument, null
    /// included, since none of them reads its pointer. Each result is marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsChamfer(SwiftInterface._GdtChamfer* chamfer)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsChamferDimension(SwiftInterface._GdtChamferDimension* dimension)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsCircle(SwiftInterface._GdtCircle* circle)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsCircularity(SwiftInterface._GdtCircularity* circularity)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsCircularRunout(SwiftInterface._GdtCircularRunout* runout)
    {
        return true;
    }

    /// <summary>
    /// Returns 0 when cchDest lies between 1 and cchMax inclusive, and a fixed negative error code
    /// otherwise. With cchMax 100: cchDest 0 fails, cchDest 100 passes and cchDest 101 fails.
    /// </summary>
    internal static unsafe int ValidateCopyBufferA(char* pszDest, ulong cchDest, ulong cchMax)
    {
        int result = 0;

        // Both limits are tested in one expression, so a zero-length destination is rejected in
        // the same way as an oversized one.
        bool isInvalid = cchDest == 0uL || cchDest > cchMax;
        if (isInvalid)
        {
            result = -2147024809;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsCompositeDistanceBetween(SwiftInterface._GdtCompositeDistanceBetween* distance)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsCompositeLineProfile(SwiftInterface._GdtCompositeLineProfile* profile)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsCompositePosition(SwiftInterface._GdtCompositePosition* position)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsCompositeSurfaceProfile(SwiftInterface._GdtCompositeSurfaceProfile* profile)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsCompoundClosedSlot3D(SwiftInterface._GdtCompoundClosedSlot3D* slot)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsCompoundHole(SwiftInterface._GdtCompoundHole* hole)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsCompoundNotch(SwiftInterface._GdtCompoundNotch* notch)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsCompoundWidth(SwiftInterface._GdtCompoundWidth* width)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsConcentricity(SwiftInterface._GdtConcentricity* concentricity)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsCone(SwiftInterface._GdtCone* cone)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsConeAngle(SwiftInterface._GdtConeAngle* angle)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsCounterBore(SwiftInterface._GdtCounterBore* counterBore)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsCounterSinkAngle(SwiftInterface._GdtCounterSinkAngle* angle)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsCounterSinkDiameter(SwiftInterface._GdtCounterSinkDiameter* diameter)
    {
        return true;
    }

    /// <summary>
    /// Gives the same result as ValidateCopyBufferA: 0 for 1 &lt;= cchDest &lt;= cchMax, the
    /// negative code otherwise.
    /// </summary>
    internal static unsafe int ValidateCopyBufferB(char* pszDest, ulong cchDest, ulong cchMax)
    {
        int result = 0;

        bool isInvalid = cchDest == 0uL || cchDest > cchMax;
        if (isInvalid)
        {
            result = -2147024809;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsCylinder(SwiftInterface._GdtCylinder* cylinder)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsCylindricity(SwiftInterface._GdtCylindricity* cylindricity)
    {
        return true;
    }

    /// <summary>
    /// Gives the same check and result as ValidateCopyBufferA.
    /// </summary>
    internal static unsafe int ValidateCopyBufferC(char* pszDest, ulong cchDest, ulong cchMax)
    {
        int result = 0;

        bool isInvalid = cchDest == 0uL || cchDest > cchMax;
        if (isInvalid)
        {
            result = -2147024809;
        }

        return result;
    }

    /// <summary>
    /// Returns true for any datum without reading it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsDatum(SwiftInterface._GdtDatum* datum)
    {
        return true;
    }

    /// <summary>
    /// Sets the name, the area type and the movable flag through their three setters, in that
    /// order. The name pointer is handed to SetDatumTargetName unchanged.
    /// </summary>
    internal static unsafe void InitializeDatumTarget(SwiftInterface._GdtDatumTarget* target, char* pszName, SwiftInterface._GdtDatumTarget.GdtDatumTargetAreaType type, [MarshalAs(UnmanagedType.U1)] bool isMovable)
    {
        SetDatumTargetName(target, pszName);
        SetDatumTargetAreaType(target, type);
        SetDatumTargetMovable(target, isMovable);
    }

    /// <summary>
    /// Returns the address of slot _Pos, computed as the base pointer in the vector's first 8 bytes
    /// plus _Pos * 8. For example, _Pos 0 gives the base itself and _Pos 2 gives base + 16. Callers
    /// must keep _Pos below the element count, because it is not checked here.
    /// </summary>
    internal static unsafe SwiftInterface._GdtDatumTarget** DatumTargetAt(std.DatumTargetRangeAllocator* vector, ulong _Pos)
    {
        return (SwiftInterface._GdtDatumTarget**)((long) (_Pos * 8uL) + *(long*)vector);
    }

    /// <summary>
    /// Appends by forwarding the pointer-to-element to EmplaceBackDatumTarget.
    /// </summary>
    internal static unsafe void PushBackDatumTarget(std.DatumTargetRangeAllocator* vector, SwiftInterface._GdtDatumTarget** _Val)
    {
        EmplaceBackDatumTarget(vector, _Val);
    }

    /// <summary>
    /// Reads the handle as a pointer to its stored base pointer. AsDatumTargetArrayRefAlt performs
    /// the identical cast.
    /// </summary>
    internal static unsafe SwiftInterface._GdtDatumTarget*** AsDatumTargetArrayRef(std.DatumTargetAllocatorHandle* handle)
    {
        return (SwiftInterface._GdtDatumTarget***)handle;
    }

    internal static unsafe SwiftInterface._GdtDatumTarget*** AsDatumTargetArrayRefAlt(std.DatumTargetAllocatorHandle* handle)
    {
        return (SwiftInterface._GdtDatumTarget***)handle;
    }

    /// <summary>
    /// Reads the handle address as the datum-target allocator, with no offset.
    /// </summary>
    internal static unsafe std.DatumTargetAllocator* DatumTargetAllocatorFromHandle(std.DatumTargetAllocatorHandle* handle)
    {
        return (std.DatumTargetAllocator*)handle;
    }

    /// <summary>
    /// Left empty: the range holds raw pointers, so clearing it leaves the targets untouched.
    /// </summary>
    internal static unsafe void ClearDatumTargetRange(std.DatumTargetRangeAllocator* vector, SwiftInterface._GdtDatumTarget** first, SwiftInterface._GdtDatumTarget** last)
    {
    }

    internal static unsafe std.DatumTargetAllocator* DatumTargetAllocatorFromViewBase(std.DatumTargetAllocatorView* view)
    {
        return (std.DatumTargetAllocator*)view;
    }

    /// <summary>
    /// Reads the handle address as the iterator base. The Alt and view variants below do the same.
    /// </summary>
    internal static unsafe std.DatumTargetIteratorBase* DatumTargetIteratorFromHandle(std.DatumTargetAllocatorHandle* handle)
    {
        return (std.DatumTargetIteratorBase*)handle;
    }

    internal static unsafe std.DatumTargetIteratorBase* DatumTargetIteratorFromHandleAlt(std.DatumTargetAllocatorHandle* handle)
    {
        return (std.DatumTargetIteratorBase*)handle;
    }

    internal static unsafe std.DatumTargetIteratorBase* DatumTargetIteratorFromView(std.DatumTargetAllocatorView* view)
    {
        return (std.DatumTargetIteratorBase*)view;
    }

    internal static unsafe std.DatumTargetIteratorBase* DatumTargetIteratorFromViewAlt(std.DatumTargetAllocatorView* view)
    {
        return (std.DatumTargetIteratorBase*)view;
    }

    internal static unsafe SwiftInterface._GdtDatumTarget** IdentityDatumTargetPointer(SwiftInterface._GdtDatumTarget** _Arg)
    {
        return _Arg;
    }

    internal static unsafe SwiftInterface._GdtDatumTarget** ReturnDatumTargetPointer(SwiftInterface._GdtDatumTarget** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies the 8-byte pointer at value into the slot at _Ptr without consulting the allocator.
    /// </summary>
    internal static unsafe void AssignDatumTargetPointer(std.DatumTargetAllocator* allocator, SwiftInterface._GdtDatumTarget** _Ptr, SwiftInterface._GdtDatumTarget** value)
    {
        *(ulong*)_Ptr = *(ulong*)value;
    }

    /// <summary>
    /// Left empty: destroying raw pointer slots releases nothing.
    /// </summary>
    internal static unsafe void DestroyDatumTargetRange(std.DatumTargetRangeAllocator* vector, SwiftInterface._GdtDatumTarget** _First, SwiftInterface._GdtDatumTarget** _Last)
    {
    }

    /// <summary>
    /// Moves [_First, _Last) into uninitialized slots at _Dest through
    /// UninitializedMoveDatumTargets, with the vector address reused as the allocator.
    /// </summary>
    internal static unsafe void MoveDatumTargetRange(std.DatumTargetRangeAllocator* vector, SwiftInterface._GdtDatumTarget** _First, SwiftInterface._GdtDatumTarget** _Last, SwiftInterface._GdtDatumTarget** _Dest)
    {
        UninitializedMoveDatumTargets(_First, _Last, _Dest, (std.DatumTargetAllocator*)vector);
    }

    /// <summary>
    /// Performs the same move but returns the pointer that UninitializedMoveDatumTargets yields.
    /// </summary>
    internal static unsafe SwiftInterface._GdtDatumTarget** MoveDatumTargetRangeToEnd(std.DatumTargetRangeAllocator* vector, SwiftInterface._GdtDatumTarget** _First, SwiftInterface._GdtDatumTarget** _Last, SwiftInterface._GdtDatumTarget** _Dest)
    {
        return UninitializedMoveDatumTargets(_First, _Last, _Dest, (std.DatumTargetAllocator*)vector);
    }

    internal static unsafe ulong MaxDatumTargetRangeCount(std.DatumTargetRangeAllocator* vector)
    {
        return MaxPointerElements;
    }

    /// <summary>
    /// Uses the same 8-bytes-per-slot sizing as the other Allocate helpers. A count of 1024 needs
    /// 8192 bytes and goes to AllocateAlignedBytes, a count of 4 needs 32 bytes and goes to
    /// AllocateBytes, and 0 gives null.
    /// </summary>
    internal static unsafe SwiftInterface._GdtDatumTarget** AllocateDatumTargetArray(std.DatumTargetAllocator* allocator, ulong _Count)
    {
        ulong byteCount = _Count * 8uL;
        // Counts above the cap become a ulong.MaxValue-byte request on the aligned path.
        if (MaxPointerElements < _Count)
        {
            byteCount = ulong.MaxValue;
        }
        void* ptr;
        if (byteCount >= 4096uL)
        {
            ptr = AllocateAlignedBytes(byteCount);
        }
        else if (byteCount != 0uL)
        {
            ptr = AllocateBytes(byteCount);
        }
        else
        {
            ptr = null;
        }
        return (SwiftInterface._GdtDatumTarget**)ptr;
    }

    internal static unsafe ulong MaxDatumTargetAllocatorCount(std.DatumTargetAllocator* allocator)
    {
        return MaxPointerElements;
    }

    internal static unsafe std.DatumTargetAllocator* DatumTargetAllocatorFromHandleAlt(std.DatumTargetAllocatorHandle* handle)
    {
        return (std.DatumTargetAllocator*)handle;
    }

    internal static unsafe void ReleaseDatumTargetAllocatorHandle(std.DatumTargetAllocatorHandle* handle)
    {
    }

    /// <summary>
    /// Performs the same move as MoveDatumTargetRange; the tag is ignored.
    /// </summary>
    internal static unsafe void MoveDatumTargetRangeUnchecked(std.DatumTargetRangeAllocator* vector, SwiftInterface._GdtDatumTarget** _First, SwiftInterface._GdtDatumTarget** _Last, SwiftInterface._GdtDatumTarget** _Dest, std.AllocatorTag tag)
    {
        UninitializedMoveDatumTargets(_First, _Last, _Dest, (std.DatumTargetAllocator*)vector);
    }

    internal static unsafe std.DatumTargetAllocator* DatumTargetAllocatorFromViewAlt(std.DatumTargetAllocatorView* view)
    {
        return (std.DatumTargetAllocator*)view;
    }

    internal static unsafe void DeallocateDatumTargetArray(SwiftInterface._GdtDatumTarget** _First, SwiftInterface._GdtDatumTarget** _Last, std.DatumTargetAllocator* _Al)
    {
    }

    /// <summary>
    /// Divides the byte gap between the iterators' addresses by 8. A gap of 56 bytes gives 7.
    /// </summary>
    internal static unsafe long DatumTargetRangeDistance(SwiftInterface._GdtDatumTarget*** _First, SwiftInterface._GdtDatumTarget*** _Last)
    {
        return (*(long*)_Last - *(long*)_First) >> 3;
    }

    internal static unsafe void DestroyDatumTargetRangeUnchecked(SwiftInterface._GdtDatumTarget** first, SwiftInterface._GdtDatumTarget** last, std.DatumTargetAllocator* allocator, std.AllocatorTag tag)
    {
    }

    internal static unsafe SwiftInterface._GdtDatumTarget** DatumTargetPointerIdentity(SwiftInterface._GdtDatumTarget** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Computes the same count as DatumTargetRangeDistance; the tag is not read.
    /// </summary>
    internal static unsafe long DatumTargetRangeDistanceTagged(SwiftInterface._GdtDatumTarget*** _First, SwiftInterface._GdtDatumTarget*** _Last, std.random_access_iterator_tag tag)
    {
        return (*(long*)_Last - *(long*)_First) >> 3;
    }

    internal static unsafe SwiftInterface._GdtDatumTarget** AdvanceDatumTargetPointer(SwiftInterface._GdtDatumTarget** _Src, long offset)
    {
        return _Src;
    }

    internal static unsafe std._Really_trivial_ptr_iterator_tag* DatumTargetIteratorTagIdentity(std._Really_trivial_ptr_iterator_tag* tag, SwiftInterface._GdtDatumTarget*** first, SwiftInterface._GdtDatumTarget*** last)
    {
        return tag;
    }

    /// <summary>
    /// Overwrites the iterator's stored address with _UIt.
    /// </summary>
    internal static unsafe void SetDatumTargetIterator(SwiftInterface._GdtDatumTarget*** _It, SwiftInterface._GdtDatumTarget** _UIt)
    {
        *(ulong*)_It = (ulong)_UIt;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsDepth(SwiftInterface._GdtDepth* depth)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsDiameter(SwiftInterface._GdtDiameter* diameter)
    {
        return true;
    }

    /// <summary>
    /// Performs the same range check as ValidateCopyBufferA and returns the same values.
    /// </summary>
    internal static unsafe int ValidateCopyBufferD(char* pszDest, ulong cchDest, ulong cchMax)
    {
        int result = 0;

        bool isInvalid = cchDest == 0uL || cchDest > cchMax;
        if (isInvalid)
        {
            result = -2147024809;
        }

        return result;
    }

    /// <summary>
    /// Returns true for any tolerance, since the pointer is never read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllowsDimensionTolerance(SwiftInterface._GdtDimensionTolerance* tolerance)
    {
        return true;
    }

    /// <summary>
    /// This predicate and the RejectsToleranceOption predicates after it, C through O, return false
    /// for any tolerance, null included, without reading it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RejectsToleranceOptionB(SwiftInterface._GdtDimensionTolerance* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RejectsToleranceOptionC(SwiftInterface._GdtDimensionTolerance* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RejectsToleranceOptionD(SwiftInterface._GdtDimensionTolerance* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RejectsToleranceOptionE(SwiftInterface._GdtDimensionTolerance* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RejectsToleranceOptionF(SwiftInterface._GdtDimensionTolerance* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RejectsToleranceOptionG(SwiftInterface._GdtDimensionTolerance* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RejectsToleranceOptionH(SwiftInterface._GdtDimensionTolerance* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RejectsToleranceOptionI(SwiftInterface._GdtDimensionTolerance* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RejectsToleranceOptionJ(SwiftInterface._GdtDimensionTolerance* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RejectsToleranceOptionK(SwiftInterface._GdtDimensionTolerance* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RejectsToleranceOptionL(SwiftInterface._GdtDimensionTolerance* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RejectsToleranceOptionM(SwiftInterface._GdtDimensionTolerance* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RejectsToleranceOptionN(SwiftInterface._GdtDimensionTolerance* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RejectsToleranceOptionO(SwiftInterface._GdtDimensionTolerance* tolerance)
    {
        return false;
    }

    /// <summary>
    /// This predicate, AcceptsEllipse and AcceptsExtrude return true unconditionally, as one
    /// marshalled byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsDistanceBetween(SwiftInterface._GdtDistanceBetween* distance)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsEllipse(SwiftInterface._GdtEllipse* ellipse)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcceptsExtrude(SwiftInterface._GdtExtrude* extrude)
    {
        return true;
    }
}
