/*
 * Declares the document summary fields as writable strings, plus custom properties addressed by
 * index, bounded by CustomPropertyCount, or looked up by name.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("C81C843C-EDA5-4499-800F-6B0B189CD3D0")]
	public interface IDwgDMDocumentSummaryInfo
	{
		[DispId(1)]
		string Title
		{
			get;
			set;
		}

		[DispId(2)]
		string Subject
		{
			get;
			set;
		}

		[DispId(3)]
		string Author
		{
			get;
			set;
		}

		[DispId(4)]
		string Keywords
		{
			get;
			set;
		}

		[DispId(5)]
		string Comments
		{
			get;
			set;
		}

		[DispId(6)]
		string LastSavedBy
		{
			get;
			set;
		}

		[DispId(7)]
		string RevisionNumber
		{
			get;
			set;
		}

		[DispId(8)]
		string HyperlinkBase
		{
			get;
			set;
		}

		[DispId(9)]
		int CustomPropertyCount
		{
			get;
		}

		/// <summary>
		/// Name and value come back through the ref strings, beside a one-byte bool result.
		/// </summary>
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetCustomProperty(int index, ref string name, ref string value);

		[DispId(11)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool SetCustomProperty(int index, string name, string value);

		/// <summary>
		/// Adds by name and value with no index and no result, unlike the indexed set and delete
		/// calls.
		/// </summary>
		[DispId(12)]
		void AddCustomProperty(string name, string value);

		[DispId(13)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool DeleteCustomProperty(int index);

		[DispId(14)]
		string GetCustomPropertyByName(string name);
	}
}
