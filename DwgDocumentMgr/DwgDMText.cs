/*
 * Gives a text entity one Move grip at its Position and no object snap points;
 * DwgDMAttributeDefinition inherits both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mgds;
using mgds.mgTf_extensionsEnum;

namespace DwgDocumentMgr
{
    internal partial class DwgDMText : DwgDMEntity, IDwgDMText
    {
        #region Interface implementation
        public override IDwgDMGrip[] GetGrips()
        {
            // Returns a one-element array holding a Move grip at Position.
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
            // No snap point is given for any mode, pick point or last point.
            IDwgDMPoint[] val = new List<IDwgDMPoint>().ToArray();
            GC.KeepAlive(this);

            return val;
        }
        #endregion
    }
}
