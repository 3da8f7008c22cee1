/*
 * Supplies an arc length dimension's five Modify grips and an empty set of object snap points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mgds;
using mgds.mgTf_extensionsEnum;

namespace DwgDocumentMgr
{
    internal partial class DwgDMArcDimension : DwgDMDimension, IDwgDMArcDimension
    {
        #region Interface implementation
        public override IDwgDMGrip[] GetGrips()
        {
            // Five grips, in this order: text position, arc point, first extension line point,
            // second extension line point, center point.
            List<DwgDMGrip> grips = new List<DwgDMGrip>();
            grips.Add(new DwgDMGrip(GripType.Modify, this.TextPosition));
            grips.Add(new DwgDMGrip(GripType.Modify, this.ArcPoint));
            grips.Add(new DwgDMGrip(GripType.Modify, this.xLine1Point));
            grips.Add(new DwgDMGrip(GripType.Modify, this.xLine2Point));
            grips.Add(new DwgDMGrip(GripType.Modify, this.CenterPoint));

            DwgDMGrip[] val = grips.ToArray();
            // The instance is kept reachable until the array exists.
            GC.KeepAlive(this);

            return val;
        }

        public override IDwgDMPoint[] GetOsnapPoints(
            DwgDMOsnapMode osmode,
            IDwgDMPoint pickpoint,
            IDwgDMPoint lastpoint)
        {
            // A new empty array is returned on each call, whatever the snap mode.
            IDwgDMPoint[] val = new List<IDwgDMPoint>().ToArray();
            GC.KeepAlive(this);

            return val;
        }
        #endregion
    }
}
