using System;
using System.Collections.Generic;

namespace DwgDocumentMgr
{
    /// <summary>
    /// The base of the drawing's entities. Colour, layer, linetype, scale, weight and visibility
    /// are kept as they are set. Extents and transforms are computed by the DWG engine and the
    /// XAML by the renderer: neither is here, so extents and transforms fail and the XAML is the
    /// renderer stand-in's.
    /// </summary>
    internal class DwgDMEntity : DwgDMObject, IDwgDMEntity
    {
        public virtual IDwgDMColor Color { get; set; }

        public virtual IDwgDMLayer Layer { get; set; }

        public virtual IDwgDMLinetype Linetype { get; set; }

        public virtual double LinetypeScale { get; set; } = 1.0;

        public virtual DwgDMLineWeight LineWeight { get; set; }

        public virtual bool Visible { get; set; } = true;

        public virtual bool GetGeomExtents(ref IDwgDMPoint minPoint, ref IDwgDMPoint maxPoint)
        {
            return false;
        }

        public virtual bool TransformBy(IDwgDMTransform transform)
        {
            return false;
        }

        public virtual IDwgDMEntity GetTransformedCopy(IDwgDMTransform xf)
        {
            return null;
        }

        public virtual object RenderToXaml()
        {
            object val = DwgRenderer.Renderer.RenderMarkup(new object[] { this });
            GC.KeepAlive(this);
            return val;
        }

        /// <summary>
        /// An entity offers no grips unless its class adds them.
        /// </summary>
        public virtual IDwgDMGrip[] GetGrips()
        {
            IDwgDMGrip[] val = new List<IDwgDMGrip>().ToArray();
            GC.KeepAlive(this);
            return val;
        }

        /// <summary>
        /// An entity offers no snap points unless its class adds them.
        /// </summary>
        public virtual IDwgDMPoint[] GetOsnapPoints(DwgDMOsnapMode osmode, IDwgDMPoint pickpoint, IDwgDMPoint lastpoint)
        {
            IDwgDMPoint[] val = new List<IDwgDMPoint>().ToArray();
            GC.KeepAlive(this);
            return val;
        }
    }
}
