namespace DwgDocumentMgr;

internal class DwgDMDictionary : DwgDMObject, IDwgDMDictionary
{
    /// <summary>
    /// Binds the dictionary to the given database through the base constructor.
    /// </summary>
    public DwgDMDictionary(DwgDatabase db)
        : base(db)
    {
    }

    /// <summary>
    /// Creates a dictionary.
    /// </summary>
    public DwgDMDictionary()
    {
    }
}
