/*
 * A mutable three-coordinate point whose coordinates start at 0. Set and the three-argument
 * constructor write all three coordinates at once, and Get reads them back through ref arguments.
 * DistanceTo and MidpointTo combine two points and change neither of them.
 */
using System;

namespace DwgDocumentMgr
{
    /// <summary>
    /// A point in drawing coordinates. Public, so that callers can make the points they pass in.
    /// </summary>
    public class DwgDMPoint : IDwgDMPoint
    {
        public DwgDMPoint()
        {
        }

        public DwgDMPoint(double x, double y, double z)
        {
            this.Set(x, y, z);
        }

        public virtual double X { get; set; }

        public virtual double Y { get; set; }

        public virtual double Z { get; set; }

        public virtual void Set(double inX, double inY, double inZ)
        {
            this.X = inX;
            this.Y = inY;
            this.Z = inZ;
        }

        public virtual void Get(ref double outX, ref double outY, ref double outZ)
        {
            outX = this.X;
            outY = this.Y;
            outZ = this.Z;
        }

        public virtual double DistanceTo(IDwgDMPoint point)
        {
            double dx = point.X - this.X;
            double dy = point.Y - this.Y;
            double dz = point.Z - this.Z;
            // Gives the straight-line distance in 3D. For example, (0,0,0) to (3,4,12) gives
            // sqrt(9 + 16 + 144) = 13.
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        public virtual IDwgDMPoint MidpointTo(IDwgDMPoint point2)
        {
            // Returns a new point with each coordinate averaged, so (0,0,0) and (2,4,6) give
            // (1,2,3).
            return new DwgDMPoint((this.X + point2.X) / 2.0, (this.Y + point2.Y) / 2.0, (this.Z + point2.Z) / 2.0);
        }
    }
}
