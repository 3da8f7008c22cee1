/*
 * Declares an angular dimension built from two lines, each set by a start and an end point, plus
 * an arc point and an ExtArcOn flag.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("B10C951E-4A56-4d5e-A58B-463C9436CB48")]
	public interface IDwgDM2LineAngularDimension : IDwgDMDimension
	{
		[DispId(1)]
		IDwgDMPoint ArcPoint
		{
			get;
			set;
		}

		[DispId(2)]
		IDwgDMPoint XLine1Start
		{
			get;
			set;
		}

		[DispId(3)]
		IDwgDMPoint XLine1End
		{
			get;
			set;
		}

		[DispId(4)]
		IDwgDMPoint XLine2Start
		{
			get;
			set;
		}

		[DispId(5)]
		IDwgDMPoint XLine2End
		{
			get;
			set;
		}

		[DispId(6)]
		bool ExtArcOn
		{
			// U1 marshals the bool as one byte rather than a four-byte BOOL.
			[return: MarshalAs(UnmanagedType.U1)]
			get;
			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}
	}
}
