/*
 * Declares an ellipse curve whose center, normal, axes, radius ratio and angles are read-only, set
 * together as a full ellipse through Set or as an arc through SetArc.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("2091085C-6C2E-4c00-BABF-B10716BC0CA0")]
	public interface IDwgDMEllipse : IDwgDMCurve
	{
		[DispId(1)]
		IDwgDMPoint Center
		{
			get;
		}

		[DispId(2)]
		IDwgDMVector Normal
		{
			get;
		}

		[DispId(3)]
		IDwgDMVector MajorAxis
		{
			get;
		}

		[DispId(4)]
		IDwgDMVector MinorAxis
		{
			get;
		}

		[DispId(5)]
		double RadiusRatio
		{
			get;
		}

		[DispId(6)]
		double StartAngle
		{
			get;
		}

		[DispId(7)]
		double EndAngle
		{
			get;
		}

		[DispId(8)]
		void Set(IDwgDMPoint inCenter, IDwgDMVector inUnitNormal, IDwgDMVector inMajorAxis, double inRadiusRatio);

		/// <summary>
		/// SetArc takes the same four arguments as Set, then the start and end angles.
		/// </summary>
		[DispId(9)]
		void SetArc(IDwgDMPoint inCenter, IDwgDMVector inUnitNormal, IDwgDMVector inMajorAxis, double inRadiusRatio, double inStartAngle, double inEndAngle);
	}
}
