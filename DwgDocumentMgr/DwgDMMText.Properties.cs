namespace DwgDocumentMgr
{
    internal partial class DwgDMMText
    {
        public virtual string Text { get; set; }

        /// <summary>
        /// The text as shown. Format codes are the DWG engine's to resolve, and it is not here,
        /// so the text is shown as it is held.
        /// </summary>
        public virtual string ProcessedText
        {
            get { return this.Text; }
        }

        public virtual IDwgDMPoint Location { get; set; } = new DwgDMPoint();
    }
}
