// Stand-in for the status bar control: a StatusStrip whose keyed panels show their text live.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    /// <summary>
    /// A StatusStrip stands in for the bar, and each panel is a status label. A one-second timer
    /// refreshes the Date and Time panels. A Fixed sizing mode only turns Spring off and sets no
    /// width.
    /// </summary>
    public enum PanelSizingMode { Default, Spring, Fixed }
    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        readonly Timer clock = new Timer { Interval = 1000 };

        public UltraStatusBar()
        {
            Panels = new StatusPanelsCollection(this);
            clock.Tick += (s, e) => ShowClock();
            clock.Start();
        }

        public StatusPanelsCollection Panels { get; }

        internal void ShowClock()
        {
            foreach (var p in Panels)
            {
                if (p.Style == PanelStyle.Date)
                    p.Label.Text = DateTime.Now.ToShortDateString();
                else if (p.Style == PanelStyle.Time)
                    p.Label.Text = DateTime.Now.ToShortTimeString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                clock.Dispose();
            base.Dispose(disposing);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class StatusPanelsCollection : IEnumerable<UltraStatusPanel>
    {
        readonly UltraStatusBar bar;
        readonly List<UltraStatusPanel> list = new List<UltraStatusPanel>();

        internal StatusPanelsCollection(UltraStatusBar bar)
        {
            this.bar = bar;
        }

        public UltraStatusPanel this[string key] => list.FirstOrDefault(p => p.Key == key);

        public void AddRange(UltraStatusPanel[] panels)
        {
            list.AddRange(panels);
            foreach (var p in panels)
                bar.Items.Add(p.Label);
            bar.ShowClock();
        }

        public IEnumerator<UltraStatusPanel> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    // One panel of the bar: its Text shows at once; Date and Time panels show the date and the time.
    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel { TextAlign = System.Drawing.ContentAlignment.MiddleLeft, BorderSides = ToolStripStatusLabelBorderSides.All };
        PanelSizingMode sizingMode;

        public string Key { get; set; }
        public PanelStyle Style { get; set; }

        public string Text
        {
            get { return Label.Text; }
            set { Label.Text = value; }
        }

        public PanelSizingMode SizingMode
        {
            get { return sizingMode; }
            set { sizingMode = value; Label.Spring = value == PanelSizingMode.Spring; }
        }
    }
}
