/*
 * Supports three vectors of native pointers, to GeoPoint, verified feature and applied datum
 * records, by reading elements in place, counting elements between iterator positions,
 * reinterpreting vector, handle and iterator addresses as allocator or range views, and sizing raw
 * allocations of 8-byte slots. Element moves go to MovePointsUninitialized,
 * MoveFeaturesUninitialized and MoveAppliedDatumsUninitialized, with the vector's own address
 * passed as the allocator pointer. Insertions go through EmplacePoint, EmplaceFeature and
 * EmplaceAppliedDatum. The three Allocate routines and the max-size getters share
 * MaxPointerElements as their limit, and the Allocate routines choose between AllocateBytes and
 * AllocateAlignedBytes by byte size. Alongside these sit predicates over GDT records that return
 * fixed results without reading their argument, and a bridge from a managed GdtObject to its
 * native feature pointer.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Largest element count whose byte size, at the 8 bytes per slot used by the Allocate
    /// routines, still fits in a ulong: ulong.MaxValue / 8 rounds down to this value, and
    /// 2305843009213693951 * 8 = 18446744073709551608 does not wrap. Every max-size getter reports
    /// it, and every Allocate routine checks counts against it before trusting its multiplication.
    /// </summary>
    private const ulong MaxPointerElements = 2305843009213693951ul;

    /// <summary>
    /// Returns true for any argument, null included, without dereferencing it. The U1 attribute
    /// makes the result a one-byte boolean wherever it is marshaled.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsReferenceLineValid(SwiftInterface._GdtReferenceLine* line)
    {
        return true;
    }

    /// <summary>
    /// Like the reference line check, this answers true for every plane pointer and never reads the
    /// record.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsReferencePlaneValid(SwiftInterface._GdtReferencePlane* plane)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsReferencePointValid(SwiftInterface._GdtReferencePoint* point)
    {
        return true;
    }

    /// <summary>
    /// This and the two circle predicates after it give fixed answers: valid is true, and unset and
    /// disabled are false for every circle, so a circle's fields never change what callers see.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleCircleValid(SwiftInterface._GdtSimpleCircle* circle)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleCircleUnset(SwiftInterface._GdtSimpleCircle* circle)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleCircleDisabled(SwiftInterface._GdtSimpleCircle* circle)
    {
        return false;
    }

    /// <summary>
    /// Slot, cone, cylinder, ellipse, hexagon and notch follow the same pattern from here: the
    /// Valid check answers true and the Unset check answers false, whatever pointer is passed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleClosedSlotValid(SwiftInterface._GdtSimpleClosedSlot* slot)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleClosedSlotUnset(SwiftInterface._GdtSimpleClosedSlot* slot)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleConeValid(SwiftInterface._GdtSimpleCone* cone)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleConeUnset(SwiftInterface._GdtSimpleCone* cone)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleCylinderValid(SwiftInterface._GdtSimpleCylinder* cylinder)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleCylinderUnset(SwiftInterface._GdtSimpleCylinder* cylinder)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleEllipseValid(SwiftInterface._GdtSimpleEllipse* ellipse)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleEllipseUnset(SwiftInterface._GdtSimpleEllipse* ellipse)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleHexagonValid(SwiftInterface._GdtSimpleHexagon* hexagon)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleHexagonUnset(SwiftInterface._GdtSimpleHexagon* hexagon)
    {
        return false;
    }

    /// <summary>
    /// This and the three line predicates after it give fixed answers: valid is true, and unset,
    /// disabled and hidden are false for every line.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleLineValid(SwiftInterface._GdtSimpleLine* line)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleLineUnset(SwiftInterface._GdtSimpleLine* line)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleLineDisabled(SwiftInterface._GdtSimpleLine* line)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleLineHidden(SwiftInterface._GdtSimpleLine* line)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleNotchValid(SwiftInterface._GdtSimpleNotch* notch)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleNotchUnset(SwiftInterface._GdtSimpleNotch* notch)
    {
        return false;
    }

    /// <summary>
    /// This and the five plane predicates after it give fixed answers: valid is true, and unset,
    /// hidden, locked, flipped and skipped are false for every plane.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimplePlaneValid(SwiftInterface._GdtSimplePlane* plane)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimplePlaneUnset(SwiftInterface._GdtSimplePlane* plane)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimplePlaneHidden(SwiftInterface._GdtSimplePlane* plane)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimplePlaneLocked(SwiftInterface._GdtSimplePlane* plane)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimplePlaneFlipped(SwiftInterface._GdtSimplePlane* plane)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimplePlaneSkipped(SwiftInterface._GdtSimplePlane* plane)
    {
        return false;
    }

    /// <summary>
    /// Reads the vector's first pointer-sized field as the start of its element buffer and offsets
    /// it by _Pos slots. The result is the slot's address, not the GeoPoint pointer stored there.
    /// No bound is checked, so _Pos must be below the element count. For example, _Pos 2 yields the
    /// address two slots, 16 bytes on a 64-bit process, past the buffer start.
    /// </summary>
    internal static unsafe SwiftInterface._GeoPoint** GetPointAt(std.PointVectorBase* vector, ulong _Pos)
    {
        return *(SwiftInterface._GeoPoint***)vector + _Pos;
    }

    /// <summary>
    /// Takes no index. The value pointer goes unchanged to EmplacePoint together with the vector,
    /// so the slot it lands in is decided there.
    /// </summary>
    internal static unsafe void SetPointAt(std.PointVectorBase* vector, SwiftInterface._GeoPoint** _Val)
    {
        EmplacePoint(vector, _Val);
    }

    /// <summary>
    /// Reinterprets the handle address as a pointer to its first element-pointer field. Nothing is
    /// read or copied, so the result aliases the handle. CastPointHandleToArray performs the
    /// identical cast.
    /// </summary>
    internal static unsafe SwiftInterface._GeoPoint*** ViewPointHandleAsArray(std.PointVectorHandle* handle)
    {
        return (SwiftInterface._GeoPoint***)handle;
    }

    internal static unsafe SwiftInterface._GeoPoint*** CastPointHandleToArray(std.PointVectorHandle* handle)
    {
        return (SwiftInterface._GeoPoint***)handle;
    }

    /// <summary>
    /// Treats the handle's own address as its allocator. This only yields a meaningful allocator if
    /// the allocator sits at offset zero of the handle's layout.
    /// </summary>
    internal static unsafe std.PointAllocator* PointHandleToAllocator(std.PointVectorHandle* handle)
    {
        return (std.PointAllocator*)handle;
    }

    internal static unsafe void ResetPointRange(std.PointVectorBase* vector, SwiftInterface._GeoPoint** first, SwiftInterface._GeoPoint** last)
    {
    }

    internal static unsafe std.PointAllocator* PointIteratorToAllocator(std.PointVectorIteratorBase* iterator)
    {
        return (std.PointAllocator*)iterator;
    }

    /// <summary>
    /// These four casts give range views of handles and iterators at the same address. Only the
    /// static type changes, so writes through the returned pointer modify the original object.
    /// </summary>
    internal static unsafe std.PointVectorRange* PointHandleToRange(std.PointVectorHandle* handle)
    {
        return (std.PointVectorRange*)handle;
    }

    internal static unsafe std.PointVectorRange* PointHandleToRangeView(std.PointVectorHandle* handle)
    {
        return (std.PointVectorRange*)handle;
    }

    internal static unsafe std.PointVectorRange* PointIteratorToRange(std.PointVectorIteratorBase* iterator)
    {
        return (std.PointVectorRange*)iterator;
    }

    internal static unsafe std.PointVectorRange* PointIteratorToRangeView(std.PointVectorIteratorBase* iterator)
    {
        return (std.PointVectorRange*)iterator;
    }

    /// <summary>
    /// Returns its argument unchanged, null included.
    /// </summary>
    internal static unsafe SwiftInterface._GeoPoint** PassPointPointer(SwiftInterface._GeoPoint** _Arg)
    {
        return _Arg;
    }

    internal static unsafe SwiftInterface._GeoPoint** PointPointerIdentity(SwiftInterface._GeoPoint** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Writes the element pointer held in value into _Ptr. The GeoPoint it refers to is not
    /// duplicated, so both slots then refer to the same record. The allocator argument is not used.
    /// </summary>
    internal static unsafe void CopyPointPointer(std.PointAllocator* allocator, SwiftInterface._GeoPoint** _Ptr, SwiftInterface._GeoPoint** value)
    {
        *_Ptr = *value;
    }

    internal static unsafe void ClearPointRange(std.PointVectorBase* vector, SwiftInterface._GeoPoint** _First, SwiftInterface._GeoPoint** _Last)
    {
    }

    /// <summary>
    /// Hands _First, _Last and _Dest to MovePointsUninitialized and reuses the vector's address as
    /// the allocator pointer, so the vector must begin with its allocator for that cast to hold.
    /// </summary>
    internal static unsafe void MovePointRange(std.PointVectorBase* vector, SwiftInterface._GeoPoint** _First, SwiftInterface._GeoPoint** _Last, SwiftInterface._GeoPoint** _Dest)
    {
        MovePointsUninitialized(_First, _Last, _Dest, (std.PointAllocator*)vector);
    }

    /// <summary>
    /// Same hand-off as MovePointRange, but passes back whatever MovePointsUninitialized returns.
    /// </summary>
    internal static unsafe SwiftInterface._GeoPoint** MovePointRangeResult(std.PointVectorBase* vector, SwiftInterface._GeoPoint** _First, SwiftInterface._GeoPoint** _Last, SwiftInterface._GeoPoint** _Dest)
    {
        return MovePointsUninitialized(_First, _Last, _Dest, (std.PointAllocator*)vector);
    }

    /// <summary>
    /// Reports MaxPointerElements regardless of the vector's contents, the same limit
    /// AllocatePoints enforces.
    /// </summary>
    internal static unsafe ulong GetPointMaxSize(std.PointVectorBase* vector)
    {
        return MaxPointerElements;
    }

    /// <summary>
    /// Turns an element count into a byte request at 8 bytes per pointer slot and picks the
    /// allocator by size. Example: 3 elements give 24 bytes through AllocateBytes. 512 elements
    /// give exactly 4096 bytes, which fails the under-4096 test and takes the aligned path. A count
    /// of 0 returns null without allocating anything.
    /// </summary>
    internal static unsafe SwiftInterface._GeoPoint** AllocatePoints(std.PointAllocator* allocator, ulong _Count)
    {
        // Computed before the range check, so for oversized counts this product may already have
        // wrapped. For example, a count of 2^61 gives 0 here, which is why it is overwritten
        // below.
        ulong byteCount = _Count * 8ul;
        // Counts above the limit ask AllocateAlignedBytes for ulong.MaxValue bytes instead of
        // passing on the wrapped, misleadingly small product.
        if (MaxPointerElements < _Count)
            byteCount = ulong.MaxValue;
        else if (byteCount < 4096ul)
            return (SwiftInterface._GeoPoint**)(byteCount != 0ul ? AllocateBytes(byteCount) : null);
        return (SwiftInterface._GeoPoint**)AllocateAlignedBytes(byteCount);
    }

    /// <summary>
    /// Same limit as GetPointMaxSize, reported through the allocator rather than the vector.
    /// </summary>
    internal static unsafe ulong GetPointAllocatorMaxSize(std.PointAllocator* allocator)
    {
        return MaxPointerElements;
    }

    /// <summary>
    /// Same reinterpretation as PointHandleToAllocator, under a second name.
    /// </summary>
    internal static unsafe std.PointAllocator* PointHandleToAllocatorView(std.PointVectorHandle* handle)
    {
        return (std.PointAllocator*)handle;
    }

    internal static unsafe void ResetPointHandle(std.PointVectorHandle* handle)
    {
    }

    /// <summary>
    /// The allocator tag is not read. The move is the same delegation as MovePointRange.
    /// </summary>
    internal static unsafe void MovePointRangeWithTag(std.PointVectorBase* vector, SwiftInterface._GeoPoint** _First, SwiftInterface._GeoPoint** _Last, SwiftInterface._GeoPoint** _Dest, std.AllocatorTag tag)
    {
        MovePointsUninitialized(_First, _Last, _Dest, (std.PointAllocator*)vector);
    }

    /// <summary>
    /// Reinterprets the iterator's address as an allocator, as PointIteratorToAllocator does.
    /// </summary>
    internal static unsafe std.PointAllocator* PointIteratorToAllocatorView(std.PointVectorIteratorBase* iterator)
    {
        return (std.PointAllocator*)iterator;
    }

    internal static unsafe void DestroyPointRange(SwiftInterface._GeoPoint** _First, SwiftInterface._GeoPoint** _Last, std.PointAllocator* _Al)
    {
    }

    /// <summary>
    /// Subtracts the two positions read through the double pointers. Pointer subtraction counts
    /// slots, not bytes, so positions 24 bytes apart give 3. The result is negative when _Last
    /// precedes _First.
    /// </summary>
    internal static unsafe long CountPointsBetween(SwiftInterface._GeoPoint*** _First, SwiftInterface._GeoPoint*** _Last)
    {
        return *_Last - *_First;
    }

    internal static unsafe void DestroyPointRangeWithTag(SwiftInterface._GeoPoint** first, SwiftInterface._GeoPoint** last, std.PointAllocator* allocator, std.AllocatorTag tag)
    {
    }

    internal static unsafe SwiftInterface._GeoPoint** PointPointerCopy(SwiftInterface._GeoPoint** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Same count as CountPointsBetween. The random-access tag only selects this overload and is
    /// not read.
    /// </summary>
    internal static unsafe long CountPointsBetweenTagged(SwiftInterface._GeoPoint*** _First, SwiftInterface._GeoPoint*** _Last, std.random_access_iterator_tag tag)
    {
        return *_Last - *_First;
    }

    internal static unsafe SwiftInterface._GeoPoint** AdvancePointPointer(SwiftInterface._GeoPoint** _Src, long offset)
    {
        return _Src;
    }

    /// <summary>
    /// Returns the tag pointer unchanged. The iterator arguments are not read.
    /// </summary>
    internal static unsafe std._Really_trivial_ptr_iterator_tag* PassTrivialPointerIterator(std._Really_trivial_ptr_iterator_tag* tag, SwiftInterface._GeoPoint*** first, SwiftInterface._GeoPoint*** last)
    {
        return tag;
    }

    /// <summary>
    /// Stores the raw slot address into the iterator, so the iterator then points at _UIt.
    /// </summary>
    internal static unsafe void AssignPointIterator(SwiftInterface._GeoPoint*** _It, SwiftInterface._GeoPoint** _UIt)
    {
        *_It = _UIt;
    }

    /// <summary>
    /// This and the three point predicates after it give fixed answers: valid is true, and unset,
    /// hidden and locked are false for every point.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimplePointValid(SwiftInterface._GdtSimplePoint* point)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimplePointUnset(SwiftInterface._GdtSimplePoint* point)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimplePointHidden(SwiftInterface._GdtSimplePoint* point)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimplePointLocked(SwiftInterface._GdtSimplePoint* point)
    {
        return false;
    }

    /// <summary>
    /// Sphere and torus predicates below follow the same fixed answers, true for Valid and false
    /// for Unset.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleSphereValid(SwiftInterface._GdtSimpleSphere* sphere)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleSphereUnset(SwiftInterface._GdtSimpleSphere* sphere)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleTorusValid(SwiftInterface._GdtSimpleTorus* torus)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSimpleTorusUnset(SwiftInterface._GdtSimpleTorus* torus)
    {
        return false;
    }

    /// <summary>
    /// Passes the value pointer with the proxy to EmplaceFeature. No position is taken here, so
    /// placement is decided by that helper.
    /// </summary>
    internal static unsafe void SetFeatureAt(std.FeatureVectorProxy* vector, SwiftInterface._GdtVerifiedFeature** _Val)
    {
        EmplaceFeature(vector, _Val);
    }

    /// <summary>
    /// Reinterprets the feature vector base address as its allocator without reading any data.
    /// FeatureBaseToAllocatorView performs the same cast.
    /// </summary>
    internal static unsafe std.FeatureAllocator* FeatureBaseToAllocator(std.FeatureVectorBase* vector)
    {
        return (std.FeatureAllocator*)vector;
    }

    internal static unsafe void ResetFeatureRange(std.FeatureVectorProxy* vector, SwiftInterface._GdtVerifiedFeature** first, SwiftInterface._GdtVerifiedFeature** last)
    {
    }

    /// <summary>
    /// Iterator-to-allocator view, the feature counterpart of PointIteratorToAllocator.
    /// </summary>
    internal static unsafe std.FeatureAllocator* FeatureIteratorToAllocator(std.FeatureIteratorBase* iterator)
    {
        return (std.FeatureAllocator*)iterator;
    }

    /// <summary>
    /// This and the three feature range casts after it only retype the same address, so the range
    /// view aliases the base or iterator it came from.
    /// </summary>
    internal static unsafe std.FeatureVectorRange* FeatureBaseToRange(std.FeatureVectorBase* vector)
    {
        return (std.FeatureVectorRange*)vector;
    }

    internal static unsafe std.FeatureVectorRange* FeatureIteratorToRange(std.FeatureIteratorBase* iterator)
    {
        return (std.FeatureVectorRange*)iterator;
    }

    internal static unsafe std.FeatureVectorRange* FeatureBaseToRangeView(std.FeatureVectorBase* vector)
    {
        return (std.FeatureVectorRange*)vector;
    }

    internal static unsafe std.FeatureVectorRange* FeatureIteratorToRangeView(std.FeatureIteratorBase* iterator)
    {
        return (std.FeatureVectorRange*)iterator;
    }

    /// <summary>
    /// Returns its argument unchanged, null included.
    /// </summary>
    internal static unsafe SwiftInterface._GdtVerifiedFeature** PassFeaturePointer(SwiftInterface._GdtVerifiedFeature** _Arg)
    {
        return _Arg;
    }

    internal static unsafe SwiftInterface._GdtVerifiedFeature** FeaturePointerIdentity(SwiftInterface._GdtVerifiedFeature** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies only the feature pointer from value into _Ptr, so both slots refer to the same
    /// verified feature afterwards. The allocator is not used.
    /// </summary>
    internal static unsafe void CopyFeaturePointer(std.FeatureAllocator* allocator, SwiftInterface._GdtVerifiedFeature** _Ptr, SwiftInterface._GdtVerifiedFeature** value)
    {
        *_Ptr = *value;
    }

    /// <summary>
    /// Views the base address as a pointer to its first element-pointer field.
    /// ViewFeatureBaseAsArrayAlt performs the identical cast.
    /// </summary>
    internal static unsafe SwiftInterface._GdtVerifiedFeature*** ViewFeatureBaseAsArray(std.FeatureVectorBase* vector)
    {
        return (SwiftInterface._GdtVerifiedFeature***)vector;
    }

    internal static unsafe void ClearFeatureRange(std.FeatureVectorProxy* vector, SwiftInterface._GdtVerifiedFeature** _First, SwiftInterface._GdtVerifiedFeature** _Last)
    {
    }

    /// <summary>
    /// Delegates to MoveFeaturesUninitialized and reuses the proxy's address as the allocator
    /// pointer.
    /// </summary>
    internal static unsafe void MoveFeatureRange(std.FeatureVectorProxy* vector, SwiftInterface._GdtVerifiedFeature** _First, SwiftInterface._GdtVerifiedFeature** _Last, SwiftInterface._GdtVerifiedFeature** _Dest)
    {
        MoveFeaturesUninitialized(_First, _Last, _Dest, (std.FeatureAllocator*)vector);
    }

    /// <summary>
    /// Same delegation as MoveFeatureRange, but passes back the helper's return value.
    /// </summary>
    internal static unsafe SwiftInterface._GdtVerifiedFeature** MoveFeatureRangeResult(std.FeatureVectorProxy* vector, SwiftInterface._GdtVerifiedFeature** _First, SwiftInterface._GdtVerifiedFeature** _Last, SwiftInterface._GdtVerifiedFeature** _Dest)
    {
        return MoveFeaturesUninitialized(_First, _Last, _Dest, (std.FeatureAllocator*)vector);
    }

    /// <summary>
    /// Same MaxPointerElements limit that AllocateFeatures enforces.
    /// </summary>
    internal static unsafe ulong GetFeatureMaxSize(std.FeatureVectorProxy* vector)
    {
        return MaxPointerElements;
    }

    /// <summary>
    /// Same sizing rule as AllocatePoints. A count of 0 gives null. Counts of 1 to 511 need at most
    /// 4088 bytes and go to AllocateBytes. Counts of 512 or more go to AllocateAlignedBytes. Counts
    /// above MaxPointerElements request ulong.MaxValue bytes.
    /// </summary>
    internal static unsafe SwiftInterface._GdtVerifiedFeature** AllocateFeatures(std.FeatureAllocator* allocator, ulong _Count)
    {
        // May wrap for counts above the limit, which the next test replaces with ulong.MaxValue.
        ulong byteCount = _Count * 8ul;
        if (MaxPointerElements < _Count)
            byteCount = ulong.MaxValue;
        else if (byteCount < 4096ul)
            return (SwiftInterface._GdtVerifiedFeature**)(byteCount != 0ul ? AllocateBytes(byteCount) : null);
        return (SwiftInterface._GdtVerifiedFeature**)AllocateAlignedBytes(byteCount);
    }

    /// <summary>
    /// Allocator-side copy of the feature size limit.
    /// </summary>
    internal static unsafe ulong GetFeatureAllocatorMaxSize(std.FeatureAllocator* allocator)
    {
        return MaxPointerElements;
    }

    internal static unsafe SwiftInterface._GdtVerifiedFeature*** ViewFeatureBaseAsArrayAlt(std.FeatureVectorBase* vector)
    {
        return (SwiftInterface._GdtVerifiedFeature***)vector;
    }

    internal static unsafe std.FeatureAllocator* FeatureBaseToAllocatorView(std.FeatureVectorBase* vector)
    {
        return (std.FeatureAllocator*)vector;
    }

    internal static unsafe void ResetFeatureBase(std.FeatureVectorBase* vector)
    {
    }

    /// <summary>
    /// The tag argument is ignored. This moves exactly as MoveFeatureRange does.
    /// </summary>
    internal static unsafe void MoveFeatureRangeWithTag(std.FeatureVectorProxy* vector, SwiftInterface._GdtVerifiedFeature** _First, SwiftInterface._GdtVerifiedFeature** _Last, SwiftInterface._GdtVerifiedFeature** _Dest, std.AllocatorTag tag)
    {
        MoveFeaturesUninitialized(_First, _Last, _Dest, (std.FeatureAllocator*)vector);
    }

    internal static unsafe std.FeatureAllocator* FeatureIteratorToAllocatorView(std.FeatureIteratorBase* iterator)
    {
        return (std.FeatureAllocator*)iterator;
    }

    internal static unsafe void DestroyFeatureRange(SwiftInterface._GdtVerifiedFeature** _First, SwiftInterface._GdtVerifiedFeature** _Last, std.FeatureAllocator* _Al)
    {
    }

    /// <summary>
    /// Element count between two feature iterator positions, by pointer subtraction. Positions 40
    /// bytes apart on a 64-bit process give 5.
    /// </summary>
    internal static unsafe long CountFeaturesBetween(SwiftInterface._GdtVerifiedFeature*** _First, SwiftInterface._GdtVerifiedFeature*** _Last)
    {
        return *_Last - *_First;
    }

    internal static unsafe void DestroyFeatureRangeWithTag(SwiftInterface._GdtVerifiedFeature** first, SwiftInterface._GdtVerifiedFeature** last, std.FeatureAllocator* allocator, std.AllocatorTag tag)
    {
    }

    internal static unsafe SwiftInterface._GdtVerifiedFeature** FeaturePointerCopy(SwiftInterface._GdtVerifiedFeature** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Tagged overload of CountFeaturesBetween with the same result. The tag is not read.
    /// </summary>
    internal static unsafe long CountFeaturesBetweenTagged(SwiftInterface._GdtVerifiedFeature*** _First, SwiftInterface._GdtVerifiedFeature*** _Last, std.random_access_iterator_tag tag)
    {
        return *_Last - *_First;
    }

    internal static unsafe SwiftInterface._GdtVerifiedFeature** AdvanceFeaturePointer(SwiftInterface._GdtVerifiedFeature** _Src, long offset)
    {
        return _Src;
    }

    /// <summary>
    /// Returns the tag unchanged without touching either iterator.
    /// </summary>
    internal static unsafe std._Really_trivial_ptr_iterator_tag* PassTrivialFeatureIterator(std._Really_trivial_ptr_iterator_tag* tag, SwiftInterface._GdtVerifiedFeature*** first, SwiftInterface._GdtVerifiedFeature*** last)
    {
        return tag;
    }

    /// <summary>
    /// Points the iterator at the raw feature slot _UIt.
    /// </summary>
    internal static unsafe void AssignFeatureIterator(SwiftInterface._GdtVerifiedFeature*** _It, SwiftInterface._GdtVerifiedFeature** _UIt)
    {
        *_It = _UIt;
    }

    /// <summary>
    /// The tolerance predicates from here through IsWithDatumsValid answer true for every argument
    /// without reading it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSphereValid(SwiftInterface._GdtSphere* sphere)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStraightnessValid(SwiftInterface._GdtStraightness* straightness)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSurfaceValid(SwiftInterface._GdtSurface* surface)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSurfaceFinishValid(SwiftInterface._GdtSurfaceFinish* finish)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSurfaceOfRevolutionValid(SwiftInterface._GdtSurfaceOfRevolution* surface)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSurfaceProfileValid(SwiftInterface._GdtSurfaceProfile* profile)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSymmetryValid(SwiftInterface._GdtSymmetry* symmetry)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsTangencyValid(SwiftInterface._GdtTangency* tangency)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsTorusValid(SwiftInterface._GdtTorus* torus)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsTotalRunoutValid(SwiftInterface._GdtTotalRunout* runout)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWidthValid(SwiftInterface._GdtWidth* width)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWithDatumsValid(SwiftInterface._GdtWithDatums* tolerance)
    {
        return true;
    }

    /// <summary>
    /// This and the seven WithDatums state predicates after it return false for any tolerance, so
    /// no state flag is ever reported as set.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWithDatumsUnset(SwiftInterface._GdtWithDatums* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWithDatumsLocked(SwiftInterface._GdtWithDatums* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWithDatumsFlipped(SwiftInterface._GdtWithDatums* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWithDatumsSkipped(SwiftInterface._GdtWithDatums* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWithDatumsDeferred(SwiftInterface._GdtWithDatums* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWithDatumsPending(SwiftInterface._GdtWithDatums* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWithDatumsCleared(SwiftInterface._GdtWithDatums* tolerance)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWithDatumsRetired(SwiftInterface._GdtWithDatums* tolerance)
    {
        return false;
    }

    /// <summary>
    /// Same addressing as GetPointAt, applied to applied datums. _Pos 0 returns the buffer start
    /// itself, and larger positions step one pointer slot each, with no bound check.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAppliedDatum** GetAppliedDatumAt(std.AppliedDatumVectorBase* vector, ulong _Pos)
    {
        return *(SwiftInterface._GdtAppliedDatum***)vector + _Pos;
    }

    /// <summary>
    /// No index is taken. The value pointer goes to EmplaceAppliedDatum with the vector.
    /// </summary>
    internal static unsafe void SetAppliedDatumAt(std.AppliedDatumVectorBase* vector, SwiftInterface._GdtAppliedDatum** _Val)
    {
        EmplaceAppliedDatum(vector, _Val);
    }

    /// <summary>
    /// Reinterprets the handle as a pointer to its first element-pointer field.
    /// CastAppliedDatumHandleToArray performs the identical cast.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAppliedDatum*** ViewAppliedDatumHandleAsArray(std.AppliedDatumVectorHandle* handle)
    {
        return (SwiftInterface._GdtAppliedDatum***)handle;
    }

    internal static unsafe SwiftInterface._GdtAppliedDatum*** CastAppliedDatumHandleToArray(std.AppliedDatumVectorHandle* handle)
    {
        return (SwiftInterface._GdtAppliedDatum***)handle;
    }

    /// <summary>
    /// Handle address reused as the allocator, which relies on the allocator being at offset zero.
    /// </summary>
    internal static unsafe std.AppliedDatumAllocator* AppliedDatumHandleToAllocator(std.AppliedDatumVectorHandle* handle)
    {
        return (std.AppliedDatumAllocator*)handle;
    }

    internal static unsafe void ResetAppliedDatumRange(std.AppliedDatumVectorBase* vector, SwiftInterface._GdtAppliedDatum** first, SwiftInterface._GdtAppliedDatum** last)
    {
    }

    internal static unsafe std.AppliedDatumAllocator* AppliedDatumIteratorToAllocator(std.AppliedDatumIteratorBase* iterator)
    {
        return (std.AppliedDatumAllocator*)iterator;
    }

    /// <summary>
    /// This and the three applied-datum range casts after it retype the same address, so the range
    /// aliases the handle or iterator.
    /// </summary>
    internal static unsafe std.AppliedDatumRange* AppliedDatumHandleToRange(std.AppliedDatumVectorHandle* handle)
    {
        return (std.AppliedDatumRange*)handle;
    }

    internal static unsafe std.AppliedDatumRange* AppliedDatumHandleToRangeView(std.AppliedDatumVectorHandle* handle)
    {
        return (std.AppliedDatumRange*)handle;
    }

    internal static unsafe std.AppliedDatumRange* AppliedDatumIteratorToRange(std.AppliedDatumIteratorBase* iterator)
    {
        return (std.AppliedDatumRange*)iterator;
    }

    internal static unsafe std.AppliedDatumRange* AppliedDatumIteratorToRangeView(std.AppliedDatumIteratorBase* iterator)
    {
        return (std.AppliedDatumRange*)iterator;
    }

    /// <summary>
    /// Returns its argument unchanged, null included.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAppliedDatum** PassAppliedDatumPointer(SwiftInterface._GdtAppliedDatum** _Arg)
    {
        return _Arg;
    }

    internal static unsafe SwiftInterface._GdtAppliedDatum** AppliedDatumPointerIdentity(SwiftInterface._GdtAppliedDatum** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies the datum pointer, not the datum. Afterward both slots refer to the same applied
    /// datum, and the allocator is unused.
    /// </summary>
    internal static unsafe void CopyAppliedDatumPointer(std.AppliedDatumAllocator* allocator, SwiftInterface._GdtAppliedDatum** _Ptr, SwiftInterface._GdtAppliedDatum** value)
    {
        *_Ptr = *value;
    }

    internal static unsafe void ClearAppliedDatumRange(std.AppliedDatumVectorBase* vector, SwiftInterface._GdtAppliedDatum** _First, SwiftInterface._GdtAppliedDatum** _Last)
    {
    }

    /// <summary>
    /// Delegates to MoveAppliedDatumsUninitialized and passes the vector's address as the
    /// allocator.
    /// </summary>
    internal static unsafe void MoveAppliedDatumRange(std.AppliedDatumVectorBase* vector, SwiftInterface._GdtAppliedDatum** _First, SwiftInterface._GdtAppliedDatum** _Last, SwiftInterface._GdtAppliedDatum** _Dest)
    {
        MoveAppliedDatumsUninitialized(_First, _Last, _Dest, (std.AppliedDatumAllocator*)vector);
    }

    /// <summary>
    /// Same delegation, passing back the helper's result.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAppliedDatum** MoveAppliedDatumRangeResult(std.AppliedDatumVectorBase* vector, SwiftInterface._GdtAppliedDatum** _First, SwiftInterface._GdtAppliedDatum** _Last, SwiftInterface._GdtAppliedDatum** _Dest)
    {
        return MoveAppliedDatumsUninitialized(_First, _Last, _Dest, (std.AppliedDatumAllocator*)vector);
    }

    /// <summary>
    /// Reports the MaxPointerElements limit that AllocateAppliedDatums enforces.
    /// </summary>
    internal static unsafe ulong GetAppliedDatumMaxSize(std.AppliedDatumVectorBase* vector)
    {
        return MaxPointerElements;
    }

    /// <summary>
    /// Same sizing rule as AllocatePoints. For example, 4 datums give 32 bytes from AllocateBytes,
    /// 1000 datums give 8000 bytes from AllocateAlignedBytes, and 0 gives null.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAppliedDatum** AllocateAppliedDatums(std.AppliedDatumAllocator* allocator, ulong _Count)
    {
        // May wrap for counts above MaxPointerElements, so the check below overrides it with
        // ulong.MaxValue.
        ulong byteCount = _Count * 8ul;
        if (MaxPointerElements < _Count)
            byteCount = ulong.MaxValue;
        else if (byteCount < 4096ul)
            return (SwiftInterface._GdtAppliedDatum**)(byteCount != 0ul ? AllocateBytes(byteCount) : null);
        return (SwiftInterface._GdtAppliedDatum**)AllocateAlignedBytes(byteCount);
    }

    internal static unsafe ulong GetAppliedDatumAllocatorMaxSize(std.AppliedDatumAllocator* allocator)
    {
        return MaxPointerElements;
    }

    internal static unsafe std.AppliedDatumAllocator* AppliedDatumHandleToAllocatorView(std.AppliedDatumVectorHandle* handle)
    {
        return (std.AppliedDatumAllocator*)handle;
    }

    internal static unsafe void ResetAppliedDatumHandle(std.AppliedDatumVectorHandle* handle)
    {
    }

    /// <summary>
    /// The tag is not read. This moves exactly like MoveAppliedDatumRange.
    /// </summary>
    internal static unsafe void MoveAppliedDatumRangeWithTag(std.AppliedDatumVectorBase* vector, SwiftInterface._GdtAppliedDatum** _First, SwiftInterface._GdtAppliedDatum** _Last, SwiftInterface._GdtAppliedDatum** _Dest, std.AllocatorTag tag)
    {
        MoveAppliedDatumsUninitialized(_First, _Last, _Dest, (std.AppliedDatumAllocator*)vector);
    }

    internal static unsafe std.AppliedDatumAllocator* AppliedDatumIteratorToAllocatorView(std.AppliedDatumIteratorBase* iterator)
    {
        return (std.AppliedDatumAllocator*)iterator;
    }

    internal static unsafe void DestroyAppliedDatumRange(SwiftInterface._GdtAppliedDatum** _First, SwiftInterface._GdtAppliedDatum** _Last, std.AppliedDatumAllocator* _Al)
    {
    }

    /// <summary>
    /// Slot count between two applied-datum iterator positions. It is negative if they are
    /// reversed.
    /// </summary>
    internal static unsafe long CountAppliedDatumsBetween(SwiftInterface._GdtAppliedDatum*** _First, SwiftInterface._GdtAppliedDatum*** _Last)
    {
        return *_Last - *_First;
    }

    internal static unsafe void DestroyAppliedDatumRangeWithTag(SwiftInterface._GdtAppliedDatum** first, SwiftInterface._GdtAppliedDatum** last, std.AppliedDatumAllocator* allocator, std.AllocatorTag tag)
    {
    }

    internal static unsafe SwiftInterface._GdtAppliedDatum** AppliedDatumPointerCopy(SwiftInterface._GdtAppliedDatum** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Tagged overload with the same result as CountAppliedDatumsBetween.
    /// </summary>
    internal static unsafe long CountAppliedDatumsBetweenTagged(SwiftInterface._GdtAppliedDatum*** _First, SwiftInterface._GdtAppliedDatum*** _Last, std.random_access_iterator_tag tag)
    {
        return *_Last - *_First;
    }

    internal static unsafe SwiftInterface._GdtAppliedDatum** AdvanceAppliedDatumPointer(SwiftInterface._GdtAppliedDatum** _Src, long offset)
    {
        return _Src;
    }

    /// <summary>
    /// Returns the tag unchanged. The iterators are not read.
    /// </summary>
    internal static unsafe std._Really_trivial_ptr_iterator_tag* PassTrivialAppliedDatumIterator(std._Really_trivial_ptr_iterator_tag* tag, SwiftInterface._GdtAppliedDatum*** first, SwiftInterface._GdtAppliedDatum*** last)
    {
        return tag;
    }

    /// <summary>
    /// Points the iterator at the raw applied-datum slot _UIt.
    /// </summary>
    internal static unsafe void AssignAppliedDatumIterator(SwiftInterface._GdtAppliedDatum*** _It, SwiftInterface._GdtAppliedDatum** _UIt)
    {
        *_It = _UIt;
    }

    /// <summary>
    /// Maps a managed GDT object to its native feature pointer. A null object or any object that is
    /// not a GdtFeature yields null. Only feature objects reach GetFeatureHandle, so callers must
    /// check the result for null before dereferencing it.
    /// </summary>
    internal static unsafe SwiftInterface._GdtFeature* GetFeatureFromObject( MidaVex.GdtAnalysis.GdtObject gdtObj )
    {
        SwiftInterface._GdtFeature* cPtr = null;
        if( gdtObj != null )
        {
            // Other GdtObject kinds fall through with cPtr still null rather than raising an
            // error.
            if( gdtObj is MidaVex.GdtAnalysis.GdtFeature )
                cPtr = GetFeatureHandle( ( MidaVex.GdtAnalysis.GdtFeature ) gdtObj);
        }
        return cPtr;
    }
}
