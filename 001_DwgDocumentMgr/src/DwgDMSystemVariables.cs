namespace DwgDocumentMgr;

/// <summary>
/// The private constructor means only this class can create instances.
/// </summary>
internal class DwgDMSystemVariables : DwgDMObject, IDwgDMSystemVariables
{
    /// <summary>
    /// Initializes a new instance of the <see cref="T:DwgDocumentMgr.DwgDMSystemVariables" /> class.
    /// </summary>
    private DwgDMSystemVariables()
    {
    }
}
