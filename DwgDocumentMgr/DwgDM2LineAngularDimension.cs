/*
 * Gives a two-line angular dimension six Modify grips and no object snap points. Both overrides
 * build a new array on each call and keep the instance alive until that array is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mgds;
using mgds.mgTf_extensionsEnum;

namespace DwgDocumentMgr
{
    internal partial class DwgDM2LineAngularDimension : 
        DwgDMDimension, 
        IDwgDM2LineAngularDimension
    {
        #region Interface implementation
        public override IDwgDMGrip[] GetGrips()
        {
            // Grips go in a fixed order: text position, arc point, then the start and end of the
            // first and second extension lines.
            List<IDwgDMGrip> grips = new List<IDwgDMGrip>();
            grips.Add(new DwgDMGrip(GripType.Modify, this.TextPosition));
            grips.Add(new DwgDMGrip(GripType.Modify, this.ArcPoint));
            grips.Add(new DwgDMGrip(GripType.Modify, this.XLine1Start));
            grips.Add(new DwgDMGrip(GripType.Modify, this.XLine1End));
            grips.Add(new DwgDMGrip(GripType.Modify, this.XLine2Start));
            grips.Add(new DwgDMGrip(GripType.Modify, this.XLine2End));

            IDwgDMGrip[] val = grips.ToArray();
            GC.KeepAlive(this);

            return val;
        }

        public override IDwgDMPoint[] GetOsnapPoints(
            DwgDMOsnapMode osmode,
            IDwgDMPoint pickpoint,
            IDwgDMPoint lastpoint)
        {
            // No point is offered for any snap mode.
            IDwgDMPoint[] val = new List<IDwgDMPoint>().ToArray();
            GC.KeepAlive(this);

            return val;
        }
        #endregion
    }
}
