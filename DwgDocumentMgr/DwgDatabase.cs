using System;
using System.Collections.Generic;

namespace DwgDocumentMgr
{
    /// <summary>
    /// A drawing's objects by handle, with its symbol tables and dictionaries. A new database holds
    /// the *Model_Space and *Paper_Space block definitions, the layouts Model (on model space) and
    /// Layout1 (on paper space), empty layer, text style, linetype and dimension style tables, an
    /// empty group dictionary and the system variables.
    /// </summary>
    internal class DwgDatabase
    {
        internal const string ModelSpaceName = "*Model_Space";

        private readonly Dictionary<long, DwgDMObject> objects = new Dictionary<long, DwgDMObject>();

        private long nextHandle = 1;

        public DwgDatabase()
        {
            this.BlockTable = new DwgDMBlockTable(this);
            this.LayerTable = new DwgDMLayerTable(this);
            this.TextStyleTable = new DwgDMTextStyleTable(this);
            this.LinetypeTable = new DwgDMLinetypeTable(this);
            this.DimStyleTable = new DwgDMDimStyleTable(this);
            this.GroupDictionary = new DwgDMGroupDictionary(this);
            this.LayoutDictionary = new DwgDMLayoutDictionary(this);
            this.SystemVariables = DwgDMSystemVariables.Create(this);

            DwgDMBlockDefinition modelSpace = new DwgDMBlockDefinition(this) { Name = ModelSpaceName };
            DwgDMBlockDefinition paperSpace = new DwgDMBlockDefinition(this) { Name = "*Paper_Space" };
            this.BlockTable.Add(modelSpace);
            this.BlockTable.Add(paperSpace);
            this.LayoutDictionary.SetAt("Model", new DwgDMLayout(this, "Model", modelSpace));
            this.LayoutDictionary.SetAt("Layout1", new DwgDMLayout(this, "Layout1", paperSpace));
        }

        internal DwgDMBlockTable BlockTable { get; }

        internal DwgDMLayerTable LayerTable { get; }

        internal DwgDMTextStyleTable TextStyleTable { get; }

        internal DwgDMLinetypeTable LinetypeTable { get; }

        internal DwgDMDimStyleTable DimStyleTable { get; }

        internal DwgDMGroupDictionary GroupDictionary { get; }

        internal DwgDMLayoutDictionary LayoutDictionary { get; }

        internal DwgDMSystemVariables SystemVariables { get; }

        internal IEnumerable<DwgDMObject> Objects
        {
            get { return this.objects.Values; }
        }

        /// <summary>
        /// Takes the object in and hands it the next handle.
        /// </summary>
        internal void AddObject(DwgDMObject obj)
        {
            obj.Database = this;
            obj.Handle = this.nextHandle++;
            this.objects.Add(obj.Handle, obj);
        }

        internal bool RemoveObject(DwgDMObject obj)
        {
            if (obj.Database != this || !this.objects.Remove(obj.Handle))
                return false;
            obj.Database = null;
            return true;
        }

        /// <summary>
        /// The object with that handle, or null.
        /// </summary>
        internal DwgDMObject GetObject(long handle)
        {
            DwgDMObject obj;
            return this.objects.TryGetValue(handle, out obj) ? obj : null;
        }
    }
}
