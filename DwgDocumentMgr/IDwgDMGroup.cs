/*
 * Declares a named object group with a read-only emptiness flag and a thumbnail picture.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("133FCDE2-1013-4fde-BC44-2DB9D3D05E78")]
	public interface IDwgDMGroup : IDwgDMObject
	{
		[DispId(1)]
		string Name
		{
			get;
		}

		[DispId(2)]
		bool IsEmpty
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}

		[DispId(3)]
		stdole.IPicture GetThumbnail();
	}
}
