/*
 * Holds a rotated dimension's xLine1Point, xLine2Point and dimension line point, its oblique and
 * rotation values, and its jog symbol settings. Each point starts as its own DwgDMPoint at 0, 0,
 * 0.
 */
namespace DwgDocumentMgr
{
    internal partial class DwgDMRotatedDimension
    {
        public virtual IDwgDMPoint xLine1Point { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint xLine2Point { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint DimLinePoint { get; set; } = new DwgDMPoint();

        public virtual double Oblique { get; set; }

        public virtual double Rotation { get; set; }

        public virtual bool JogSymbolOn { get; set; }

        public virtual IDwgDMPoint JogSymbolPosition { get; set; } = new DwgDMPoint();

        public virtual double JogSymbolHeight { get; set; }
    }
}
