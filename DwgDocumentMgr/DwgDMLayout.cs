using System;

namespace DwgDocumentMgr
{
    /// <summary>
    /// A layout of the drawing, bound to the block definition that holds its entities: the Model
    /// layout to *Model_Space, paper layouts to their paper space blocks.
    /// </summary>
    internal class DwgDMLayout : DwgDMObject, IDwgDMLayout
    {
        private readonly DwgDMBlockDefinition blockDefinition;

        public DwgDMLayout(DwgDatabase db, string name, DwgDMBlockDefinition blockDefinition) : base(db)
        {
            this.Name = name;
            this.blockDefinition = blockDefinition;
        }

        public virtual string Name { get; set; }

        public virtual bool IsModelLayout
        {
            get { return string.Equals(this.blockDefinition.Name, DwgDatabase.ModelSpaceName, StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>
        /// Puts the entity in the layout's block definition. The database hands out its handle; an
        /// entity that belongs to a database already is refused.
        /// </summary>
        public virtual bool AddEntity(IDwgDMEntity inEntity)
        {
            DwgDMEntity entity = inEntity as DwgDMEntity;
            if (entity == null || entity.Database != null)
                return false;
            this.Database.AddObject(entity);
            this.blockDefinition.AddObject(entity);
            GC.KeepAlive(this);
            return true;
        }

        public virtual IDwgDMBlockDefinition GetBlockDefinition()
        {
            return this.blockDefinition;
        }

        public virtual object RenderToXml()
        {
            object val = DwgRenderer.Renderer.RenderMarkup(this.blockDefinition.GetObjects());
            GC.KeepAlive(this);
            return val;
        }
    }
}
