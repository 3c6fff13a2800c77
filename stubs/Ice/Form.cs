// Stand-in for the host's base form: keeps the transaction, routes the toolbar's tools, binds the controls on load.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public class Win2WebArgs
    {
    }

    public class EpiBaseForm : Form
    {
        public EpiBaseForm()
        {
        }

        public EpiBaseForm(EpiTransaction trans)
        {
            Transaction = trans;
        }

        internal EpiTransaction Transaction { get; }
        internal ChangeLogHelper ChangeLog { get; set; }
        public string SearchName { get; set; }
        public string EpiGuid { get; set; }

        // Adds Refresh and Clear to the Edit menu and, to the New menu, one tool per view made with a New key.
        public void SetupToolbarImages(UltraToolbarsManager manager)
        {
            manager.ToolClick += (s, e) => ClickTool(e.Tool.Key);
            AddTool(manager, "EditMenu", "RefreshTool", "Refresh");
            AddTool(manager, "EditMenu", "ClearTool", "Clear");
            if (Transaction != null)
                foreach (EpiDataView view in Transaction.Views)
                    if (view.NewKey != null)
                        AddTool(manager, "NewMenuTool", "EpiAddNew" + view.NewKey, Regex.Replace(view.NewKey, "(?<=[a-z])(?=[A-Z])", " "));
        }

        private static void AddTool(UltraToolbarsManager manager, string menu, string key, string caption)
        {
            ButtonTool tool = new ButtonTool(key);
            tool.SharedProps.Caption = caption;
            manager.Tools.Add(tool);
            ((PopupMenuTool)manager.Tools[menu]).Tools.Add(new ButtonTool(key));
        }

        // The edit pending in the focused bound control is taken before the tool runs.
        internal void ClickTool(string key)
        {
            FocusedBound(this)?.Commit();
            if (key.StartsWith("EpiAddNew"))
                OnClickNew(key.Substring("EpiAddNew".Length));
            switch (key)
            {
                case "NewTool": OnClickNew(""); break;
                case "SaveTool": OnClickSave(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions(SearchMode.ShowDialog)); break;
                case "RefreshTool": OnClickRefresh(); break;
                case "ClearTool": OnClickClear(); break;
                case "ExitTool": Close(); break;
            }
        }

        protected virtual void OnClickNew(string newButtonText) { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickSearch(SearchOptions options) { }
        protected virtual void OnClickRefresh() { }
        protected virtual void OnClickClear() { }
        protected virtual void SetDisplay() { }
        protected virtual void OnFormLoad() { }

        protected override void OnLoad(EventArgs e)
        {
            if (Transaction != null)
                Bind(this);
            base.OnLoad(e);
            OnFormLoad();
            SetDisplay();
        }

        private static IEpiBound FocusedBound(Control parent)
        {
            foreach (Control c in parent.Controls)
                if (c.ContainsFocus)
                    return c as IEpiBound ?? FocusedBound(c);
            return null;
        }

        // A control a tool strip hosts may sit in its overflow until laid out: it is bound through the strip's items.
        private void Bind(Control parent)
        {
            IEnumerable<Control> children = parent.Controls.Cast<Control>();
            if (parent is ToolStrip strip)
                children = children.Union(strip.Items.OfType<ToolStripControlHost>().Select(h => h.Control));
            foreach (Control c in children.ToList())
            {
                (c as IEpiBound)?.Bind(Transaction);
                Bind(c);
            }
        }
    }
}

namespace Ice.Lib
{
    // The host's image lists; the stand-in has no images, so every name is unknown (-1).
    public static class EpiUIImages
    {
        public static ImageList SmallEnabledImages { get; } = new ImageList();

        public static int IndexOf(string name) => SmallEnabledImages.Images.IndexOfKey(name);
    }
}
