/*
 * Lays out and manages native memory for managed GD&T objects through raw pointers. Each
 * ConstructGdt and ConstructTa entry point hands its block to ConstructWrapper, which clears the
 * slots and stores the managed object's GCHandle value in slot 1 for GetWrapperHandle to read
 * back. The typed vector entry points funnel into AppendPointer and CopyPointerRange, which read
 * each vector they get as three pointers and grow it through AllocateBytesOrHeap. FreeBytesOrHeap
 * picks its release path by byte size, so each block must be freed with a size on the same side of
 * 4096 bytes as its allocation. StringCchCopyWorkerW does a bounded copy that is always
 * terminated.
 */
using System;
using System.Runtime.InteropServices;
using MidaVex.GdtAnalysis;

/// <summary>
/// The native wrappers of managed GD&amp;T objects, the pointer vectors' growth and range copies,
/// the large-block allocator, the bounded string copy and the datum target setters.
/// </summary>
internal partial class Module1
{
    #region Native wrappers

    /// <summary>
    /// A wrapper block is a row of pointer slots: slot 0 is the native object's table, which the
    /// engine fills in, and slot 1 the GCHandle value of the managed object. Every other slot
    /// starts out cleared.
    /// </summary>
    private static unsafe T* ConstructWrapper<T>(T* memory, void* handle, int slotCount) where T : unmanaged
    {
        // The block is read as an array of pointer-sized slots, so slotCount counts pointers, not
        // bytes. With 8-byte pointers, a two-slot wrapper spans 16 bytes.
        void** slots = (void**)memory;
        // Clearing has to come first, because a loop run after the handle store would wipe slot 1.
        // slotCount must be at least 2, or the handle lands outside the cleared slots; every
        // caller here passes 2 or 3.
        for (int i = 0; i < slotCount; i++)
            slots[i] = null;
        // The handle goes in as an opaque pointer value and is not inspected.
        slots[1] = handle;
        // The same pointer comes back, so each typed constructor can return its own T* unchanged.
        return memory;
    }

    /// <summary>
    /// The GCHandle value that the wrapper's constructor stored, for GCHandle.FromIntPtr.
    /// </summary>
    internal static unsafe void* GetWrapperHandle(SwiftInterface._GdtObject* gdtObject)
    {
        // Reads slot 1 as ConstructWrapper laid it out. On a block built any other way, it returns
        // whatever that slot holds.
        return ((void**)gdtObject)[1];
    }

    internal static unsafe SwiftInterface._GdtFeature* GetFeatureHandle(GdtFeature gdtFeat)
    {
        // Returns the pointer that ToNativeFeature gives for the managed feature, with nothing
        // added.
        return ToNativeFeature(gdtFeat);
    }

    /// <summary>
    /// The typed constructors differ only in their struct type and slot count. These all get two
    /// slots: the table that the engine fills in and the handle. A new wrapper type of this kind
    /// needs just another line like this one.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAngleBetween* ConstructGdtAngleBetween(SwiftInterface._GdtAngleBetween* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtAngularity* ConstructGdtAngularity(SwiftInterface._GdtAngularity* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtBestfitPlane* ConstructGdtBestfitPlane(SwiftInterface._GdtBestfitPlane* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtChamfer* ConstructGdtChamfer(SwiftInterface._GdtChamfer* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtChamferDimension* ConstructGdtChamferDimension(SwiftInterface._GdtChamferDimension* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtCircle* ConstructGdtCircle(SwiftInterface._GdtCircle* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtCircularRunout* ConstructGdtCircularRunout(SwiftInterface._GdtCircularRunout* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtCircularity* ConstructGdtCircularity(SwiftInterface._GdtCircularity* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtCompositeDistanceBetween* ConstructGdtCompositeDistanceBetween(SwiftInterface._GdtCompositeDistanceBetween* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtCompositeLineProfile* ConstructGdtCompositeLineProfile(SwiftInterface._GdtCompositeLineProfile* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtCompositePosition* ConstructGdtCompositePosition(SwiftInterface._GdtCompositePosition* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtCompositeSurfaceProfile* ConstructGdtCompositeSurfaceProfile(SwiftInterface._GdtCompositeSurfaceProfile* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtCompoundClosedSlot3D* ConstructGdtCompoundClosedSlot3D(SwiftInterface._GdtCompoundClosedSlot3D* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtCompoundHole* ConstructGdtCompoundHole(SwiftInterface._GdtCompoundHole* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtCompoundNotch* ConstructGdtCompoundNotch(SwiftInterface._GdtCompoundNotch* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtCompoundWidth* ConstructGdtCompoundWidth(SwiftInterface._GdtCompoundWidth* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtConcentricity* ConstructGdtConcentricity(SwiftInterface._GdtConcentricity* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtCone* ConstructGdtCone(SwiftInterface._GdtCone* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtConeAngle* ConstructGdtConeAngle(SwiftInterface._GdtConeAngle* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtCounterBore* ConstructGdtCounterBore(SwiftInterface._GdtCounterBore* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtCounterSinkAngle* ConstructGdtCounterSinkAngle(SwiftInterface._GdtCounterSinkAngle* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtCounterSinkDiameter* ConstructGdtCounterSinkDiameter(SwiftInterface._GdtCounterSinkDiameter* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtCylinder* ConstructGdtCylinder(SwiftInterface._GdtCylinder* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtCylindricity* ConstructGdtCylindricity(SwiftInterface._GdtCylindricity* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtDatum* ConstructGdtDatum(SwiftInterface._GdtDatum* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtDepth* ConstructGdtDepth(SwiftInterface._GdtDepth* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtDiameter* ConstructGdtDiameter(SwiftInterface._GdtDiameter* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtDistanceBetween* ConstructGdtDistanceBetween(SwiftInterface._GdtDistanceBetween* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtEllipse* ConstructGdtEllipse(SwiftInterface._GdtEllipse* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtExtrude* ConstructGdtExtrude(SwiftInterface._GdtExtrude* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtFillet* ConstructGdtFillet(SwiftInterface._GdtFillet* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtFlatness* ConstructGdtFlatness(SwiftInterface._GdtFlatness* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtHexagon* ConstructGdtHexagon(SwiftInterface._GdtHexagon* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtIntersectCircle* ConstructGdtIntersectCircle(SwiftInterface._GdtIntersectCircle* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtIntersectLine* ConstructGdtIntersectLine(SwiftInterface._GdtIntersectLine* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtIntersectPlane* ConstructGdtIntersectPlane(SwiftInterface._GdtIntersectPlane* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtIntersectPoint* ConstructGdtIntersectPoint(SwiftInterface._GdtIntersectPoint* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtLength* ConstructGdtLength(SwiftInterface._GdtLength* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtLine* ConstructGdtLine(SwiftInterface._GdtLine* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtLineProfile* ConstructGdtLineProfile(SwiftInterface._GdtLineProfile* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtOffsetPlane* ConstructGdtOffsetPlane(SwiftInterface._GdtOffsetPlane* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtParallelism* ConstructGdtParallelism(SwiftInterface._GdtParallelism* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtPattern* ConstructGdtPattern(SwiftInterface._GdtPattern* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtPatternAngleBetween* ConstructGdtPatternAngleBetween(SwiftInterface._GdtPatternAngleBetween* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtPerpendicularity* ConstructGdtPerpendicularity(SwiftInterface._GdtPerpendicularity* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtPlane* ConstructGdtPlane(SwiftInterface._GdtPlane* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtPoint* ConstructGdtPoint(SwiftInterface._GdtPoint* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtPosition* ConstructGdtPosition(SwiftInterface._GdtPosition* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtRadius* ConstructGdtRadius(SwiftInterface._GdtRadius* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtReferenceLine* ConstructGdtReferenceLine(SwiftInterface._GdtReferenceLine* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtReferencePlane* ConstructGdtReferencePlane(SwiftInterface._GdtReferencePlane* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtReferencePoint* ConstructGdtReferencePoint(SwiftInterface._GdtReferencePoint* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtSphere* ConstructGdtSphere(SwiftInterface._GdtSphere* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtStraightness* ConstructGdtStraightness(SwiftInterface._GdtStraightness* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtSurface* ConstructGdtSurface(SwiftInterface._GdtSurface* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtSurfaceFinish* ConstructGdtSurfaceFinish(SwiftInterface._GdtSurfaceFinish* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtSurfaceOfRevolution* ConstructGdtSurfaceOfRevolution(SwiftInterface._GdtSurfaceOfRevolution* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtSurfaceProfile* ConstructGdtSurfaceProfile(SwiftInterface._GdtSurfaceProfile* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtSymmetry* ConstructGdtSymmetry(SwiftInterface._GdtSymmetry* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtTangency* ConstructGdtTangency(SwiftInterface._GdtTangency* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtTorus* ConstructGdtTorus(SwiftInterface._GdtTorus* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtTotalRunout* ConstructGdtTotalRunout(SwiftInterface._GdtTotalRunout* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._GdtWidth* ConstructGdtWidth(SwiftInterface._GdtWidth* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    internal static unsafe SwiftInterface._TaPart* ConstructTaPart(SwiftInterface._TaPart* memory, void* handle) => ConstructWrapper(memory, handle, 2);
    /// <summary>
    /// The sub-assembly wrapper is the only one with three slots, so its slot 2 also starts out
    /// null, past the table and the handle.
    /// </summary>
    internal static unsafe SwiftInterface._TaSubAssembly* ConstructTaSubAssembly(SwiftInterface._TaSubAssembly* memory, void* handle) => ConstructWrapper(memory, handle, 3);

    #endregion

    #region Pointer vectors

    /// <summary>
    /// Appends *value to a vector of pointers, which is three pointer slots: the first element, the
    /// end of the elements and the end of the block. A full block is replaced by one half as large
    /// again, taken from AllocateBytesOrHeap, and the old block is released.
    /// </summary>
    private static unsafe void AppendPointer(void* vector, void** value)
    {
        // Slot 0 is the first element, slot 1 is one past the last element and slot 2 is one past
        // the block's end. A vector whose three slots are all null reads as empty with no
        // capacity.
        void*** range = (void***)vector;
        // Growth happens only when the end of the elements has met the end of the block. An append
        // into spare room allocates nothing.
        if (range[1] == range[2])
        {
            // Subtracting void** pointers yields element counts, not bytes, and when the block is
            // full count equals capacity.
            ulong count = (ulong)(range[1] - range[0]);
            ulong capacity = (ulong)(range[2] - range[0]);
            // Capacity grows by half, with count + 1 as the floor for small blocks: 0 gives 1, 1
            // gives 2, 2 gives 3, 4 gives 6 and 6 gives 9.
            ulong newCapacity = Math.Max(capacity + capacity / 2, count + 1);
            void** block = (void**)AllocateBytesOrHeap(CalcAllocationBytes(newCapacity));
            // The old elements are copied out before the old block is freed, since the copy reads
            // from it.
            CopyPointerRange(range[0], range[1], block);
            // The freed size is taken as 8 bytes per slot of the old capacity. FreeBytesOrHeap
            // chooses its release path by this size, so it must fall on the same side of 4096
            // bytes as the size the block was allocated with.
            FreeBytesOrHeap(range[0], capacity * 8);
            // All three slots are rewritten to point into the new block. The element count is
            // unchanged and only the capacity grows.
            range[0] = block;
            range[1] = block + count;
            range[2] = block + newCapacity;
        }
        *range[1] = *value;
        // Advancing the end makes the new element part of the vector. For example, appending to a
        // full vector of 3 grows the capacity to 4, copies three pointers, stores the value at
        // index 3 and moves the end to 4, leaving no spare slot.
        range[1]++;
    }

    /// <summary>
    /// Each typed append passes its vector and element pointer through unchanged; only the types
    /// differ. Every vector handed in must have the three-pointer layout that AppendPointer reads,
    /// and _Val points at the pointer to store, not at the element itself.
    /// </summary>
    internal static unsafe void ConstructErrorMessageAt(std.ErrorMessageVectorBase* vector, SwiftInterface._ErrorMessage** _Val) => AppendPointer(vector, (void**)_Val);
    internal static unsafe void ConstructGdtObjectAt(std.GdtObjectVectorBase* vector, SwiftInterface._GdtObject** _Val) => AppendPointer(vector, (void**)_Val);
    internal static unsafe void ConstructAnnotationAttributeAt(std.AttributeVectorBase* vector, SwiftInterface._GdtAnnotationAttribute** _Val) => AppendPointer(vector, (void**)_Val);
    internal static unsafe void EmplaceBackAppliedFeature(std.AppliedFeatureRangeAllocator* vector, SwiftInterface._GdtAppliedFeature** _Val) => AppendPointer(vector, (void**)_Val);
    internal static unsafe void EmplaceBackBasicDimension(std.BasicDimensionRangeAllocator* vector, SwiftInterface._GdtBasicDimension** _Val) => AppendPointer(vector, (void**)_Val);
    internal static unsafe void EmplaceBackDatumTarget(std.DatumTargetRangeAllocator* vector, SwiftInterface._GdtDatumTarget** _Val) => AppendPointer(vector, (void**)_Val);
    internal static unsafe void StoreAnnotationSlot(std.AnnotationAllocatorBase* vector, SwiftInterface._GdtAnnotation** _Val) => AppendPointer(vector, (void**)_Val);
    internal static unsafe void StoreCadRefSlot(std.CadRefAllocatorBase* vector, SwiftInterface._CadRef** _Val) => AppendPointer(vector, (void**)_Val);
    internal static unsafe void StoreComparerSlot(std.ComparerAllocatorBase* vector, SwiftInterface._GdtAnnotationComparer** _Val) => AppendPointer(vector, (void**)_Val);
    internal static unsafe void EmplacePoint(std.PointVectorBase* vector, SwiftInterface._GeoPoint** _Val) => AppendPointer(vector, (void**)_Val);
    internal static unsafe void EmplaceFeature(std.FeatureVectorProxy* vector, SwiftInterface._GdtVerifiedFeature** _Val) => AppendPointer(vector, (void**)_Val);
    internal static unsafe void EmplaceAppliedDatum(std.AppliedDatumVectorBase* vector, SwiftInterface._GdtAppliedDatum** _Val) => AppendPointer(vector, (void**)_Val);
    internal static unsafe void InitFeatureSlotCore(std.AssemblyFeatureVectorProxy* vector, SwiftInterface._TaAssemblyFeature** _Val) => AppendPointer(vector, (void**)_Val);

    /// <summary>
    /// Copies the pointers in [first, last) to dest and returns the end of the copy in dest.
    /// </summary>
    private static unsafe void** CopyPointerRange(void** first, void** last, void** dest)
    {
        // The byte count comes from the two addresses. An empty range, where first equals last,
        // copies nothing and returns dest itself.
        long bytes = (long)last - (long)first;
        // The destination size is given as the same byte count, so Buffer.MemoryCopy learns
        // nothing about dest's real room. The caller must provide space for every pointer in the
        // range.
        Buffer.MemoryCopy(first, dest, bytes, bytes);
        // The result is one past the last copied pointer. Copying three 8-byte pointers returns
        // dest plus 24 bytes.
        return (void**)((byte*)dest + bytes);
    }

    /// <summary>
    /// These typed copies and moves ignore their allocator argument and copy only the pointer
    /// values, byte for byte. The pointed-to objects are not copied, so the source and destination
    /// ranges refer to the same objects afterwards.
    /// </summary>
    internal static unsafe SwiftInterface._ErrorMessage** UninitializedCopyErrorMessages(SwiftInterface._ErrorMessage** _First, SwiftInterface._ErrorMessage** _Last, SwiftInterface._ErrorMessage** _Dest, std.ErrorMessageAllocator* _Al) => (SwiftInterface._ErrorMessage**)CopyPointerRange((void**)_First, (void**)_Last, (void**)_Dest);
    internal static unsafe SwiftInterface._GdtObject** UninitializedCopyGdtObjects(SwiftInterface._GdtObject** _First, SwiftInterface._GdtObject** _Last, SwiftInterface._GdtObject** _Dest, std.GdtObjectAllocator* _Al) => (SwiftInterface._GdtObject**)CopyPointerRange((void**)_First, (void**)_Last, (void**)_Dest);
    internal static unsafe SwiftInterface._GdtAnnotationAttribute** UninitializedMoveAnnotations(SwiftInterface._GdtAnnotationAttribute** _First, SwiftInterface._GdtAnnotationAttribute** _Last, SwiftInterface._GdtAnnotationAttribute** _Dest, std.AttributeAllocator* _Al) => (SwiftInterface._GdtAnnotationAttribute**)CopyPointerRange((void**)_First, (void**)_Last, (void**)_Dest);
    /// <summary>
    /// Shares its name with the line above; the element type alone picks the overload.
    /// </summary>
    internal static unsafe SwiftInterface._GdtAnnotation** UninitializedMoveAnnotations(SwiftInterface._GdtAnnotation** _First, SwiftInterface._GdtAnnotation** _Last, SwiftInterface._GdtAnnotation** _Dest, std.AnnotationAllocator* _Al) => (SwiftInterface._GdtAnnotation**)CopyPointerRange((void**)_First, (void**)_Last, (void**)_Dest);
    internal static unsafe SwiftInterface._GdtAppliedFeature** UninitializedMoveAppliedFeatures(SwiftInterface._GdtAppliedFeature** _First, SwiftInterface._GdtAppliedFeature** _Last, SwiftInterface._GdtAppliedFeature** _Dest, std.AppliedFeatureAllocator* _Al) => (SwiftInterface._GdtAppliedFeature**)CopyPointerRange((void**)_First, (void**)_Last, (void**)_Dest);
    internal static unsafe SwiftInterface._GdtBasicDimension** UninitializedMoveBasicDimensions(SwiftInterface._GdtBasicDimension** _First, SwiftInterface._GdtBasicDimension** _Last, SwiftInterface._GdtBasicDimension** _Dest, std.BasicDimensionAllocator* _Al) => (SwiftInterface._GdtBasicDimension**)CopyPointerRange((void**)_First, (void**)_Last, (void**)_Dest);
    internal static unsafe SwiftInterface._GdtDatumTarget** UninitializedMoveDatumTargets(SwiftInterface._GdtDatumTarget** _First, SwiftInterface._GdtDatumTarget** _Last, SwiftInterface._GdtDatumTarget** _Dest, std.DatumTargetAllocator* _Al) => (SwiftInterface._GdtDatumTarget**)CopyPointerRange((void**)_First, (void**)_Last, (void**)_Dest);
    internal static unsafe SwiftInterface._CadRef** UninitializedMoveCadRefs(SwiftInterface._CadRef** _First, SwiftInterface._CadRef** _Last, SwiftInterface._CadRef** _Dest, std.CadRefAllocator* _Al) => (SwiftInterface._CadRef**)CopyPointerRange((void**)_First, (void**)_Last, (void**)_Dest);
    internal static unsafe SwiftInterface._GdtAnnotationComparer** UninitializedMoveComparers(SwiftInterface._GdtAnnotationComparer** _First, SwiftInterface._GdtAnnotationComparer** _Last, SwiftInterface._GdtAnnotationComparer** _Dest, std.ComparerAllocator* _Al) => (SwiftInterface._GdtAnnotationComparer**)CopyPointerRange((void**)_First, (void**)_Last, (void**)_Dest);
    internal static unsafe SwiftInterface._GeoPoint** MovePointsUninitialized(SwiftInterface._GeoPoint** _First, SwiftInterface._GeoPoint** _Last, SwiftInterface._GeoPoint** _Dest, std.PointAllocator* _Al) => (SwiftInterface._GeoPoint**)CopyPointerRange((void**)_First, (void**)_Last, (void**)_Dest);
    internal static unsafe SwiftInterface._GdtVerifiedFeature** MoveFeaturesUninitialized(SwiftInterface._GdtVerifiedFeature** _First, SwiftInterface._GdtVerifiedFeature** _Last, SwiftInterface._GdtVerifiedFeature** _Dest, std.FeatureAllocator* _Al) => (SwiftInterface._GdtVerifiedFeature**)CopyPointerRange((void**)_First, (void**)_Last, (void**)_Dest);
    /// <summary>
    /// Shares its name with the line above and differs only in element and allocator types.
    /// </summary>
    internal static unsafe SwiftInterface._TaAssemblyFeature** MoveFeaturesUninitialized(SwiftInterface._TaAssemblyFeature** _First, SwiftInterface._TaAssemblyFeature** _Last, SwiftInterface._TaAssemblyFeature** _Dest, std.AssemblyFeatureAllocator* _Al) => (SwiftInterface._TaAssemblyFeature**)CopyPointerRange((void**)_First, (void**)_Last, (void**)_Dest);
    internal static unsafe SwiftInterface._GdtAppliedDatum** MoveAppliedDatumsUninitialized(SwiftInterface._GdtAppliedDatum** _First, SwiftInterface._GdtAppliedDatum** _Last, SwiftInterface._GdtAppliedDatum** _Dest, std.AppliedDatumAllocator* _Al) => (SwiftInterface._GdtAppliedDatum**)CopyPointerRange((void**)_First, (void**)_Last, (void**)_Dest);

    /// <summary>
    /// Releases the vector's block and leaves it empty.
    /// </summary>
    internal static unsafe void TidyAnnotationAttributes(std.AttributeVectorBase* self)
    {
        // Reads the same three-pointer layout that AppendPointer uses.
        void*** range = (void***)self;
        // The size passed is the old capacity at 8 bytes per slot, and FreeBytesOrHeap picks its
        // release path by it. An empty vector passes a null block and 0 bytes.
        FreeBytesOrHeap(range[0], (ulong)(range[2] - range[0]) * 8);
        // All three slots are nulled, so the vector reads as empty with no capacity. A later
        // AppendPointer then grows it from capacity 0 to 1 and never touches the freed block.
        range[0] = null;
        range[1] = null;
        range[2] = null;
    }

    #endregion

    #region Allocation

    /// <summary>
    /// The allocator for blocks of 4096 bytes or more, aligned to 32 bytes. The callers turn an
    /// oversize count into ulong.MaxValue, which no allocation can satisfy, so that request throws
    /// OutOfMemoryException.
    /// </summary>
    internal static unsafe void* AllocateAlignedBytes(ulong size)
    {
        // The alignment of 32 goes to NativeMemory.AlignedAlloc. Such a block has to be released
        // through NativeMemory.AlignedFree, which FreeBytesOrHeap does for sizes of 4096 bytes and
        // up.
        return NativeMemory.AlignedAlloc((nuint)size, 32);
    }

    /// <summary>
    /// Frees a block by the path that AllocateBytesOrHeap took for the same byte size.
    /// </summary>
    private static unsafe void FreeBytesOrHeap(void* block, ulong bytes)
    {
        // 4096 bytes is the line between the two paths. For example, 512 pointer slots (4096
        // bytes) go to AlignedFree, while 511 (4088 bytes) go to delete with their size passed
        // along.
        if (bytes >= 4096)
            NativeMemory.AlignedFree(block);
        else
            delete(block, bytes);
    }

    #endregion

    #region Strings and datum targets

    /// <summary>
    /// Copies at most cchToCopy characters of pszSrc, stopping at its terminator, into a buffer of
    /// cchDest characters, and always terminates the copy. A source that does not fit is cut short
    /// and STRSAFE_E_INSUFFICIENT_BUFFER (0x8007007A) is returned; otherwise 0.
    /// </summary>
    internal static unsafe int StringCchCopyWorkerW(char* pszDest, ulong cchDest, ulong* pcchNewDestLength, char* pszSrc, ulong cchToCopy)
    {
        // Stays 0 when the whole source fits; only the branch for a full buffer changes it.
        int result = 0;
        // Counts the characters written, not counting the terminator.
        ulong length = 0;
        // Copying stops at whichever comes first: the buffer is full, cchToCopy is used up, or the
        // source's terminator is reached. The terminator itself is never copied in the loop.
        while (cchDest != 0 && cchToCopy != 0 && *pszSrc != '\0')
        {
            *pszDest++ = *pszSrc++;
            cchDest--;
            cchToCopy--;
            length++;
        }
        // A buffer filled to its last character leaves no room for the terminator, so this branch
        // also runs when the source is exactly cchDest long. With cchDest 3 and source "abc", the
        // copy becomes "ab" and the error code is returned.
        if (cchDest == 0)
        {
            // The last character copied gives way to the terminator.
            pszDest--;
            // length drops together with the pointer, so the reported length matches the shortened
            // copy.
            length--;
            result = -2147024774;
        }
        *pszDest = '\0';
        // The new length is optional, and a null pointer skips the store. With cchDest 4 and
        // source "hi", the length is 2 and the result is 0. With source "hello", "hel" is left,
        // the length is 3 and the error code is returned.
        if (pcchNewDestLength != null)
            *pcchNewDestLength = length;
        return result;
    }

    internal static unsafe void SetDatumTargetName(SwiftInterface._GdtDatumTarget* target, char* pszName)
    {
        // 64 is passed to StringCchCopyW as the size of Name in characters, and the code it
        // returns is not used here.
        StringCchCopyW(target->Name, 64, pszName);
    }

    internal static unsafe void SetDatumTargetAreaType(SwiftInterface._GdtDatumTarget* target, SwiftInterface._GdtDatumTarget.GdtDatumTargetAreaType type)
    {
        // The value is stored as given.
        target->AreaType = type;
    }

    /// <summary>
    /// U1 marshals the bool as a single byte across the native boundary.
    /// </summary>
    internal static unsafe void SetDatumTargetMovable(SwiftInterface._GdtDatumTarget* target, [MarshalAs(UnmanagedType.U1)] bool isMovable)
    {
        target->IsMovable = isMovable;
    }

    /// <summary>
    /// Like the other acceptance checks, every scheme supports every annotation.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SupportsSchemeAnnotation(SwiftInterface._GdtBasicDimensionScheme* scheme, SwiftInterface._GdtAnnotation* annot, SwiftInterface._GdtBasicDimension.BasicDimensionType type)
    {
        // None of the arguments is read, so any pointers, null ones included, give true.
        return true;
    }

    #endregion
}
