/*
 * Exercises the drawing library through the public factory: entities are created by interface
 * name, then checked for grips, snap points, circle geometry and attribute text, followed by
 * documents, layouts, tables, saving and reopening, thumbnails and summary info. Create, Point,
 * AssertGrips and AssertSamePoint are the shared helpers. AssertSamePoint compares by distance
 * within a tolerance, while AssertGrips compares grip points with plain equality and in order. The
 * file tests write a uniquely named temporary drawing and delete it in a finally block, so a
 * failed assertion leaves no file behind.
 */
using System;
using System.IO;
using System.Linq;
using DwgDocumentMgr;
using Xunit;

public class DrawingLibraryTests
{
    /// <summary>
    /// One factory serves every test. Each test that needs a document asks it for a new one, so
    /// entities added in one test never show up in another test's layouts.
    /// </summary>
    private static readonly DwgDMFactory Factory = new DwgDMFactory();

    private static T Create<T>() where T : class
    {
        // The name passed is the interface's own name, such as "IDwgDMCircle". A name with no
        // class gives null, the cast of null to T succeeds, and the test then fails at the first
        // member it calls.
        return (T)Factory.CreateObjectByName(typeof(T).Name);
    }

    private static IDwgDMPoint Point(double x, double y)
    {
        return new DwgDMPoint(x, y, 0.0);
    }

    private static void AssertGrips(IDwgDMEntity entity, GripType type, params IDwgDMPoint[] points)
    {
        IDwgDMGrip[] grips = entity.GetGrips();
        // Both the count and the order must match: the first grip's point must equal the first
        // point given, and so on.
        Assert.Equal(points, grips.Select(grip => grip.Point).ToArray());
        Assert.All(grips, grip => Assert.Equal(type, grip.Type));
    }

    private static void AssertSamePoint(IDwgDMPoint expected, IDwgDMPoint actual)
    {
        // xUnit rounds the distance to 9 decimals before comparing, so any gap under about 5e-10
        // counts as the same point and small floating errors from sine or cosine pass.
        Assert.Equal(0.0, expected.DistanceTo(actual), 9);
    }

    [Fact]
    public void CreateObjectByName_GivesTheClassOfEachEntityInterface()
    {
        Type[] interfaces =
        {
            typeof(IDwgDMText), typeof(IDwgDMMText), typeof(IDwgDMAttributeDefinition), typeof(IDwgDMBlockReference),
            typeof(IDwgDMTable), typeof(IDwgDMSolid), typeof(IDwgDMHatch), typeof(IDwgDMPolyline), typeof(IDwgDMCircle),
            typeof(IDwgDM2LineAngularDimension), typeof(IDwgDM3PointAngularDimension), typeof(IDwgDMAlignedDimension),
            typeof(IDwgDMArcDimension), typeof(IDwgDMDiametricDimension), typeof(IDwgDMOrdinateDimension),
            typeof(IDwgDMRadialDimension), typeof(IDwgDMRadialDimensionLarge), typeof(IDwgDMRotatedDimension)
        };
        foreach (Type type in interfaces)
        {
            IDwgDMObject created = Factory.CreateObjectByName(type.Name);
            Assert.IsAssignableFrom(type, created);
            // Dropping the leading "I" gives the class name, so IDwgDMCircle must be created as a
            // class named DwgDMCircle.
            Assert.Equal(type.Name.Substring(1), created.GetType().Name);
        }
        // An interface name with no class behind it gives null rather than throwing.
        Assert.Null(Factory.CreateObjectByName("IDwgDMSpline"));
    }

    [Fact]
    public void GetGrips_GivesEachEntitysGripsAtItsPointsInOrder()
    {
        var rotated = Create<IDwgDMRotatedDimension>();
        rotated.TextPosition = Point(1, 1);
        rotated.xLine1Point = Point(2, 2);
        rotated.xLine2Point = Point(3, 3);
        rotated.DimLinePoint = Point(4, 4);
        rotated.JogSymbolPosition = Point(5, 5);
        // JogSymbolOn is still at its default here, so the jog position is not yet a grip even
        // though it was set.
        AssertGrips(rotated, GripType.Modify, rotated.TextPosition, rotated.xLine1Point, rotated.xLine2Point, rotated.DimLinePoint);
        // Turning the jog symbol on adds its position as a fifth grip, after the dimension line
        // point.
        rotated.JogSymbolOn = true;
        AssertGrips(rotated, GripType.Modify, rotated.TextPosition, rotated.xLine1Point, rotated.xLine2Point, rotated.DimLinePoint, rotated.JogSymbolPosition);

        var aligned = Create<IDwgDMAlignedDimension>();
        aligned.TextPosition = Point(1, 1);
        aligned.xLine1Point = Point(2, 2);
        aligned.xLine2Point = Point(3, 3);
        aligned.DimLinePoint = Point(4, 4);
        AssertGrips(aligned, GripType.Modify, aligned.TextPosition, aligned.xLine1Point, aligned.xLine2Point, aligned.DimLinePoint);

        var solid = Create<IDwgDMSolid>();
        // The corners are (0, 0), (1, 10), (2, 20) and (3, 30). They are all distinct, so a wrong
        // grip order would fail.
        for (uint i = 0; i < 4; i++)
            solid[i] = Point(i, 10 * i);
        AssertGrips(solid, GripType.Modify, solid[0], solid[1], solid[2], solid[3]);

        var text = Create<IDwgDMText>();
        text.Position = Point(6, 7);
        AssertGrips(text, GripType.Move, text.Position);
        var mtext = Create<IDwgDMMText>();
        mtext.Location = Point(6, 7);
        AssertGrips(mtext, GripType.Move, mtext.Location);
        // The array's element type is IDwgDMBlockReference, so the table is handled as a block
        // reference and must give one Move grip at its Position.
        foreach (IDwgDMBlockReference reference in new[] { Create<IDwgDMBlockReference>(), Create<IDwgDMTable>() })
        {
            reference.Position = Point(8, 9);
            AssertGrips(reference, GripType.Move, reference.Position);
        }

        // These entities give an empty array, not null, because Assert.Empty would throw on null.
        Assert.Empty(Create<IDwgDMHatch>().GetGrips());
        Assert.Empty(Create<IDwgDMPolyline>().GetGrips());
        Assert.Empty(Create<IDwgDMCircle>().GetGrips());
    }

    [Fact]
    public void GetOsnapPoints_CircleGivesCentreAndNearestPoint()
    {
        var circle = Create<IDwgDMCircle>();
        circle.Set(Point(1, 1), 2.0, null);

        // With the centre at (1, 1), Cen gives the centre wherever the pick is, even at (9, 9) off
        // the circle.
        AssertSamePoint(Point(1, 1), circle.GetOsnapPoints(DwgDMOsnapMode.Cen, Point(9, 9), null).Single());
        // Near projects the pick from the centre onto the circumference: the direction to (1, 7)
        // is straight up, and 2 units up from (1, 1) is (1, 3).
        AssertSamePoint(Point(1, 3), circle.GetOsnapPoints(DwgDMOsnapMode.Near, Point(1, 7), null).Single());
        // A pick inside the circle still projects outward: the direction to (0, 1) is straight
        // left, giving (-1, 1).
        AssertSamePoint(Point(-1, 1), circle.GetOsnapPoints(DwgDMOsnapMode.Near, Point(0, 1), null).Single());
        Assert.Empty(circle.GetOsnapPoints(DwgDMOsnapMode.End, Point(1, 7), null));
    }

    [Fact]
    public void GetOsnapPoints_SolidEndGivesTheNearestOfItsFourCorners()
    {
        var solid = Create<IDwgDMSolid>();
        solid[0] = Point(0, 0);
        solid[1] = Point(10, 0);
        solid[2] = Point(0, 10);
        solid[3] = Point(10, 10);

        // From (9, 8) the corner (10, 10) is about 2.24 away and (10, 0) about 8.06, so solid[3]
        // wins. Assert.Same requires the very object stored in the solid, as NearestCorner returns
        // it, not a copy.
        Assert.Same(solid[3], solid.GetOsnapPoints(DwgDMOsnapMode.End, Point(9, 8), null).Single());
        Assert.Same(solid[1], solid.GetOsnapPoints(DwgDMOsnapMode.End, Point(9, 1), null).Single());
        // Modes an entity does not support give an empty array, whether for a solid asked for Cen
        // or for a dimension or text.
        Assert.Empty(solid.GetOsnapPoints(DwgDMOsnapMode.Cen, Point(9, 8), null));
        Assert.Empty(Create<IDwgDMRotatedDimension>().GetOsnapPoints(DwgDMOsnapMode.End, Point(0, 0), null));
        Assert.Empty(Create<IDwgDMText>().GetOsnapPoints(DwgDMOsnapMode.Near, Point(0, 0), null));
    }

    [Fact]
    public void Circle_ParamsRunOnceRoundItsTiltedPlane()
    {
        var circle = (DwgDMCircle)Create<IDwgDMCircle>();
        circle.Set(Point(0, 0), 1.0, null);
        // A full circle runs from parameter 0 to 2π, so its start and end points coincide.
        Assert.Equal(2.0 * Math.PI, circle.EndParam);
        AssertSamePoint(circle.StartPoint, circle.EndPoint);
        // The parameter comes from the direction to the point, which need not lie on the circle:
        // straight below the centre is three quarters of a turn, 1.5π.
        Assert.Equal(1.5 * Math.PI, circle.GetParamAtPoint(Point(0, -5)), 9);

        // A normal along X puts the circle in the YZ plane through the origin.
        var tilted = new TestVector(1.0, 0.0, 0.0);
        circle.Set(new DwgDMPoint(0, 0, 0), 2.0, tilted);
        // Projecting (5, 0, 4) onto that plane gives (0, 0, 4), and moving 2 units from the centre
        // in that direction gives (0, 0, 2).
        IDwgDMPoint near = circle.GetClosestPointTo(new DwgDMPoint(5, 0, 4), false);
        AssertSamePoint(new DwgDMPoint(0, 0, 2), near);
    }

    [Fact]
    public void AttributeDefinition_ValueReadsAndWritesText()
    {
        var definition = Create<IDwgDMAttributeDefinition>();
        // Value and Text read and write the same string, so a write through either one is seen by
        // the other.
        definition.Value = "M8";
        Assert.Equal("M8", definition.Text);
        definition.Text = "M10";
        Assert.Equal("M10", definition.Value);
    }

    [Fact]
    public void NewDocument_HasTheModelLayoutFirst()
    {
        IDwgDMDocument document = Factory.GetApplication("key").NewDocument();
        IDwgDMLayout model = document.LayoutDictionary.ModelLayout;

        // A new document starts with two layouts, the model layout "Model" first and "Layout1"
        // second, and only the first counts as the model layout.
        Assert.Equal("Model", model.Name);
        Assert.True(model.IsModelLayout);
        Assert.Equal(new[] { "Model", "Layout1" }, document.LayoutDictionary.OrderedLayouts.Select(layout => layout.Name));
        Assert.False(document.LayoutDictionary.OrderedLayouts[1].IsModelLayout);
        // The layout and its block definition refer to each other, so going from one to the other
        // and back gives the same object.
        Assert.Same(model, model.GetBlockDefinition().GetLayout());
        // Asking again with the same key returns the same application object.
        Assert.Same(Factory.GetApplication("key"), Factory.GetApplication("key"));
    }

    [Fact]
    public void ModelLayout_AddEntityHandsOutHandlesAndTheBlockDrawsAThumbnail()
    {
        IDwgDMDocument document = Factory.GetApplication("key").NewDocument();
        IDwgDMLayout model = document.LayoutDictionary.ModelLayout;
        var circle = Create<IDwgDMCircle>();
        var text = Create<IDwgDMText>();

        // The first add of an entity succeeds, and adding the same entity again gives false.
        Assert.True(model.AddEntity(circle));
        Assert.True(model.AddEntity(text));
        Assert.False(model.AddEntity(circle));
        Assert.NotEqual(circle.Handle, text.Handle);
        // HandleStr is the handle in uppercase hexadecimal without padding, so a handle of 255
        // reads "FF".
        Assert.Equal(circle.Handle.ToString("X"), circle.HandleStr);
        Assert.Same(circle, document.GetObject(circle.Handle));
        // The block's objects come back in the order they were added.
        Assert.Equal(new IDwgDMObject[] { circle, text }, model.GetBlockDefinition().GetObjects());

        stdole.IPicture thumbnail = model.GetBlockDefinition().GetThumbnail();
        // Both sides are in HIMETRIC: 96 × 2540 / 96 = 2540 is 96 pixels, one inch at 96 per inch,
        // and 72 × 2540 / 96 = 1905 is 72 pixels.
        Assert.Equal(96 * 2540 / 96, thumbnail.Width);
        Assert.Equal(72 * 2540 / 96, thumbnail.Height);

        // Erasing works once; a second erase gives false. After that the handle no longer
        // resolves, and the block drops the entity.
        Assert.True(text.Erase());
        Assert.False(text.Erase());
        Assert.Null(document.GetObject(text.Handle));
        Assert.Equal(new IDwgDMObject[] { circle }, model.GetBlockDefinition().GetObjects());
    }

    [Fact]
    public void BlockTable_HoldsEachNameOnce()
    {
        IDwgDMDocument document = Factory.GetApplication("key").NewDocument();
        IDwgDMBlockDefinition modelSpace = (IDwgDMBlockDefinition)document.BlockTable.Find("*MODEL_SPACE");

        // The block named "*MODEL_SPACE" is the same object as the model layout's block
        // definition.
        Assert.Same(document.LayoutDictionary.ModelLayout.GetBlockDefinition(), modelSpace);
        Assert.False(document.BlockTable.Add(modelSpace));
        // The failed add left the count unchanged, so a new document holds exactly two block
        // records.
        Assert.Equal(2, document.BlockTable.Records.Length);
        Assert.Null(document.BlockTable.Find("Bolt"));
        // The layer table also refuses the block definition, and a new document has no groups.
        Assert.False(document.LayerTable.Add(modelSpace));
        Assert.Empty(document.GroupDictionary.Elements);
    }

    [Fact]
    public void SaveDocumentAs_WritesTheVersionThatOpenDocumentReadsBack()
    {
        IDwgDMApplication application = Factory.GetApplication("key");
        IDwgDMDocument document = application.NewDocument();
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dwg");
        try
        {
            // Saving as R2007 writes the tag "AC1021" and makes the new path the document's
            // filename.
            Assert.True(document.SaveDocumentAs(path, DwgDMFileVersion.R2007));
            Assert.Equal(path, document.Filename);
            Assert.Equal("AC1021", document.FileVersionStr);

            IDwgDMDocument opened = application.OpenDocument(path);
            Assert.Equal(DwgDMFileVersion.R2007, opened.FileVersion);
            Assert.Equal("AC1021", opened.FileVersionStr);
            Assert.Equal(path, opened.Filename);
            using (Stream stream = File.OpenRead(path))
                Assert.Equal(DwgDMFileVersion.R2007, application.OpenDocument(stream).FileVersion);

            // Text whose first six bytes are no version tag makes both open and thumbnail calls
            // give null instead of throwing.
            File.WriteAllText(path, "not a drawing");
            Assert.Null(application.OpenDocument(path));
            // A two-byte stream is shorter than the six-byte tag, so nothing can be read and the
            // result is null.
            Assert.Null(application.OpenDocument(new MemoryStream(new byte[] { 0x41, 0x43 })));
            // The target directory would lie under a file, so it cannot exist and saving gives
            // false rather than an exception.
            Assert.False(document.SaveDocumentAs(Path.Combine(path, "sub", "x.dwg"), DwgDMFileVersion.R2018));
        }
        finally
        {
            // File.Delete does not throw when the file is missing, so this is harmless when an
            // earlier step failed before writing it.
            File.Delete(path);
        }
    }

    [Fact]
    public void GetFileThumbnail_DrawsTheSavedDrawingsModelLayout()
    {
        IDwgDMApplication application = Factory.GetApplication("key");
        IDwgDMDocument document = application.NewDocument();
        Assert.True(document.LayoutDictionary.ModelLayout.AddEntity(Create<IDwgDMCircle>()));
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dwg");
        try
        {
            Assert.True(document.SaveDocumentAs(path, DwgDMFileVersion.R2010));
            stdole.IPicture thumbnail = application.GetFileThumbnail(path);
            // The saved file's thumbnail has the same 96 × 72 pixel size, 2540 × 1905 HIMETRIC, as
            // the model block's own thumbnail.
            Assert.Equal(2540, thumbnail.Width);
            Assert.Equal(1905, thumbnail.Height);

            File.WriteAllText(path, "not a drawing");
            Assert.Null(application.GetFileThumbnail(path));
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void SummaryInfo_KeepsFieldsAndCustomProperties()
    {
        IDwgDMDocument document = Factory.GetApplication("key").NewDocument();
        IDwgDMDocumentSummaryInfo info = document.SummaryInfo;
        info.Title = "Flange";
        info.Keywords = "steel";
        info.AddCustomProperty("Material", "S235");
        info.AddCustomProperty("Finish", "Zinc");

        Assert.Equal("Flange", document.SummaryInfo.Title);
        // The summary's Keywords are what the document reports as its tags.
        Assert.Equal("steel", document.GetTags());
        Assert.Equal("Zinc", info.GetCustomPropertyByName("Finish"));
        Assert.True(info.SetCustomProperty(0, "Material", "S355"));
        Assert.Equal("S355", document.GetCustomProperty("Material"));
        // Deleting index 0 removes "Material" and moves "Finish" down to index 0, so index 1 is
        // now out of range.
        Assert.True(info.DeleteCustomProperty(0));

        string name = null, value = null;
        Assert.True(info.GetCustomProperty(0, ref name, ref value));
        Assert.Equal(("Finish", "Zinc"), (name, value));
        // An index past the last property gives false both when reading and when deleting, and
        // only one property is left.
        Assert.False(info.GetCustomProperty(1, ref name, ref value));
        Assert.False(info.DeleteCustomProperty(1));
        Assert.Equal(1, info.CustomPropertyCount);
    }

    private class TestVector : IDwgDMVector
    {
        public TestVector(double x, double y, double z)
        {
            this.Set(x, y, z);
        }

        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }

        public void Set(double inX, double inY, double inZ)
        {
            this.X = inX;
            this.Y = inY;
            this.Z = inZ;
        }

        public void Get(ref double outX, ref double outY, ref double outZ)
        {
            outX = this.X;
            outY = this.Y;
            outZ = this.Z;
        }

        /// <summary>
        /// Only right for vectors that are already unit length, like the (1, 0, 0) used here:
        /// GetNormalized returns this same object and GetLength reports 1 whatever X, Y and Z hold.
        /// </summary>
        public IDwgDMVector GetNormalized()
        {
            return this;
        }

        public double GetLength()
        {
            return 1.0;
        }
    }
}
