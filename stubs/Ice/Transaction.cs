// Stand-in for the host's data transaction: views over the adapter's tables, the record commands and the view events.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Epicor.Utilities;
using Ice.Common;
using Ice.Lib.Searches;

namespace Ice.Lib.Framework
{
    public enum TransactionEvent
    {
        GetNewEvent,
        ClosingForm
    }

    public class EpiNotifyArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType)
        {
            Row = row;
            NotifyType = notifyType;
        }

        internal int Row { get; }
        internal EpiTransaction.NotifyType NotifyType { get; }
    }

    public class EpiRowChangingArgs
    {
    }

    public class EpiRowChangedArgs
    {
    }

    public class EpiViewChangingArgs
    {
    }

    public delegate void EpiViewChangingHandler(EpiViewChangingArgs args);

    // Thrown by the plug-in to refuse a change or a move.
    public class UIException : Exception
    {
        public UIException() : base("The action was cancelled.")
        {
        }
    }

    public abstract class EpiTransaction
    {
        public enum NotifyType
        {
            Initialize,
            Add
        }

        private readonly List<EpiDataView> views = new List<EpiDataView>();
        private readonly Stack<string> status = new Stack<string>();
        private EpiDataView lastView;
        private int handlers; // view event handlers running
        private int writes;   // SetValue/RestoreValue running: the views are refreshed when the outermost ends

        protected EpiTransaction(object sender)
        {
            Session = (sender as EpiBaseLaunch)?.Session;
            TransactionLoad();
        }

        public event EpiViewChangingHandler EpiViewChanging;

        public Ice.Core.Session Session { get; }
        public EpiAdapter PrimaryAdapter { get; set; }
        public EpiDataView MainDataView { get; set; }
        public string KeyFieldName { get; set; }
        public bool ViewChangeAsRowChange { get; set; }
        public DialogResult SearchResult { get; set; }
        public Infragistics.Win.UltraWinStatusBar.UltraStatusPanel StatusPanel { get; set; }

        // The view the user last worked in.
        public EpiDataView LastView
        {
            get { return lastView ?? MainDataView; }
        }

        internal TransactionEvent CurrentEvent { get; private set; }

        internal IEnumerable<EpiDataView> Views
        {
            get { return views; }
        }

        internal bool HandlerRunning
        {
            get { return handlers > 0; }
        }

        private IEnumerable<DataTable> Tables
        {
            get { return views.Select(v => v.dataView.Table).Distinct(); }
        }

        public abstract void TransactionLoad();
        protected abstract bool adapterGetNew();
        protected abstract bool adapterUpdate();
        protected abstract void adapterInvokeSearch(SearchOptions o);
        protected abstract void adapterGetRows(SearchOptions o, ref bool morePages);
        protected abstract bool adapterGetByID(string s);
        protected abstract bool adapterDelete(DataRow dr);
        protected abstract void adapterClearDataSets();

        public virtual void Dispose(bool disposing)
        {
            if (disposing)
                foreach (DataTable t in Tables)
                    t.ColumnChanged -= TableColumnChanged;
        }

        public void SetCurrentEvent(TransactionEvent e)
        {
            CurrentEvent = e;
        }

        // True when nothing changed; otherwise the adapter's update, a fault shows its message and gives false.
        public bool Update()
        {
            if (!Tables.Any(t => t.Rows.Cast<DataRow>().Any(r => r.RowState != DataRowState.Unchanged)))
                return true;
            try
            {
                return adapterUpdate();
            }
            catch (Exception e) when (e is BusinessObjectException || e is UIException)
            {
                EpiMessageBox.Show(e.Message);
                return false;
            }
        }

        public bool GetNew()
        {
            return adapterGetNew();
        }

        public bool Delete()
        {
            EpiDataView v = LastView;
            return v != null && v.HasRow && adapterDelete(v.CurrentRow);
        }

        // Rejects the pending changes of the last view's current row, and removes the main row if never saved.
        public void Undo()
        {
            List<DataRow> rows = new List<DataRow>();
            if (LastView != null && LastView.HasRow)
                rows.Add(LastView.CurrentRow);
            if (isNewRow(MainDataView) && !rows.Contains(MainDataView.CurrentRow))
                rows.Add(MainDataView.CurrentRow);
            foreach (DataRow r in rows)
                r.RejectChanges();
            NotifyAll();
        }

        public void Refresh()
        {
            if (MainDataView != null && MainDataView.HasRow)
                GetByID(Convert.ToString(MainDataView.CurrentRow[KeyFieldName]));
        }

        public bool GetByID(string key)
        {
            bool found = adapterGetByID(key);
            if (found)
                MainDataView.Notify(new EpiNotifyArgs(this, 0, NotifyType.Initialize));
            NotifyAll();
            return found;
        }

        public void InvokeSearch(SearchOptions o)
        {
            SearchResult = DialogResult.OK;
            adapterInvokeSearch(o);
            NotifyAll();
        }

        public void ClearDataSets()
        {
            adapterClearDataSets();
            NotifyAll();
        }

        // Empty text or a new main row: nothing to do. Else that key is loaded, or a new record is started for it.
        public virtual bool ValidateKeyField(EpiTextBox tb)
        {
            string key = tb.Text;
            if (string.IsNullOrEmpty(key) || isNewRow(MainDataView))
                return true;
            if (MainDataView.HasRow && Convert.ToString(MainDataView.CurrentRow[KeyFieldName]).KeyEquals(key))
                return true;
            return GetByID(key) || GetNew();
        }

        public bool isNewRow(EpiDataView view)
        {
            return view != null && view.HasRow && view.dataView.Table.Columns.Contains("RowMod")
                && Convert.ToString(view.CurrentRow["RowMod"]) == "A";
        }

        public void PushStatusText(string text, bool show)
        {
            status.Push(text);
            ShowStatus();
        }

        public void PopStatus()
        {
            if (status.Count > 0)
                status.Pop();
            ShowStatus();
        }

        public void NotifyAll()
        {
            foreach (EpiDataView v in views.ToList())
                v.Notify(new EpiNotifyArgs(this, v.Row, NotifyType.Initialize));
        }

        protected void loadEpiDataView(EpiDataView view, string name, DataTable table, bool updatable)
        {
            // Subscribed here, so the host's handler runs before the plug-in's.
            if (!Tables.Contains(table))
                table.ColumnChanged += TableColumnChanged;
            view.Load(this, name, table);
            views.Add(view);
        }

        internal EpiDataView FindView(string viewName)
        {
            return views.FirstOrDefault(v => v.ViewName.KeyEquals(viewName));
        }

        // The user turns to another view; false when an EpiViewChanging handler refused.
        internal bool SetLastView(EpiDataView view)
        {
            if (view == LastView)
                return true;
            if (!HandlerRunning && EpiViewChanging != null && !RaiseViewEvent(() => EpiViewChanging(new EpiViewChangingArgs())))
                return false;
            lastView = view;
            return true;
        }

        // Runs view event handlers; false when one refused with UIException.
        internal bool RaiseViewEvent(Action raise)
        {
            handlers++;
            try
            {
                raise();
                return true;
            }
            catch (UIException)
            {
                return false;
            }
            finally
            {
                handlers--;
            }
        }

        internal void BeginWrite()
        {
            writes++;
        }

        internal void EndWrite(DataTable table)
        {
            if (--writes == 0)
                RefreshTable(table);
        }

        // Shows anew the changed view, its children and every rule target (a delegate rule may read any view).
        internal void Refresh(EpiDataView changed)
        {
            changed.ApplyChildFilters();
            HashSet<EpiDataView> show = new HashSet<EpiDataView>();
            changed.AddWithChildren(show);
            foreach (EpiDataView v in views)
                foreach (var rule in v.Rules)
                    foreach (var action in rule.Actions)
                    {
                        EpiDataView target = FindView(action.View);
                        if (target != null)
                            show.Add(target);
                    }
            foreach (EpiDataView v in views.ToList())
                if (show.Contains(v))
                    v.RaiseRefreshed();
        }

        private void RefreshTable(DataTable table)
        {
            foreach (EpiDataView v in views.Where(v => v.dataView.Table == table).ToList())
                Refresh(v);
        }

        // An edit of an unchanged row marks it "U"; the views over the table are shown anew.
        private void TableColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            DataRow r = e.Row;
            if (e.Column.ColumnName != "RowMod" && r.Table.Columns.Contains("RowMod")
                && (r.RowState == DataRowState.Unchanged || r.RowState == DataRowState.Modified)
                && string.IsNullOrEmpty(Convert.ToString(r["RowMod"])))
                r["RowMod"] = "U";
            if (writes == 0 && r.RowState != DataRowState.Detached)
                RefreshTable(r.Table);
        }

        private void ShowStatus()
        {
            if (StatusPanel != null)
                StatusPanel.Text = status.Count > 0 ? status.Peek() : "";
        }
    }

    public abstract class EpiMultiViewTransaction : EpiTransaction
    {
        protected EpiMultiViewTransaction(object sender) : base(sender)
        {
        }
    }
}
