/*
 * Reports an ordinate dimension's four editing grips: text position, origin, defining point and
 * leader end point, in that order. Its snap-point query returns an empty array whatever mode or
 * points are given.
 */
using System;
using System.Collections.Generic;

namespace DwgDocumentMgr
{
	internal partial class DwgDMOrdinateDimension : DwgDMDimension, IDwgDMOrdinateDimension
	{
		public override IDwgDMGrip[] GetGrips()
		{
			List<DwgDMGrip> val = new List<DwgDMGrip>();
			// A caller that maps grips by index relies on this order.
			val.Add(new DwgDMGrip(GripType.Modify, this.TextPosition));
			val.Add(new DwgDMGrip(GripType.Modify, this.Origin));
			val.Add(new DwgDMGrip(GripType.Modify, this.DefiningPoint));
			val.Add(new DwgDMGrip(GripType.Modify, this.LeaderEndPoint));
			DwgDMGrip[] result = val.ToArray();
			GC.KeepAlive(this);
			return result;
		}

		public override IDwgDMPoint[] GetOsnapPoints(DwgDMOsnapMode osmode, IDwgDMPoint pickpoint, IDwgDMPoint lastpoint)
		{
			List<IDwgDMPoint> val = new List<IDwgDMPoint>();
			IDwgDMPoint[] result = val.ToArray();
			GC.KeepAlive(this);
			return result;
		}
	}
}
