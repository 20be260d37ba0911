/*
 * Turns the applet item manager's observe objects into trend channels and plots them in a
 * scrolling chart. Register builds the channels, sorted by order and optionally filtered,
 * registers their items using the view handle that SetAppletItemManagRef stored, and starts the
 * sample timer. NotifyChanged rereads a channel's latest value and unit into the channel, while
 * each timer tick copies those values into time-stamped points, drops points older than the time
 * scope and, with auto save, appends a line to the log. OnPaint draws every channel's points
 * against one value axis shared by all channels and one time axis that ends at the current time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Trend of the observed values (device description's observe objects) over the last
    /// TimeScopeInSeconds. The item TREND_FILTER_DUMMY, when there, lists the orders of the values
    /// shown ("1;7;8"); otherwise all are shown. Values are sampled every TimeBase ms (0: 1000 ms)
    /// and, with EnableAutoSave, appended to LogFilename in SavePath as CSV lines.
    /// </summary>
    public sealed class DTGTrend : UserControl, IRegUnregister, IView
    {
        /// <summary>
        /// Name of the item whose text ReadFilter parses into the orders of the observe objects to
        /// show.
        /// </summary>
        private const string ITEM_FILTER = "TREND_FILTER_DUMMY";
        private const int DEFAULT_TIMEBASE = 1000;
        /// <summary>
        /// Colors are taken by channel index modulo the array length, so the ninth channel (index
        /// 8) is blue again.
        /// </summary>
        private static readonly Color[] ChannelColors = { Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple, Color.Teal, Color.Brown, Color.Magenta };

        /// <summary>
        /// One shown observed value: its value item and optional unit item, the handles returned
        /// when they were registered (0 when they were not), the latest value read, and the points
        /// still inside the time scope.
        /// </summary>
        private sealed class Channel
        {
            internal string ItemName;
            internal string UnitItemName;
            internal string Caption;
            internal int Handle;
            internal int UnitHandle;
            internal string Unit = string.Empty;
            /// <summary>
            /// Stays NaN until the first successful read; Sample adds no point for NaN but still
            /// writes it to the log line.
            /// </summary>
            internal double Value = double.NaN;
            internal readonly List<KeyValuePair<DateTime, double>> Points = new List<KeyValuePair<DateTime, double>>();
        }

        private readonly List<Channel> channels = new List<Channel>();
        /// <summary>
        /// The WinForms timer raises Tick on the UI thread, so Sample can change the point lists
        /// and call Invalidate without marshaling.
        /// </summary>
        private readonly Timer tmrSample = new Timer();
        private readonly ToolTip toolTip = new ToolTip();
        private IAppletItemManager objAppletItemManager;
        private IResource objParent;
        private int intViewHandle;
        private string strTimeBase = "0";
        private double dblTimeScope = 60;

        public DTGTrend()
        {
            // Double-buffered user painting avoids flicker on each sample, and ResizeRedraw
            // repaints everything because the chart's layout follows Width and Height.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            // Samples are stamped with local time, the same clock OnPaint uses as the right edge,
            // so a point's age matches its x position.
            this.tmrSample.Tick += delegate { this.Sample(DateTime.Now); };
            // YAxisIntervals keeps its default of 0, which OnPaint draws as 5 divisions.
            this.XAxisIntervals = 5;
            this.EnableAutoScroll = true;
            this.Size = new Size(400, 200);
        }

        /// <summary>
        /// The trend holds no child controls to size to: auto-sized, it keeps its own size.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            return this.Size;
        }

        #region Properties

        [Category("DTG-Trend")]
        public string ObjectNameTrend { get; set; }
        [Category("DTG-Trend")]
        public string ConfigFilename { get; set; }
        [Category("DTG-Trend")]
        public string LogFilename { get; set; }
        [Category("DTG-Trend")]
        public string SavePath { get; set; }
        [Category("DTG-Trend")]
        public bool EnableAutoSave { get; set; }
        /// <summary>True moves the time axis with the newest sample.</summary>
        [Category("DTG-Trend")]
        public bool EnableAutoScroll { get; set; }
        [Category("DTG-Trend")]
        public bool EnableZoom { get; set; }
        [Category("DTG-Trend")]
        public bool DrawGrid { get; set; }
        [Category("DTG-Trend")]
        public Color AreaColor { get; set; }
        [Category("DTG-Trend")]
        public Color ChartBackColor { get; set; }
        [Category("DTG-Trend")]
        public Color GridColor { get; set; }
        [Category("DTG-Trend")]
        public string CaptionId { get; set; }
        [Category("DTG-Trend")]
        public string ToolTipTextId { get; set; }
        [Category("DTG-Trend")]
        public int HelpContextId { get; set; }
        [Category("DTG-Trend")]
        public enmStatusType StatusType { get; set; }
        /// <summary>Number of divisions of the time axis.</summary>
        [Category("DTG-Trend")]
        public int XAxisIntervals { get; set; }
        /// <summary>Number of divisions of the value axis; 0 is 5.</summary>
        [Category("DTG-Trend")]
        public int YAxisIntervals { get; set; }

        /// <summary>Sampling interval in ms, as text; 0 or no number is 1000 ms.</summary>
        [Category("DTG-Trend")]
        public string TimeBase
        {
            get { return this.strTimeBase; }
            set
            {
                this.strTimeBase = value ?? "0";
                // Takes effect at once, even while the timer runs: "250" gives 250 ms, while "abc"
                // or null gives 1000 ms.
                this.tmrSample.Interval = this.SampleInterval;
            }
        }

        [Category("DTG-Trend")]
        public double TimeScopeInSeconds
        {
            get { return this.dblTimeScope; }
            // Zero or negative input becomes 60 s, so pruning and the x mapping in OnPaint never
            // divide by zero.
            set { this.dblTimeScope = value > 0 ? value : 60; }
        }

        private int SampleInterval
        {
            get
            {
                int ms;
                // "-5" parses but is not positive, so it also falls back to 1000 ms.
                return int.TryParse(this.strTimeBase, NumberStyles.Integer, CultureInfo.InvariantCulture, out ms) && ms > 0 ? ms : DEFAULT_TIMEBASE;
            }
        }

        #endregion

        #region Register

        public GeneralCodes Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            // Re-registering first stops the timer, releases the earlier handles and clears the
            // old channels with their history.
            this.UnRegister();
            this.objParent = Parent;
            // Without a manager the parent is kept for text lookups, but there are no channels and
            // the timer is not started.
            if (clsAppletItemManager == null)
                return GeneralCodes.OK;
            this.objAppletItemManager = clsAppletItemManager;
            // If the view itself cannot be registered, the method returns before any channel is
            // built, and the timer stays stopped.
            GeneralCodes result = clsAppletItemManager.fncRegisterView(this);
            if (result != GeneralCodes.OK)
                return result;

            List<ObserveObjects> observed;
            // A missing device description manager or a failed query leaves an empty list, so only
            // the empty axes are drawn while the timer still runs.
            if (clsAppletItemManager.DDManagInst == null || clsAppletItemManager.DDManagInst.GetObserveObjects(out observed) != GeneralCodes.OK || observed == null)
                observed = new List<ObserveObjects>();
            // The sort order fixes each channel's index, and with it its color and its place in
            // the legend.
            observed.Sort((a, b) => a.shOrder.CompareTo(b.shOrder));
            // A null filter shows every object. Text such as ";;" yields an empty list, which
            // hides them all.
            List<int> filter = this.ReadFilter();
            foreach (ObserveObjects obj in observed)
            {
                string valueName;
                // Objects without a value item name cannot be trended and are skipped.
                if (!obj.objDictObserveObjects.TryGetValue("ObjectNameValue", out valueName) || string.IsNullOrEmpty(valueName))
                    continue;
                if (filter != null && !filter.Contains(obj.shOrder))
                    continue;
                Channel channel = new Channel();
                channel.ItemName = valueName;
                // A missing unit key leaves UnitItemName null, which sends the unit lookup to the
                // object data below.
                obj.objDictObserveObjects.TryGetValue("ObjectNameUnit", out channel.UnitItemName);
                string display;
                obj.objDictObserveObjects.TryGetValue("ObjectNameDisplay", out display);
                // The caption is the display name, or the value name if there is none, resolved
                // through the parent's texts.
                channel.Caption = this.TextFromResource(string.IsNullOrEmpty(display) ? valueName : display);
                // The device's value (the shadow), read again every sample interval (given in tenths of a second).
                result |= clsAppletItemManager.fncRegisterViewAtAppletItem(channel.ItemName, true, this.intViewHandle, ref channel.Handle, 0, Math.Max(1, this.SampleInterval / 100));
                // The unit item is registered without the shadow flag and with a cycle of 0;
                // without a unit item, the unit is taken once from the object's description data.
                if (!string.IsNullOrEmpty(channel.UnitItemName))
                    clsAppletItemManager.fncRegisterViewAtAppletItem(channel.UnitItemName, false, this.intViewHandle, ref channel.UnitHandle, 0, 0);
                else if (clsAppletItemManager.DDManagInst.GetObjectDataRest(channel.ItemName, out Flags flags, out double scaling, out double cycle, out string unit, out string[] classes, out string description) == GeneralCodes.OK)
                    channel.Unit = unit;
                this.channels.Add(channel);
                // The initial read lets the first tick plot a value instead of NaN.
                this.ReadChannel(channel);
            }
            if (!string.IsNullOrEmpty(this.ToolTipTextId))
                this.toolTip.SetToolTip(this, this.TextFromResource(this.ToolTipTextId));
            // The timer starts only after all channels exist, so the first tick samples the full
            // set.
            this.tmrSample.Interval = this.SampleInterval;
            this.tmrSample.Start();
            this.Invalidate();
            return result;
        }

        public GeneralCodes UnRegister()
        {
            // Stopping first keeps a tick from sampling while the channels are being released.
            this.tmrSample.Stop();
            GeneralCodes result = GeneralCodes.OK;
            if (this.objAppletItemManager != null)
            {
                foreach (Channel channel in this.channels)
                {
                    // A handle of 0 marks an item that was never registered, so there is nothing
                    // to release.
                    if (channel.Handle != 0)
                        this.objAppletItemManager.fncUnRegisterViewAtAppletItem(this.intViewHandle, channel.Handle, false);
                    if (channel.UnitHandle != 0)
                        this.objAppletItemManager.fncUnRegisterViewAtAppletItem(this.intViewHandle, channel.UnitHandle, false);
                }
                result = this.objAppletItemManager.fncUnRegisterView(this);
            }
            // Clearing the channels also discards their points, so the trend starts empty after
            // the next Register.
            this.channels.Clear();
            this.objAppletItemManager = null;
            this.Invalidate();
            return result;
        }

        /// <summary>
        /// Returns null (show all) when the filter item is missing or its text is unreadable or
        /// empty; otherwise it returns the numbers in the ";"-separated text and skips any part
        /// that is not a number, so "1; 7;x;8" gives 1, 7, 8. It needs objAppletItemManager to be
        /// set, which Register does before the call.
        /// </summary>
        private List<int> ReadFilter()
        {
            int handle;
            string text = string.Empty;
            if (this.objAppletItemManager.GetItemHandle(ITEM_FILTER, out handle) != GeneralCodes.OK || handle == 0)
                return null;
            if (this.objAppletItemManager.fncGetAsString(handle, ref text, false) != GeneralCodes.OK || string.IsNullOrEmpty(text))
                return null;
            List<int> orders = new List<int>();
            foreach (string part in text.Split(';'))
            {
                int order;
                if (int.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out order))
                    orders.Add(order);
            }
            return orders;
        }

        /// <summary>
        /// Falls back to the id itself when there is no parent or no text for it; a null id gives
        /// an empty string.
        /// </summary>
        private string TextFromResource(string id)
        {
            if (this.objParent == null || string.IsNullOrEmpty(id))
                return id ?? string.Empty;
            string text = this.objParent.GetTextFromResource(id);
            return string.IsNullOrEmpty(text) ? id : text;
        }

        /// <summary>
        /// A failed read keeps the previous value and unit, so the trend keeps plotting the last
        /// known value.
        /// </summary>
        private void ReadChannel(Channel channel)
        {
            double value = 0;
            if (this.objAppletItemManager.GetDouble(channel.Handle, ref value, true) == GeneralCodes.OK)
                channel.Value = value;
            if (channel.UnitHandle != 0)
            {
                string unit = string.Empty;
                if (this.objAppletItemManager.fncGetAsString(channel.UnitHandle, ref unit, false) == GeneralCodes.OK)
                    channel.Unit = (unit ?? string.Empty).Trim();
                // An enumerated unit gives the code of its unit: the legend shows the code's text.
                if (this.objAppletItemManager.DDManagInst.GetEnumerationData(channel.UnitItemName, out string enumeration, out Dictionary<int, string> values) == GeneralCodes.OK && int.TryParse(channel.Unit, NumberStyles.Integer, CultureInfo.InvariantCulture, out int code) && values.ContainsKey(code))
                    channel.Unit = this.TextFromResource(values[code]);
            }
        }

        /// <summary>
        /// Adds the current value of every shown item as a sample at the given time.
        /// </summary>
        private void Sample(DateTime time)
        {
            List<string> line = new List<string>();
            // The sortable "s" pattern (yyyy-MM-ddTHH:mm:ss) makes the first field of the log line
            // independent of culture.
            line.Add(time.ToString("s", CultureInfo.InvariantCulture));
            foreach (Channel channel in this.channels)
            {
                if (!double.IsNaN(channel.Value))
                    channel.Points.Add(new KeyValuePair<DateTime, double>(time, channel.Value));
                // Pruning runs for every channel on every tick: with a scope of 60 s, a point 60.5
                // s old is removed and one exactly 60 s old is kept.
                channel.Points.RemoveAll(p => (time - p.Key).TotalSeconds > this.dblTimeScope);
                // Invariant culture keeps "." as the decimal point, so the ";" separator never
                // clashes with a decimal comma.
                line.Add(channel.Value.ToString(CultureInfo.InvariantCulture));
            }
            // Without channels no line is written, even with auto save on.
            if (this.EnableAutoSave && this.channels.Count > 0)
                this.AppendLog(string.Join(";", line.ToArray()));
            this.Invalidate();
        }

        private void AppendLog(string line)
        {
            // Defaults: the file is ObjectNameTrend plus ".csv" (or "Trend.csv"), placed in the
            // user's temp folder.
            string name = string.IsNullOrEmpty(this.LogFilename) ? (this.ObjectNameTrend ?? "Trend") + ".csv" : this.LogFilename;
            string folder = string.IsNullOrEmpty(this.SavePath) ? Path.GetTempPath() : this.SavePath;
            try
            {
                // IO and access errors are swallowed, so a locked file only loses that line and
                // the timer keeps sampling.
                File.AppendAllText(Path.Combine(folder, name), line + Environment.NewLine);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Color back = this.ChartBackColor.IsEmpty ? Color.White : this.ChartBackColor;
            Color area = this.AreaColor.IsEmpty ? SystemColors.Control : this.AreaColor;
            Color grid = this.GridColor.IsEmpty ? Color.LightGray : this.GridColor;
            g.Clear(area);
            // Margins leave 50 px on the left for value labels, 20 px on top for the caption and
            // 40 px below for time labels and the legend. At 400x200 the chart is 50,20 with a
            // size of 340x140, never smaller than 10x10.
            Rectangle chart = new Rectangle(50, 20, Math.Max(10, this.Width - 60), Math.Max(10, this.Height - 60));
            using (Brush b = new SolidBrush(back))
                g.FillRectangle(b, chart);
            g.DrawRectangle(Pens.Black, chart);
            if (!string.IsNullOrEmpty(this.CaptionId))
                g.DrawString(this.TextFromResource(this.CaptionId), this.Font, Brushes.Black, chart.Left, 2);

            // The range covers all channels' points, so every line shares one value axis.
            double min = double.MaxValue, max = double.MinValue;
            foreach (Channel channel in this.channels)
            {
                foreach (KeyValuePair<DateTime, double> p in channel.Points)
                {
                    min = Math.Min(min, p.Value);
                    max = Math.Max(max, p.Value);
                }
            }
            // With no points at all, min stays above max and the axis shows 0 to 1.
            if (min > max)
            {
                min = 0;
                max = 1;
            }
            // A flat range is widened by 0.5 on each side (all values 3 give 2.5 to 3.5), which
            // keeps the y mapping below from dividing by zero.
            if (max - min < 1e-9)
            {
                min -= 0.5;
                max += 0.5;
            }

            int yIntervals = this.YAxisIntervals > 0 ? this.YAxisIntervals : 5;
            int xIntervals = this.XAxisIntervals > 0 ? this.XAxisIntervals : 5;
            using (Pen gridPen = new Pen(grid))
            {
                for (int i = 0; i <= yIntervals; i++)
                {
                    // Integer pixel math: with a height of 140 and 5 divisions, lines fall at the
                    // bottom and every 28 px above it.
                    int y = chart.Bottom - i * chart.Height / yIntervals;
                    if (this.DrawGrid)
                        g.DrawLine(gridPen, chart.Left, y, chart.Right, y);
                    double v = min + (max - min) * i / yIntervals;
                    g.DrawString(v.ToString("G4", CultureInfo.CurrentCulture), this.Font, Brushes.Black, 2, y - 7);
                }
                for (int i = 0; i <= xIntervals; i++)
                {
                    int x = chart.Left + i * chart.Width / xIntervals;
                    if (this.DrawGrid)
                        g.DrawLine(gridPen, x, chart.Top, x, chart.Bottom);
                    // Labels count back from now: a scope of 60 s and 5 divisions give -60s, -48s,
                    // -36s, -24s, -12s and -0s.
                    double seconds = this.dblTimeScope * (xIntervals - i) / xIntervals;
                    g.DrawString("-" + seconds.ToString("0", CultureInfo.CurrentCulture) + "s", this.Font, Brushes.Black, x - 12, chart.Bottom + 2);
                }
            }

            DateTime end = DateTime.Now;
            int legendX = chart.Left;
            for (int c = 0; c < this.channels.Count; c++)
            {
                Channel channel = this.channels[c];
                Color color = ChannelColors[c % ChannelColors.Length];
                using (Pen pen = new Pen(color, 1.5f))
                {
                    List<PointF> points = new List<PointF>();
                    foreach (KeyValuePair<DateTime, double> p in channel.Points)
                    {
                        double age = (end - p.Key).TotalSeconds;
                        // A point's age places it right of the left edge: 30 s old in a 60 s scope
                        // on a 340 px chart puts it 170 px left of the right edge.
                        float x = (float)(chart.Right - age / this.dblTimeScope * chart.Width);
                        float y = (float)(chart.Bottom - (p.Value - min) / (max - min) * chart.Height);
                        // Points that grew older than the scope since the last prune are clamped
                        // to the left edge instead of being drawn outside the chart.
                        points.Add(new PointF(Math.Max(chart.Left, x), y));
                    }
                    // A line needs at least two points, so a channel with one sample shows only in
                    // the legend.
                    if (points.Count > 1)
                        g.DrawLines(pen, points.ToArray());
                }
                string legend = channel.Caption + (channel.Unit.Length > 0 ? " [" + channel.Unit + "]" : string.Empty);
                using (Brush b = new SolidBrush(color))
                    g.DrawString(legend, this.Font, b, legendX, chart.Bottom + 18);
                // Legend entries run side by side with a 15 px gap and do not wrap.
                legendX += (int)g.MeasureString(legend, this.Font).Width + 15;
            }
        }

        #endregion

        #region IRegUnregister and IView

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            return this.Register(clsAppletItemManager, Parent);
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            return this.UnRegister();
        }

        DataState IRegUnregister.ControlDataChanged()
        {
            // The trend edits no parameters, so it never reports a change, and commit and discard
            // have nothing to do.
            return DataState.Unchanged;
        }

        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            // The repaint looks up the CaptionId text again; channel captions keep the text
            // resolved when they were registered.
            this.Invalidate();
            return true;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The stored view handle is what Register passes for every item registration and what
            // UnRegister passes when releasing them.
            this.intViewHandle = lViewHandle;
            this.objAppletItemManager = clsAppletItemManager;
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            foreach (Channel channel in this.channels)
            {
                // Either handle triggers a full reread of the channel's value and unit.
                if (channel.Handle == lAppletItemHandle || channel.UnitHandle == lAppletItemHandle)
                    this.ReadChannel(channel);
            }
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer and tooltip are not in Controls, so they are disposed here.
                this.tmrSample.Dispose();
                this.toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
