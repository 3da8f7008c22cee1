/*
 * Gives a block reference a single Move grip at its Position and no object snap points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mgds;
using mgds.mgTf_extensionsEnum;

namespace DwgDocumentMgr
{
    internal partial class DwgDMBlockReference : 
        DwgDMEntity, 
        IDwgDMBlockReference
    {
        public override IDwgDMGrip[] GetGrips()
        {
            // There is only one Move grip, at Position; DwgDMTable reuses this list through
            // base.GetGrips.
            List<DwgDMGrip> grips = new List<DwgDMGrip>();
            grips.Add(new DwgDMGrip(GripType.Move, this.Position));

            DwgDMGrip[] val = grips.ToArray();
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
    }
}
