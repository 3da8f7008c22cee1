// Stand-in for the C++ standard library layouts (vectors, allocators, iterator tags, exception_ptr,
// container bases) that the decompiled interop code names. Module1 reaches them only through
// pointer casts, so each is a plain unmanaged struct.
namespace std
{
    public struct AllocatorTag { }
    public struct AnnotationAllocator { }
    public struct AnnotationAllocatorBase { }
    public struct AnnotationIteratorBase { }
    public struct AnnotationVectorProxy { }
    public struct AnnotationVectorStorage { }
    public struct AppliedDatumAllocator { }
    public struct AppliedDatumIteratorBase { }
    public struct AppliedDatumRange { }
    public struct AppliedDatumVectorBase { }
    public struct AppliedDatumVectorHandle { }
    public struct AppliedFeatureAllocator { }
    public struct AppliedFeatureAllocatorHandle { }
    public struct AppliedFeatureAllocatorView { }
    public struct AppliedFeatureIteratorBase { }
    public struct AppliedFeatureRangeAllocator { }
    public struct AssemblyFeatureAllocator { }
    public struct AssemblyFeatureVectorProxy { }
    public struct AttributeAllocator { }
    public struct AttributeVectorBase { }
    public struct AttributeVectorHandle { }
    public struct AttributeVectorProxy { }
    public struct AttributeVectorStorage { }
    public struct BasicDimensionAllocator { }
    public struct BasicDimensionAllocatorHandle { }
    public struct BasicDimensionAllocatorView { }
    public struct BasicDimensionIteratorBase { }
    public struct BasicDimensionRangeAllocator { }
    public struct CadRefAllocator { }
    public struct CadRefAllocatorBase { }
    public struct CadRefIteratorBase { }
    public struct CadRefVectorProxy { }
    public struct CadRefVectorStorage { }
    public struct CharAllocator { }
    public struct ComparerAllocator { }
    public struct ComparerAllocatorBase { }
    public struct ComparerIteratorBase { }
    public struct ComparerVectorProxy { }
    public struct ComparerVectorStorage { }
    public struct DatumTargetAllocator { }
    public struct DatumTargetAllocatorHandle { }
    public struct DatumTargetAllocatorView { }
    public struct DatumTargetIteratorBase { }
    public struct DatumTargetRangeAllocator { }
    public struct ErrorMessageAllocator { }
    public struct ErrorMessageVectorBase { }
    public struct ErrorMessageVectorHandle { }
    public struct ErrorMessageVectorProxy { }
    public struct ErrorMessageVectorStorage { }
    public struct FeatureAllocator { }
    public struct FeatureIteratorBase { }
    public struct FeatureVectorBase { }
    public struct FeatureVectorProxy { }
    public struct FeatureVectorRange { }
    public struct GdtObjectAllocator { }
    public struct GdtObjectVectorBase { }
    public struct GdtObjectVectorHandle { }
    public struct GdtObjectVectorProxy { }
    public struct GdtObjectVectorStorage { }
    public struct PointAllocator { }
    public struct PointVectorBase { }
    public struct PointVectorHandle { }
    public struct PointVectorIteratorBase { }
    public struct PointVectorRange { }
    public struct SequenceBase { }
    public struct StorageBase { }
    public struct StorageIterator { }
    public struct StringLimits { }
    public struct StringStorageBase { }
    public struct StringStorageProxy { }
    /// <summary>
    /// In the MSVC C++ library _Container_base12 holds a pointer to the container's proxy and
    /// _Iterator_base12 holds a proxy pointer and a next-iterator link, while _Container_base0 is
    /// empty. Here every struct is empty, so these two and exception_ptr, which refers to a
    /// captured exception, lack the real fields.
    /// </summary>
    public struct _Container_base0 { }
    public struct _Container_base12 { }
    public struct _Iterator_base12 { }
    public struct _Really_trivial_ptr_iterator_tag { }
    public struct exception_ptr { }
    public struct random_access_iterator_tag { }

    public struct StringBase
    {
        public struct StringBuffer { }
    }
}
