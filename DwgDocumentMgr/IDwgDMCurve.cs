/*
 * Declares the shared curve base: closed and periodic flags, a parameter range with matching end
 * points, and mappings between parameters and points.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("E58FA690-F257-464f-9B4E-3313A9B155E4")]
	public interface IDwgDMCurve : IDwgDMEntity
	{
		[DispId(1)]
		bool IsClosed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}

		[DispId(2)]
		bool IsPeriodic
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}

		[DispId(3)]
		double StartParam
		{
			get;
		}

		[DispId(4)]
		double EndParam
		{
			get;
		}

		[DispId(5)]
		IDwgDMPoint StartPoint
		{
			get;
		}

		[DispId(6)]
		IDwgDMPoint EndPoint
		{
			get;
		}

		[DispId(7)]
		IDwgDMPoint GetPointAtParam(double param);

		[DispId(8)]
		double GetParamAtPoint(IDwgDMPoint point);

		/// <summary>
		/// extend travels as a one-byte bool, like the flags above.
		/// </summary>
		[DispId(9)]
		IDwgDMPoint GetClosestPointTo(IDwgDMPoint point, [MarshalAs(UnmanagedType.U1)] bool extend);
	}
}
