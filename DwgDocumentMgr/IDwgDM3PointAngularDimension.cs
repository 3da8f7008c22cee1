/*
 * Declares an angular dimension given by a center point, one point on each extension line and an
 * arc point, with a flag passed as a one-byte bool.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("503B6DBF-32FC-41ae-B813-58DFECFE1E8D")]
	public interface IDwgDM3PointAngularDimension : IDwgDMDimension
	{
		[DispId(1)]
		IDwgDMPoint ArcPoint
		{
			get;
			set;
		}

		[DispId(2)]
		IDwgDMPoint xLine1Point
		{
			get;
			set;
		}

		[DispId(3)]
		IDwgDMPoint xLine2Point
		{
			get;
			set;
		}

		[DispId(4)]
		IDwgDMPoint CenterPoint
		{
			get;
			set;
		}

		[DispId(5)]
		bool ExtArcOn
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}
	}
}
