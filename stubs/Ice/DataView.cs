// Stand-in for the host's data view: a current row over a DataView, parent filtering, row events and row rules.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using Ice.Common;
using Ice.Lib.ExtendedProps;

namespace Ice.Lib.Framework
{
    public delegate void EpiRowChangingHandler(EpiRowChangingArgs args);
    public delegate void EpiRowChangedHandler(EpiRowChangedArgs args);

    public class EpiDataView
    {
        private readonly List<RowRule> rules = new List<RowRule>();
        private readonly List<EpiDataView> children = new List<EpiDataView>();
        private EpiDataView parent;
        private string parentColumn, childColumn, filter;
        private bool filtering;

        public EpiDataView()
        {
            Row = -1;
        }

        // A view with an entry in the form's New menu: the tool "EpiAddNew" + newKey.
        public EpiDataView(bool addNew, string newKey, string newText) : this()
        {
            if (addNew)
            {
                NewKey = newKey;
                NewText = newText;
            }
        }

        public string ViewName { get; internal set; }
        public DataView dataView { get; private set; }
        public int Row { get; private set; }

        public bool HasRow
        {
            get { return dataView != null && Row >= 0 && Row < dataView.Count; }
        }

        public event EpiRowChangingHandler EpiRowChanging;
        public event EpiRowChangedHandler EpiRowChanged;

        // Bound controls show the view anew (rules already apply to the new state).
        internal event Action Refreshed;

        internal string NewKey { get; }
        internal string NewText { get; }
        internal EpiTransaction Transaction { get; private set; }

        internal IEnumerable<RowRule> Rules
        {
            get { return rules; }
        }

        internal DataRow CurrentRow
        {
            get { return HasRow ? dataView[Row].Row : null; }
        }

        public void AddRowRule(RowRule rule)
        {
            rules.Add(rule);
        }

        // The child shows only the rows whose childCol equals the parent's current parentCol.
        public void SetParentView(EpiDataView parentView, string parentCol, string childCol)
        {
            parent = parentView;
            parentColumn = parentCol;
            childColumn = childCol;
            parentView.children.Add(this);
            ApplyFilter();
        }

        public void Notify(EpiNotifyArgs args)
        {
            // A new row is already there: leaving the old one cannot be refused.
            Move(args.Row, args.NotifyType != EpiTransaction.NotifyType.Add, true);
        }

        // The user moves the current row; false when an EpiRowChanging handler refused.
        internal bool MoveTo(int row)
        {
            return Move(row, true, false);
        }

        // The rules of every view of the transaction that target this column and hold on their owner's current row.
        internal bool IsReadOnly(string column)
        {
            if (Transaction == null)
                return false;
            foreach (EpiDataView owner in Transaction.Views)
                foreach (RowRule rule in owner.rules)
                    if (rule.Targets(ViewName, column) && rule.IsTrue(owner))
                        return true;
            return false;
        }

        // Writes to the current row; a refused write puts the old value back and gives false.
        internal bool SetValue(string column, object value)
        {
            if (!HasRow || !dataView.Table.Columns.Contains(column))
                return false;
            DataRow row = CurrentRow;
            if (value == null || (value as string == "" && dataView.Table.Columns[column].DataType != typeof(string)))
                value = DBNull.Value;
            object old = row[column];
            if (Equals(old, value) || (!(old is DBNull) && !(value is DBNull)
                && Convert.ToString(old, CultureInfo.InvariantCulture) == Convert.ToString(value, CultureInfo.InvariantCulture)))
                return true;
            Transaction.BeginWrite();
            try
            {
                row[column] = value;
                return true;
            }
            catch (Exception e) when (e is UIException || e is BusinessObjectException || e is ArgumentException)
            {
                RestoreValue(row, column, old);
                return false;
            }
            finally
            {
                Transaction.EndWrite(row.Table);
            }
        }

        internal void RestoreValue(DataRow row, string column, object old)
        {
            Transaction.BeginWrite();
            try
            {
                if (!Equals(row[column], old))
                    row[column] = old;
            }
            catch (Exception e) when (e is UIException || e is BusinessObjectException)
            {
            }
            finally
            {
                Transaction.EndWrite(row.Table);
            }
        }

        internal void Load(EpiTransaction trans, string name, DataTable table)
        {
            Transaction = trans;
            ViewName = name;
            dataView = new DataView(table);
            dataView.ListChanged += ListChanged;
            if (parent != null)
                ApplyFilter();
        }

        internal void RaiseRefreshed()
        {
            Refreshed?.Invoke();
        }

        // Re-filters the children (and theirs) after this view's current key may have changed.
        internal void ApplyChildFilters()
        {
            foreach (EpiDataView child in children)
                child.ApplyFilter();
        }

        internal void AddWithChildren(ICollection<EpiDataView> set)
        {
            if (set.Contains(this))
                return;
            set.Add(this);
            foreach (EpiDataView child in children)
                child.AddWithChildren(set);
        }

        private bool Move(int row, bool changing, bool refreshAlways)
        {
            row = Clamp(row);
            if (row == Row)
            {
                if (refreshAlways)
                    Refresh();
                return true;
            }
            // Events of a move made while a view event handler runs are not raised.
            bool quiet = Transaction == null || Transaction.HandlerRunning;
            if (changing && HasRow && !quiet && EpiRowChanging != null
                && !Transaction.RaiseViewEvent(() => EpiRowChanging(new EpiRowChangingArgs())))
            {
                Refresh();
                return false;
            }
            Row = Clamp(row);
            ApplyChildFilters();
            if (!quiet && EpiRowChanged != null)
                Transaction.RaiseViewEvent(() => EpiRowChanged(new EpiRowChangedArgs()));
            Refresh();
            return true;
        }

        private int Clamp(int row)
        {
            return dataView == null ? -1 : Math.Max(-1, Math.Min(row, dataView.Count - 1));
        }

        private void Refresh()
        {
            if (Transaction != null)
                Transaction.Refresh(this);
            else
                RaiseRefreshed();
        }

        private void ApplyFilter()
        {
            if (dataView == null)
                return;
            string f = "false";
            if (parent.HasRow)
            {
                object key = parent.CurrentRow[parentColumn];
                f = key is DBNull ? "[" + childColumn + "] IS NULL"
                    : "[" + childColumn + "] = '" + Convert.ToString(key, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
            }
            if (f != filter)
            {
                filter = f;
                filtering = true;
                try
                {
                    dataView.RowFilter = f;
                }
                finally
                {
                    filtering = false;
                }
                Row = dataView.Count > 0 ? 0 : -1;
            }
            ApplyChildFilters();
        }

        // Rows added, removed or reloaded: the current row stays in range and the view is shown anew.
        private void ListChanged(object sender, ListChangedEventArgs e)
        {
            if (filtering || e.ListChangedType == ListChangedType.ItemChanged || e.ListChangedType > ListChangedType.ItemChanged)
                return;
            Row = Clamp(Row);
            Refresh();
        }
    }
}
