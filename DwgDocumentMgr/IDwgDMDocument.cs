/*
 * Declares an open drawing document that joins the imported common CAD document calls with the
 * object base, exposing its application, file version, summary info, symbol tables, dictionaries
 * and system variables, and offering handle lookup, linetype loading, saving and closing.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("77BC29B0-FE4F-4399-AC80-C7896E978A73")]
	public interface IDwgDMDocument : ICommonCadDocument, IDwgDMObject
	{
		[DispId(1)]
		IDwgDMApplication Application
		{
			get;
		}

		[DispId(2)]
		void Close();

		[DispId(3)]
		stdole.IDispatch GetKeyWordStream2();

		/// <summary>
		/// DispId values are fixed identifiers that late-bound callers use, so changing any of them
		/// breaks existing clients even where the numbering skips.
		/// </summary>
		[DispId(9)]
		stdole.IPicture GetFileThumbnail();

		[DispId(10)]
		DwgDMFileVersion FileVersion
		{
			get;
		}

		[DispId(11)]
		string FileVersionStr
		{
			get;
		}

		[DispId(12)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool SaveDocumentAs(string inFileName, DwgDMFileVersion inVersion);

		[DispId(13)]
		IDwgDMDocumentSummaryInfo SummaryInfo
		{
			get;
		}

		[DispId(14)]
		string Filename
		{
			get;
		}

		/// <summary>
		/// The handle is a C# long, so it travels as a 64-bit value.
		/// </summary>
		[DispId(15)]
		IDwgDMObject GetObject(long inHandle);

		[DispId(16)]
		IDwgDMBlockTable BlockTable
		{
			get;
		}

		[DispId(17)]
		IDwgDMLayerTable LayerTable
		{
			get;
		}

		[DispId(18)]
		IDwgDMTextStyleTable TextStyleTable
		{
			get;
		}

		[DispId(19)]
		IDwgDMLinetypeTable LinetypeTable
		{
			get;
		}

		[DispId(26)]
		IDwgDMDimStyleTable DimStyleTable
		{
			get;
		}

		[DispId(28)]
		IDwgDMGroupDictionary GroupDictionary
		{
			get;
		}

		[DispId(29)]
		IDwgDMLayoutDictionary LayoutDictionary
		{
			get;
		}

		[DispId(39)]
		IDwgDMSystemVariables SystemVariables
		{
			get;
		}

		[DispId(40)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool LoadLinetypeFromFile(string LinetypeName, string Filename, DwgDMDuplicateLinetypeLoading dlt);

		[DispId(41)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool Save();

		[DispId(42)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool SaveDocumentCopy(string inFileName, DwgDMFileVersion inVersion);
	}
}
