/*
 * Reports a rotated dimension's editing grips. These are the text position and both extension line
 * points, then the dimension line point. A fifth grip follows only when the jog symbol is on. Its
 * snap-point query returns an empty array.
 */
using System;
using System.Collections.Generic;

namespace DwgDocumentMgr
{
	internal partial class DwgDMRotatedDimension : DwgDMDimension, IDwgDMRotatedDimension
	{
		public override IDwgDMGrip[] GetGrips()
		{
			List<DwgDMGrip> val = new List<DwgDMGrip>();
			val.Add(new DwgDMGrip(GripType.Modify, this.TextPosition));
			val.Add(new DwgDMGrip(GripType.Modify, this.xLine1Point));
			val.Add(new DwgDMGrip(GripType.Modify, this.xLine2Point));
			val.Add(new DwgDMGrip(GripType.Modify, this.DimLinePoint));
			// With the jog symbol on, the array has five grips and the jog grip is last. With it
			// off, the array has four.
			if (this.JogSymbolOn)
			{
				val.Add(new DwgDMGrip(GripType.Modify, this.JogSymbolPosition));
			}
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
