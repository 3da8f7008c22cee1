/*
 * Gives a solid's four corners, read through its unsigned indexer, as grips. It answers endpoint
 * snaps with one corner, chosen by a helper from the pick point.
 */
using System;
using System.Collections.Generic;

namespace DwgDocumentMgr
{
	internal partial class DwgDMSolid : DwgDMEntity, IDwgDMSolid
	{
		public override IDwgDMGrip[] GetGrips()
		{
			List<DwgDMGrip> val = new List<DwgDMGrip>();
			// The grips come out as corners 0 through 3 in index order.
			val.Add(new DwgDMGrip(GripType.Modify, this[0u]));
			val.Add(new DwgDMGrip(GripType.Modify, this[1u]));
			val.Add(new DwgDMGrip(GripType.Modify, this[2u]));
			val.Add(new DwgDMGrip(GripType.Modify, this[3u]));
			DwgDMGrip[] result = val.ToArray();
			GC.KeepAlive(this);
			return result;
		}

		public override IDwgDMPoint[] GetOsnapPoints(DwgDMOsnapMode osmode, IDwgDMPoint pickpoint, IDwgDMPoint lastpoint)
		{
			List<IDwgDMPoint> val = new List<IDwgDMPoint>();
			// For any mode other than End, the array comes back empty.
			if (osmode == DwgDMOsnapMode.End)
			{
				List<IDwgDMPoint> list = new List<IDwgDMPoint>();
				uint corner = 0;
				// Collects all four corners, 0 through 3.
				do
				{
					list.Add(this[corner]);
					corner++;
				}
				while (corner < 4);
				// Exactly one point is added: the corner nearest the pick point.
				val.Add(Module1.NearestCorner(pickpoint, list.ToArray()));
			}
			IDwgDMPoint[] result = val.ToArray();
			GC.KeepAlive(this);
			return result;
		}
	}
}
