/*
 * Declares a circular arc curve by center, radius, start and end angles and normal, each writable,
 * or all at once through Set from three points.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("75C1A5B1-398D-48e1-9465-DFFFB5537177")]
	public interface IDwgDMArc : IDwgDMCurve
	{
		[DispId(1)]
		IDwgDMPoint Center
		{
			get;
			set;
		}

		[DispId(2)]
		double Radius
		{
			get;
			set;
		}

		[DispId(3)]
		double StartAngle
		{
			get;
			set;
		}

		[DispId(4)]
		double EndAngle
		{
			get;
			set;
		}

		[DispId(5)]
		IDwgDMVector Normal
		{
			get;
			set;
		}

		[DispId(6)]
		void Set(IDwgDMPoint pt1, IDwgDMPoint pt2, IDwgDMPoint pt3);
	}
}
