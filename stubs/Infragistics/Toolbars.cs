// Stand-in for the toolbars manager: builds a MenuStrip and ToolStrips in the form from its toolbars and tools.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// A MenuStrip is built for the toolbar keyed MainMenu and a ToolStrip for each other toolbar,
    /// all joined into the top dock area after EndInit. Unlike the library, toolbars never float or
    /// dock left, right or at the bottom. Tool images, shortcuts and display styles are only
    /// stored, so tools show as text and are reached by clicking.
    /// </summary>
    public enum DockedPosition { Left, Right, Top, Bottom }
    public enum DropDownArrowStyle { Default, Standard, Segmented }
    public enum StateButtonMenuDisplayStyle { Default, DisplayCheckmark }
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();
        readonly Dictionary<UltraToolbar, ToolStrip> strips = new Dictionary<UltraToolbar, ToolStrip>();
        readonly Dictionary<string, ToolStripControlHost> hosts = new Dictionary<string, ToolStripControlHost>();
        readonly HashSet<SharedProps> shown = new HashSet<SharedProps>();
        ToolStripPanel panel;
        bool built;

        public UltraToolbarsManager(IContainer container)
        {
            container?.Add(this);
            Toolbars = new ToolbarsCollection(this);
            Tools = new ToolsCollection(() => this);
        }

        public ToolbarsCollection Toolbars { get; }
        public ToolsCollection Tools { get; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int DesignerFlags { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public event ToolClickEventHandler ToolClick;

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            built = true;
            Build();
        }

        // Tools or toolbars added after EndInit show at once.
        internal void Changed()
        {
            if (built)
                Build();
        }

        // The "MainMenu" toolbar becomes the menu bar, every other one a ToolStrip, in the top dock area.
        void Build()
        {
            if (DockWithinContainer == null)
                return;
            if (panel == null)
            {
                panel = DockAreas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top);
                if (panel == null)
                {
                    panel = new UltraToolbarsDockArea { DockedPosition = DockedPosition.Top };
                    DockWithinContainer.Controls.Add(panel);
                }
            }
            foreach (var sp in shown)
                sp.Items.Clear();
            shown.Clear();
            panel.SuspendLayout();
            foreach (var tb in Toolbars.OrderBy(t => t.DockedRow).ThenBy(t => t.DockedColumn))
            {
                ToolStrip strip;
                bool menu = tb.Key == "MainMenu";
                if (!strips.TryGetValue(tb, out strip))
                {
                    strip = menu ? new MenuStrip() : new ToolStrip();
                    strips[tb] = strip;
                    panel.Join(strip, tb.DockedRow);
                    if (menu && DockWithinContainer is Form form)
                        form.MainMenuStrip = (MenuStrip)strip;
                }
                strip.Text = tb.Text;
                strip.Name = tb.Key;
                strip.Items.Clear();
                foreach (var t in tb.Tools)
                    strip.Items.AddRange(MakeItems(t, !menu).ToArray());
            }
            panel.ResumeLayout();
            // The area is as high as its rows of toolbars (the panel's own sizing is not relied on).
            panel.AutoSize = false;
            panel.Height = Toolbars.GroupBy(t => t.DockedRow).Sum(row => row.Max(t => strips[t].Height));
        }

        IEnumerable<ToolStripItem> MakeItems(ToolBase tool, bool onToolbar)
        {
            var root = Tools[tool.Key] ?? tool;
            if (tool.InstanceProps.IsFirstInGroup)
                yield return new ToolStripSeparator();
            ToolStripItem item;
            if (root is ControlContainerTool cc)
            {
                ToolStripControlHost host;
                if (!hosts.TryGetValue(cc.Key, out host))
                {
                    var control = DockWithinContainer.Controls.Find(cc.ControlName ?? "", true).FirstOrDefault();
                    if (control == null)
                        yield break;
                    control.Visible = true;
                    host = new ControlHost(control);
                    hosts[cc.Key] = host;
                }
                item = host;
            }
            else if (root is PopupMenuTool popup)
            {
                var drop = onToolbar ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripMenuItem();
                foreach (var t in popup.Tools)
                    drop.DropDownItems.AddRange(MakeItems(t, false).ToArray());
                item = drop;
            }
            else
            {
                item = onToolbar ? (ToolStripItem)new ToolStripButton() : new ToolStripMenuItem();
                item.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
            }
            item.Name = tool.Key;
            var props = tool.SharedProps;
            props.Items.Add(item);
            props.Show(item);
            shown.Add(props);
            yield return item;
        }
    }

    // Keeps the hosted control at the size the designer gave it.
    class ControlHost : ToolStripControlHost
    {
        readonly Size size;

        public ControlHost(Control control) : base(control)
        {
            size = control.Size;
        }

        public override Size GetPreferredSize(Size constrainingSize) => size;
    }

    public class ToolbarsCollection : IEnumerable<UltraToolbar>
    {
        readonly UltraToolbarsManager manager;
        readonly List<UltraToolbar> list = new List<UltraToolbar>();

        internal ToolbarsCollection(UltraToolbarsManager manager)
        {
            this.manager = manager;
        }

        public UltraToolbar this[string key] => list.FirstOrDefault(t => t.Key == key);

        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (var tb in toolbars)
            {
                tb.Manager = manager;
                foreach (var t in tb.Tools)
                    t.Attach(manager);
                list.Add(tb);
            }
            manager.Changed();
        }

        public IEnumerator<UltraToolbar> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class ToolsCollection : IEnumerable<ToolBase>
    {
        readonly Func<UltraToolbarsManager> manager;
        readonly List<ToolBase> list = new List<ToolBase>();

        internal ToolsCollection(Func<UltraToolbarsManager> manager)
        {
            this.manager = manager;
        }

        public int Count => list.Count;
        public ToolBase this[string key] => list.FirstOrDefault(t => t.Key == key);

        public void Add(ToolBase tool)
        {
            AddRange(new[] { tool });
        }

        public void AddRange(ToolBase[] tools)
        {
            list.AddRange(tools);
            var m = manager();
            if (m == null)
                return;
            foreach (var t in tools)
                t.Attach(m);
            m.Changed();
        }

        public IEnumerator<ToolBase> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class UltraToolbar
    {
        internal UltraToolbarsManager Manager;

        public UltraToolbar(string key)
        {
            Key = key;
            Tools = new ToolsCollection(() => Manager);
        }

        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection Tools { get; }
        public ToolsCollection NonInheritedTools => Tools;
    }

    // Caption, Enabled and Visible show at once on every item made for the tool's key.
    public class SharedProps
    {
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();
        readonly string key;
        string caption;
        bool enabled = true;
        bool visible = true;

        internal SharedProps(string key)
        {
            this.key = key;
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Update(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Update(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Update(); }
        }

        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }

        void Update()
        {
            foreach (var item in Items)
                Show(item);
        }

        internal void Show(ToolStripItem item)
        {
            if (!(item is ToolStripControlHost))
                item.Text = string.IsNullOrEmpty(caption) ? Regex.Replace(Regex.Replace(key, "Tool$", ""), "(?<=[a-z])(?=[A-Z])", " ") : caption;
            item.Enabled = enabled;
            item.Visible = visible;
        }
    }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        internal UltraToolbarsManager Manager;
        readonly SharedProps own;

        protected ToolBase(string key)
        {
            Key = key;
            own = new SharedProps(key);
        }

        public string Key { get; }
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }

        // Every tool of a key uses the properties of the manager's own tool of that key.
        public SharedProps SharedProps
        {
            get
            {
                var root = Manager?.Tools[Key];
                return root != null && root != this ? root.SharedProps : own;
            }
        }

        public SharedProps SharedPropsInternal => SharedProps;

        internal virtual void Attach(UltraToolbarsManager manager)
        {
            Manager = manager;
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }

    /// <summary>
    /// This acts as a plain button. optionSetKey is ignored, and no checked state is kept or shown,
    /// where the library toggles the tool and keeps one tool checked per option set.
    /// </summary>
    public class StateButtonTool : ToolBase
    {
        public StateButtonTool(string key, string optionSetKey) : base(key)
        {
        }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key)
        {
        }

        public string ControlName { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
            Tools = new ToolsCollection(() => Manager);
        }

        public ToolsCollection Tools { get; }
        /// <summary>
        /// Only stored. A popup always shows as a standard drop-down button or menu item, whatever
        /// style is set.
        /// </summary>
        public DropDownArrowStyle DropDownArrowStyle { get; set; }

        internal override void Attach(UltraToolbarsManager manager)
        {
            base.Attach(manager);
            foreach (var t in Tools)
                t.Attach(manager);
        }
    }

    // The designer's toolbar dock areas; the top one holds the menu bar and the toolbars.
    public class UltraToolbarsDockArea : ToolStripPanel
    {
        DockedPosition position;
        UltraToolbarsManager manager;

        public DockedPosition DockedPosition
        {
            get { return position; }
            set
            {
                position = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set { manager = value; value?.DockAreas.Add(this); }
        }
    }
}
