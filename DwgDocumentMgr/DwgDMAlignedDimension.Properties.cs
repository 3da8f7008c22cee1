/*
 * Holds the xLine1, xLine2 and dimension line points, each a new point at first, and the Oblique
 * value, 0 until set.
 */
namespace DwgDocumentMgr
{
    internal partial class DwgDMAlignedDimension
    {
        public virtual IDwgDMPoint xLine1Point { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint xLine2Point { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint DimLinePoint { get; set; } = new DwgDMPoint();

        public virtual double Oblique { get; set; }
    }
}
