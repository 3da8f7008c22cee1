/*
 * Reports a diametric dimension's editing grips, one each at its text position, chord point and
 * far chord point, in that order. Its snap-point query returns an empty array whatever mode or
 * points it is given.
 */
using System;
using System.Collections.Generic;

namespace DwgDocumentMgr;

internal partial class DwgDMDiametricDimension : DwgDMDimension, IDwgDMDiametricDimension
{
    public override IDwgDMGrip[] GetGrips()
    {
        var list = new List<IDwgDMGrip>();
        list.Add(new DwgDMGrip(GripType.Modify, this.TextPosition));
        list.Add(new DwgDMGrip(GripType.Modify, this.ChordPoint));
        list.Add(new DwgDMGrip(GripType.Modify, this.FarChordPoint));
        IDwgDMGrip[] result = list.ToArray();
        // Keeps this object reachable until the grip array has been built.
        GC.KeepAlive(this);
        return result;
    }

    public override IDwgDMPoint[] GetOsnapPoints(DwgDMOsnapMode osmode, IDwgDMPoint pickpoint, IDwgDMPoint lastpoint)
    {
        List<IDwgDMPoint> list = new List<IDwgDMPoint>();
        IDwgDMPoint[] result = list.ToArray();
        GC.KeepAlive(this);
        return result;
    }
}
