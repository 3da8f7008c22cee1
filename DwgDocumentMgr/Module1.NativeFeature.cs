/*
 * Turns managed GD&T feature and annotation objects into native structures. ToNativeFeature
 * allocates a GCHandle for the managed feature. It chooses a per-type constructor by testing the
 * object's runtime type, and passes the handle pointer to that constructor through
 * ConstructNativeFeature. ConstructNativeFeature owns a 16-byte block and releases it if the
 * constructor throws. When no branch yields a native object, the handle is freed and null is
 * returned; otherwise the handle stays allocated. ToNativeAnnotation accepts any GdtObject and
 * forwards only annotations to ToNativeGdtAnnotation.
 */
using MidaVex.GdtAnalysis;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Receives the raw block and the handle pointer, and returns the address of the built native
    /// object, which the lambdas below obtain from a typed constructor.
    /// </summary>
    private unsafe delegate void* NativeFeatureConstructor(void* memory, void* gdtFeatPtr);

    /// <summary>
    /// Every feature type shares one allocation size, and the built object is returned as a
    /// _GdtFeature pointer whatever concrete constructor ran.
    /// </summary>
    private static unsafe SwiftInterface._GdtFeature* ConstructNativeFeature(void* gdtFeatPtr, NativeFeatureConstructor construct)
    {
        // The same 16-byte size is passed to delete below, so the two values have to stay equal.
        void* memory = AllocateBytes(16ul);
        void* created;
        bool constructed = false;
        try
        {
            // An allocation failure gives a null result without calling construct; because
            // constructed is still set to true, delete is never given a null block.
            if (memory != null)
                created = construct(memory, gdtFeatPtr);
            else
                created = null;
            // Reached only if construct returns normally; if it throws, the flag stays false, the
            // finally block frees the block, and the exception propagates to the caller.
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete(memory, 16ul);
        }

        // Reaching this line means the try block completed, so created is always assigned here.
        return (SwiftInterface._GdtFeature*)created;
    }

    /// <summary>
    /// Returns null for a null feature, for a type that no branch handles, or when allocation
    /// fails.
    /// </summary>
    internal static unsafe SwiftInterface._GdtFeature* ToNativeFeature(GdtFeature gdtFeat)
    {
        SwiftInterface._GdtFeature* returnValue = null;

        if (gdtFeat != null)
        {
            // The default GCHandle keeps gdtFeat from being collected while native code holds its
            // pointer; GCHandle.FromIntPtr can turn that pointer back into the handle.
            var gdtFeatHandle = GCHandle.Alloc(gdtFeat);
            void* gdtFeatPtr = GCHandle.ToIntPtr(gdtFeatHandle).ToPointer();

            // Each family base is tested first and then its concrete subtypes; because these are
            // else-if branches, an object in a family without a matching subtype gets no further
            // checks. For example, a GdtSimplePoint that is none of the three point types ends
            // with returnValue null.
            if (gdtFeat is GdtSimplePoint)
            {
                // Each lambda only casts the raw block to the concrete native type before calling
                // its constructor, so a new subtype needs both a branch here and a matching
                // Construct method.
                if (gdtFeat is GdtPoint)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtPoint((SwiftInterface._GdtPoint*)memory, handle));
                else if (gdtFeat is GdtIntersectPoint)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtIntersectPoint((SwiftInterface._GdtIntersectPoint*)memory, handle));
                else if (gdtFeat is GdtReferencePoint)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtReferencePoint((SwiftInterface._GdtReferencePoint*)memory, handle));
            }
            else if (gdtFeat is GdtSimpleLine)
            {
                if (gdtFeat is GdtLine)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtLine((SwiftInterface._GdtLine*)memory, handle));
                else if (gdtFeat is GdtIntersectLine)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtIntersectLine((SwiftInterface._GdtIntersectLine*)memory, handle));
                else if (gdtFeat is GdtReferenceLine)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtReferenceLine((SwiftInterface._GdtReferenceLine*)memory, handle));
            }
            else if (gdtFeat is GdtSimplePlane)
            {
                // The plane family has five subtypes, tested in this order, and the first match
                // wins.
                if (gdtFeat is GdtPlane)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtPlane((SwiftInterface._GdtPlane*)memory, handle));
                else if (gdtFeat is GdtBestfitPlane)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtBestfitPlane((SwiftInterface._GdtBestfitPlane*)memory, handle));
                else if (gdtFeat is GdtReferencePlane)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtReferencePlane((SwiftInterface._GdtReferencePlane*)memory, handle));
                else if (gdtFeat is GdtIntersectPlane)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtIntersectPlane((SwiftInterface._GdtIntersectPlane*)memory, handle));
                else if (gdtFeat is GdtOffsetPlane)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtOffsetPlane((SwiftInterface._GdtOffsetPlane*)memory, handle));
            }
            else if (gdtFeat is GdtSimpleCircle)
            {
                if (gdtFeat is GdtCircle)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtCircle((SwiftInterface._GdtCircle*)memory, handle));
                else if (gdtFeat is GdtIntersectCircle)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtIntersectCircle((SwiftInterface._GdtIntersectCircle*)memory, handle));
            }
            else if (gdtFeat is GdtSimpleCylinder)
            {
                if (gdtFeat is GdtCylinder)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtCylinder((SwiftInterface._GdtCylinder*)memory, handle));
            }
            else if (gdtFeat is GdtSimpleCone)
            {
                if (gdtFeat is GdtCone)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtCone((SwiftInterface._GdtCone*)memory, handle));
            }
            else if (gdtFeat is GdtSimpleEllipse)
            {
                if (gdtFeat is GdtEllipse)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtEllipse((SwiftInterface._GdtEllipse*)memory, handle));
            }
            else if (gdtFeat is GdtSimpleHexagon)
            {
                if (gdtFeat is GdtHexagon)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtHexagon((SwiftInterface._GdtHexagon*)memory, handle));
            }
            else if (gdtFeat is GdtSimpleSphere)
            {
                if (gdtFeat is GdtSphere)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtSphere((SwiftInterface._GdtSphere*)memory, handle));
            }
            else if (gdtFeat is GdtSimpleNotch)
            {
                // Within the notch family only GdtCompoundNotch is converted, and within the
                // closed-slot family below only GdtCompoundClosedSlot3D.
                if (gdtFeat is GdtCompoundNotch)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtCompoundNotch((SwiftInterface._GdtCompoundNotch*)memory, handle));
            }
            else if (gdtFeat is GdtSimpleTorus)
            {
                if (gdtFeat is GdtTorus)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtTorus((SwiftInterface._GdtTorus*)memory, handle));
            }
            else if (gdtFeat is GdtSimpleClosedSlot)
            {
                if (gdtFeat is GdtCompoundClosedSlot3D)
                    returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtCompoundClosedSlot3D((SwiftInterface._GdtCompoundClosedSlot3D*)memory, handle));
            }
            else if (gdtFeat is GdtChamfer)
                returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtChamfer((SwiftInterface._GdtChamfer*)memory, handle));
            else if (gdtFeat is GdtFillet)
                returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtFillet((SwiftInterface._GdtFillet*)memory, handle));
            else if (gdtFeat is GdtCompoundHole)
                returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtCompoundHole((SwiftInterface._GdtCompoundHole*)memory, handle));
            else if (gdtFeat is GdtCompoundWidth)
                returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtCompoundWidth((SwiftInterface._GdtCompoundWidth*)memory, handle));
            else if (gdtFeat is GdtPattern)
                returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtPattern((SwiftInterface._GdtPattern*)memory, handle));
            else if (gdtFeat is GdtExtrude)
                returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtExtrude((SwiftInterface._GdtExtrude*)memory, handle));
            else if (gdtFeat is GdtSurface)
                returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtSurface((SwiftInterface._GdtSurface*)memory, handle));
            else if (gdtFeat is GdtSurfaceOfRevolution)
                returnValue = ConstructNativeFeature(gdtFeatPtr, (memory, handle) => ConstructGdtSurfaceOfRevolution((SwiftInterface._GdtSurfaceOfRevolution*)memory, handle));
            // No wrapper holds the handle when the result is null, so it is freed here.
            if (returnValue == null)
                gdtFeatHandle.Free();
        }

        // A non-null result carries the live handle, which this method does not free.
        return returnValue;
    }

    internal static unsafe SwiftInterface._GdtAnnotation* ToNativeAnnotation(GdtObject gdtObj)
    {
        SwiftInterface._GdtAnnotation* returnValue = null;

        // Null and every non-annotation object fail this test and produce null, without allocating
        // anything.
        if (gdtObj != null && gdtObj is GdtAnnotation)
            returnValue = ToNativeGdtAnnotation((GdtAnnotation)gdtObj);

        return returnValue;
    }
}
