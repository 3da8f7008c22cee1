/*
 * Holds a jogged radial dimension's points, jog angle and extension arc angles. Each point starts
 * as its own DwgDMPoint at 0, 0, 0.
 */
namespace DwgDocumentMgr
{
    internal partial class DwgDMRadialDimensionLarge
    {
        public virtual IDwgDMPoint Center { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint ChordPoint { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint OverrideCenter { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint JogPoint { get; set; } = new DwgDMPoint();

        public virtual double JogAngle { get; set; }

        /// <summary>
        /// The extension arc is drawn when its start and end angles differ.
        /// </summary>
        public virtual bool ExtArcOn
        {
            // The comparison is exact, so any difference turns the arc on. Two angles left at
            // their default of 0 keep it off.
            get { return this.ExtArcStartAngle != this.ExtArcEndAngle; }
        }

        public virtual double ExtArcStartAngle { get; set; }

        public virtual double ExtArcEndAngle { get; set; }
    }
}
