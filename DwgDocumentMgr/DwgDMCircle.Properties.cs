using System;

namespace DwgDocumentMgr
{
    /// <summary>
    /// The circle lies in the plane through Center whose normal is Normal (the Z axis when none is
    /// given). Its parameter is the angle from the plane's X axis, which the drawing's arbitrary
    /// axis rule derives from the normal, so the curve runs from 0 to 2 pi and is closed.
    /// </summary>
    internal partial class DwgDMCircle
    {
        public virtual IDwgDMPoint Center { get; private set; } = new DwgDMPoint();

        public virtual double Radius { get; private set; }

        public virtual IDwgDMVector Normal { get; private set; }

        public virtual void Set(IDwgDMPoint inCenter, double inRadius, IDwgDMVector inNormal)
        {
            this.Center = inCenter;
            this.Radius = inRadius;
            this.Normal = inNormal;
        }

        public override bool IsClosed
        {
            get { return true; }
        }

        public override bool IsPeriodic
        {
            get { return true; }
        }

        public override double EndParam
        {
            get { return 2.0 * Math.PI; }
        }

        public override IDwgDMPoint GetPointAtParam(double param)
        {
            double[] xAxis, yAxis;
            this.GetPlaneAxes(out xAxis, out yAxis);
            double c = this.Radius * Math.Cos(param);
            double s = this.Radius * Math.Sin(param);
            return new DwgDMPoint(
                this.Center.X + c * xAxis[0] + s * yAxis[0],
                this.Center.Y + c * xAxis[1] + s * yAxis[1],
                this.Center.Z + c * xAxis[2] + s * yAxis[2]);
        }

        /// <summary>
        /// The angle, from 0 up to 2 pi, of the point's direction from the centre in the circle's
        /// plane.
        /// </summary>
        public override double GetParamAtPoint(IDwgDMPoint point)
        {
            double[] xAxis, yAxis;
            this.GetPlaneAxes(out xAxis, out yAxis);
            double[] offset = { point.X - this.Center.X, point.Y - this.Center.Y, point.Z - this.Center.Z };
            double angle = Math.Atan2(Dot(offset, yAxis), Dot(offset, xAxis));
            return angle < 0.0 ? angle + 2.0 * Math.PI : angle;
        }

        /// <summary>
        /// The point of the circle nearest the given point: the circle's point in the direction of
        /// the given point's projection on the plane. A circle is closed, so extend changes nothing.
        /// </summary>
        public override IDwgDMPoint GetClosestPointTo(IDwgDMPoint point, bool extend)
        {
            return this.GetPointAtParam(this.GetParamAtPoint(point));
        }

        private void GetPlaneAxes(out double[] xAxis, out double[] yAxis)
        {
            double[] normal = this.Normal == null ? new[] { 0.0, 0.0, 1.0 } : Normalize(new[] { this.Normal.X, this.Normal.Y, this.Normal.Z });
            // The arbitrary axis rule: near the Z axis the plane's X axis is the world Y axis
            // crossed with the normal, elsewhere the world Z axis crossed with it.
            double[] world = Math.Abs(normal[0]) < 1.0 / 64.0 && Math.Abs(normal[1]) < 1.0 / 64.0 ? new[] { 0.0, 1.0, 0.0 } : new[] { 0.0, 0.0, 1.0 };
            xAxis = Normalize(Cross(world, normal));
            yAxis = Cross(normal, xAxis);
        }

        private static double Dot(double[] a, double[] b)
        {
            return a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
        }

        private static double[] Cross(double[] a, double[] b)
        {
            return new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
        }

        private static double[] Normalize(double[] v)
        {
            double length = Math.Sqrt(Dot(v, v));
            return new[] { v[0] / length, v[1] / length, v[2] / length };
        }
    }
}
