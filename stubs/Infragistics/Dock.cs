// Stand-in for the docking manager: each tab group of panes becomes a TabControl in the host control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Excel, HotTrackOutlook }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum ChildPaneStyle { Default, TabGroup }
    public enum DockAreaLayoutStyle { Default, FillContainer }
    public enum DockedLocation { DockedTop, DockedLeft, DockedRight, DockedBottom }
    public enum Location { Top, Bottom }

    public class UltraDockManager : Component, ISupportInitialize
    {
        internal readonly List<Control> Owned = new List<Control>();

        public UltraDockManager()
        {
        }

        public UltraDockManager(IContainer container)
        {
            container.Add(this);
        }

        public Control HostControl { get; set; }
        public PaneCollection<DockableControlPane> ControlPanes { get; } = new PaneCollection<DockableControlPane>();
        public PaneCollection<DockAreaPane> DockAreas { get; } = new PaneCollection<DockAreaPane>();
        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        /// <summary>
        /// ShowCloseButton is only stored in this stub, while Infragistics uses it to show or hide
        /// a close button on the pane captions.
        /// </summary>
        public bool ShowCloseButton { get; set; }

        IEnumerable<DockableControlPane> AllPanes => ControlPanes.Concat(DockAreas.SelectMany(a => a.Panes.OfType<DockableControlPane>())).Distinct();

        public DockableControlPane PaneFromKey(string key) => AllPanes.FirstOrDefault(p => p.Key == key);
        public DockableControlPane PaneFromControl(Control control) => AllPanes.FirstOrDefault(p => p.Control == control);

        void ISupportInitialize.BeginInit()
        {
        }

        // A tab group of two or more panes becomes a TabControl filling the host; other panes fill their window.
        void ISupportInitialize.EndInit()
        {
            // DockedLocation is not applied here: every area fills the host or its own window,
            // whereas Infragistics docks each area against the edge of the host that it names.
            foreach (var area in DockAreas)
            {
                var panes = area.Panes.OfType<DockableControlPane>().Where(p => p.Control != null).ToList();
                if (area.ChildPaneStyle == ChildPaneStyle.TabGroup && panes.Count > 1 && HostControl != null)
                {
                    var tabs = new TabControl { Dock = DockStyle.Fill };
                    // Only a bottom TabLocation changes the tabs here, and TabStyle is never
                    // applied, unlike Infragistics, which draws the tab group in the chosen style.
                    if (DefaultGroupSettings.TabLocation == Location.Bottom)
                        tabs.Alignment = TabAlignment.Bottom;
                    foreach (var pane in panes)
                    {
                        pane.Page = new TabPage(pane.Text ?? pane.Key ?? "");
                        pane.Control.Dock = DockStyle.Fill;
                        pane.Control.Visible = true;
                        pane.Page.Controls.Add(pane.Control);
                        tabs.TabPages.Add(pane.Page);
                    }
                    tabs.SelectedIndex = 0;
                    HostControl.Controls.Add(tabs);
                    HostControl.Controls.SetChildIndex(tabs, 0);
                }
                else
                {
                    foreach (var pane in panes.Where(p => p.Control.Parent is DockableWindow))
                    {
                        pane.Control.Parent.Dock = DockStyle.Fill;
                        pane.Control.Dock = DockStyle.Fill;
                    }
                }
            }
            foreach (var w in Owned.OfType<DockableWindow>().Where(w => w.Controls.Count == 0))
                w.Visible = false;
            foreach (var a in Owned.OfType<WindowDockingArea>().Where(a => a.Controls.Cast<Control>().All(c => c is DockableWindow && c.Controls.Count == 0)))
                a.Visible = false;
        }
    }

    public class PaneCollection<T> : IEnumerable<T>
    {
        readonly List<T> list = new List<T>();

        public int Count => list.Count;
        public T this[int index] => list[index];

        public void AddRange(T[] items)
        {
            list.AddRange(items);
        }

        public IEnumerator<T> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class DockablePaneBase
    {
        internal TabPage Page;

        public string Key { get; set; }
        public string Text { get; set; }
        public Size Size { get; set; }
        public PaneSettings Settings { get; } = new PaneSettings();

        // A pane shown as a tab is selected while its tab is the group's selected one.
        public bool IsSelectedTab => Page != null && ((TabControl)Page.Parent).SelectedTab == Page;

        public void Activate()
        {
            if (Page != null)
                ((TabControl)Page.Parent).SelectedTab = Page;
        }
    }

    public class DockableControlPane : DockablePaneBase
    {
        /// <summary>
        /// All five arguments are ignored in this stub; Infragistics keeps the pane's id and its
        /// docked and floating parents and indexes to place the pane in its layout.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
        {
        }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id)
        {
            DockedLocation = location;
        }

        public DockedLocation DockedLocation { get; }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public PaneCollection<DockablePaneBase> Panes { get; } = new PaneCollection<DockablePaneBase>();
        public Size UnfilledSize { get; set; }
        public Guid DockedBefore { get; set; }
    }

    // The designer's docking windows: a plain container that registers with its manager.
    public class DockControlBase : Control
    {
        UltraDockManager owner;

        public UltraDockManager Owner
        {
            get { return owner; }
            set { owner = value; value?.Owned.Add(this); }
        }
    }

    public class WindowDockingArea : DockControlBase
    {
    }

    public class DockableWindow : DockControlBase
    {
    }

    public class UnpinnedTabArea : DockControlBase
    {
    }

    public class AutoHideControl : DockControlBase
    {
    }
}
