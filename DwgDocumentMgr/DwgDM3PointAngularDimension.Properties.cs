/*
 * Holds the arc, centre, xLine1 and xLine2 points and ExtArcOn as set; each point starts as a
 * separate new point rather than null.
 */
namespace DwgDocumentMgr
{
    internal partial class DwgDM3PointAngularDimension
    {
        public virtual IDwgDMPoint ArcPoint { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint xLine1Point { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint xLine2Point { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint CenterPoint { get; set; } = new DwgDMPoint();

        public virtual bool ExtArcOn { get; set; }
    }
}
