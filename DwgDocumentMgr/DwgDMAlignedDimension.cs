/*
 * Supplies the grips and object snap points of an aligned dimension: four Modify grips taken from
 * its points, and no snap points for any mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mgds;
using mgds.mgTf_extensionsEnum;

namespace DwgDocumentMgr
{
    internal partial class DwgDMAlignedDimension : 
        DwgDMDimension, 
        IDwgDMAlignedDimension
    {
        #region Interface implementation
        /// <summary>
        /// Modify grips built from the text position, both extension line points and the dimension
        /// line point, returned in the order added.
        /// </summary>
        public override IDwgDMGrip[] GetGrips()
        {
            List<DwgDMGrip> grips = new List<DwgDMGrip>();
            grips.Add(new DwgDMGrip(GripType.Modify, this.TextPosition));
            grips.Add(new DwgDMGrip(GripType.Modify, this.xLine1Point));
            grips.Add(new DwgDMGrip(GripType.Modify, this.xLine2Point));
            grips.Add(new DwgDMGrip(GripType.Modify, this.DimLinePoint));

            DwgDMGrip[] val = grips.ToArray();
            // Calling GC.KeepAlive after ToArray keeps the dimension reachable while its point
            // properties are read.
            GC.KeepAlive(this);

            return val;
        }

        public override IDwgDMPoint[] GetOsnapPoints(
            DwgDMOsnapMode osmode,
            IDwgDMPoint pickpoint,
            IDwgDMPoint lastpoint)
        {
            // Mode, pick point and last point do not change the result: an empty array comes back
            // each time.
            IDwgDMPoint[] val = new List<IDwgDMPoint>().ToArray();
            GC.KeepAlive(this);

            return val;
        }
        #endregion
    }
}
