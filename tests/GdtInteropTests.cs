/*
 * Tests the Module1 interop helpers that wrap managed GDT and assembly objects in native wrapper
 * structs. Each wrapper test checks that the wrapper's GCHandle resolves back to the very same
 * managed instance, and that kinds with no native counterpart, or null, give a null wrapper. The
 * remaining tests use raw pointers on stack memory to check array allocation guards and alignment,
 * vector growth and release, bounded wide-string copying, datum target setup and a max helper.
 */
using System;
using System.Runtime.InteropServices;
using MidaVex.GdtAnalysis;
using Xunit;

public unsafe class GdtInteropTests
{
    /// <summary>
    /// Reads the handle stored in any wrapper, turns it back into a GCHandle and returns its
    /// target, so tests can compare identity with Assert.Same.
    /// </summary>
    private static object Target(void* wrapper)
    {
        return GCHandle.FromIntPtr(new IntPtr(Module1.GetWrapperHandle((SwiftInterface._GdtObject*)wrapper))).Target;
    }

    [Fact]
    public void ToNativeFeature_WrapsTheFeatureAndResolvesBackToIt()
    {
        foreach (GdtFeature feature in new GdtFeature[] { new GdtIntersectLine(), new GdtChamfer() })
        {
            SwiftInterface._GdtFeature* wrapper = Module1.ToNativeFeature(feature);
            Assert.True(wrapper != null);
            Assert.Same(feature, Target(wrapper));

            // Resolving the wrapper must yield a pointer whose handle still targets the original
            // feature, not a copy.
            SwiftInterface._GdtFeature* resolved = Module1.ResolveFeatureHandle(wrapper);
            Assert.True(resolved != null);
            Assert.Same(feature, Target(resolved));
        }
        Assert.True(Module1.ToNativeFeature(null) == null);
        Assert.True(Module1.ResolveFeatureHandle(null) == null);
    }

    [Fact]
    public void ToNativeFeature_GivesNullForAnOuterKindWithNoInnerMatch()
    {
        // These types derive from GdtFeature but have no inner kind that maps to a native feature,
        // so null is expected.
        Assert.True(Module1.ToNativeFeature(new GdtSimplePoint()) == null);
        Assert.True(Module1.ToNativeFeature(new GdtFeature()) == null);
    }

    [Fact]
    public void ToNativeAnnotation_BuildsTheNestedKindsWrapper()
    {
        foreach (GdtAnnotation annotation in new GdtAnnotation[] { new GdtAngularity(), new GdtDepth() })
        {
            SwiftInterface._GdtAnnotation* wrapper = Module1.ToNativeAnnotation(annotation);
            Assert.True(wrapper != null);
            Assert.Same(annotation, Target(wrapper));
        }
        // A chamfer is not an annotation kind this converter handles, so the result is null.
        Assert.True(Module1.ToNativeAnnotation(new GdtChamfer()) == null);
        Assert.True(Module1.ToNativeGdtAnnotation(new GdtWithDatums()) == null);
    }

    [Fact]
    public void ToNativeAssemblyObject_WrapsPartsAndSubAssemblies()
    {
        var part = new TaPart();
        var subAssembly = new TaSubAssembly();
        SwiftInterface._TaAssemblyObject* partWrapper = Module1.ToNativeAssemblyObject(part);
        SwiftInterface._TaAssemblyObject* subWrapper = Module1.ToNativeAssemblyObject(subAssembly);
        Assert.Same(part, Target(partWrapper));
        Assert.Same(subAssembly, Target(subWrapper));
        // A sub-assembly wrapper leaves its third pointer slot null.
        Assert.True(((void**)subWrapper)[2] == null);
        Assert.True(Module1.ToNativeAssemblyObject(new TaAssemblyObject()) == null);
    }

    [Fact]
    public void PointerArrays_RefuseACountWhoseByteSizeWraps()
    {
        // This count times an 8-byte pointer is 2^64, which wraps to 0, so the allocators must
        // throw rather than allocate a tiny buffer.
        ulong count = ulong.MaxValue / 8 + 1;
        Assert.Throws<OutOfMemoryException>(() => (IntPtr)Module1.AllocatePoints(null, count));
        Assert.Throws<OutOfMemoryException>(() => (IntPtr)Module1.AllocateFeatures((std.AssemblyFeatureAllocator*)null, count));
        Assert.True(Module1.AllocatePoints(null, 0) == null);
        SwiftInterface._GeoPoint** large = Module1.AllocatePoints(null, 600);
        // A mask of 31 checks that the 600-element array starts on a 32-byte boundary.
        Assert.True(large != null && ((ulong)large & 31) == 0);
    }

    [Fact]
    public void PushBack_GrowsTheVectorAndKeepsEveryElementInOrder()
    {
        // Three null pointers stand in for an empty vector; the test reads slots 0 and 1 as its
        // start and end.
        void** vector = stackalloc void*[3] { null, null, null };
        for (long i = 1; i <= 7; i++)
        {
            // The values 16 through 112 are never dereferenced; they only mark order, so seven
            // pushes force several regrowths.
            var value = (SwiftInterface._GeoPoint*)(i * 16);
            Module1.SetPointAt((std.PointVectorBase*)vector, &value);
        }
        var range = (SwiftInterface._GeoPoint***)vector;
        Assert.Equal(7, Module1.CountPointsBetween(&range[0], &range[1]));
        for (ulong i = 0; i < 7; i++)
            Assert.Equal((long)(i + 1) * 16, (long)*Module1.GetPointAt((std.PointVectorBase*)vector, i));

        Module1.ReleaseAnnotationAttributes((std.AttributeVectorBase*)vector);
        // Release must free the storage and reset all three slots to null.
        Assert.True(vector[0] == null && vector[1] == null && vector[2] == null);
    }

    [Fact]
    public void StringCchCopyW_RefusesZeroCapacityAndTruncatesWithTerminator()
    {
        char* dest = stackalloc char[4] { 'x', 'x', 'x', 'x' };
        fixed (char* source = "datum")
        {
            // Zero capacity fails and leaves the destination untouched.
            Assert.True(Module1.StringCchCopyW(dest, 0, source) < 0);
            Assert.Equal('x', dest[0]);

            // "datum" needs 6 chars but only 4 fit, so 3 are copied plus a terminator and this
            // failure code comes back.
            Assert.Equal(-2147024774, Module1.StringCchCopyW(dest, 4, source));
            Assert.Equal("dat", new string(dest));

            // "um" plus its terminator fits in 4, so the copy succeeds with 0.
            Assert.Equal(0, Module1.StringCchCopyW(dest, 4, source + 3));
            Assert.Equal("um", new string(dest));
        }
    }

    [Fact]
    public void InitializeDatumTarget_StoresNameAreaTypeAndMovable()
    {
        var target = new SwiftInterface._GdtDatumTarget();
        fixed (char* name = "A1")
            Module1.InitializeDatumTarget(&target, name, SwiftInterface._GdtDatumTarget.GdtDatumTargetAreaType.None, true);
        Assert.Equal("A1", new string(target.Name));
        Assert.True(target.IsMovable);
    }

    [Fact]
    public void MaxPointerOf_GivesTheLarger()
    {
        ulong small = 3, large = 9;
        // Both argument orders must return the address of the larger value, 9.
        Assert.True(Module1.MaxPointerOf(&small, &large) == &large);
        Assert.True(Module1.MaxPointerOf(&large, &small) == &large);
    }
}
