/*
 * Reports a radial dimension's editing grips: its center first, then its chord point, then its
 * text position. Its snap-point query returns an empty array for every mode.
 */
using System;
using System.Collections.Generic;

namespace DwgDocumentMgr
{
	internal partial class DwgDMRadialDimension : DwgDMDimension, IDwgDMRadialDimension
	{
		public override IDwgDMGrip[] GetGrips()
		{
			List<DwgDMGrip> val = new List<DwgDMGrip>();
			// This order differs from the diametric dimension, which lists its text position
			// first.
			val.Add(new DwgDMGrip(GripType.Modify, this.Center));
			val.Add(new DwgDMGrip(GripType.Modify, this.ChordPoint));
			val.Add(new DwgDMGrip(GripType.Modify, this.TextPosition));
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
