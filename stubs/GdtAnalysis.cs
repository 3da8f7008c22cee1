// Stand-in for the managed GD&T analysis API that the interop module (Module1) wraps. The real
// assembly is not available: only the class tree that Module1's type dispatch tests is declared here,
// with GDTAnalysis.FreeGlobalMemory, and the assembly objects (TaAssemblyObject, TaPart,
// TaSubAssembly).
namespace MidaVex.GdtAnalysis
{
    public class GdtObject { }
    public class GdtFeature : GdtObject { }
    public class GdtSimplePoint : GdtFeature { }
    public class GdtPoint : GdtSimplePoint { }
    public class GdtIntersectPoint : GdtSimplePoint { }
    public class GdtReferencePoint : GdtSimplePoint { }
    public class GdtSimpleLine : GdtFeature { }
    public class GdtLine : GdtSimpleLine { }
    public class GdtIntersectLine : GdtSimpleLine { }
    public class GdtReferenceLine : GdtSimpleLine { }
    public class GdtSimplePlane : GdtFeature { }
    public class GdtPlane : GdtSimplePlane { }
    public class GdtBestfitPlane : GdtSimplePlane { }
    public class GdtReferencePlane : GdtSimplePlane { }
    public class GdtIntersectPlane : GdtSimplePlane { }
    public class GdtOffsetPlane : GdtSimplePlane { }
    public class GdtSimpleCircle : GdtFeature { }
    public class GdtCircle : GdtSimpleCircle { }
    public class GdtIntersectCircle : GdtSimpleCircle { }
    public class GdtSimpleCylinder : GdtFeature { }
    public class GdtCylinder : GdtSimpleCylinder { }
    public class GdtSimpleCone : GdtFeature { }
    public class GdtCone : GdtSimpleCone { }
    public class GdtSimpleEllipse : GdtFeature { }
    public class GdtEllipse : GdtSimpleEllipse { }
    public class GdtSimpleHexagon : GdtFeature { }
    public class GdtHexagon : GdtSimpleHexagon { }
    public class GdtSimpleSphere : GdtFeature { }
    public class GdtSphere : GdtSimpleSphere { }
    public class GdtSimpleNotch : GdtFeature { }
    public class GdtCompoundNotch : GdtSimpleNotch { }
    public class GdtSimpleTorus : GdtFeature { }
    public class GdtTorus : GdtSimpleTorus { }
    public class GdtSimpleClosedSlot : GdtFeature { }
    public class GdtCompoundClosedSlot3D : GdtSimpleClosedSlot { }
    public class GdtChamfer : GdtFeature { }
    public class GdtFillet : GdtFeature { }
    public class GdtCompoundHole : GdtFeature { }
    public class GdtCompoundWidth : GdtFeature { }
    public class GdtPattern : GdtFeature { }
    public class GdtExtrude : GdtFeature { }
    public class GdtSurface : GdtFeature { }
    public class GdtSurfaceOfRevolution : GdtFeature { }
    public class GdtAnnotation : GdtObject { }
    public class GdtCircularity : GdtAnnotation { }
    public class GdtCylindricity : GdtAnnotation { }
    public class GdtFlatness : GdtAnnotation { }
    public class GdtStraightness : GdtAnnotation { }
    public class GdtWithDatums : GdtAnnotation { }
    public class GdtOrientation : GdtWithDatums { }
    public class GdtAngularity : GdtOrientation { }
    public class GdtParallelism : GdtOrientation { }
    public class GdtPerpendicularity : GdtOrientation { }
    public class GdtProfile : GdtWithDatums { }
    public class GdtLineProfile : GdtProfile { }
    public class GdtCompositeLineProfile : GdtProfile { }
    public class GdtSurfaceProfile : GdtProfile { }
    public class GdtCompositeSurfaceProfile : GdtProfile { }
    public class GdtPosition : GdtWithDatums { }
    public class GdtCompositePosition : GdtWithDatums { }
    public class GdtConcentricity : GdtWithDatums { }
    public class GdtSymmetry : GdtWithDatums { }
    public class GdtCircularRunout : GdtWithDatums { }
    public class GdtTotalRunout : GdtWithDatums { }
    public class GdtDatum : GdtAnnotation { }
    public class GdtDimensionTolerance : GdtAnnotation { }
    public class GdtAngleBetween : GdtDimensionTolerance { }
    public class GdtChamferDimension : GdtDimensionTolerance { }
    public class GdtConeAngle : GdtDimensionTolerance { }
    public class GdtCounterSinkAngle : GdtDimensionTolerance { }
    public class GdtCounterBore : GdtDimensionTolerance { }
    public class GdtCounterSinkDiameter : GdtDimensionTolerance { }
    public class GdtDepth : GdtDimensionTolerance { }
    public class GdtDiameter : GdtDimensionTolerance { }
    public class GdtLength : GdtDimensionTolerance { }
    public class GdtRadius : GdtDimensionTolerance { }
    public class GdtWidth : GdtDimensionTolerance { }
    public class GdtDistanceBetween : GdtDimensionTolerance { }
    public class GdtCompositeDistanceBetween : GdtDimensionTolerance { }
    public class GdtPatternAngleBetween : GdtDimensionTolerance { }
    public class GdtSurfaceFinish : GdtAnnotation { }
    public class GdtTangency : GdtAnnotation { }
    public class TaAssemblyObject { }
    public class TaPart : TaAssemblyObject { }
    public class TaSubAssembly : TaAssemblyObject { }

    public static class GDTAnalysis
    {
        /// <summary>The engine's process-wide memory is not held here, so there is nothing to free.</summary>
        public static void FreeGlobalMemory()
        {
        }
    }
}
