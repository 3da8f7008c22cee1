/*
 * Reports a hatch's grips and snap points. Both queries return an empty array, so a hatch offers
 * no grips, and it offers no snap points whatever mode or points are passed.
 */
using System;
using System.Collections.Generic;

namespace DwgDocumentMgr
{
	internal class DwgDMHatch : DwgDMEntity, IDwgDMHatch
	{
		public override IDwgDMGrip[] GetGrips()
		{
			List<DwgDMGrip> val = new List<DwgDMGrip>();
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
