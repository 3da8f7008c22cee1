/*
 * Binds each drawing table interface to DwgDMSymbolTable or DwgDMDictionary over one DwgDatabase.
 * The layer, text style and linetype tables all hold DwgDMSymbolTableRecord, and each tells its
 * own records apart through IsOfKind by testing for its record interface. The dimension style
 * table counts no record as its kind. The block table instead takes DwgDMBlockDefinition as its
 * record type and overrides nothing.
 */
namespace DwgDocumentMgr
{
    /// <summary>
    /// The drawing's block definitions, by name.
    /// </summary>
    internal class DwgDMBlockTable : DwgDMSymbolTable<DwgDMBlockDefinition>, IDwgDMBlockTable
    {
        public DwgDMBlockTable(DwgDatabase db) : base(db)
        {
        }
    }

    internal class DwgDMLayerTable : DwgDMSymbolTable<DwgDMSymbolTableRecord>, IDwgDMLayerTable
    {
        public DwgDMLayerTable(DwgDatabase db) : base(db)
        {
        }

        protected override bool IsOfKind(DwgDMSymbolTableRecord record)
        {
            // Only records that implement IDwgDMLayer count. A null record fails the is test, so
            // it gives false.
            return record is IDwgDMLayer;
        }
    }

    internal class DwgDMTextStyleTable : DwgDMSymbolTable<DwgDMSymbolTableRecord>, IDwgDMTextStyleTable
    {
        public DwgDMTextStyleTable(DwgDatabase db) : base(db)
        {
        }

        protected override bool IsOfKind(DwgDMSymbolTableRecord record)
        {
            return record is IDwgDMTextStyle;
        }
    }

    internal class DwgDMLinetypeTable : DwgDMSymbolTable<DwgDMSymbolTableRecord>, IDwgDMLinetypeTable
    {
        public DwgDMLinetypeTable(DwgDatabase db) : base(db)
        {
        }

        protected override bool IsOfKind(DwgDMSymbolTableRecord record)
        {
            return record is IDwgDMLinetype;
        }
    }

    internal class DwgDMDimStyleTable : DwgDMSymbolTable<DwgDMSymbolTableRecord>, IDwgDMDimStyleTable
    {
        public DwgDMDimStyleTable(DwgDatabase db) : base(db)
        {
        }

        /// <summary>
        /// The library has no dimension style records, so none is of this table's kind.
        /// </summary>
        protected override bool IsOfKind(DwgDMSymbolTableRecord record)
        {
            return false;
        }
    }

    /// <summary>
    /// Adds no members; it only ties the dictionary base to the group interface.
    /// </summary>
    internal class DwgDMGroupDictionary : DwgDMDictionary, IDwgDMGroupDictionary
    {
        public DwgDMGroupDictionary(DwgDatabase db) : base(db)
        {
        }
    }
}
