// Stand-in for the native GD&T analysis engine's types (SwiftInterface). The engine is not
// available: Module1 only passes these around by pointer, so each is declared as a plain unmanaged
// struct. A wrapper block is two pointer slots (the native object's table, then the GCHandle of its
// managed object); only the datum target keeps the values its setters store.
namespace SwiftInterface
{
    public struct _CadRef { }
    public struct _ErrorMessage { }
    public struct _GdtAngleBetween { }
    public struct _GdtAngularity { }
    public struct _GdtAnnotation { }
    public struct _GdtAnnotationAttribute { }
    public struct _GdtAnnotationComparer { }
    public struct _GdtAppliedDatum { }
    public struct _GdtAppliedFeature { }
    public struct _GdtBasicDimensionScheme { }
    public struct _GdtBestfitPlane { }
    public struct _GdtChamfer { }
    public struct _GdtChamferDimension { }
    public struct _GdtCircle { }
    public struct _GdtCircularRunout { }
    public struct _GdtCircularity { }
    public struct _GdtCompositeDistanceBetween { }
    public struct _GdtCompositeLineProfile { }
    public struct _GdtCompositePosition { }
    public struct _GdtCompositeSurfaceProfile { }
    public struct _GdtCompoundClosedSlot3D { }
    public struct _GdtCompoundHole { }
    public struct _GdtCompoundNotch { }
    public struct _GdtCompoundWidth { }
    public struct _GdtConcentricity { }
    public struct _GdtCone { }
    public struct _GdtConeAngle { }
    public struct _GdtCounterBore { }
    public struct _GdtCounterSinkAngle { }
    public struct _GdtCounterSinkDiameter { }
    public struct _GdtCylinder { }
    public struct _GdtCylindricity { }
    public struct _GdtDatum { }
    public struct _GdtDepth { }
    public struct _GdtDiameter { }
    public struct _GdtDimensionTolerance { }
    public struct _GdtDistanceBetween { }
    public struct _GdtEllipse { }
    public struct _GdtExtrude { }
    public struct _GdtFeature { }
    public struct _GdtFillet { }
    public struct _GdtFlatness { }
    public struct _GdtHexagon { }
    public struct _GdtIntersectCircle { }
    public struct _GdtIntersectLine { }
    public struct _GdtIntersectPlane { }
    public struct _GdtIntersectPoint { }
    public struct _GdtLength { }
    public struct _GdtLine { }
    public struct _GdtLineProfile { }
    public struct _GdtObject { }
    public struct _GdtOffsetPlane { }
    public struct _GdtOrientation { }
    public struct _GdtParallelism { }
    public struct _GdtPattern { }
    public struct _GdtPatternAngleBetween { }
    public struct _GdtPerpendicularity { }
    public struct _GdtPlane { }
    public struct _GdtPoint { }
    public struct _GdtPosition { }
    public struct _GdtProfile { }
    public struct _GdtRadius { }
    public struct _GdtReferenceLine { }
    public struct _GdtReferencePlane { }
    public struct _GdtReferencePoint { }
    public struct _GdtSimpleCircle { }
    public struct _GdtSimpleClosedSlot { }
    public struct _GdtSimpleCone { }
    public struct _GdtSimpleCylinder { }
    public struct _GdtSimpleEllipse { }
    public struct _GdtSimpleHexagon { }
    public struct _GdtSimpleLine { }
    public struct _GdtSimpleNotch { }
    public struct _GdtSimplePlane { }
    public struct _GdtSimplePoint { }
    public struct _GdtSimpleSphere { }
    public struct _GdtSimpleTorus { }
    public struct _GdtSphere { }
    public struct _GdtStraightness { }
    public struct _GdtSurface { }
    public struct _GdtSurfaceFinish { }
    public struct _GdtSurfaceOfRevolution { }
    public struct _GdtSurfaceProfile { }
    public struct _GdtSymmetry { }
    public struct _GdtTangency { }
    public struct _GdtTorus { }
    public struct _GdtTotalRunout { }
    public struct _GdtVerifiedFeature { }
    public struct _GdtWidth { }
    public struct _GdtWithDatums { }
    public struct _GeoPoint { }
    public struct _TaAssemblyFeature { }
    public struct _TaAssemblyObject { }
    public struct _TaPart { }
    public struct _TaSubAssembly { }

    public struct _GdtBasicDimension
    {
        public enum BasicDimensionType
        {
            _btNone
        }
    }

    public unsafe struct _GdtDatumTarget
    {
        public enum GdtDatumTargetAreaType
        {
            None
        }

        public fixed char Name[64];
        public GdtDatumTargetAreaType AreaType;
        public bool IsMovable;
    }
}
