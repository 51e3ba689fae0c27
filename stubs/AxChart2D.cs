// Stand-in, not the real thing: the chart component and its generated ActiveX wrapper
// (AxOlectraChart2D.AxChart2D) are Windows-only outside code that can't be had here, and Mono
// hosts no ActiveX. This plain control keeps what BixEvent sets through the OlectraChart2D
// interfaces (one chart group with its series, points and series labels, and the X axis) and
// paints the plainest view of it: a row per series with its label and a mark at each point that
// has a value, spread across the width from 0 to the X axis DataMax.
namespace AxOlectraChart2D
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using OlectraChart2D;
    using Label = OlectraChart2D.Label;

    public class AxChart2D : Control, ISupportInitialize
    {
        private const int LabelWidth = 120;
        private readonly ChartAreaItem chartArea;
        private readonly ChartGroupItems chartGroups;

        public AxChart2D()
        {
            chartArea = new ChartAreaItem(this);
            chartGroups = new ChartGroupItems(this);
            BackColor = Color.White;
        }

        /// <summary>
        /// In this stub OcxState is a plain property that nothing reads, whereas AxHost uses the
        /// saved OcxState to restore the ActiveX control's persisted properties.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public ChartArea ChartArea { get { return chartArea; } }

        public IChartGroupCollection ChartGroups { get { return chartGroups; } }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, whereas AxHost.EndInit moves the wrapper
        /// on towards creating the hosted ActiveX control.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ChartGroup group = chartGroups[1];
            double max = chartArea.Axes[1].DataMax.Value;
            if (group.Data.NumSeries == 0) return;
            float rowHeight = (float)ClientSize.Height / group.Data.NumSeries;
            for (int series = 1; series <= group.Data.NumSeries; series++)
            {
                float y = (series - 0.5f) * rowHeight;
                e.Graphics.DrawString(group.SeriesLabels[series].Text, Font, Brushes.Black, 2, y - Font.Height / 2f);
                for (int point = 1; point <= group.Data.get_NumPoints(series); point++)
                {
                    if (double.IsNaN(group.Data.get_y(series, point))) continue;
                    float x = LabelWidth + (float)((ClientSize.Width - LabelWidth) * point / max);
                    e.Graphics.FillEllipse(Brushes.Blue, x - 3, y - 3, 6, 6);
                }
            }
        }
    }

    internal class ChartAreaItem : ChartArea
    {
        private readonly AxisItems axes;

        public ChartAreaItem(Control owner) { axes = new AxisItems(owner); }

        public IAxisCollection Axes { get { return axes; } }
    }

    /// <summary>The X axis only, named by 1 or "X".</summary>
    internal class AxisItems : IAxisCollection
    {
        private readonly AxisItem x;

        public AxisItems(Control owner) { x = new AxisItem(owner); }

        public Axis this[object Index]
        {
            get
            {
                if (Equals(Index, 1) || Equals(Index, "X")) return x;
                throw new ArgumentException("no such axis: " + Index);
            }
        }
    }

    /// <summary>The axis serves as its own time scale, whose Base is the date of the first day.</summary>
    internal class AxisItem : Axis, TimeScale
    {
        private readonly AxisValueItem dataMax;

        public AxisItem(Control owner) { dataMax = new AxisValueItem(owner); }

        public AxisValue DataMax { get { return dataMax; } }

        public TimeScale TimeScale { get { return this; } }

        public DateTime Base { get; set; }
    }

    internal class AxisValueItem : AxisValue
    {
        private readonly Control owner;
        private double value;

        public AxisValueItem(Control owner) { this.owner = owner; }

        public double Value
        {
            get { return value; }
            set { this.value = value; owner.Invalidate(); }
        }
    }

    /// <summary>One chart group, numbered 1.</summary>
    internal class ChartGroupItems : IChartGroupCollection
    {
        private readonly ChartGroupItem group;

        public ChartGroupItems(Control owner) { group = new ChartGroupItem(owner); }

        public ChartGroup this[object Index]
        {
            get
            {
                if (Equals(Index, 1)) return group;
                throw new ArgumentException("no such chart group: " + Index);
            }
        }
    }

    internal class ChartGroupItem : ChartGroup
    {
        private readonly ChartData data;
        private readonly LabelItems seriesLabels;

        public ChartGroupItem(Control owner)
        {
            data = new ChartData(owner);
            seriesLabels = new LabelItems(owner);
        }

        public IChart2DData Data { get { return data; } }

        public ILabelCollection SeriesLabels { get { return seriesLabels; } }

        /// <summary>
        /// Every conversion between pixel coordinates and data coordinates or indexes throws in
        /// this stub, while the chart component computes them from its current layout.
        /// </summary>
        public RegionConstants CoordToDataCoord(int XPixel, int YPixel, ref double x, ref double y) { throw new NotSupportedException(); }
        public void DataCoordToCoord(double x, double y, ref int XPixel, ref int YPixel) { throw new NotSupportedException(); }
        public RegionConstants CoordToDataIndex(int XPixel, int YPixel, FocusConstants Focus, ref int Series, ref int Point, ref int Distance) { throw new NotSupportedException(); }
        public void DataIndexToCoord(int Series, int Point, ref int XPixel, ref int YPixel) { throw new NotSupportedException(); }
        public Chart2DDataCoordResult CoordToDataCoordObject(int XPixel, int YPixel) { throw new NotSupportedException(); }
        public Chart2DCoordResult DataCoordToCoordObject(double x, double y) { throw new NotSupportedException(); }
        public Chart2DDataIndexResult CoordToDataIndexObject(int XPixel, int YPixel, short Focus) { throw new NotSupportedException(); }
        public Chart2DCoordResult DataIndexToCoordObject(int Series, int Point) { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Series and points are numbered from 1. A point that was never set holds no value (NaN).
    /// </summary>
    internal class ChartData : IChart2DData
    {
        private readonly Control owner;
        private readonly List<List<double>> series = new List<List<double>>();

        public ChartData(Control owner) { this.owner = owner; }

        public int NumSeries
        {
            get { return series.Count; }
            set { Resize(series, value, () => new List<double>()); }
        }

        public int get_NumPoints(int Series) { return series[Series - 1].Count; }

        public void set_NumPoints(int Series, int p1) { Resize(series[Series - 1], p1, () => double.NaN); }

        public double get_y(int Series, int Point) { return series[Series - 1][Point - 1]; }

        public void set_y(int Series, int Point, double p2)
        {
            series[Series - 1][Point - 1] = p2;
            owner.Invalidate();
        }

        /// <summary>Keeps the first count items and fills up to count with new ones.</summary>
        private void Resize<T>(List<T> list, int count, Func<T> fill)
        {
            if (count < list.Count) list.RemoveRange(count, list.Count - count);
            while (list.Count < count) list.Add(fill());
            owner.Invalidate();
        }

        /// <summary>
        /// The members from here to the end of the class throw in this stub, so only NumSeries,
        /// NumPoints and y can be read or set, unlike the chart component's data object.
        /// </summary>
        public int get_FirstPoint(int Series) { throw new NotSupportedException(); }
        public void set_FirstPoint(int Series, int p1) { throw new NotSupportedException(); }
        public int get_LastPoint(int Series) { throw new NotSupportedException(); }
        public void set_LastPoint(int Series, int p1) { throw new NotSupportedException(); }
        public double get_x(int Series, int Point) { throw new NotSupportedException(); }
        public void set_x(int Series, int Point, double p2) { throw new NotSupportedException(); }
        public bool Load(string FileName) { throw new NotSupportedException(); }
        public bool ShiftPoints(int Series, int NumPoints, int Dest, int Src) { throw new NotSupportedException(); }
        public bool Sort() { throw new NotSupportedException(); }
        public bool Save(string FileName) { throw new NotSupportedException(); }
        public double get__Y(int Series, int Point) { throw new NotSupportedException(); }
        public void set__Y(int Series, int Point, double p2) { throw new NotSupportedException(); }
        public bool CheckNewPoints(int Series, int NewPoints, ref bool IsOutsideXMin, ref bool IsOutsideXMax, ref bool IsOutsideYMin, ref bool IsOutsideYMax) { throw new NotSupportedException(); }
        public bool DrawNewPoints(int Series, int NewPoints) { throw new NotSupportedException(); }
        public short get_SeriesDisplay(int Series) { throw new NotSupportedException(); }
        public void set_SeriesDisplay(int Series, short p1) { throw new NotSupportedException(); }
        public bool CopyXVectorIn(int Series, object vArray) { throw new NotSupportedException(); }
        public bool CopyYVectorIn(int Series, object vArray) { throw new NotSupportedException(); }
        public bool CopyYArrayIn(object vArray) { throw new NotSupportedException(); }
        public bool CopyXVectorOut(int Series, ref object vArray) { throw new NotSupportedException(); }
        public bool CopyYVectorOut(int Series, ref object vArray) { throw new NotSupportedException(); }
        public bool CopyYArrayOut(ref object vArray) { throw new NotSupportedException(); }
        public int UpdateDataValue(double OldValue, double NewValue) { throw new NotSupportedException(); }
        public Chart2DCheckNewPointsResult CheckNewPointsObject(int Series, int NewPoints) { throw new NotSupportedException(); }
        public bool LoadURL(string URLName) { throw new NotSupportedException(); }
    }

    /// <summary>Answers for any index from 1 on, making the label on first use.</summary>
    internal class LabelItems : ILabelCollection
    {
        private readonly Control owner;
        private readonly Dictionary<int, LabelItem> labels = new Dictionary<int, LabelItem>();

        public LabelItems(Control owner) { this.owner = owner; }

        public Label this[object Index]
        {
            get
            {
                int n = Convert.ToInt32(Index);
                if (n < 1) throw new ArgumentOutOfRangeException("Index");
                LabelItem label;
                if (!labels.TryGetValue(n, out label)) labels[n] = label = new LabelItem(owner);
                return label;
            }
        }

        public void Remove(object Index) { throw new NotSupportedException(); }
        public Label Add(string Text, object Before) { throw new NotSupportedException(); }
        public void RemoveAll() { throw new NotSupportedException(); }
    }

    internal class LabelItem : Label
    {
        private readonly Control owner;
        private string text = "";

        public LabelItem(Control owner) { this.owner = owner; }

        public string Text
        {
            get { return text; }
            set { text = value; owner.Invalidate(); }
        }
    }
}
