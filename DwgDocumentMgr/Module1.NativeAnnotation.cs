using std;
using MidaVex.GdtAnalysis;
using SwiftInterface;

internal partial class Module1
{
    /// <summary>
    /// Builds the native wrapper that matches the runtime type of gdtAnno. Each wrapper is
    /// placement-constructed in a raw 16-byte block. The result is null for a null input, an
    /// unrecognised type or a failed allocation. An exception from a constructor frees the block
    /// and propagates to the caller.
    /// </summary>
    internal static unsafe _GdtAnnotation* ToNativeGdtAnnotation(GdtAnnotation gdtAnno)
    {
        _GdtAnnotation* result;
        if (gdtAnno != null)
        {
            // The value passed to the native constructors is a GCHandle, not the object's address.
            // It must be turned back into the object with GCHandle.FromIntPtr, never dereferenced.
            // A normal handle keeps gdtAnno from being collected even though no managed reference
            // travels with the native wrapper. The handle is allocated before the type dispatch
            // and freed again on the paths that return null.
            void* ptr = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(gdtAnno)).ToPointer();
            // The is tests run in sequence and the first match wins. If a listed type derives from
            // another listed type, its branch must come before the base type's branch, or it would
            // get the base type's wrapper. A new annotation type must be placed with that in mind.
            if (gdtAnno is GdtCircularity)
            {
                _GdtCircularity* ptr2 = (_GdtCircularity*)AllocateBytes(16uL);
                // The flag is set only after the constructor returns. If the constructor throws,
                // the flag is still false and the finally block releases the raw block before the
                // exception propagates, so a failed construction never leaves a half-built object
                // allocated. On success the block belongs to the returned wrapper and must not be
                // freed here.
                bool constructed = false;
                try
                {
                    if (ptr2 != null)
                    {
                        result = (_GdtAnnotation*)ConstructGdtCircularity(ptr2, ptr);
                    }
                    else
                    {
                        // An allocation that returns null gives a null result instead of calling
                        // the constructor on a null this pointer. The flag is still set, so the
                        // finally block never deletes null.
                        result = null;
                    }
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        // The size given to delete must match the size given to AllocateBytes for
                        // the same block. Every annotation wrapper here uses 16 bytes, and
                        // changing one without the other corrupts the heap.
                        delete((void*)ptr2, 16uL);
                    }
                }
            }
            else if (gdtAnno is GdtCylindricity)
            {
                _GdtCylindricity* ptr3 = (_GdtCylindricity*)AllocateBytes(16uL);
                bool constructed = false;
                try
                {
                    if (ptr3 != null)
                    {
                        result = (_GdtAnnotation*)ConstructGdtCylindricity(ptr3, ptr);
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
                        delete((void*)ptr3, 16uL);
                    }
                }
            }
            else if (gdtAnno is GdtFlatness)
            {
                _GdtFlatness* ptr4 = (_GdtFlatness*)AllocateBytes(16uL);
                bool constructed = false;
                try
                {
                    if (ptr4 != null)
                    {
                        result = (_GdtAnnotation*)ConstructGdtFlatness(ptr4, ptr);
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
                        delete((void*)ptr4, 16uL);
                    }
                }
            }
            else if (gdtAnno is GdtStraightness)
            {
                _GdtStraightness* ptr5 = (_GdtStraightness*)AllocateBytes(16uL);
                bool constructed = false;
                try
                {
                    if (ptr5 != null)
                    {
                        result = (_GdtAnnotation*)ConstructGdtStraightness(ptr5, ptr);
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
                        delete((void*)ptr5, 16uL);
                    }
                }
            }
            else if (gdtAnno is GdtWithDatums)
            {
                // An annotation that is a GdtWithDatums but matches none of the nested groups or
                // kinds below returns null. The checks never fall through to the later top-level
                // branches such as GdtDatum or GdtSurfaceFinish.
                if (gdtAnno is GdtOrientation)
                {
                    if (gdtAnno is GdtAngularity)
                    {
                        _GdtAngularity* ptr6 = (_GdtAngularity*)AllocateBytes(16uL);
                        bool constructed = false;
                        try
                        {
                            if (ptr6 != null)
                            {
                                result = (_GdtAnnotation*)ConstructGdtAngularity(ptr6, ptr);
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
                                delete((void*)ptr6, 16uL);
                            }
                        }
                    }
                    else if (gdtAnno is GdtParallelism)
                    {
                        _GdtParallelism* ptr7 = (_GdtParallelism*)AllocateBytes(16uL);
                        bool constructed = false;
                        try
                        {
                            if (ptr7 != null)
                            {
                                result = (_GdtAnnotation*)ConstructGdtParallelism(ptr7, ptr);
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
                                delete((void*)ptr7, 16uL);
                            }
                        }
                    }
                    else if (gdtAnno is GdtPerpendicularity)
                    {
                        _GdtPerpendicularity* ptr8 = (_GdtPerpendicularity*)AllocateBytes(16uL);
                        bool constructed = false;
                        try
                        {
                            if (ptr8 != null)
                            {
                                result = (_GdtAnnotation*)ConstructGdtPerpendicularity(ptr8, ptr);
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
                                delete((void*)ptr8, 16uL);
                            }
                        }
                    }
                    else
                    {
                        // A GdtOrientation other than angularity, parallelism or perpendicularity
                        // has no native wrapper and yields null.
                        result = null;
                    }
                }
                else if (gdtAnno is GdtProfile)
                {
                    if (gdtAnno is GdtLineProfile)
                    {
                        _GdtLineProfile* ptr9 = (_GdtLineProfile*)AllocateBytes(16uL);
                        bool constructed = false;
                        try
                        {
                            if (ptr9 != null)
                            {
                                result = (_GdtAnnotation*)ConstructGdtLineProfile(ptr9, ptr);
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
                                delete((void*)ptr9, 16uL);
                            }
                        }
                    }
                    else if (gdtAnno is GdtCompositeLineProfile)
                    {
                        _GdtCompositeLineProfile* ptr10 = (_GdtCompositeLineProfile*)AllocateBytes(16uL);
                        bool constructed = false;
                        try
                        {
                            if (ptr10 != null)
                            {
                                result = (_GdtAnnotation*)ConstructGdtCompositeLineProfile(ptr10, ptr);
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
                                delete((void*)ptr10, 16uL);
                            }
                        }
                    }
                    else if (gdtAnno is GdtSurfaceProfile)
                    {
                        _GdtSurfaceProfile* ptr11 = (_GdtSurfaceProfile*)AllocateBytes(16uL);
                        bool constructed = false;
                        try
                        {
                            if (ptr11 != null)
                            {
                                result = (_GdtAnnotation*)ConstructGdtSurfaceProfile(ptr11, ptr);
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
                                delete((void*)ptr11, 16uL);
                            }
                        }
                    }
                    else if (gdtAnno is GdtCompositeSurfaceProfile)
                    {
                        _GdtCompositeSurfaceProfile* ptr12 = (_GdtCompositeSurfaceProfile*)AllocateBytes(16uL);
                        bool constructed = false;
                        try
                        {
                            if (ptr12 != null)
                            {
                                result = (_GdtAnnotation*)ConstructGdtCompositeSurfaceProfile(ptr12, ptr);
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
                                delete((void*)ptr12, 16uL);
                            }
                        }
                    }
                    else
                    {
                        // A GdtProfile other than the four line and surface variants yields null,
                        // even if it also matches a type tested further down.
                        result = null;
                    }
                }
                else if (gdtAnno is GdtPosition)
                {
                    _GdtPosition* ptr13 = (_GdtPosition*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr13 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtPosition(ptr13, ptr);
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
                            delete((void*)ptr13, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtCompositePosition)
                {
                    _GdtCompositePosition* ptr14 = (_GdtCompositePosition*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr14 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtCompositePosition(ptr14, ptr);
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
                            delete((void*)ptr14, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtConcentricity)
                {
                    _GdtConcentricity* ptr15 = (_GdtConcentricity*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr15 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtConcentricity(ptr15, ptr);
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
                            delete((void*)ptr15, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtSymmetry)
                {
                    _GdtSymmetry* ptr16 = (_GdtSymmetry*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr16 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtSymmetry(ptr16, ptr);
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
                            delete((void*)ptr16, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtCircularRunout)
                {
                    _GdtCircularRunout* ptr17 = (_GdtCircularRunout*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr17 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtCircularRunout(ptr17, ptr);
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
                            delete((void*)ptr17, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtTotalRunout)
                {
                    _GdtTotalRunout* ptr18 = (_GdtTotalRunout*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr18 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtTotalRunout(ptr18, ptr);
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
                            delete((void*)ptr18, 16uL);
                        }
                    }
                }
                else
                {
                    result = null;
                }
            }
            else if (gdtAnno is GdtDatum)
            {
                _GdtDatum* ptr19 = (_GdtDatum*)AllocateBytes(16uL);
                bool constructed = false;
                try
                {
                    if (ptr19 != null)
                    {
                        result = (_GdtAnnotation*)ConstructGdtDatum(ptr19, ptr);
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
                        delete((void*)ptr19, 16uL);
                    }
                }
            }
            else if (gdtAnno is GdtDimensionTolerance)
            {
                if (gdtAnno is GdtAngleBetween)
                {
                    _GdtAngleBetween* ptr20 = (_GdtAngleBetween*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr20 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtAngleBetween(ptr20, ptr);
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
                            delete((void*)ptr20, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtChamferDimension)
                {
                    _GdtChamferDimension* ptr21 = (_GdtChamferDimension*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr21 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtChamferDimension(ptr21, ptr);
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
                            delete((void*)ptr21, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtConeAngle)
                {
                    _GdtConeAngle* ptr22 = (_GdtConeAngle*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr22 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtConeAngle(ptr22, ptr);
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
                            delete((void*)ptr22, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtCounterSinkAngle)
                {
                    _GdtCounterSinkAngle* ptr23 = (_GdtCounterSinkAngle*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr23 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtCounterSinkAngle(ptr23, ptr);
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
                            delete((void*)ptr23, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtCounterBore)
                {
                    _GdtCounterBore* ptr24 = (_GdtCounterBore*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr24 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtCounterBore(ptr24, ptr);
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
                            delete((void*)ptr24, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtCounterSinkDiameter)
                {
                    _GdtCounterSinkDiameter* ptr25 = (_GdtCounterSinkDiameter*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr25 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtCounterSinkDiameter(ptr25, ptr);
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
                            delete((void*)ptr25, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtDepth)
                {
                    _GdtDepth* ptr26 = (_GdtDepth*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr26 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtDepth(ptr26, ptr);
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
                            delete((void*)ptr26, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtDiameter)
                {
                    _GdtDiameter* ptr27 = (_GdtDiameter*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr27 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtDiameter(ptr27, ptr);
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
                            delete((void*)ptr27, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtLength)
                {
                    _GdtLength* ptr28 = (_GdtLength*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr28 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtLength(ptr28, ptr);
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
                            delete((void*)ptr28, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtRadius)
                {
                    _GdtRadius* ptr29 = (_GdtRadius*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr29 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtRadius(ptr29, ptr);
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
                            delete((void*)ptr29, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtWidth)
                {
                    _GdtWidth* ptr30 = (_GdtWidth*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr30 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtWidth(ptr30, ptr);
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
                            delete((void*)ptr30, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtDistanceBetween)
                {
                    _GdtDistanceBetween* ptr31 = (_GdtDistanceBetween*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr31 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtDistanceBetween(ptr31, ptr);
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
                            delete((void*)ptr31, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtCompositeDistanceBetween)
                {
                    _GdtCompositeDistanceBetween* ptr32 = (_GdtCompositeDistanceBetween*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr32 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtCompositeDistanceBetween(ptr32, ptr);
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
                            delete((void*)ptr32, 16uL);
                        }
                    }
                }
                else if (gdtAnno is GdtPatternAngleBetween)
                {
                    _GdtPatternAngleBetween* ptr33 = (_GdtPatternAngleBetween*)AllocateBytes(16uL);
                    bool constructed = false;
                    try
                    {
                        if (ptr33 != null)
                        {
                            result = (_GdtAnnotation*)ConstructGdtPatternAngleBetween(ptr33, ptr);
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
                            delete((void*)ptr33, 16uL);
                        }
                    }
                }
                else
                {
                    result = null;
                }
            }
            else if (gdtAnno is GdtSurfaceFinish)
            {
                _GdtSurfaceFinish* ptr34 = (_GdtSurfaceFinish*)AllocateBytes(16uL);
                bool constructed = false;
                try
                {
                    if (ptr34 != null)
                    {
                        result = (_GdtAnnotation*)ConstructGdtSurfaceFinish(ptr34, ptr);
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
                        delete((void*)ptr34, 16uL);
                    }
                }
            }
            else if (gdtAnno is GdtTangency)
            {
                _GdtTangency* ptr35 = (_GdtTangency*)AllocateBytes(16uL);
                bool constructed = false;
                try
                {
                    if (ptr35 != null)
                    {
                        result = (_GdtAnnotation*)ConstructGdtTangency(ptr35, ptr);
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
                        delete((void*)ptr35, 16uL);
                    }
                }
            }
            else
            {
                result = null;
            }
            // No wrapper holds the handle when the result is null, so it is freed here.
            if (result == null)
                System.Runtime.InteropServices.GCHandle.FromIntPtr((System.IntPtr)ptr).Free();
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Same pattern as ToNativeGdtAnnotation for assembly objects. Only TaPart and TaSubAssembly
    /// get a wrapper, and any other type, a null input or a failed allocation yields null.
    /// </summary>
    internal static unsafe _TaAssemblyObject* ToNativeAssemblyObject(TaAssemblyObject taObj)
    {
        _TaAssemblyObject* result;
        if (taObj != null)
        {
            // As in ToNativeGdtAnnotation, the pointer is a GCHandle value that keeps taObj
            // reachable, not the address of the object. The handle is created before the type
            // test and freed again when taObj is neither a part nor a subassembly.
            void* ptr = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(taObj)).ToPointer();
            if (taObj is TaPart)
            {
                _TaPart* ptr2 = (_TaPart*)AllocateBytes(16uL);
                bool constructed = false;
                try
                {
                    if (ptr2 != null)
                    {
                        result = (_TaAssemblyObject*)ConstructTaPart(ptr2, ptr);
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
                        delete((void*)ptr2, 16uL);
                    }
                }
            }
            else if (taObj is TaSubAssembly)
            {
                // Subassembly wrappers are 24 bytes, while parts and annotations use 16. The
                // delete in the matching finally block must use the same 24.
                _TaSubAssembly* ptr3 = (_TaSubAssembly*)AllocateBytes(24uL);
                bool constructed = false;
                try
                {
                    if (ptr3 != null)
                    {
                        result = (_TaAssemblyObject*)ConstructTaSubAssembly(ptr3, ptr);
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
                        // Must match the 24 bytes allocated above, not the 16 used for parts.
                        delete((void*)ptr3, 24uL);
                    }
                }
            }
            else
            {
                result = null;
            }
            // No wrapper holds the handle when the result is null, so it is freed here.
            if (result == null)
                System.Runtime.InteropServices.GCHandle.FromIntPtr((System.IntPtr)ptr).Free();
        }
        else
        {
            result = null;
        }
        return result;
    }

    internal static unsafe int ValidateStringBuffer2(char* pszDest, ulong cchDest, ulong cchMax)
    {
        // Only the two counts are checked and pszDest is never read, so a null buffer with valid
        // counts passes. The count must be at least 1 and no more than cchMax. With cchMax 260,
        // counts of 1 through 260 return 0, and both 0 and 261 return the negative error code.
        return (cchDest == 0uL || cchDest > cchMax) ? -2147024809 : 0;
    }

    internal static unsafe int ValidateStringBufferLength(char* pszDest, ulong cchDest, ulong cchMax)
    {
        // Same rule as ValidateStringBuffer2: zero or more than cchMax fails, and a count equal to
        // cchMax is accepted.
        return (cchDest == 0uL || cchDest > cchMax) ? -2147024809 : 0;
    }

    /// <summary>
    /// U1 marshals the bool as a single byte in both directions. Native callers expecting a
    /// one-byte bool then read the value correctly, which the default four-byte BOOL layout would
    /// not give.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ShouldVisitAssemblyObject(_TaAssemblyObject* obj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isFirst)
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsAssemblyObjectLeaf(_TaAssemblyObject* obj)
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsAssemblyObjectEmpty(_TaAssemblyObject* obj)
    {
        return false;
    }

    internal static unsafe void InitFeatureSlot(AssemblyFeatureVectorProxy* thisPtr, _TaAssemblyFeature** _Val)
    {
        // Forwards unchanged. The slot and value pointers must both be valid, because nothing is
        // checked here.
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

    internal static unsafe AssemblyFeatureAllocator* AsSequenceBase(SequenceBase* thisPtr)
    {
        // Same zero-offset reinterpretation as AsAllocatorBase, applied to a sequence base.
        return (AssemblyFeatureAllocator*)(void*)thisPtr;
    }

    internal static unsafe StorageIterator* AsStorageBase(StorageBase* thisPtr)
    {
        // Zero-offset reinterpretation. It assumes the iterator data begins at the first byte of
        // the storage.
        return (StorageIterator*)(void*)thisPtr;
    }

    internal static unsafe StorageIterator* AsSequenceStorage(SequenceBase* thisPtr)
    {
       return (StorageIterator*)(void*)thisPtr;
    }

    internal static unsafe StorageIterator* AsStorageView(StorageBase* thisPtr)
    {
       return (StorageIterator*)(void*)thisPtr;
    }

    internal static unsafe StorageIterator* AsSequenceView(SequenceBase* thisPtr)
    {
        return (StorageIterator*)(void*)thisPtr;
    }

    internal static unsafe _TaAssemblyFeature** GetFeatureSlot(_TaAssemblyFeature** _Arg)
    {
        // Returns its argument. A raw slot pointer already serves as its own address.
        return _Arg;
    }

    internal static unsafe _TaAssemblyFeature** GetFeaturePointer(_TaAssemblyFeature** _Ptr)
    {
        // Returns its argument. A raw pointer needs no unwrapping to reach the underlying address.
        return _Ptr;
    }

    /// <summary>
    /// Copies the pointer value only. Afterwards both slots refer to the same feature, and the
    /// feature object itself is not duplicated.
    /// </summary>
    internal static unsafe void CopyFeatureSlot(AssemblyFeatureAllocator* allocator, _TaAssemblyFeature** _Ptr, _TaAssemblyFeature** _Val)
    {
        *_Ptr = *_Val;
    }

    internal static unsafe _TaAssemblyFeature*** CastFeatureArray(StorageBase* thisPtr)
    {
        // Treats the storage's first field as the pointer to the feature array. This holds only
        // while that pointer is the first member.
        return (_TaAssemblyFeature***)(void*)thisPtr;
    }

    internal static unsafe void DestroyFeatureRange(AssemblyFeatureVectorProxy* thisPtr, _TaAssemblyFeature** _First, _TaAssemblyFeature** _Last)
    {
    }

    internal static unsafe void MoveFeatureRange(AssemblyFeatureVectorProxy* thisPtr, _TaAssemblyFeature** _First, _TaAssemblyFeature** _Last, _TaAssemblyFeature** _Dest)
    {
        // The vector is reinterpreted as its allocator at the same address. This relies on the
        // allocator part sitting at offset zero of the vector, since no pointer adjustment is
        // made.
        MoveFeaturesUninitialized(_First, _Last, _Dest, (AssemblyFeatureAllocator*)(void*)thisPtr);
    }

    internal static unsafe _TaAssemblyFeature** MoveFeatureRangeResult(AssemblyFeatureVectorProxy* thisPtr, _TaAssemblyFeature** _First, _TaAssemblyFeature** _Last, _TaAssemblyFeature** _Dest)
    {
        // Same as MoveFeatureRange but returns the pointer produced by MoveFeaturesUninitialized.
        // Callers use it to continue writing after the moved elements.
        return MoveFeaturesUninitialized(_First, _Last, _Dest, (AssemblyFeatureAllocator*)(void*)thisPtr);
    }

    internal static unsafe ulong GetMaxFeatureCount(AssemblyFeatureVectorProxy* thisPtr)
    {
        // Same bound as the overflow limit in AllocateFeatures. Any count up to this value can be
        // converted to a byte size without wrapping, so the vector's growth checks and the
        // allocator agree on the ceiling.
        return MaxPointerElements;
    }

    internal static unsafe _TaAssemblyFeature** AllocateFeatures(AssemblyFeatureAllocator* thisPtr, ulong _Count)
    {
        // Each slot holds one native pointer, so 8 bytes per element. This is computed before the
        // overflow check and may already have wrapped; the next step overwrites it in that case.
        ulong byteCount = _Count * 8uL;
        // The limit is ulong.MaxValue / 8, which is 2^61 - 1. It is the largest element count
        // whose byte size (count * 8) still fits in a ulong: (2^61 - 1) * 8 = 2^64 - 8. A count of
        // 2^61 would wrap to 0 bytes and take the null branch below. The check clamps the size to
        // ulong.MaxValue instead, so an oversized request never shrinks into a small allocation.
        if (MaxPointerElements < _Count)
        {
            byteCount = ulong.MaxValue;
        }
        void* block;
        // Requests of 4096 bytes or more go to the large-block allocator, and smaller ones to
        // AllocateBytes. With 8-byte slots, 512 elements (4096 bytes) is the first count on the
        // large path, and 511 elements (4088 bytes) stays on the small path. Freeing must use the
        // counterpart of whichever allocator produced the block.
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
            // A count of zero yields a null array rather than a zero-byte allocation, so callers
            // must accept null for an empty range.
            block = null;
        }
        return (_TaAssemblyFeature**)block;
    }

    internal static unsafe ulong GetMaxAllocatorCount(AssemblyFeatureAllocator* thisPtr)
    {
        // Must stay equal to GetMaxFeatureCount and to the limit tested in AllocateFeatures.
        // Otherwise a count accepted here could overflow when multiplied by 8.
        return MaxPointerElements;
    }

    internal static unsafe _TaAssemblyFeature*** CastStorageArray(StorageBase* thisPtr)
    {
       // Same layout assumption as CastFeatureArray: the array pointer is the first member of the
       // storage.
       return (_TaAssemblyFeature***)(void*)thisPtr;
    }

    internal static unsafe AssemblyFeatureAllocator* AsAllocatorView(StorageBase* thisPtr)
    {
       return (AssemblyFeatureAllocator*)(void*)thisPtr;
    }

    internal static unsafe void ResetStorage(StorageBase* thisPtr)
    {
    }

    internal static unsafe void MoveFeatureRangeWithAllocator(AssemblyFeatureVectorProxy* thisPtr, _TaAssemblyFeature** _First, _TaAssemblyFeature** _Last, _TaAssemblyFeature** _Dest, AllocatorTag tag)
    {
        // The allocator tag only selects this overload and is not forwarded. The move behaves
        // exactly like MoveFeatureRange.
        MoveFeaturesUninitialized(_First, _Last, _Dest, (AssemblyFeatureAllocator*)(void*)thisPtr);
    }

    internal static unsafe AssemblyFeatureAllocator* AsSequenceAllocator(SequenceBase* thisPtr)
    {
        return (AssemblyFeatureAllocator*)(void*)thisPtr;
    }

    internal static unsafe void DeallocateFeatures(_TaAssemblyFeature** _First, _TaAssemblyFeature** _Last, AssemblyFeatureAllocator* _Al)
    {
    }

    internal static unsafe long CountFeatureRange(_TaAssemblyFeature*** _First, _TaAssemblyFeature*** _Last)
    {
        // The two arguments point to the range's begin and end pointers and are dereferenced
        // before subtracting. The byte distance is divided by 8, the slot size. For example, ends
        // 0x40 bytes apart give 8 elements. The result is signed, so an end before the begin gives
        // a negative count.
        return ((long)*_Last - (long)*_First) >> 3;
    }

    internal static unsafe void ConstructFeatureRange(_TaAssemblyFeature** first, _TaAssemblyFeature** last, AssemblyFeatureAllocator* allocator, AllocatorTag tag)
    {
    }

    internal static unsafe _TaAssemblyFeature** GetFeatureEnd(_TaAssemblyFeature** _Ptr)
    {
        // Returns its argument. For a raw pointer range the end position is the pointer itself.
        return _Ptr;
    }

    internal static unsafe long CountFeatureRangeByTag(_TaAssemblyFeature*** _First, _TaAssemblyFeature*** _Last, std.random_access_iterator_tag tag)
    {
        // Same computation as CountFeatureRange, with the iterator tag only selecting this
        // overload. For example, a 24-byte gap gives 3 elements.
        return ((long)*_Last - (long)*_First) >> 3;
    }

    internal static unsafe _TaAssemblyFeature** OffsetFeatureSlot(_TaAssemblyFeature** _Src, long offset)
    {
        return _Src;
    }
}
