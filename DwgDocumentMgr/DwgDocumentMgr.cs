/*
 * Declares the interface contract for a drawing document object model, exposed to COM both for
 * early binding and for late binding by dispatch ID. IDwgDMObject is the common root for items
 * with identity: it supplies a handle, an erase call and IDisposable. Layers, linetypes and text
 * styles add a name through IDwgDMSymbolTableRecord and are gathered by IDwgDMSymbolTable, while
 * layouts, lines, text, dimensions and splines hang off other base interfaces. IDwgDMPoint,
 * IDwgDMVector and IDwgDMTransform stand outside that hierarchy, with no handle or Dispose. The
 * file ends with IUnknown-only stream interfaces, whose declaration order fixes the order of their
 * methods in the vtable.
 */
#pragma warning disable CS1591

namespace DwgDocumentMgr {
    
    
    /// <summary>IDwgDMLayer Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("66E578BD-B9F6-47c1-BE9D-93E84E36F80D")]
    public interface IDwgDMLayer : IDwgDMSymbolTableRecord {
        /// <summary>
        /// IDwgDMLayer numbers its own dispatch IDs from 1, even though the base record interface
        /// also uses 1 to 3. A late-bound caller resolves IDs against the interface it holds. Keep
        /// existing numbers when adding members, because callers that cached an ID would otherwise
        /// reach a different member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Description {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool IsFrozen {
            // UnmanagedType.U1 makes this bool cross the boundary as a single byte, where zero is
            // false and any other value is true. The getter's return and the setter's parameter
            // both carry it, so reads and writes use the same width. Dropping it from one side
            // would let the two accessors marshal differently.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool IsOff {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool IsLocked {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool IsPlottable {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        
        /// <summary>
        /// Color is an interface reference rather than a value. The getter hands back an
        /// IDwgDMColor object, and the setter takes one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        IDwgDMColor Color {
            get;
            set;
        }
        
        /// <summary>
        /// LineWeight is an enum, so it crosses the boundary as that enum's underlying integer
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        DwgDMLineWeight LineWeight {
            get;
            set;
        }
    }
    
    /// <summary>IDwgDMLayout Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("6DA99ADA-56BD-413b-B499-B349C1D6312D")]
    public interface IDwgDMLayout : IDwgDMObject {
        /// <summary>
        /// IDwgDMLayout derives directly from IDwgDMObject, not from the symbol table record
        /// interface. That is why it declares its own settable Name under dispatch ID 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name {
            get;
            set;
        }
        
        /// <summary>
        /// The declared return type is object, so callers must test the runtime type of the result
        /// before using it. The signature itself promises nothing about the shape of the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        object RenderToXml();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool AddEntity(IDwgDMEntity inEntity);
        
        /// <summary>
        /// IsModelLayout has only a getter, so it can be read but not changed through this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool IsModelLayout {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
        }
        
        /// <summary>
        /// GetBlockDefinition is a method with its own dispatch ID, not a property. Late-bound
        /// callers must invoke it, not read it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        IDwgDMBlockDefinition GetBlockDefinition();
    }
    
    /// <summary>IDwgDMLayoutDictionary Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("3288CFDD-82A2-4881-A3BD-0077FDA725F8")]
    public interface IDwgDMLayoutDictionary : IDwgDMDictionary {
        /// <summary>
        /// OrderedLayouts returns an array, which callers index from zero and size by Length. Each
        /// element is an IDwgDMObject and is therefore disposable in its own right.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        IDwgDMLayout[] OrderedLayouts {
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        IDwgDMLayout ModelLayout {
            get;
        }
    }
    
    /// <summary>IDwgDMLine Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("745F1BDA-F8A5-4645-A0FC-6AD285CFD53A")]
    public interface IDwgDMLine : IDwgDMCurve {
        /// <summary>
        /// Start and End are read-only. The only way to move a line through this interface is Set,
        /// which takes both endpoints in one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        IDwgDMPoint Start {
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        IDwgDMPoint End {
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void Set(IDwgDMPoint inStart, IDwgDMPoint inEnd);
    }
    
    /// <summary>IDwgDMLinetype Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("1261F396-8EA2-442f-B552-1AE2382A065D")]
    public interface IDwgDMLinetype : IDwgDMSymbolTableRecord {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Comments {
            get;
            set;
        }
        
        /// <summary>
        /// PatternLength and NumDashes are both settable doubles and ints. The interface does not
        /// tie them to each other or to the dash indexer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        double PatternLength {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int NumDashes {
            get;
            set;
        }
        
        /// <summary>
        /// IndexerNameAttribute gives the indexer the metadata name DashLength. C# callers still
        /// write linetype[i], while languages without indexers see a property named DashLength. The
        /// index is a plain int, with no range expressed in the type.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("DashLength")]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        double this[int A_0] {
            get;
            set;
        }
    }
    
    /// <summary>IDwgDMMText Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("6C025D3B-C984-40f9-8A6B-F7C1C5AEA64E")]
    public interface IDwgDMMText : IDwgDMEntity {
        /// <summary>
        /// Text and ProcessedText are both read-only strings. Of the three members, only Location
        /// can be assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Text {
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string ProcessedText {
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        IDwgDMPoint Location {
            get;
            set;
        }
    }
    
    /// <summary>IDwgDMObject Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("7FE68F9F-8778-4efb-923A-D9F5B6E3FE32")]
    public interface IDwgDMObject : System.IDisposable {
        /// <summary>
        /// Handle is a 64-bit long and HandleStr is a string; both are read-only. Every interface
        /// deriving from IDwgDMObject, directly or through another base, exposes them together with
        /// Erase and IDisposable.Dispose.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        long Handle {
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string HandleStr {
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool Erase();
    }
    
    /// <summary>IDwgDMOrdinateDimension Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("C40CB226-C356-4af0-AF81-AA246B7937B9")]
    public interface IDwgDMOrdinateDimension : IDwgDMDimension {
        /// <summary>
        /// IsUsingXAxis and IsUsingYAxis are two independent settable bools. Nothing in this
        /// interface keeps them exclusive of each other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool IsUsingXAxis {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool IsUsingYAxis {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        IDwgDMPoint Origin {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        IDwgDMPoint DefiningPoint {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        IDwgDMPoint LeaderEndPoint {
            get;
            set;
        }
    }
    
    /// <summary>IDwgDMPoint Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("83EA6114-6DEF-4956-83EF-50B89D75C326")]
    public interface IDwgDMPoint {
        /// <summary>
        /// IDwgDMPoint does not derive from IDwgDMObject, so points have no handle, no Erase and no
        /// Dispose through this contract.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        double X {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        double Y {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        double Z {
            get;
            set;
        }
        
        /// <summary>
        /// Set assigns all three coordinates in one call instead of three separate property writes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Set(double inX, double inY, double inZ);
        
        /// <summary>
        /// Get uses ref, not out, so C# requires each variable to be assigned before the call. For
        /// example, write double x = 0, y = 0, z = 0; then p.Get(ref x, ref y, ref z).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Get(ref double outX, ref double outY, ref double outZ);
        
        /// <summary>
        /// DistanceTo returns a plain double. MidpointTo returns an IDwgDMPoint reference, which
        /// the caller works with like any other point.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        double DistanceTo(IDwgDMPoint point);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        IDwgDMPoint MidpointTo(IDwgDMPoint point2);
    }
    
    /// <summary>IDwgDMRadialDimension Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("10E4248B-DA0F-43d9-8D2A-FDCE2A30D7EE")]
    public interface IDwgDMRadialDimension : IDwgDMDimension {
        /// <summary>
        /// The radial dimension members carry their own dispatch IDs, separate from those of
        /// IDwgDMDimension.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        double LeaderLength {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        IDwgDMPoint Center {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        IDwgDMPoint ChordPoint {
            get;
            set;
        }
        
        /// <summary>
        /// ExtArcOn is read-only, while ExtArcStartAngle and ExtArcEndAngle can be set. Through
        /// this interface the flag can be observed but not switched directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool ExtArcOn {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        double ExtArcStartAngle {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        double ExtArcEndAngle {
            get;
            set;
        }
    }
    
    /// <summary>IDwgDMRadialDimensionLarge Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("94F02E60-1B96-4b39-8773-921C3A6D3891")]
    public interface IDwgDMRadialDimensionLarge : IDwgDMDimension {
        /// <summary>
        /// These members share names with IDwgDMRadialDimension but use different dispatch IDs; for
        /// example, Center is 1 here and 2 there. Late-bound code must not reuse IDs across the two
        /// interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        IDwgDMPoint Center {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        IDwgDMPoint ChordPoint {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        IDwgDMPoint OverrideCenter {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        IDwgDMPoint JogPoint {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        double JogAngle {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool ExtArcOn {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        double ExtArcStartAngle {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        double ExtArcEndAngle {
            get;
            set;
        }
    }
    
    /// <summary>IDwgDMRotatedDimension Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("5A473062-56F1-4991-BF82-31D3AE199C7A")]
    public interface IDwgDMRotatedDimension : IDwgDMDimension {
        /// <summary>
        /// The lowercase names xLine1Point and xLine2Point are what dispatch name lookup matches.
        /// Renaming them would break late-bound callers that look members up by name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        IDwgDMPoint xLine1Point {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        IDwgDMPoint xLine2Point {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        IDwgDMPoint DimLinePoint {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        double Oblique {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        double Rotation {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool JogSymbolOn {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        IDwgDMPoint JogSymbolPosition {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        double JogSymbolHeight {
            get;
            set;
        }
    }
    
    /// <summary>IDwgDMSolid Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("AB847B0D-FB13-49db-BBE2-236CA40A8F3B")]
    public interface IDwgDMSolid : IDwgDMEntity {
        /// <summary>
        /// The solid's indexer takes a uint, so negative indexes cannot be expressed.
        /// IndexerNameAttribute exposes it under the name Point to languages that do not use C#
        /// indexer syntax.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("Point")]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        IDwgDMPoint this[uint A_0] {
            get;
            set;
        }
    }
    
    /// <summary>IDwgDMSpline Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("7309C16B-007F-4c02-97FD-1D2BAAE36990")]
    public interface IDwgDMSpline : IDwgDMCurve {
        /// <summary>
        /// IsRational, Degree and NumControlPoints are read-only. Through this interface they
        /// change only through SetNurbsData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool IsRational {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int Degree {
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int NumControlPoints {
            get;
        }
        
        /// <summary>
        /// get_ControlPoint and set_ControlPoint are declared as ordinary methods marked
        /// SpecialName, with no dispatch ID. C# does not turn them into an indexed property, so
        /// callers invoke them by these method names with an int index.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        IDwgDMPoint get_ControlPoint(int A_0);
        
        [System.Runtime.CompilerServices.SpecialName()]
        void set_ControlPoint(int A_0, IDwgDMPoint A_1);
        
        /// <summary>
        /// get_Weight and set_Weight follow the same pattern as the control point pair: SpecialName
        /// methods, called directly with an int index, carrying no dispatch ID.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        double get_Weight(int A_0);
        
        [System.Runtime.CompilerServices.SpecialName()]
        void set_Weight(int A_0, double A_1);
        
        /// <summary>
        /// Every one of the nine parameters is ref, so the caller must initialize each one before
        /// the call; arrays may start as null. For example: int d = 0; bool r = false, c = false, p
        /// = false; IDwgDMPoint[] pts = null; double[] k = null, w = null; double tp = 0, tk = 0;
        /// then pass all of them by ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void GetNurbsData(ref int outDegree, ref bool outIsRational, ref bool outIsClosed, ref bool outIsPeriodic, ref IDwgDMPoint[] outControlPoints, ref double[] outKnots, ref double[] outWeights, ref double outControlPointTolerance, ref double outKnotTolerance);
        
        /// <summary>
        /// SetNurbsData marshals each of its three bools as one byte and passes the whole control
        /// point, knot and weight arrays in one call. This lets degree, flags and data be replaced
        /// together instead of piecemeal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void SetNurbsData(int Degree, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsRational, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsClosed, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsPeriodic, IDwgDMPoint[] ControlPoints, double[] Knots, double[] Weights, double ControlPointTolerance, double KnotTolerance);
        
        /// <summary>
        /// HasFitData is read-only. It sits beside the fit members that follow: FitTolerance,
        /// NumFitPoints, the FitPoint indexer, and the insert, remove and purge calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        bool HasFitData {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        double FitTolerance {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int NumFitPoints {
            get;
        }
        
        /// <summary>
        /// IndexerNameAttribute names this int-indexed indexer FitPoint, which keeps it apart from
        /// the SpecialName control point methods above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("FitPoint")]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        IDwgDMPoint this[int A_0] {
            get;
            set;
        }
        
        /// <summary>
        /// InsertFitPoint and RemoveFitPoint take a position index. The interface does not state
        /// what range that index may take.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void InsertFitPoint(int index, IDwgDMPoint point);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void RemoveFitPoint(int index);
        
        /// <summary>
        /// Both tangents are ref IDwgDMVector parameters, so the caller must assign them before the
        /// call, for example to null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void GetFitTangents(ref IDwgDMVector StartTangent, ref IDwgDMVector EndTangent);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void SetFitTangents(IDwgDMVector StartTangent, IDwgDMVector EndTangent);
        
        /// <summary>
        /// GetFitData returns fit points, degree, tolerance and both tangents in one call. Like
        /// GetNurbsData, it requires every ref argument to be initialized first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void GetFitData(ref IDwgDMPoint[] outFitPoints, ref int outDegree, ref double outFitTolerance, ref IDwgDMVector outStartTangent, ref IDwgDMVector outEndTangent);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void SetFitData(IDwgDMPoint[] FitPoints, int Degree, double FitTolerance, IDwgDMVector StartTangent, IDwgDMVector EndTangent);
        
        /// <summary>
        /// PurgeFitData takes no arguments and returns nothing, so callers learn its effect only by
        /// reading HasFitData or NumFitPoints afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void PurgeFitData();
    }
    
    /// <summary>IDwgDMSymbolTable Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("77F43452-B260-4b7b-8204-78CA7C69921B")]
    public interface IDwgDMSymbolTable : IDwgDMObject {
        /// <summary>
        /// Records is typed as the base record interface. Callers that need layer, linetype or text
        /// style members must cast each element to the derived interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        IDwgDMSymbolTableRecord[] Records {
            get;
        }
        
        /// <summary>
        /// Add keeps its parameter name A_0 and returns a one-byte bool, which callers check to
        /// learn the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool Add(IDwgDMSymbolTableRecord A_0);
        
        /// <summary>
        /// Find looks a record up by a string name and returns the base record type, which callers
        /// cast as needed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        IDwgDMSymbolTableRecord Find(string Name);
    }
    
    /// <summary>IDwgDMSymbolTableRecord Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("A373E71A-AC61-4f95-9D36-63D8D2E7505B")]
    public interface IDwgDMSymbolTableRecord : IDwgDMObject {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool IsDependent {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool IsResolved {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
        }
    }
    
    /// <summary>IDwgDMSystemVariables Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("7D5807F1-2E5C-4269-B89D-BACFBB4099C1")]
    public interface IDwgDMSystemVariables : IDwgDMObject {
        /// <summary>
        /// The members of IDwgDMSystemVariables are named in upper case, and dispatch name lookup
        /// matches those exact names. CLAYER is typed as a layer, TEXTSTYLE as a text style, and
        /// LIMMIN and LIMMAX as points.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        IDwgDMLayer CLAYER {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        IDwgDMTextStyle TEXTSTYLE {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        IDwgDMPoint LIMMIN {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        IDwgDMPoint LIMMAX {
            get;
            set;
        }
    }
    
    /// <summary>IDwgDMText Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("2DD5D1A7-AD72-47a8-8EF4-8C307D90083F")]
    public interface IDwgDMText : IDwgDMEntity {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Text {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        IDwgDMPoint Position {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        IDwgDMPoint AlignmentPoint {
            get;
            set;
        }
        
        /// <summary>
        /// IsDefaultAlignment is read-only. Position and AlignmentPoint remain separately settable
        /// points.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool IsDefaultAlignment {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        double Oblique {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        double Rotation {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        double Height {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        double WidthFactor {
            get;
            set;
        }
        
        /// <summary>
        /// The two mirror flags are independent settable one-byte bools.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool IsMirroredInX {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        bool IsMirroredInY {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        IDwgDMTextStyle TextStyle {
            get;
            set;
        }
        
        /// <summary>
        /// HorizontalMode and VerticalMode are enums, passed as their underlying integer values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        DwgDMTextHorzMode HorizontalMode {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        DwgDMTextVertMode VerticalMode {
            get;
            set;
        }
    }
    
    /// <summary>IDwgDMTextStyle Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("27714770-2B52-4451-BD06-0A857D18D05B")]
    public interface IDwgDMTextStyle : IDwgDMSymbolTableRecord {
        /// <summary>
        /// IDwgDMTextStyle inherits Name, IsDependent and IsResolved from the record interface and
        /// numbers its own dispatch IDs from 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool IsShapeFile {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool IsVertical {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        double TextSize {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        double XScale {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        double ObliquingAngle {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool IsBackwards {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        bool IsUpsideDown {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        double PriorSize {
            get;
            set;
        }
        
        /// <summary>
        /// FileName and BigFontFileName are plain settable strings. Nothing in the interface links
        /// them to IsShapeFile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        string FileName {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string BigFontFileName {
            get;
            set;
        }
    }
    
    /// <summary>IDwgDMTransform Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("C5CD7C13-B81C-464b-9B5B-7C48B3A161CF")]
    public interface IDwgDMTransform {
        /// <summary>
        /// IDwgDMTransform only exposes setters, and each one describes the transform in terms of
        /// vectors, points and a double. It does not derive from IDwgDMObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void SetToTranslation(IDwgDMVector vector);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void SetToRotation(double angle, IDwgDMVector axis, IDwgDMPoint origin);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void SetToScaling(double scale, IDwgDMPoint origin);
    }
    
    /// <summary>IDwgDMVector Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("29583B00-5BBC-47ae-BB37-01B29F22A16F")]
    public interface IDwgDMVector {
        /// <summary>
        /// Like IDwgDMPoint, IDwgDMVector stands outside the object hierarchy and exposes the same
        /// Set and Get pattern, with ref outputs that must be initialized first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        double X {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        double Y {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        double Z {
            get;
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Set(double inX, double inY, double inZ);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Get(ref double outX, ref double outY, ref double outZ);
        
        /// <summary>
        /// GetNormalized returns another IDwgDMVector reference, and GetLength returns a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        IDwgDMVector GetNormalized();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        double GetLength();
    }
    
    /// <summary>ISequentialStream Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("0c733a30-2a1c-11ce-ade5-00aa0044773d")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISequentialStream {
        /// <summary>
        /// ISequentialStream is declared InterfaceIsIUnknown, so calls go through the vtable only
        /// and the declaration order of Read and Write fixes their slots. SizeParamIndex=1 tells
        /// the marshaler to take the array length from cb. For example, a 4096-byte buffer is
        /// passed with cb = 4096, and pcbRead reports how many bytes were actually read, which can
        /// be fewer.
        /// </summary>
        void Read(
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] 
            byte[] pv, 
                    uint cb, 
            ref uint pcbRead);
        
        /// <summary>
        /// Write uses the same rule: cb sets how many bytes of pv are marshaled. pcbWritten
        /// receives the count the stream accepted.
        /// </summary>
        void Write(
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] 
            byte[] pv, 
                    uint cb, 
            ref uint pcbWritten);
    }
    
    /// <summary>IStream Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("0000000c-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStream : ISequentialStream {
        /// <summary>
        /// Under the standard IStream contract, dwOrigin takes the STREAM_SEEK values 0 (start), 1
        /// (current) and 2 (end), and plibNewPosition receives the resulting offset. For example,
        /// Seek(0, 2, ref pos) moves to the end and sets pos to the stream length.
        /// </summary>
        void Seek(
                    long dlibMove, 
                    uint dwOrigin, 
            ref long plibNewPosition);
        
        void SetSize(long libNewSize);
        
        /// <summary>
        /// CopyTo reports two counts separately, bytes read from this stream and bytes written to
        /// pstm, through ref longs that the caller must initialize.
        /// </summary>
        void CopyTo(IStream pstm, long cb, ref long pcbRead, ref long pcbWritten);
        
        /// <summary>
        /// Commit and Revert follow the standard IStream contract. Their slots come right after
        /// CopyTo, so these declarations must not be reordered.
        /// </summary>
        void Commit(int grfCommitFlags);
        
        void Revert();
        
        void LockRegion(long libOffset, long cb, int dwLockType);
        
        void UnlockRegion(long libOffset, long cb, int dwLockType);
        
        /// <summary>
        /// Stat fills a STATSTG from System.Runtime.InteropServices.ComTypes. Under the standard
        /// contract, grfStatFlag selects whether the name field is returned.
        /// </summary>
        void Stat(
            ref System.Runtime.InteropServices.ComTypes.STATSTG pstatstg, 
                    int grfStatFlag);
        
        /// <summary>
        /// Clone returns the new stream through a ref parameter, so the caller initializes it,
        /// typically to null, before the call.
        /// </summary>
        void Clone(ref IStream ppstm);
    }
}
