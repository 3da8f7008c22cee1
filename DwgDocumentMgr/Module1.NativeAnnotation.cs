/*
 * Wraps managed GdtAnnotation and TaAssemblyObject instances in native wrapper objects, and
 * provides pointer helpers for a native array of _TaAssemblyFeature pointers. Each converter takes
 * a GCHandle to the managed object and runs through an ordered chain of type tests. For the first
 * match it allocates a fixed-size native block and runs the matching native constructor with the
 * handle. It returns null for null input, an unmatched type or a failed allocation. The array
 * helpers treat storage as 8-byte pointer slots: they reinterpret one header pointer as another
 * type at the same address, size allocations from a slot count, count slots by address difference
 * and pass moves on to MoveFeaturesUninitialized.
 */
using std;
using MidaVex.GdtAnalysis;
using SwiftInterface;

internal partial class Module1
{
    /// <summary>
    /// Returns a newly constructed native wrapper whose type follows the runtime type of gdtAnno,
    /// or null. Every branch that builds a wrapper asks AllocateBytes for 16 bytes and passes the
    /// same handle to its native constructor. The caller gets a pointer typed as _GdtAnnotation*
    /// that addresses the concrete wrapper. The group types GdtWithDatums, GdtOrientation,
    /// GdtProfile and GdtDimensionTolerance have no wrapper of their own. An object that matches a
    /// group test but none of the concrete types inside it ends with a null result.
    /// </summary>
    internal static unsafe _GdtAnnotation* ToNativeGdtAnnotation(GdtAnnotation gdtAnno)
    {
        _GdtAnnotation* result;
        // A null gdtAnno returns null at once, before any GCHandle is allocated, so that path has
        // nothing to free.
        if (gdtAnno != null)
        {
            // The value passed to the native constructors is a GCHandle, not the object's address.
            // It must be turned back into the object with GCHandle.FromIntPtr, never dereferenced.
            // A normal handle keeps gdtAnno from being collected even though no managed reference
            // travels with the native wrapper. The handle is allocated before the type dispatch
            // and freed again on the paths that return null.
            void* handle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(gdtAnno)).ToPointer();
            // The type tests run top to bottom and the first match wins, because `is` is also true
            // for derived types. An object whose class derives from a type tested earlier takes
            // that earlier branch, so reordering these tests can change which native wrapper is
            // built.
            if (gdtAnno is GdtCircularity)
            {
                // The 16 requested here must stay equal to the 16 passed to delete in this
                // branch's finally block, which releases this same block.
                _GdtCircularity* memory = (_GdtCircularity*)AllocateBytes(16uL);
                // constructed records whether the try block ran to its end. It stays false only if
                // the constructor throws, and then the finally block gives the raw memory back
                // because no wrapper exists to own it.
                bool constructed = false;
                try
                {
                    // AllocateBytes may return null. In that case the result is null and the
                    // constructor is not called with a null pointer; the handle is then freed
                    // after the dispatch.
                    if (memory != null)
                    {
                        // A C# pointer cast never adjusts the address, so the _GdtAnnotation*
                        // returned here is the same address the circularity constructor returned.
                        result = (_GdtAnnotation*)ConstructGdtCircularity(memory, handle);
                    }
                    else
                    {
                        result = null;
                    }
                    // Set only after the constructor returns, including on the null-memory path.
                    // From here on the finally block leaves the block alone, since the constructed
                    // wrapper now holds it.
                    constructed = true;
                }
                finally
                {
                    // True only when the constructor threw. After delete runs, the exception keeps
                    // propagating to the caller.
                    if (!constructed)
                    {
                        // Uses the same 16-byte size as the allocation above.
                        delete(memory, 16uL);
                    }
                }
            }
            else if (gdtAnno is GdtCylindricity)
            {
                // Same allocate, construct and release-on-throw sequence as the circularity
                // branch, here with the cylindricity constructor and the same 16-byte size.
                _GdtCylindricity* memory = (_GdtCylindricity*)AllocateBytes(16uL);
                bool constructed = false;
                try
                {
                    if (memory != null)
                    {
                        result = (_GdtAnnotation*)ConstructGdtCylindricity(memory, handle);
                    }
                    else
                    {
                        result = null;
                    }
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete(memory, 16uL);
                    }
                }
            }
            else if (gdtAnno is GdtFlatness)
            {
                // Flatness follows the same 16-byte allocate-and-construct pattern; the finally
                // block frees the block only if ConstructGdtFlatness throws.
                _GdtFlatness* memory = (_GdtFlatness*)AllocateBytes(16uL);
                bool constructed = false;
                try
                {
                    if (memory != null)
                    {
                        result = (_GdtAnnotation*)ConstructGdtFlatness(memory, handle);
                    }
                    else
                    {
                        result = null;
                    }
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete(memory, 16uL);
                    }
                }
            }
            else if (gdtAnno is GdtStraightness)
            {
                // Straightness is the last single-type branch before the grouped types; same
                // 16-byte pattern.
                _GdtStraightness* memory = (_GdtStraightness*)AllocateBytes(16uL);
                bool constructed = false;
                try
                {
                    if (memory != null)
                    {
                        result = (_GdtAnnotation*)ConstructGdtStraightness(memory, handle);
                    }
                    else
                    {
                        result = null;
                    }
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete(memory, 16uL);
                    }
                }
            }
            else if (gdtAnno is GdtWithDatums)
            {
                // GdtWithDatums objects are first sorted into the orientation and profile groups.
                // Objects in neither group go on to the direct tests from GdtPosition to
                // GdtTotalRunout.
                if (gdtAnno is GdtOrientation)
                {
                    if (gdtAnno is GdtAngularity)
                    {
                        // Each orientation type gets its own 16-byte wrapper, built with the same
                        // constructed-flag guard as the top-level branches.
                        _GdtAngularity* memory = (_GdtAngularity*)AllocateBytes(16uL);
                        bool constructed = false;
                        try
                        {
                            if (memory != null)
                            {
                                result = (_GdtAnnotation*)ConstructGdtAngularity(memory, handle);
                            }
                            else
                            {
                                result = null;
                            }
                            constructed = true;
                        }
                        finally
                        {
                            if (!constructed)
                            {
                                delete(memory, 16uL);
                            }
                        }
                    }
                    else if (gdtAnno is GdtParallelism)
                    {
                        // Parallelism branch, same pattern as angularity.
                        _GdtParallelism* memory = (_GdtParallelism*)AllocateBytes(16uL);
                        bool constructed = false;
                        try
                        {
                            if (memory != null)
                            {
                                result = (_GdtAnnotation*)ConstructGdtParallelism(memory, handle);
                            }
                            else
                            {
                                result = null;
                            }
                            constructed = true;
                        }
                        finally
                        {
                            if (!constructed)
                            {
                                delete(memory, 16uL);
                            }
                        }
                    }
                    else if (gdtAnno is GdtPerpendicularity)
                    {
                        // Perpendicularity is the last orientation type tested.
                        _GdtPerpendicularity* memory = (_GdtPerpendicularity*)AllocateBytes(16uL);
                        bool constructed = false;
                        try
                        {
                            if (memory != null)
                            {
                                result = (_GdtAnnotation*)ConstructGdtPerpendicularity(memory, handle);
                            }
                            else
                            {
                                result = null;
                            }
                            constructed = true;
                        }
                        finally
                        {
                            if (!constructed)
                            {
                                delete(memory, 16uL);
                            }
                        }
                    }
                    else
                    {
                        // A GdtOrientation that is none of the three types above gets null.
                        // Because the chain uses else-if, it is never tested against the profile
                        // or position types below.
                        result = null;
                    }
                }
                else if (gdtAnno is GdtProfile)
                {
                    // Line and surface profiles each have a plain and a composite form, and each
                    // of the four has its own native constructor.
                    if (gdtAnno is GdtLineProfile)
                    {
                        _GdtLineProfile* memory = (_GdtLineProfile*)AllocateBytes(16uL);
                        bool constructed = false;
                        try
                        {
                            if (memory != null)
                            {
                                result = (_GdtAnnotation*)ConstructGdtLineProfile(memory, handle);
                            }
                            else
                            {
                                result = null;
                            }
                            constructed = true;
                        }
                        finally
                        {
                            if (!constructed)
                            {
                                delete(memory, 16uL);
                            }
                        }
                    }
                    else if (gdtAnno is GdtCompositeLineProfile)
                    {
                        // The composite line profile is tested only after the plain line profile
                        // test has failed.
                        _GdtCompositeLineProfile* memory = (_GdtCompositeLineProfile*)AllocateBytes(16uL);
                        bool constructed = false;
                        try
                        {
                            if (memory != null)
                            {
                                result = (_GdtAnnotation*)ConstructGdtCompositeLineProfile(memory, handle);
                            }
                            else
                            {
                                result = null;
                            }
                            constructed = true;
                        }
                        finally
                        {
                            if (!constructed)
                            {
                                delete(memory, 16uL);
                            }
                        }
                    }
                    else if (gdtAnno is GdtSurfaceProfile)
                    {
                        // Surface profile branch, same 16-byte pattern.
                        _GdtSurfaceProfile* memory = (_GdtSurfaceProfile*)AllocateBytes(16uL);
                        bool constructed = false;
                        try
                        {
                            if (memory != null)
                            {
                                result = (_GdtAnnotation*)ConstructGdtSurfaceProfile(memory, handle);
                            }
                            else
                            {
                                result = null;
                            }
                            constructed = true;
                        }
                        finally
                        {
                            if (!constructed)
                            {
                                delete(memory, 16uL);
                            }
                        }
                    }
                    else if (gdtAnno is GdtCompositeSurfaceProfile)
                    {
                        // The composite surface profile is the last profile type tested.
                        _GdtCompositeSurfaceProfile* memory = (_GdtCompositeSurfaceProfile*)AllocateBytes(16uL);
                        bool constructed = false;
                        try
                        {
                            if (memory != null)
                            {
                                result = (_GdtAnnotation*)ConstructGdtCompositeSurfaceProfile(memory, handle);
                            }
                            else
                            {
                                result = null;
                            }
                            constructed = true;
                        }
                        finally
                        {
                            if (!constructed)
                            {
                                delete(memory, 16uL);
                            }
                        }
                    }
                    else
                    {
                        // A GdtProfile that matches none of the four profile types gets null.
                        result = null;
                    }
                }
                else if (gdtAnno is GdtPosition)
                {
                    // Position, composite position, concentricity, symmetry and the two runout
                    // types are tested directly under GdtWithDatums, with no intermediate group
                    // test.
                    _GdtPosition* memory = (_GdtPosition*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtPosition(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtCompositePosition)
                {
                    // Composite position is reached only when the GdtPosition test above was
                    // false.
                    _GdtCompositePosition* memory = (_GdtCompositePosition*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtCompositePosition(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtConcentricity)
                {
                    // Concentricity branch, same allocate, construct and guard steps.
                    _GdtConcentricity* memory = (_GdtConcentricity*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtConcentricity(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtSymmetry)
                {
                    // Symmetry branch, same pattern.
                    _GdtSymmetry* memory = (_GdtSymmetry*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtSymmetry(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtCircularRunout)
                {
                    // Circular runout is tested before total runout.
                    _GdtCircularRunout* memory = (_GdtCircularRunout*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtCircularRunout(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtTotalRunout)
                {
                    // Total runout is the last concrete type under GdtWithDatums.
                    _GdtTotalRunout* memory = (_GdtTotalRunout*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtTotalRunout(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else
                {
                    // A GdtWithDatums object that fell through every group and type above ends
                    // here with null, and its handle is freed after the dispatch.
                    result = null;
                }
            }
            else if (gdtAnno is GdtDatum)
            {
                // GdtDatum is tested only after every GdtWithDatums case, so an object that passes
                // both tests is handled by the GdtWithDatums branch above.
                _GdtDatum* memory = (_GdtDatum*)AllocateBytes(16uL);
                bool constructed = false;
                try
                {
                    if (memory != null)
                    {
                        result = (_GdtAnnotation*)ConstructGdtDatum(memory, handle);
                    }
                    else
                    {
                        result = null;
                    }
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete(memory, 16uL);
                    }
                }
            }
            else if (gdtAnno is GdtDimensionTolerance)
            {
                // Dimension tolerances have fourteen concrete types tested in order, each with its
                // own 16-byte wrapper. The group itself has none.
                if (gdtAnno is GdtAngleBetween)
                {
                    // Angle-between branch, same constructed-flag guard as the top-level branches.
                    _GdtAngleBetween* memory = (_GdtAngleBetween*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtAngleBetween(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtChamferDimension)
                {
                    // Chamfer dimension branch, same pattern.
                    _GdtChamferDimension* memory = (_GdtChamferDimension*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtChamferDimension(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtConeAngle)
                {
                    _GdtConeAngle* memory = (_GdtConeAngle*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtConeAngle(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtCounterSinkAngle)
                {
                    // Countersink angle is tested before counterbore and countersink diameter.
                    _GdtCounterSinkAngle* memory = (_GdtCounterSinkAngle*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtCounterSinkAngle(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtCounterBore)
                {
                    _GdtCounterBore* memory = (_GdtCounterBore*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtCounterBore(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtCounterSinkDiameter)
                {
                    _GdtCounterSinkDiameter* memory = (_GdtCounterSinkDiameter*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtCounterSinkDiameter(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtDepth)
                {
                    // Depth, diameter, length, radius and width each follow the same 16-byte
                    // pattern.
                    _GdtDepth* memory = (_GdtDepth*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtDepth(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtDiameter)
                {
                    _GdtDiameter* memory = (_GdtDiameter*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtDiameter(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtLength)
                {
                    _GdtLength* memory = (_GdtLength*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtLength(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtRadius)
                {
                    _GdtRadius* memory = (_GdtRadius*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtRadius(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtWidth)
                {
                    _GdtWidth* memory = (_GdtWidth*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtWidth(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtDistanceBetween)
                {
                    // The plain distance-between test comes before the composite one.
                    _GdtDistanceBetween* memory = (_GdtDistanceBetween*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtDistanceBetween(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtCompositeDistanceBetween)
                {
                    _GdtCompositeDistanceBetween* memory = (_GdtCompositeDistanceBetween*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtCompositeDistanceBetween(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtPatternAngleBetween)
                {
                    // Pattern angle-between is the last dimension tolerance type tested.
                    _GdtPatternAngleBetween* memory = (_GdtPatternAngleBetween*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (memory != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtPatternAngleBetween(memory, handle);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(memory, 16uL);
                        }
                    }
                }
                else
                {
                    // A GdtDimensionTolerance that is none of the fourteen tested types gets null.
                    result = null;
                }
            }
            else if (gdtAnno is GdtSurfaceFinish)
            {
                // Surface finish and tangency are the last top-level types and are not grouped
                // under any earlier test.
                _GdtSurfaceFinish* memory = (_GdtSurfaceFinish*)AllocateBytes(16uL);
                bool constructed = false;
                try
                {
                    if (memory != null)
                    {
                        result = (_GdtAnnotation*)ConstructGdtSurfaceFinish(memory, handle);
                    }
                    else
                    {
                        result = null;
                    }
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete(memory, 16uL);
                    }
                }
            }
            else if (gdtAnno is GdtTangency)
            {
                _GdtTangency* memory = (_GdtTangency*)AllocateBytes(16uL);
                bool constructed = false;
                try
                {
                    if (memory != null)
                    {
                        result = (_GdtAnnotation*)ConstructGdtTangency(memory, handle);
                    }
                    else
                    {
                        result = null;
                    }
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete(memory, 16uL);
                    }
                }
            }
            else
            {
                // Any annotation type not tested above ends here with null.
                result = null;
            }
            // No wrapper holds the handle when the result is null, so it is freed here.
            if (result == null)
                System.Runtime.InteropServices.GCHandle.FromIntPtr((System.IntPtr)handle).Free();
        }
        else
        {
            result = null;
        }
        // A non-null result carries the handle, which keeps gdtAnno reachable for as long as that
        // handle is not freed.
        return result;
    }

    /// <summary>
    /// Builds the native wrapper for an assembly object the same way ToNativeGdtAnnotation does,
    /// with two possible types. A part gets a 16-byte wrapper and a subassembly a 24-byte one. Any
    /// other TaAssemblyObject, a null taObj or a failed allocation yields null.
    /// </summary>
    internal static unsafe _TaAssemblyObject* ToNativeAssemblyObject(TaAssemblyObject taObj)
    {
        _TaAssemblyObject* result;
        if (taObj != null)
        {
            // As in ToNativeGdtAnnotation, handle holds a GCHandle value that keeps taObj
            // reachable, not the address of the object. The handle is created before the type
            // test and freed again when taObj is neither a part nor a subassembly.
            void* handle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(taObj)).ToPointer();
            // TaPart is tested before TaSubAssembly, so an object that passes both tests takes the
            // part branch.
            if (taObj is TaPart)
            {
                // The 16 requested here matches the size passed to delete in this branch's finally
                // block.
                _TaPart* memory = (_TaPart*)AllocateBytes(16uL);
                bool constructed = false;
                try
                {
                    if (memory != null)
                    {
                        result = (_TaAssemblyObject*)ConstructTaPart(memory, handle);
                    }
                    else
                    {
                        result = null;
                    }
                    // Set after ConstructTaPart returns, so the finally block frees memory only
                    // when that constructor threw.
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete(memory, 16uL);
                    }
                }
            }
            else if (taObj is TaSubAssembly)
            {
                // A subassembly wrapper takes 24 bytes, 8 more than a part's. The 24 passed to
                // delete below must change together with this value.
                _TaSubAssembly* memory = (_TaSubAssembly*)AllocateBytes(24uL);
                bool constructed = false;
                try
                {
                    if (memory != null)
                    {
                        result = (_TaAssemblyObject*)ConstructTaSubAssembly(memory, handle);
                    }
                    else
                    {
                        result = null;
                    }
                    // Same role as in the part branch: memory is released only if
                    // ConstructTaSubAssembly threw.
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete(memory, 24uL);
                    }
                }
            }
            else
            {
                // Any other assembly object type yields null, and the handle created above is
                // freed just below.
                result = null;
            }
            // No wrapper holds the handle when the result is null, so it is freed here.
            if (result == null)
                System.Runtime.InteropServices.GCHandle.FromIntPtr((System.IntPtr)handle).Free();
        }
        else
        {
            // A null taObj returns null before any handle is allocated.
            result = null;
        }
        return result;
    }

    /// <summary>
    /// The check uses only the two counts: cchDest must be at least 1 and at most cchMax, otherwise
    /// the negative error code is returned. For example, cchDest 8 with cchMax 8 gives 0, while
    /// cchDest 9 with cchMax 8, or cchDest 0 with any cchMax, gives the error.
    /// </summary>
    internal static unsafe int ValidateStringBuffer2(char* pszDest, ulong cchDest, ulong cchMax)
    {
        // Both counts are unsigned, so no negative size can reach this comparison.
        return (cchDest == 0uL || cchDest > cchMax) ? -2147024809 : 0;
    }

    /// <summary>
    /// Same test and same results as ValidateStringBuffer2: 0 when cchDest is between 1 and cchMax
    /// inclusive, the error code otherwise.
    /// </summary>
    internal static unsafe int ValidateStringBufferLength(char* pszDest, ulong cchDest, ulong cchMax)
    {
        return (cchDest == 0uL || cchDest > cchMax) ? -2147024809 : 0;
    }

    /// <summary>
    /// Returns false whatever obj and isFirst hold. The U1 marshalling on the return value and on
    /// isFirst makes each bool a single byte when the method is called through native code.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ShouldVisitAssemblyObject(_TaAssemblyObject* obj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isFirst)
    {
        return false;
    }

    /// <summary>
    /// Returns false for every obj, so no object is reported as a leaf. The return value is
    /// marshalled as a one-byte bool.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsAssemblyObjectLeaf(_TaAssemblyObject* obj)
    {
        return false;
    }

    /// <summary>
    /// Returns false for every obj, null included, as a one-byte bool.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsAssemblyObjectEmpty(_TaAssemblyObject* obj)
    {
        return false;
    }

    /// <summary>
    /// Passes both arguments unchanged to InitFeatureSlotCore.
    /// </summary>
    internal static unsafe void InitFeatureSlot(AssemblyFeatureVectorProxy* thisPtr, _TaAssemblyFeature** _Val)
    {
        InitFeatureSlotCore(thisPtr, _Val);
    }

    internal static unsafe AssemblyFeatureAllocator* AsAllocatorBase(StorageBase* thisPtr)
    {
        // A plain reinterpretation of the same address with no offset. It is valid only while
        // AssemblyFeatureAllocator occupies the start of StorageBase.
        return (AssemblyFeatureAllocator*)(void*)thisPtr;
    }

    internal static unsafe void ReserveFeatureRange(AssemblyFeatureVectorProxy* thisPtr, _TaAssemblyFeature** _First, _TaAssemblyFeature** _Last)
    {
    }

    /// <summary>
    /// Same zero-offset reinterpretation as AsAllocatorBase, but from a SequenceBase. It holds only
    /// while the allocator view starts at offset zero of SequenceBase.
    /// </summary>
    internal static unsafe AssemblyFeatureAllocator* AsSequenceBase(SequenceBase* thisPtr)
    {
        return (AssemblyFeatureAllocator*)(void*)thisPtr;
    }

    /// <summary>
    /// Reads the StorageBase address as a StorageIterator* with no offset. AsStorageView returns
    /// the identical pointer.
    /// </summary>
    internal static unsafe StorageIterator* AsStorageBase(StorageBase* thisPtr)
    {
        return (StorageIterator*)(void*)thisPtr;
    }

    /// <summary>
    /// SequenceBase counterpart of AsStorageBase: the same address, read as a StorageIterator*.
    /// </summary>
    internal static unsafe StorageIterator* AsSequenceStorage(SequenceBase* thisPtr)
    {
       return (StorageIterator*)(void*)thisPtr;
    }

    /// <summary>
    /// Identical to AsStorageBase.
    /// </summary>
    internal static unsafe StorageIterator* AsStorageView(StorageBase* thisPtr)
    {
       return (StorageIterator*)(void*)thisPtr;
    }

    /// <summary>
    /// Identical to AsSequenceStorage.
    /// </summary>
    internal static unsafe StorageIterator* AsSequenceView(SequenceBase* thisPtr)
    {
        return (StorageIterator*)(void*)thisPtr;
    }

    /// <summary>
    /// Returns the slot pointer it is given, with no copy and no offset.
    /// </summary>
    internal static unsafe _TaAssemblyFeature** GetFeatureSlot(_TaAssemblyFeature** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same identity behavior as GetFeatureSlot.
    /// </summary>
    internal static unsafe _TaAssemblyFeature** GetFeaturePointer(_TaAssemblyFeature** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Stores the feature pointer held at _Val into the slot at _Ptr. Only the pointer is copied,
    /// so both slots then refer to the same _TaAssemblyFeature.
    /// </summary>
    internal static unsafe void CopyFeatureSlot(AssemblyFeatureAllocator* allocator, _TaAssemblyFeature** _Ptr, _TaAssemblyFeature** _Val)
    {
        *_Ptr = *_Val;
    }

    /// <summary>
    /// Reads the StorageBase address as a pointer to a pointer-sized field. Dereferencing the
    /// result gives whatever value sits at offset zero of StorageBase.
    /// </summary>
    internal static unsafe _TaAssemblyFeature*** CastFeatureArray(StorageBase* thisPtr)
    {
        return (_TaAssemblyFeature***)(void*)thisPtr;
    }

    internal static unsafe void DestroyFeatureRange(AssemblyFeatureVectorProxy* thisPtr, _TaAssemblyFeature** _First, _TaAssemblyFeature** _Last)
    {
    }

    /// <summary>
    /// Passes _First, _Last and _Dest to MoveFeaturesUninitialized, with thisPtr reinterpreted at
    /// the same address as the allocator. The pointer that call returns is discarded here.
    /// </summary>
    internal static unsafe void MoveFeatureRange(AssemblyFeatureVectorProxy* thisPtr, _TaAssemblyFeature** _First, _TaAssemblyFeature** _Last, _TaAssemblyFeature** _Dest)
    {
        MoveFeaturesUninitialized(_First, _Last, _Dest, (AssemblyFeatureAllocator*)(void*)thisPtr);
    }

    /// <summary>
    /// Same call as MoveFeatureRange, but the pointer MoveFeaturesUninitialized returns is passed
    /// back to the caller.
    /// </summary>
    internal static unsafe _TaAssemblyFeature** MoveFeatureRangeResult(AssemblyFeatureVectorProxy* thisPtr, _TaAssemblyFeature** _First, _TaAssemblyFeature** _Last, _TaAssemblyFeature** _Dest)
    {
        return MoveFeaturesUninitialized(_First, _Last, _Dest, (AssemblyFeatureAllocator*)(void*)thisPtr);
    }

    /// <summary>
    /// The element limit is MaxPointerElements, the same value GetMaxAllocatorCount returns and
    /// AllocateFeatures checks against.
    /// </summary>
    internal static unsafe ulong GetMaxFeatureCount(AssemblyFeatureVectorProxy* thisPtr)
    {
        return MaxPointerElements;
    }

    /// <summary>
    /// Allocates room for _Count pointer slots of 8 bytes each and returns the block, or null when
    /// _Count is 0. Large requests go through AllocateAlignedBytes and small ones through
    /// AllocateBytes.
    /// </summary>
    internal static unsafe _TaAssemblyFeature** AllocateFeatures(AssemblyFeatureAllocator* thisPtr, ulong _Count)
    {
        // 8 bytes per slot, for example _Count 10 gives 80 bytes. The product is plain ulong
        // arithmetic and wraps instead of failing.
        ulong byteCount = _Count * 8uL;
        // A count above MaxPointerElements is sent on as ulong.MaxValue bytes instead of the
        // product. Without this clamp, a count of 2^61 would give a product of 2^64, which wraps
        // to 0 and would take the null branch.
        if (MaxPointerElements < _Count)
        {
            byteCount = ulong.MaxValue;
        }
        void* block;
        // The threshold is compared in bytes, not slots. _Count 512 gives 4096 bytes and takes the
        // aligned path, while _Count 511 gives 4088 and takes AllocateBytes. A clamped
        // ulong.MaxValue request also goes to the aligned path.
        if (byteCount >= 4096uL)
        {
            block = AllocateAlignedBytes(byteCount);
        }
        else if (byteCount != 0uL)
        {
            block = AllocateBytes(byteCount);
        }
        else
        {
            // A zero-byte request allocates nothing and returns null.
            block = null;
        }
        return (_TaAssemblyFeature**)block;
    }

    /// <summary>
    /// Same limit as GetMaxFeatureCount.
    /// </summary>
    internal static unsafe ulong GetMaxAllocatorCount(AssemblyFeatureAllocator* thisPtr)
    {
        return MaxPointerElements;
    }

    /// <summary>
    /// Same reinterpretation as CastFeatureArray.
    /// </summary>
    internal static unsafe _TaAssemblyFeature*** CastStorageArray(StorageBase* thisPtr)
    {
       return (_TaAssemblyFeature***)(void*)thisPtr;
    }

    /// <summary>
    /// Same zero-offset view as AsAllocatorBase.
    /// </summary>
    internal static unsafe AssemblyFeatureAllocator* AsAllocatorView(StorageBase* thisPtr)
    {
       return (AssemblyFeatureAllocator*)(void*)thisPtr;
    }

    internal static unsafe void ResetStorage(StorageBase* thisPtr)
    {
    }

    /// <summary>
    /// tag only selects this overload. The move is the same MoveFeaturesUninitialized call that
    /// MoveFeatureRange makes.
    /// </summary>
    internal static unsafe void MoveFeatureRangeWithAllocator(AssemblyFeatureVectorProxy* thisPtr, _TaAssemblyFeature** _First, _TaAssemblyFeature** _Last, _TaAssemblyFeature** _Dest, AllocatorTag tag)
    {
        MoveFeaturesUninitialized(_First, _Last, _Dest, (AssemblyFeatureAllocator*)(void*)thisPtr);
    }

    /// <summary>
    /// Same zero-offset reinterpretation as AsSequenceBase.
    /// </summary>
    internal static unsafe AssemblyFeatureAllocator* AsSequenceAllocator(SequenceBase* thisPtr)
    {
        return (AssemblyFeatureAllocator*)(void*)thisPtr;
    }

    internal static unsafe void DeallocateFeatures(_TaAssemblyFeature** _First, _TaAssemblyFeature** _Last, AssemblyFeatureAllocator* _Al)
    {
    }

    /// <summary>
    /// Dereferences both arguments to get two slot addresses and returns the number of 8-byte slots
    /// between them. For example, addresses 4096 and 4136 are 40 bytes apart, which gives 5.
    /// </summary>
    internal static unsafe long CountFeatureRange(_TaAssemblyFeature*** _First, _TaAssemblyFeature*** _Last)
    {
        // Shifting right by 3 divides the byte difference by 8. A _Last address below _First gives
        // a negative count.
        return ((long)*_Last - (long)*_First) >> 3;
    }

    internal static unsafe void ConstructFeatureRange(_TaAssemblyFeature** first, _TaAssemblyFeature** last, AssemblyFeatureAllocator* allocator, AllocatorTag tag)
    {
    }

    /// <summary>
    /// Identity: returns _Ptr unchanged.
    /// </summary>
    internal static unsafe _TaAssemblyFeature** GetFeatureEnd(_TaAssemblyFeature** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Same formula as CountFeatureRange. Because the slots are contiguous, the count comes from
    /// one subtraction, with no walk over the range.
    /// </summary>
    internal static unsafe long CountFeatureRangeByTag(_TaAssemblyFeature*** _First, _TaAssemblyFeature*** _Last, std.random_access_iterator_tag tag)
    {
        return ((long)*_Last - (long)*_First) >> 3;
    }

    internal static unsafe _TaAssemblyFeature** OffsetFeatureSlot(_TaAssemblyFeature** _Src, long offset)
    {
        return _Src;
    }
}
