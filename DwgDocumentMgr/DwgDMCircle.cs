/*
 * Supplies a circle's object snap points, chosen by snap mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mgds;
using mgds.mgTf_extensionsEnum;

namespace DwgDocumentMgr
{
    internal partial class DwgDMCircle : DwgDMCurve, IDwgDMCircle
    {
        #region Interface implementation

        public override IDwgDMPoint[] GetOsnapPoints(
            DwgDMOsnapMode osmode,
            IDwgDMPoint pickpoint,
            IDwgDMPoint lastpoint)
        {
            List<IDwgDMPoint> retVal = new List<IDwgDMPoint>();
            // Only two modes add a point; any other mode falls through the switch and yields an
            // empty array.
            switch (osmode)
            {
                case DwgDMOsnapMode.Cen:
                {
                    // Only CENter
                    retVal.Add(this.Center);
                    break;
                }
                case DwgDMOsnapMode.Near:
                {
                    // Near adds one point: the result of GetClosestPointTo for the pick point,
                    // with false as its second argument.
                    retVal.Add(this.GetClosestPointTo(pickpoint, false));
                    break;
                }
            }  // switch osmode

            IDwgDMPoint[] val = retVal.ToArray();
            GC.KeepAlive(this);

            return val;
        }
        #endregion
    }
}
