using System;
using System.Collections.Generic;

namespace DwgDocumentMgr
{
    /// <summary>
    /// The library's start: it makes the free-standing entities by interface name and hands out
    /// the application for a key.
    /// </summary>
    public class DwgDMFactory : IDwgDMFactory
    {
        private readonly Dictionary<string, IDwgDMApplication> applications = new Dictionary<string, IDwgDMApplication>();

        /// <summary>
        /// The application for the key; the same key gives the same application.
        /// </summary>
        public virtual IDwgDMApplication GetApplication(string key)
        {
            IDwgDMApplication application;
            if (!this.applications.TryGetValue(key, out application))
            {
                application = new DwgDMApplication();
                this.applications.Add(key, application);
            }
            return application;
        }

        /// <summary>
        /// A new entity of the class that implements the named interface, or null for a name that
        /// is not one of them.
        /// </summary>
        public virtual IDwgDMObject CreateObjectByName(string interfaceType)
        {
            switch (interfaceType)
            {
                case "IDwgDMText": return new DwgDMText();
                case "IDwgDMMText": return new DwgDMMText();
                case "IDwgDMAttributeDefinition": return new DwgDMAttributeDefinition();
                case "IDwgDMBlockReference": return new DwgDMBlockReference();
                case "IDwgDMTable": return new DwgDMTable();
                case "IDwgDMSolid": return new DwgDMSolid();
                case "IDwgDMHatch": return new DwgDMHatch();
                case "IDwgDMPolyline": return new DwgDMPolyline();
                case "IDwgDMCircle": return new DwgDMCircle();
                case "IDwgDM2LineAngularDimension": return new DwgDM2LineAngularDimension();
                case "IDwgDM3PointAngularDimension": return new DwgDM3PointAngularDimension();
                case "IDwgDMAlignedDimension": return new DwgDMAlignedDimension();
                case "IDwgDMArcDimension": return new DwgDMArcDimension();
                case "IDwgDMDiametricDimension": return new DwgDMDiametricDimension();
                case "IDwgDMOrdinateDimension": return new DwgDMOrdinateDimension();
                case "IDwgDMRadialDimension": return new DwgDMRadialDimension();
                case "IDwgDMRadialDimensionLarge": return new DwgDMRadialDimensionLarge();
                case "IDwgDMRotatedDimension": return new DwgDMRotatedDimension();
                default: return null;
            }
        }
    }
}
