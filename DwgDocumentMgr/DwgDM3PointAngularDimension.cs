/*
 * Gives a three-point angular dimension four Modify grips and an empty list of snap points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mgds;
using mgds.mgTf_extensionsEnum;

namespace DwgDocumentMgr
{
    internal partial class DwgDM3PointAngularDimension : DwgDMDimension, IDwgDM3PointAngularDimension
    {
        #region Interface implementation
        public override IDwgDMGrip[] GetGrips()
        {
            // The order is text position, first and second extension line points, then center
            // point, so index 3 is always the center.
            List<DwgDMGrip> grips = new List<DwgDMGrip>();
            grips.Add(new DwgDMGrip(GripType.Modify, this.TextPosition));
            grips.Add(new DwgDMGrip(GripType.Modify, this.xLine1Point));
            grips.Add(new DwgDMGrip(GripType.Modify, this.xLine2Point));
            grips.Add(new DwgDMGrip(GripType.Modify, this.CenterPoint));

            DwgDMGrip[] val = grips.ToArray();
            // GC.KeepAlive keeps this instance reachable until the grip array has been built from
            // its properties.
            GC.KeepAlive(this);

            return val;
        }

        public override IDwgDMPoint[] GetOsnapPoints(
            DwgDMOsnapMode osmode,
            IDwgDMPoint pickpoint,
            IDwgDMPoint lastpoint)
        {
            // The result is empty for every snap mode.
            IDwgDMPoint[] val = new List<IDwgDMPoint>().ToArray();
            GC.KeepAlive(this);

            return val;
        }
        #endregion
    }
}
