namespace DwgDocumentMgr
{
    /// <summary>
    /// The base of dimensions: the text, where it stands and how it is turned, kept as set.
    /// </summary>
    internal class DwgDMDimension : DwgDMEntity, IDwgDMDimension
    {
        public virtual string Text { get; set; }

        public virtual IDwgDMPoint TextPosition { get; set; } = new DwgDMPoint();

        public virtual bool UseDefaultTextPosition { get; set; } = true;

        public virtual double TextRotation { get; set; }
    }
}
