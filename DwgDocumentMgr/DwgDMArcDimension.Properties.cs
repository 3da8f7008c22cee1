/*
 * Holds the arc, centre, xLine1 and xLine2 points, each a separate new point per instance until a
 * caller replaces it.
 */
namespace DwgDocumentMgr
{
    internal partial class DwgDMArcDimension
    {
        public virtual IDwgDMPoint ArcPoint { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint xLine1Point { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint xLine2Point { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint CenterPoint { get; set; } = new DwgDMPoint();
    }
}
