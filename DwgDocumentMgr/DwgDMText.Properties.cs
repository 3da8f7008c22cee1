/*
 * Holds a text entity's string, placement points, angles, size, mirroring, style and alignment
 * modes. The points start as their own DwgDMPoint at 0, 0, 0, and WidthFactor starts at 1.0.
 */
namespace DwgDocumentMgr
{
    internal partial class DwgDMText
    {
        /// <summary>
        /// Text has no initial value, so it is null until set.
        /// </summary>
        public virtual string Text { get; set; }

        public virtual IDwgDMPoint Position { get; set; } = new DwgDMPoint();

        public virtual IDwgDMPoint AlignmentPoint { get; set; } = new DwgDMPoint();

        /// <summary>
        /// The default alignment is the first horizontal and vertical mode.
        /// </summary>
        public virtual bool IsDefaultAlignment
        {
            // Both modes must hold their enum default, the value 0. Changing either mode makes
            // this false.
            get { return this.HorizontalMode == default(DwgDMTextHorzMode) && this.VerticalMode == default(DwgDMTextVertMode); }
        }

        public virtual double Oblique { get; set; }

        public virtual double Rotation { get; set; }

        public virtual double Height { get; set; }

        public virtual double WidthFactor { get; set; } = 1.0;

        public virtual bool IsMirroredInX { get; set; }

        public virtual bool IsMirroredInY { get; set; }

        public virtual IDwgDMTextStyle TextStyle { get; set; }

        public virtual DwgDMTextHorzMode HorizontalMode { get; set; }

        public virtual DwgDMTextVertMode VerticalMode { get; set; }
    }
}
