/*
 * Declares the .NET side of a COM charting component: numeric constant enums, dispatch-only
 * interfaces for its collections, series data and chart groups, and one creatable collection
 * class. Calls flow from a chart area to its axis collection, and from a chart group to its series
 * data and label collection. Each collection returns its items through dispatch id 0, the COM
 * default member. The declared members hold no data themselves, so the numbers in the DispId
 * attributes and enum members are the real contract with the component and must match it exactly.
 */
namespace OlectraChart2D
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public enum ActionConstants
    {
    }

    public interface ActionMap
    {
    }

    /// <summary>
    /// Reached as ChartArea.Axes[index]; from an axis, DataMax.Value yields a double and
    /// TimeScale.Base a DateTime.
    /// </summary>
    public interface Axis
    {
        AxisValue DataMax { get; }
        TimeScale TimeScale { get; }
    }

    public interface AxisValue
    {
        double Value { get; set; }
    }

    public interface Chart2DCheckNewPointsResult
    {
    }

    public interface Chart2DCoordResult
    {
    }

    public interface Chart2DDataCoordResult
    {
    }

    public interface Chart2DDataIndexResult
    {
    }

    public interface ChartArea
    {
        IAxisCollection Axes { get; }
    }

    /// <summary>
    /// Adds nothing to IChartGroup, so a ChartGroup taken from IChartGroupCollection offers exactly
    /// the IChartGroup members with the same dispatch ids.
    /// </summary>
    public interface ChartGroup : IChartGroup
    {
    }

    public interface ChartLabel
    {
    }

    public interface ChartStyle
    {
    }

    public interface ChartStyleCollection : IChartStyleCollection
    {
    }

    /// <summary>
    /// FCanCreate with ComImport means that new ChartStyleCollectionClass() activates the COM class
    /// with this Guid, so that class must be registered on the machine. ClassInterfaceType.None
    /// exposes no class interface of its own, and the methods are reached as IChartStyleCollection
    /// members. The extern virtual methods have no .NET body, and the runtime forwards each call to
    /// the COM object. Their dispatch ids (0, 3, 4, 6) repeat those of IChartStyleCollection and
    /// must stay equal to them.
    /// </summary>
    [ComImport, Guid("D86FB469-2743-11CF-A641-E996DF2C9318"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ChartStyleCollectionClass : IChartStyleCollection, ChartStyleCollection
    {
        /// <summary>
        /// Dispatch id 0 makes this the default member. Index travels as a VARIANT, so any boxed
        /// value can be passed, and the component decides which kinds of index it accepts.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChartStyle get__Item([MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Before is marked Optional, so C# callers may leave it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChartStyle Add([Optional, MarshalAs(UnmanagedType.Struct)] object Before);
        /// <summary>
        /// The bool result comes straight from the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        public virtual extern bool Remove([MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(6)]
        public virtual extern void RemoveAll();
    }

    /// <summary>
    /// Values run from 1 to 11 with no gaps and no 0, so default(ChartTypeConstants) is 0 and names
    /// no member. Members are listed by name rather than by value, which is harmless because only
    /// the explicit numbers reach the component.
    /// </summary>
    public enum ChartTypeConstants
    {
        oc2dTypeArea = 5,
        oc2dTypeBar = 2,
        oc2dTypeCandle = 8,
        oc2dTypeFilledRadar = 11,
        oc2dTypeHiLo = 6,
        oc2dTypeHiLoOpenClose = 7,
        oc2dTypePie = 3,
        oc2dTypePlot = 1,
        oc2dTypePolar = 9,
        oc2dTypeRadar = 10,
        oc2dTypeStackingBar = 4
    }

    /// <summary>
    /// Only 1 and 2 are named; a zero-initialised field of this type holds neither.
    /// </summary>
    public enum DataLayoutConstants
    {
        oc2dDataArray = 1,
        oc2dDataGeneral = 2
    }

    /// <summary>
    /// Listed in reverse numeric order (3, 2, 1), and 0 is unnamed.
    /// </summary>
    public enum DisplayConstants
    {
        oc2dDisplayExclude = 3,
        oc2dDisplayHide = 2,
        oc2dDisplayShow = 1
    }

    /// <summary>
    /// The values cover 0 through 15 with no gaps. Unlike the other enums here,
    /// default(ErrorConstants) is therefore a named member, ocErrorInvalidIndex.
    /// </summary>
    public enum ErrorConstants
    {
        ocErrorBadArrayDimensions = 11,
        ocErrorCannotCreateObject = 8,
        ocErrorDllNotCompatible = 14,
        ocErrorDuplicateValue = 6,
        ocErrorInvalidEnum = 3,
        ocErrorInvalidFormat = 13,
        ocErrorInvalidIndex = 0,
        ocErrorInvalidValue = 4,
        ocErrorNoSuchItem = 7,
        ocErrorNoSuchProperty = 5,
        ocErrorNotConnected = 12,
        ocErrorOutOfRange = 2,
        ocErrorReadOnly = 1,
        ocErrorReadOnlyWhenBound = 10,
        ocErrorSeriesArrayNotOne = 15,
        ocErrorTypeMismatch = 9
    }

    /// <summary>
    /// 0x10 and 0x11 are 16 and 17, so the values run 1 through 17 without gaps even though two
    /// members are written in hex.
    /// </summary>
    public enum FillPatternConstants
    {
        oc2dFill135DegreeStripe = 9,
        oc2dFill25Percent = 3,
        oc2dFill45DegreeStripe = 8,
        oc2dFill50Percent = 4,
        oc2dFill75Percent = 5,
        oc2dFillBackwardDiagonal = 12,
        oc2dFillCross = 13,
        oc2dFillCrossHatched = 11,
        oc2dFillDiagHatched = 10,
        oc2dFillDiagonalCross = 14,
        oc2dFillForwardDiagonal = 15,
        oc2dFillHorizontal = 0x10,
        oc2dFillHorizontalStripe = 6,
        oc2dFillNone = 1,
        oc2dFillSolid = 2,
        oc2dFillVertical = 0x11,
        oc2dFillVerticalStripe = 7
    }

    /// <summary>
    /// oc2dFocusXY is 3, which numerically equals oc2dFocusX (1) | oc2dFocusY (2), though the enum
    /// carries no Flags attribute. IChartGroup.CoordToDataIndex takes this type.
    /// </summary>
    public enum FocusConstants
    {
        oc2dFocusX = 1,
        oc2dFocusXY = 3,
        oc2dFocusY = 2
    }

    /// <summary>
    /// Four values, 1 to 4, with 0 unnamed.
    /// </summary>
    public enum FormatConstants
    {
        oc2dFormatBitmap = 1,
        oc2dFormatEnhMetafile = 3,
        oc2dFormatMetafile = 2,
        oc2dFormatStandardMetafile = 4
    }

    /// <summary>
    /// InterfaceIsIDispatch makes this interface dispatch-only, so every call goes through IDispatch by
    /// dispatch id. The ids must match the component's, not the order of declaration.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("F4CC7DE2-9AE0-11CF-B9E2-00A024169263"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IActionMapCollection
    {
        /// <summary>
        /// Entries are keyed by the triple Message, Modifier and KeyCode. Remove and the default
        /// item getter take the same three shorts, so all three calls must agree on that triple.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ActionMap Add([In] short Message, [In] short Modifier, short KeyCode, ActionConstants Action);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void Remove([In] short Message, [In] short Modifier, short KeyCode);
        /// <summary>
        /// The default member here is looked up by three shorts rather than by a single VARIANT
        /// index, as the other collections do.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ActionMap get__Item(short Message, short Modifier, short KeyCode);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(7)]
        void Reset();
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("FC2C9F2A-26A2-11CF-A641-E996DF2C9318"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IAxisCollection
    {
        /// <summary>
        /// IndexerName("_Item") gives this C# indexer the metadata name _Item, so axes[i] and
        /// dispatch id 0 are one member. The index travels as a VARIANT.
        /// </summary>
        [IndexerName("_Item")]
        Axis this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    [ComImport, Guid("D86FB460-2743-11CF-A641-E996DF2C9318"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IChart2DData
    {
        /// <summary>
        /// The getter and setter share id 0x11 and together form one property indexed by Series; in
        /// the setter, p1 is the value being assigned. FirstPoint, LastPoint, x, y and
        /// SeriesDisplay follow the same pattern.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int get_FirstPoint(int Series);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x11)]
        void set_FirstPoint(int Series, int p1);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x12)]
        int get_LastPoint(int Series);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x12)]
        void set_LastPoint(int Series, int p1);
        int NumSeries
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int get_NumPoints(int Series);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void set_NumPoints(int Series, int p1);
        /// <summary>
        /// Hex and decimal ids are mixed here: 0x13 is 19 and the next id is written as 20, so x, y
        /// and the methods after them run through consecutive ids from 17 to 30.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        double get_x(int Series, int Point);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x13)]
        void set_x(int Series, int Point, double p2);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        double get_y(int Series, int Point);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(20)]
        void set_y(int Series, int Point, double p2);
        /// <summary>
        /// FileName is marshalled as a BSTR, and the component reports the outcome through the bool
        /// result. Save follows the same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(10)]
        bool Load([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool ShiftPoints(int Series, int NumPoints, int Dest, int Src);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool Sort();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool Save([MarshalAs(UnmanagedType.BStr), In] string FileName);
        /// <summary>
        /// Id 0 makes this hidden pair the default value of the data object. It has the same
        /// signature as get_y/set_y but a different id (0, not 20), so the two stay separate
        /// dispatch entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0)]
        double get__Y(int Series, int Point);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void set__Y(int Series, int Point, double p2);
        /// <summary>
        /// The four flags are passed by reference, and the caller's variables hold the component's
        /// answers when the call returns. CheckNewPointsObject, id 0x1d, returns the same kind of
        /// answer as a result object instead.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool CheckNewPoints(int Series, int NewPoints, ref bool IsOutsideXMin, ref bool IsOutsideXMax, ref bool IsOutsideYMin, ref bool IsOutsideYMax);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(15)]
        bool DrawNewPoints(int Series, int NewPoints);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x15)]
        short get_SeriesDisplay(int Series);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void set_SeriesDisplay(int Series, short p1);
        /// <summary>
        /// vArray is a VARIANT that should hold an array. The In methods read from it. The Out
        /// methods take it by ref so the component can replace it. The YArray forms take no Series,
        /// so they are not tied to one series.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool CopyXVectorIn(int Series, [In, MarshalAs(UnmanagedType.Struct)] object vArray);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x17)]
        bool CopyYVectorIn(int Series, [In, MarshalAs(UnmanagedType.Struct)] object vArray);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool CopyYArrayIn([In, MarshalAs(UnmanagedType.Struct)] object vArray);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool CopyXVectorOut(int Series, [MarshalAs(UnmanagedType.Struct)] ref object vArray);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool CopyYVectorOut(int Series, [MarshalAs(UnmanagedType.Struct)] ref object vArray);
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool CopyYArrayOut([MarshalAs(UnmanagedType.Struct)] ref object vArray);
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int UpdateDataValue(double OldValue, double NewValue);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x1d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Chart2DCheckNewPointsResult CheckNewPointsObject(int Series, int NewPoints);
        /// <summary>
        /// The URL is marshalled as a BSTR, like Load's FileName. Id 30 is the highest on this
        /// interface.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool LoadURL([MarshalAs(UnmanagedType.BStr), In] string URLName);
    }

    [ComImport, Guid("D86FB462-2743-11CF-A641-E996DF2C9318"), DefaultMember("_ChartType"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IChartGroup
    {
        /// <summary>
        /// Converts a pixel position to data values written back into x and y, and returns the
        /// region as a RegionConstants. DataCoordToCoord, id 10, goes the other way and fills
        /// XPixel and YPixel.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        RegionConstants CoordToDataCoord(int XPixel, int YPixel, ref double x, ref double y);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(10)]
        void DataCoordToCoord(double x, double y, ref int XPixel, ref int YPixel);
        /// <summary>
        /// Focus selects whether X, Y or both count when finding the nearest point. Series, Point
        /// and Distance are filled by reference. DataIndexToCoord, id 12, maps a series and point
        /// back to pixels.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        RegionConstants CoordToDataIndex(int XPixel, int YPixel, FocusConstants Focus, ref int Series, ref int Point, ref int Distance);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(12)]
        void DataIndexToCoord(int Series, int Point, ref int XPixel, ref int YPixel);
        /// <summary>
        /// The four Object methods, ids 0x11 to 20, mirror ids 9 to 12 but return one result object
        /// instead of filling ref parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Chart2DDataCoordResult CoordToDataCoordObject(int XPixel, int YPixel);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Chart2DCoordResult DataCoordToCoordObject(double x, double y);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Chart2DDataIndexResult CoordToDataIndexObject(int XPixel, int YPixel, short Focus);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Chart2DCoordResult DataIndexToCoordObject(int Series, int Point);
        /// <summary>
        /// Entry point to this group's series values, held as IChart2DData; SeriesLabels likewise
        /// reaches the label collection.
        /// </summary>
        IChart2DData Data
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        ILabelCollection SeriesLabels
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Items come back typed as ChartGroup, so the IChartGroup members can be used on them without
    /// a cast.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden), Guid("D86FB464-2743-11CF-A641-E996DF2C9318")]
    public interface IChartGroupCollection
    {
        [IndexerName("_Item")]
        ChartGroup this[[MarshalAs(UnmanagedType.Struct), In] object Index]
        {
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Here Add takes no arguments and Remove returns void, unlike IChartStyleCollection, whose
    /// Remove reports a bool.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("D86FB472-2743-11CF-A641-E996DF2C9318"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IChartLabelCollection
    {
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ChartLabel get__Item([MarshalAs(UnmanagedType.Struct), In] object Index);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ChartLabel Add();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object Index);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void RemoveAll();
    }

    /// <summary>
    /// ChartStyleCollectionClass implements this interface, so any change to an id or signature
    /// here must be mirrored there.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("D86FB468-2743-11CF-A641-E996DF2C9318"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IChartStyleCollection
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ChartStyle get__Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ChartStyle Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Before);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        bool Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(6)]
        void RemoveAll();
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden), Guid("D86FB46A-2743-11CF-A641-E996DF2C9318")]
    public interface ILabelCollection
    {
        [IndexerName("_Item")]
        Label this[[MarshalAs(UnmanagedType.Struct), In] object Index]
        {
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// In this collection Remove is id 3 and Add is id 4, the reverse of the other collections,
        /// so ids must be checked per interface rather than copied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object Index);
        /// <summary>
        /// Text is marshalled as a BSTR; Before is an optional VARIANT that C# callers may leave
        /// out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Label Add([MarshalAs(UnmanagedType.BStr), In] string Text, [Optional, MarshalAs(UnmanagedType.Struct), In] object Before);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void RemoveAll();
    }

    /// <summary>
    /// Items returned by ILabelCollection; Text is read and written as a .NET string.
    /// </summary>
    public interface Label
    {
        string Text { get; set; }
    }

    public enum RegionConstants
    {
    }

    /// <summary>
    /// Reached through Axis.TimeScale; Base is read and written as a System.DateTime.
    /// </summary>
    public interface TimeScale
    {
        System.DateTime Base { get; set; }
    }
}
