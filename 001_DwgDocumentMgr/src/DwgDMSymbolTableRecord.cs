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
    }
}
