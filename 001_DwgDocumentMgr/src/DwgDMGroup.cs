namespace DwgDocumentMgr;

internal class DwgDMGroup : DwgDMObject, IDwgDMGroup
{
    /// <summary>
    /// Binds the group to the given database through the base constructor.
    /// </summary>
    public DwgDMGroup(DwgDatabase db)
        : base(db)
    {
    }
}
