/*
 * Declares a block attribute as text with a tag and value, both writable, and invisible and
 * constant flags that can only be read.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("2BA58185-E835-4d7d-8903-654E57ED734B")]
	public interface IDwgDMAttribute : IDwgDMText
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
