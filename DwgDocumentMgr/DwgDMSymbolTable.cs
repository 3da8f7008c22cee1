using System;
using System.Collections.Generic;
using System.Linq;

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

		/// <summary>
		/// The records in the order they were added.
		/// </summary>
		private readonly List<T> records = new List<T>();

		public virtual IDwgDMSymbolTableRecord[] Records
		{
			get { return this.records.ToArray(); }
		}

		/// <summary>
		/// Adds a record of the table's kind whose name the table does not hold yet; false for any
		/// other record.
		/// </summary>
		public virtual bool Add(IDwgDMSymbolTableRecord newRecord)
		{
			T record = newRecord as T;
			if (record == null || !this.IsOfKind(record) || this.Find(record.Name) != null)
				return false;
			this.records.Add(record);
			return true;
		}

		/// <summary>
		/// Whether the record is of the kind the table holds; a table whose T is wider than its
		/// kind narrows it here.
		/// </summary>
		protected virtual bool IsOfKind(T record)
		{
			return true;
		}

		/// <summary>
		/// The record with that name, matched without regard to case, or null.
		/// </summary>
		public virtual IDwgDMSymbolTableRecord Find(string Name)
		{
			return this.records.FirstOrDefault(record => string.Equals(record.Name, Name, StringComparison.OrdinalIgnoreCase));
		}
	}
}
