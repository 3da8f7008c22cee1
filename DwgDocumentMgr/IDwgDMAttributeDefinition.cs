/*
 * Declares an attribute definition with the same member shape as IDwgDMAttribute: writable tag and
 * value over text, and read-only invisible and constant flags.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("32CDA388-E90D-4c01-A179-571015F3B757")]
	public interface IDwgDMAttributeDefinition : IDwgDMText
	{
		[DispId(1)]
		string Tag
		{
			get;
			set;
		}

		[DispId(2)]
		string Value
		{
			get;
			set;
		}

		[DispId(3)]
		bool IsInvisible
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}

		[DispId(4)]
		bool IsConstant
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}
	}
}
