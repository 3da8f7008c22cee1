/*
 * Declares a block definition as a symbol table record that reports its kind through read-only
 * flags, lists its references and attribute definitions, and yields its layout, objects, thumbnail
 * and extents.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("DD26B4B6-CDD0-4965-B844-AB31C44FDB03")]
	public interface IDwgDMBlockDefinition : IDwgDMSymbolTableRecord
	{
		[DispId(1)]
		stdole.IPicture GetThumbnail();

		[DispId(2)]
		bool IsLayout
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}

		[DispId(3)]
		bool IsAnonymous
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}

		[DispId(4)]
		bool HasAttributeDefinitions
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}

		[DispId(5)]
		bool IsXREF
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}

		[DispId(6)]
		IDwgDMBlockReference[] BlockReferences
		{
			get;
		}

		[DispId(7)]
		string PathName
		{
			get;
			set;
		}

		[DispId(8)]
		IDwgDMAttributeDefinition[] AttributeDefinitions
		{
			get;
		}

		[DispId(9)]
		IDwgDMLayout GetLayout();

		[DispId(10)]
		IDwgDMObject[] GetObjects();

		/// <summary>
		/// The extent corners come back through the two ref points beside the one-byte bool result.
		/// </summary>
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetGeomExtents(ref IDwgDMPoint minPoint, ref IDwgDMPoint maxPoint);
	}
}
