/*
 * A polyline entity whose grip list is always empty. Its closest-point query returns null whatever
 * point and extend flag it receives.
 */
using System;
using System.Collections.Generic;

namespace DwgDocumentMgr
{
	internal class DwgDMPolyline : DwgDMCurve, IDwgDMPolyline
	{
		public override IDwgDMPoint GetClosestPointTo(IDwgDMPoint point, bool extend)
		{
			return null;
		}

		public override IDwgDMGrip[] GetGrips()
		{
			List<IDwgDMGrip> val = new List<IDwgDMGrip>();
			IDwgDMGrip[] result = val.ToArray();
			GC.KeepAlive(this);
			return result;
		}
	}
}
