using System;
using System.Collections.Generic;
using stdole;

namespace DwgDocumentMgr;

internal class DwgDMGroup : DwgDMObject, IDwgDMGroup
{
    /// <summary>
    /// The group's entities in the order they were added.
    /// </summary>
    private readonly List<IDwgDMEntity> entities = new List<IDwgDMEntity>();

    /// <summary>
    /// Binds the group to the given database through the base constructor.
    /// </summary>
    public DwgDMGroup(DwgDatabase db)
        : base(db)
    {
    }

    public virtual string Name { get; internal set; }

    public virtual bool IsEmpty
    {
        get { return this.entities.Count == 0; }
    }

    /// <summary>
    /// A 96 by 72 picture of the group's entities, like a block definition's thumbnail.
    /// </summary>
    public virtual IPicture GetThumbnail()
    {
        IPicture val;
        using (DwgDMImageGenerator imageGenerator = new DwgDMImageGenerator())
        {
            foreach (IDwgDMEntity entity in this.entities)
                imageGenerator.AddObject(entity);
            val = imageGenerator.GenerateImage(96, 72);
        }
        GC.KeepAlive(this);
        return val;
    }
}
