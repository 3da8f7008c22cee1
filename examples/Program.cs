/*
 * Main gets an application and a new document from the factory, creates each entity by its
 * interface name, places it in the model layout and then queries grips, snap points and the
 * thumbnail through the helpers.
 */
using System;
using DwgDocumentMgr;

// Makes a drawing with a circle and a rotated dimension, then prints their grips, the circle's
// snap points and the model layout's thumbnail size.
internal static class Program
{
    private static string Text(IDwgDMPoint point)
    {
        return string.Format("({0:0.##}, {1:0.##}, {2:0.##})", point.X, point.Y, point.Z);
    }

    private static void PrintGrips(string name, IDwgDMEntity entity)
    {
        IDwgDMGrip[] grips = entity.GetGrips();
        Console.WriteLine("{0} (handle {1}): {2} grips", name, entity.HandleStr, grips.Length);
        foreach (IDwgDMGrip grip in grips)
            Console.WriteLine("  {0} {1}", grip.Type, Text(grip.Point));
    }

    private static void Main()
    {
        IDwgDMFactory factory = new DwgDMFactory();
        IDwgDMDocument document = factory.GetApplication("example").NewDocument();
        IDwgDMLayout model = document.LayoutDictionary.ModelLayout;

        // CreateObjectByName returns IDwgDMObject, so a cast is needed. A name with no class gives
        // null, and the call to Set would then throw.
        var circle = (IDwgDMCircle)factory.CreateObjectByName("IDwgDMCircle");
        circle.Set(new DwgDMPoint(10, 10, 0), 5, null);
        model.AddEntity(circle);

        var dimension = (IDwgDMRotatedDimension)factory.CreateObjectByName("IDwgDMRotatedDimension");
        dimension.xLine1Point = new DwgDMPoint(0, 0, 0);
        dimension.xLine2Point = new DwgDMPoint(20, 0, 0);
        dimension.DimLinePoint = new DwgDMPoint(20, -5, 0);
        dimension.TextPosition = new DwgDMPoint(10, -5, 0);
        model.AddEntity(dimension);

        PrintGrips("Circle", circle);
        PrintGrips("Rotated dimension", dimension);

        // With the circle centred at (10, 10) with radius 5, Cen gives (10, 10) and Near projects
        // the pick outward from the centre to (15, 10).
        IDwgDMPoint pick = new DwgDMPoint(20, 10, 0);
        Console.WriteLine("Pick point {0}", Text(pick));
        Console.WriteLine("  Cen snap:  {0}", Text(circle.GetOsnapPoints(DwgDMOsnapMode.Cen, pick, null)[0]));
        Console.WriteLine("  Near snap: {0}", Text(circle.GetOsnapPoints(DwgDMOsnapMode.Near, pick, null)[0]));

        stdole.IPicture thumbnail = model.GetBlockDefinition().GetThumbnail();
        // Thumbnail sizes are in HIMETRIC, so multiplying by 96 and dividing by 2540 gives pixels
        // at 96 per inch. A width of 2540 prints as 96, and integer division drops any fraction.
        Console.WriteLine("Layout {0}: thumbnail {1} x {2} pixels ({3} x {4} HIMETRIC)", model.Name,
            thumbnail.Width * 96 / 2540, thumbnail.Height * 96 / 2540, thumbnail.Width, thumbnail.Height);
    }
}
