using System;
using System.Collections.Generic;
using System.Linq;
using mgds;
using stdole;

namespace DwgDocumentMgr
{
    internal class DwgDMBlockDefinition : DwgDMSymbolTableRecord, 
        IDwgDMBlockDefinition
    {
        /// <summary>
        /// The block's objects in the order they were added.
        /// </summary>
        private readonly List<DwgDMObject> objects = new List<DwgDMObject>();

        public DwgDMBlockDefinition(DwgDatabase db) : base(db)
        {
        }

        internal void AddObject(DwgDMObject obj)
        {
            this.objects.Add(obj);
        }

        #region IDwgDMBlockDefinition Members

        public virtual IPicture GetThumbnail()
        {
            DwgDMImageGenerator imageGenerator;
            IPicture val;

            using (imageGenerator = new DwgDMImageGenerator())
            {
                imageGenerator.AddObject(this);
                // The thumbnail is 96 by 72, a 4:3 picture. It is produced before the using block
                // disposes the generator.
                val = imageGenerator.GenerateImage(96, 72);
            }

            GC.KeepAlive(this);

            return val;
        }

        public virtual bool IsLayout
        {
            get { return this.GetLayout() != null; }
        }

        /// <summary>
        /// Names that begin with '*' are the drawing's own blocks.
        /// </summary>
        public virtual bool IsAnonymous
        {
            get { return this.Name != null && this.Name.StartsWith("*", StringComparison.Ordinal); }
        }

        public virtual bool HasAttributeDefinitions
        {
            get { return this.AttributeDefinitions.Length > 0; }
        }

        /// <summary>
        /// A block with a path is an external reference to that drawing.
        /// </summary>
        public virtual bool IsXREF
        {
            get { return !string.IsNullOrEmpty(this.PathName); }
        }

        /// <summary>
        /// The block references of the drawing that insert this block.
        /// </summary>
        public virtual IDwgDMBlockReference[] BlockReferences
        {
            get { return this.Database.Objects.OfType<DwgDMBlockReference>().Where(reference => reference.BlockDefinition == this).ToArray(); }
        }

        public virtual string PathName { get; set; }

        public virtual IDwgDMAttributeDefinition[] AttributeDefinitions
        {
            get { return this.GetObjects().OfType<IDwgDMAttributeDefinition>().ToArray(); }
        }

        /// <summary>
        /// The layout bound to this block, or null for a block that is not a layout's.
        /// </summary>
        public virtual IDwgDMLayout GetLayout()
        {
            return this.Database.LayoutDictionary.OrderedLayouts.FirstOrDefault(layout => layout.GetBlockDefinition() == this);
        }

        /// <summary>
        /// The block's objects that are still in the drawing, in the order they were added.
        /// </summary>
        public virtual IDwgDMObject[] GetObjects()
        {
            return this.objects.Where(obj => obj.Database == this.Database).ToArray();
        }

        /// <summary>
        /// The extents are computed by the DWG engine, which is not here.
        /// </summary>
        public virtual bool GetGeomExtents(ref IDwgDMPoint minPoint, ref IDwgDMPoint maxPoint)
        {
            return false;
        }

        #endregion
    }
}
