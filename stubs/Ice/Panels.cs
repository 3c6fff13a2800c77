// Stand-in for the host's panel base classes: a plain panel and a panel that hosts its own dock manager.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;

namespace Ice.Lib.Framework
{
    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public int EpiTabIndex { get; set; }
        public UltraDockManager TabDockManager { get; set; }

        // Shown (its tab selected): the view of its first bound control becomes the transaction's last view.
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            EpiTransaction trans = (FindForm() as EpiBaseForm)?.Transaction;
            EpiDataView view = Visible && trans != null ? FirstView(this) : null;
            if (view != null)
                trans.SetLastView(view);
        }

        private static EpiDataView FirstView(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                EpiDataView view = (c as IEpiBound)?.View ?? FirstView(c);
                if (view != null)
                    return view;
            }
            return null;
        }
    }

    public class EpiDockManagerPanel : UserControl
    {
        public readonly UltraDockManager baseDockManager;

        public EpiDockManagerPanel()
        {
            baseDockManager = new UltraDockManager();
            baseDockManager.HostControl = this;
        }

        public string EpiGuid { get; set; }

        // The key of the selected pane of its tab group; the designer's set (null) is ignored.
        public string EpiSelectedSheet
        {
            get
            {
                foreach (DockAreaPane area in baseDockManager.DockAreas)
                    if (area.ChildPaneStyle == ChildPaneStyle.TabGroup)
                        foreach (DockablePaneBase pane in area.Panes)
                            if (pane is DockableControlPane p && p.IsSelectedTab)
                                return p.Key;
                return null;
            }
            set
            {
            }
        }
    }
}
