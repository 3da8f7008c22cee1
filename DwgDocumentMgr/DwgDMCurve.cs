namespace DwgDocumentMgr
{
    /// <summary>
    /// The base of curves. A curve runs from StartParam to EndParam; its start and end points are
    /// its points at those parameters. A curve class that holds geometry overrides the parameter
    /// members; one that holds none answers no point.
    /// </summary>
    internal class DwgDMCurve : DwgDMEntity, IDwgDMCurve
    {
        public virtual bool IsClosed
        {
            get { return false; }
        }

        public virtual bool IsPeriodic
        {
            get { return false; }
        }

        public virtual double StartParam
        {
            get { return 0.0; }
        }

        public virtual double EndParam
        {
            get { return 0.0; }
        }

        public virtual IDwgDMPoint StartPoint
        {
            get { return this.GetPointAtParam(this.StartParam); }
        }

        public virtual IDwgDMPoint EndPoint
        {
            get { return this.GetPointAtParam(this.EndParam); }
        }

        public virtual IDwgDMPoint GetPointAtParam(double param)
        {
            return null;
        }

        public virtual double GetParamAtPoint(IDwgDMPoint point)
        {
            return 0.0;
        }

        public virtual IDwgDMPoint GetClosestPointTo(IDwgDMPoint point, bool extend)
        {
            return null;
        }
    }
}
