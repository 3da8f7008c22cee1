/*
 * Declares the shared dimension base, whose text, text position, rotation and default-position
 * flag are writable on every derived dimension type.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("8C436367-E1FA-420f-8B1E-B782832C805C")]
	public interface IDwgDMDimension : IDwgDMEntity
	{
		[DispId(1)]
		string Text
		{
			get;
			set;
		}

		[DispId(2)]
		IDwgDMPoint TextPosition
		{
			get;
			set;
		}

		[DispId(3)]
		bool UseDefaultTextPosition
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}

		[DispId(4)]
		double TextRotation
		{
			get;
			set;
		}
	}
}
