namespace DwgDocumentMgr
{
	/// <summary>
	/// T limits the table to records derived from DwgDMSymbolTableRecord; protected constructors
	/// allow creation only through subclasses.
	/// </summary>
	internal abstract class DwgDMSymbolTable<T> : DwgDMObject, IDwgDMSymbolTable where T : DwgDMSymbolTableRecord
	{
		protected DwgDMSymbolTable()
		{
		}

		protected DwgDMSymbolTable(DwgDatabase db) : base(db)
		{
		}
	}
}
