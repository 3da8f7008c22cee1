/*
 * Declares an aligned dimension from two extension-line points and a dimension-line point, with a
 * writable Oblique value in double precision.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("1C0A58F0-2193-4363-8F91-81333A86ED21")]
	public interface IDwgDMAlignedDimension : IDwgDMDimension
	{
		[DispId(1)]
		IDwgDMPoint xLine1Point
		{
			get;
			set;
		}

		[DispId(2)]
		IDwgDMPoint xLine2Point
		{
			get;
			set;
		}

		[DispId(3)]
		IDwgDMPoint DimLinePoint
		{
			get;
			set;
		}

		[DispId(4)]
		double Oblique
		{
			get;
			set;
		}
	}
}
