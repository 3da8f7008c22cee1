/*
 * Reports a large radial dimension's five editing grips. In order, they sit at its text position,
 * center, chord point, override center and jog point. Its snap-point query returns an empty array
 * for every mode.
 */
using System;
using System.Collections.Generic;

namespace DwgDocumentMgr
{
	internal partial class DwgDMRadialDimensionLarge : DwgDMDimension, IDwgDMRadialDimensionLarge
	{
		public override IDwgDMGrip[] GetGrips()
		{
			List<IDwgDMGrip> val = new List<IDwgDMGrip>();
			val.Add(new DwgDMGrip(GripType.Modify, this.TextPosition));
			val.Add(new DwgDMGrip(GripType.Modify, this.Center));
			val.Add(new DwgDMGrip(GripType.Modify, this.ChordPoint));
			// The override center and jog point add two grips beyond the plain radial dimension.
			val.Add(new DwgDMGrip(GripType.Modify, this.OverrideCenter));
			val.Add(new DwgDMGrip(GripType.Modify, this.JogPoint));
			IDwgDMGrip[] result = val.ToArray();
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
