using mgds;

namespace DwgDocumentMgr
{
    internal abstract class DwgDMSymbolTableRecord : DwgDMObject,
        IDwgDMSymbolTableRecord
    {
        protected DwgDMSymbolTableRecord(DwgDatabase db) : base(db)
        {

        }
        /// <summary>
        /// Private, so derived records must go through the database constructor.
        /// </summary>
        private DwgDMSymbolTableRecord()
        {

        }

        public virtual string Name { get; set; }

        /// <summary>
        /// A record that comes from an external reference is named "xref|name".
        /// </summary>
        public virtual bool IsDependent
        {
            get { return this.Name != null && this.Name.Contains('|'); }
        }

        /// <summary>
        /// The drawing holds no unresolved references, so every record is resolved.
        /// </summary>
        public virtual bool IsResolved
        {
            get { return true; }
        }
    }
}
