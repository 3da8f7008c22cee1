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

    /// <summary>
    /// The system variables of the given database, which takes them in.
    /// </summary>
    internal static DwgDMSystemVariables Create(DwgDatabase db)
    {
        DwgDMSystemVariables variables = new DwgDMSystemVariables();
        db.AddObject(variables);
        return variables;
    }

    public virtual IDwgDMLayer CLAYER { get; set; }

    public virtual IDwgDMTextStyle TEXTSTYLE { get; set; }

    /// <summary>
    /// The drawing limits, 0,0 to 12,9 in a new drawing.
    /// </summary>
    public virtual IDwgDMPoint LIMMIN { get; set; } = new DwgDMPoint();

    public virtual IDwgDMPoint LIMMAX { get; set; } = new DwgDMPoint(12.0, 9.0, 0.0);
}
