/*
 * Holds an ordinate dimension's two axis flags and three points. Each point starts as its own
 * DwgDMPoint at 0, 0, 0.
 */
namespace DwgDocumentMgr
{
    internal partial class DwgDMOrdinateDimension
    {
        public virtual bool IsUsingXAxis { get; set; }

        public virtual bool IsUsingYAxis { get; set; }

        public virtual IDwgDMPoint Origin { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint DefiningPoint { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint LeaderEndPoint { get; set; } = new DwgDMPoint();
    }
}
