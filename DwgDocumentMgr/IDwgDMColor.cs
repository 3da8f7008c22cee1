/*
 * Declares an entity color whose method is read and written through ColorMethod, tested through
 * six read-only flags, and stored as byte red, green and blue channels or a ushort index.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("E572B64A-5919-44b4-A817-86E52EC0CBBA")]
	public interface IDwgDMColor
	{
		[DispId(1)]
		DwgDMColorMethod ColorMethod
		{
			get;
			set;
		}

		[DispId(2)]
		bool IsByColor
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}

		[DispId(3)]
		bool IsByLayer
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}

		[DispId(4)]
		bool IsByBlock
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}

		[DispId(5)]
		bool IsByACI
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}

		[DispId(6)]
		bool IsForeground
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}

		[DispId(7)]
		bool IsNone
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}

		/// <summary>
		/// Each channel is a byte, so it spans 0 to 255.
		/// </summary>
		[DispId(8)]
		byte Red
		{
			get;
			set;
		}

		[DispId(9)]
		byte Green
		{
			get;
			set;
		}

		[DispId(10)]
		byte Blue
		{
			get;
			set;
		}

		[DispId(11)]
		ushort ColorIndex
		{
			get;
			set;
		}
	}
}
