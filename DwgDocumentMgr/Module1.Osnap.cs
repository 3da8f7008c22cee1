using DwgDocumentMgr;

/// <summary>
/// The drawing library's part of Module1.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// The corner nearest the pick point (the first of equally near ones); null without corners.
    /// </summary>
    internal static IDwgDMPoint NearestCorner(IDwgDMPoint pick, IDwgDMPoint[] corners)
    {
        IDwgDMPoint nearest = null;
        double nearestDistance = double.MaxValue;
        foreach (IDwgDMPoint corner in corners)
        {
            double distance = corner.DistanceTo(pick);
            if (distance < nearestDistance)
            {
                nearest = corner;
                nearestDistance = distance;
            }
        }
        return nearest;
    }
}
