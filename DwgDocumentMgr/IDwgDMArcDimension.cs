/*
 * Declares an arc dimension located by an arc point, two extension-line points and a center point,
 * each readable and writable.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("E2444CD6-2708-4467-8E25-6B70EBF01E83")]
	public interface IDwgDMArcDimension : IDwgDMDimension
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
	}
}
