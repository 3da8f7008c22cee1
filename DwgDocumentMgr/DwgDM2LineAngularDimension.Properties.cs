/*
 * Holds the arc point, both ends of XLine1 and of XLine2, and ExtArcOn, all as set; each point
 * starts as its own new point, not null.
 */
namespace DwgDocumentMgr
{
    internal partial class DwgDM2LineAngularDimension
    {
        public virtual IDwgDMPoint ArcPoint { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint XLine1Start { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint XLine1End { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint XLine2Start { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint XLine2End { get; set; } = new DwgDMPoint();

        public virtual bool ExtArcOn { get; set; }
    }
}
