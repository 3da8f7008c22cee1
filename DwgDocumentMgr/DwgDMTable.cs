/*
 * Gives a table the grips of a block reference and an empty set of snap points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mgds;
using mgds.mgTf_extensionsEnum;

namespace DwgDocumentMgr
{
    internal class DwgDMTable : DwgDMBlockReference, IDwgDMTable
    {
        #region Interface implementation
        public override IDwgDMGrip[] GetGrips()
        {
            // Delegates to DwgDMBlockReference, so the table gets one Move grip at Position.
            return base.GetGrips();
        }

        public override IDwgDMPoint[] GetOsnapPoints(
            DwgDMOsnapMode osmode,
            IDwgDMPoint pickpoint,
            IDwgDMPoint lastpoint)
        {
            // The result is empty for every mode.
            IDwgDMPoint[] val = new List<IDwgDMPoint>().ToArray();
            GC.KeepAlive(this);

            return val;
        }
        #endregion
    }
}
