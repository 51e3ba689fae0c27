/*
 * These tests run Form1 on the desktop and read its private controls by field name through
 * reflection. They click its menu and buttons and check the event lists and the chart data that
 * result. Each file load opens modal windows: a Windows Forms timer runs inside their message
 * loops, fills in and confirms the file dialog, and closes any message box. Every test except the
 * one that goes through Main shows its own form and disposes of it at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxOlectraChart2D;
using BixEvent;
using OlectraChart2D;
using Xunit;

public class Form1Tests
{
    /// <summary>
    /// The sample is expected beside the test assembly, and each rewritten variant starts as a copy
    /// of it.
    /// </summary>
    private static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "events.xml");

    /// <summary>
    /// GetField gives null for an unknown name, so a wrong name fails with NullReferenceException.
    /// A field of another type fails the cast.
    /// </summary>
    private static T Field<T>(Form form, string name)
    {
        return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    private static string[] Items(Form1 form, string list)
    {
        // The cast requires every list item to be a string.
        return Field<ListBox>(form, list).Items.Cast<string>().ToArray();
    }

    private static Form1 Open()
    {
        Form1 form = new Form1();
        form.Show();
        return form;
    }

    /// <summary>
    /// Clicks File > File Load, types path in the file dialog and clicks Open, and closes each
    /// message box; returns the message boxes' captions in order.
    /// </summary>
    private static List<string> Load(Form1 form, string path)
    {
        // PerformClick returns only after the dialog and message boxes it opens are closed. The
        // ticks run inside those modal loops, which is why the timer has to start before the
        // click.
        List<string> captions = new List<string>();
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            // ToList takes a snapshot, so closing a form does not change the collection while it
            // is being enumerated. Single throws unless exactly one match is found.
            foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
            {
                if (open.GetType().Name == "MessageBoxForm")
                {
                    captions.Add(open.Text);
                    open.Close();
                }
                else
                {
                    Descendants(open).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    Descendants(open).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                }
            }
        };
        timer.Start();
        Field<MenuItem>(form, "menuItem2").PerformClick();
        // Disposing of the timer once the click has returned stops further ticks from touching
        // later tests' windows.
        timer.Dispose();
        return captions;
    }

    /// <summary>
    /// The walk is depth first, with each control listed before its children.
    /// </summary>
    private static IEnumerable<Control> Descendants(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x))); }

    /// <summary>
    /// Every occurrence of from is replaced. If from does not occur, the copy equals the sample.
    /// </summary>
    private static string Rewrite(string from, string to)
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, File.ReadAllText(Sample).Replace(from, to));
        return path;
    }

    /// <summary>The days (point - 1) of a series that have a mark, each mark at 0.5.</summary>
    private static int[] Marks(IChart2DData data, int series)
    {
        // If, for example, points 1, 3 and 5 hold values, the result is 0, 2 and 4.
        int[] points = Enumerable.Range(1, data.get_NumPoints(series)).Where(p => !double.IsNaN(data.get_y(series, p))).ToArray();
        Assert.All(points, p => Assert.Equal(0.5, data.get_y(series, p)));
        return points.Select(p => p - 1).ToArray();
    }

    [Fact]
    public void MainOpensTheWindowWithChartListsAndMenu()
    {
        // The flag is set only after every check passes, so the final assert also fails if no tick
        // ever ran.
        bool checkedWindow = false;
        Timer timer = new Timer { Interval = 200 };
        timer.Tick += delegate
        {
            // The timer is stopped first so the checks run only once.
            timer.Stop();
            Form1 shown = Application.OpenForms.OfType<Form1>().Single();
            try
            {
                Assert.Equal("File", shown.Menu.MenuItems[0].Text);
                Assert.Equal("File Load", shown.Menu.MenuItems[0].MenuItems[0].Text);
                Assert.True(Field<AxChart2D>(shown, "C2D").Visible);
                // Buttons are compared by their text and other controls by their name. Ordinal
                // sorting puts "<" before ">", and both before letters, so the order of Controls
                // does not matter.
                Assert.Equal(new[] { "<", ">", "EventList", "SelectList" }, Field<GroupBox>(shown, "groupBox1").Controls.Cast<Control>()
                    .Where(c => c.Visible).Select(c => c is Button ? c.Text : c.Name).OrderBy(s => s, StringComparer.Ordinal));
                checkedWindow = true;
            }
            finally
            {
                shown.Close();
            }
        };
        timer.Start();
        // Main is a private static method with no parameters. It is found by reflection and blocks
        // until the tick closes the window.
        typeof(Form1).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        Assert.True(checkedWindow);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void FileLoadListsEventsAndDrawsTheBaseline(bool complete)
    {
        using (Form1 form = Open())
        {
            // Whether or not the sample contains its Complete element, loading must show no
            // message box and give the same lists and chart.
            Assert.Empty(Load(form, complete ? Sample : Rewrite("<Complete/>", "")));

            Assert.Equal("2002/04/01", Field<System.Windows.Forms.Label>(form, "label2").Text);
            Assert.Equal(new[] { "01 Rain", "02 Wind", "03 Thunder" }, Items(form, "EventList"));
            Assert.Empty(Items(form, "SelectList"));
            AxChart2D chart = Field<AxChart2D>(form, "C2D");
            Assert.Equal(7, chart.ChartArea.Axes[1].DataMax.Value);
            Assert.Equal(new DateTime(2002, 4, 1), chart.ChartArea.Axes["X"].TimeScale.Base);
            IChart2DData data = chart.ChartGroups[1].Data;
            Assert.Equal(1, data.NumSeries);
            // One baseline series, with marks on days 0 to 5.
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, Marks(data, 1));
        }
    }

    [Fact]
    public void ButtonsMoveEventsAndChartTheirDays()
    {
        using (Form1 form = Open())
        {
            Load(form, Sample);
            ListBox events = Field<ListBox>(form, "EventList");
            ListBox selected = Field<ListBox>(form, "SelectList");
            ChartGroup group = Field<AxChart2D>(form, "C2D").ChartGroups[1];

            // Rain and Thunder are selected together, which requires the list to allow more than
            // one selection, and button2 moves both.
            events.SetSelected(0, true);
            events.SetSelected(2, true);
            Field<Button>(form, "button2").PerformClick();
            Assert.Equal(new[] { "02 Wind" }, Items(form, "EventList"));
            Assert.Equal(new[] { "01 Rain", "03 Thunder" }, Items(form, "SelectList"));
            // The baseline stays as series 1, and the moved events follow it in list order.
            Assert.Equal(3, group.Data.NumSeries);
            Assert.Equal("Rain", group.SeriesLabels[2].Text);
            Assert.Equal(new[] { 0, 2, 4 }, Marks(group.Data, 2));
            Assert.Equal("Thunder", group.SeriesLabels[3].Text);
            Assert.Equal(new[] { 2 }, Marks(group.Data, 3));

            // Index 0 of SelectList is Rain. Moving it back returns EventList to its numbered
            // order and shifts Thunder up to series 2.
            selected.SetSelected(0, true);
            Field<Button>(form, "button1").PerformClick();
            Assert.Equal(new[] { "01 Rain", "02 Wind" }, Items(form, "EventList"));
            Assert.Equal(new[] { "03 Thunder" }, Items(form, "SelectList"));
            Assert.Equal(2, group.Data.NumSeries);
            Assert.Equal("Thunder", group.SeriesLabels[2].Text);
            Assert.Equal(new[] { 2 }, Marks(group.Data, 2));
        }
    }

    [Fact]
    public void FileLoadRefusesOtherVersionsAndNonXml()
    {
        using (Form1 form = Open())
        {
            // A changed version gives one message box, with the caption shown, and loads no
            // events.
            Assert.Equal(new[] { "環境ビューワ" }, Load(form, Rewrite("<Version>1.0</Version>", "<Version>2.0</Version>")));
            Assert.Empty(Items(form, "EventList"));

            // A plain text file that is not XML is refused in the same way.
            string text = Path.GetTempFileName();
            File.WriteAllText(text, "Rain on 2002/04/01");
            Assert.Equal(new[] { "環境ビューワ" }, Load(form, text));
            Assert.Empty(Items(form, "EventList"));
        }
    }
}
