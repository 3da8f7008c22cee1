/*
 * Gives the text entity one Move grip at its Location and no object snap points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mgds;
using mgds.mgTf_extensionsEnum;

namespace DwgDocumentMgr
{
    internal partial class DwgDMMText : DwgDMEntity, IDwgDMMText
    {
        public override IDwgDMGrip[] GetGrips()
        {
            // The grip point is Location, not Position as in DwgDMText.
            List<DwgDMGrip> grips = new List<DwgDMGrip>();
            grips.Add(new DwgDMGrip(GripType.Move, this.Location));

            DwgDMGrip[] val = grips.ToArray();
            GC.KeepAlive(this);

            return val;
        }

        public override IDwgDMPoint[] GetOsnapPoints(
            DwgDMOsnapMode osmode,
            IDwgDMPoint pickpoint,
            IDwgDMPoint lastpoint)
        {
            // Returns a new empty array whatever the mode.
            IDwgDMPoint[] val = new List<IDwgDMPoint>().ToArray();
            GC.KeepAlive(this);

            return val;
        }
    }
}
