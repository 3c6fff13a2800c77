// Stand-in for the host's data-bound editors: plain WinForms controls that show and write one column of a view's current row.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    // A control the form binds in OnLoad; View stays null when its binding names nothing that exists.
    internal interface IEpiBound
    {
        void Bind(EpiTransaction trans);
        EpiDataView View { get; }
        // Takes a pending edit (the focused control when a tool is clicked).
        void Commit();
    }

    // One control's link to "View.Column": shows the column on the view's Refreshed, writes the user's edits.
    internal sealed class ColumnLink
    {
        private readonly Control control;
        private readonly Action<ColumnLink> show;
        internal EpiDataView View;
        internal string Column;
        internal bool Showing;

        internal ColumnLink(Control control, Action<ColumnLink> show)
        {
            this.control = control;
            this.show = show;
        }

        // "View.Column" -> the view, or null when the view or (with a column check) the column does not exist.
        internal static EpiDataView Resolve(EpiTransaction trans, string binding, bool needColumn, out string column)
        {
            column = null;
            int dot = binding == null ? -1 : binding.IndexOf('.');
            EpiDataView view = trans == null || dot < 0 ? null : trans.FindView(binding.Substring(0, dot));
            if (view == null)
                return null;
            column = binding.Substring(dot + 1);
            return !needColumn || view.dataView.Table.Columns.Contains(column) ? view : null;
        }

        // A shape binds no value: its column need not exist and its DBColumn, when given, wins.
        internal void Bind(EpiTransaction trans, string binding, bool shape = false, string shapeColumn = null)
        {
            EpiDataView view = Resolve(trans, binding, !shape, out string column);
            if (view == null)
                return;
            View = view;
            Column = shapeColumn ?? column;
            view.Refreshed += Show;
            control.Enter += (s, e) => trans.SetLastView(view);
            Show();
        }

        internal void Show()
        {
            if (View == null || control.IsDisposed)
                return;
            Showing = true;
            try
            {
                show(this);
            }
            finally
            {
                Showing = false;
            }
        }

        internal bool HasRow => View.HasRow;
        internal object Value => View.HasRow ? View.dataView[View.Row][Column] : DBNull.Value;
        internal bool ReadOnly => !View.HasRow || View.IsReadOnly(Column);

        // Writes a user's edit: an unchanged value is not written, one the column cannot take shows the old value again.
        internal void Write(object value)
        {
            if (Showing || View == null || !View.HasRow)
                return;
            DataColumn col = View.dataView.Table.Columns[Column];
            object old = Value;
            try
            {
                if (value is string s && s.Length == 0 && col.DataType != typeof(string))
                    value = col.DefaultValue;
                if (!(value is DBNull))
                    value = System.Convert.ChangeType(value, col.DataType, CultureInfo.CurrentCulture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                Show();
                return;
            }
            if (!Equals(value, old) && System.Convert.ToString(value) != System.Convert.ToString(old))
                View.SetValue(Column, value);
            Show();
        }
    }

    public class EpiTextBox : TextBox, ISupportInitialize, IEpiBound
    {
        private readonly ColumnLink link;
        private bool validating;

        public EpiTextBox()
        {
            link = new ColumnLink(this, Show);
        }

        public string EpiGuid { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public bool EpiKeyField { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }

        public ScrollBars Scrollbars
        {
            get { return ScrollBars; }
            set { ScrollBars = value; }
        }

        EpiDataView IEpiBound.View => link.View;
        void IEpiBound.Bind(EpiTransaction trans) => link.Bind(trans, EpiBinding);
        void IEpiBound.Commit() => link.Write(Text);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        // The key field stays open without a row: typing a key there loads or starts that record. While the
        // typed text is being validated (which may load or start that record) it is not overwritten.
        private void Show(ColumnLink l)
        {
            if (!validating)
                Text = Convert.ToString(l.Value);
            Enabled = l.HasRow || EpiKeyField;
            ReadOnly = l.HasRow && l.ReadOnly;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            validating = true;
            try
            {
                base.OnValidating(e);
            }
            finally
            {
                validating = false;
            }
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            link.Write(Text);
        }
    }

    // A text box for whole numbers: MaskInput "-nnnn" allows a sign and four digits; empty writes the column's default.
    public class EpiNumericEditor : TextBox, ISupportInitialize, IEpiBound
    {
        private readonly ColumnLink link;
        private string mask;

        public EpiNumericEditor()
        {
            link = new ColumnLink(this, Show);
            TextAlign = HorizontalAlignment.Right;
        }

        public string EpiGuid { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public bool AlwaysInEditMode { get; set; }
        public bool Nullable { get; set; }
        public char PromptChar { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }

        public string MaskInput
        {
            get { return mask; }
            set
            {
                mask = value;
                MaxLength = string.IsNullOrEmpty(value) ? 32767 : value.Length;
            }
        }

        EpiDataView IEpiBound.View => link.View;
        void IEpiBound.Bind(EpiTransaction trans) => link.Bind(trans, EpiBinding);
        void IEpiBound.Commit() => link.Write(Text.Trim());
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private void Show(ColumnLink l)
        {
            Text = Convert.ToString(l.Value);
            Enabled = !l.ReadOnly;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            bool sign = e.KeyChar == '-' && (mask == null || mask.StartsWith("-")) && SelectionStart == 0;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !sign)
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            link.Write(Text.Trim());
        }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize, IEpiBound
    {
        private readonly ColumnLink link;

        public EpiCheckBox()
        {
            link = new ColumnLink(this, Show);
        }

        public string EpiGuid { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public Color BackColorInternal { get; set; }

        EpiDataView IEpiBound.View => link.View;
        void IEpiBound.Bind(EpiTransaction trans) => link.Bind(trans, EpiBinding);
        void IEpiBound.Commit() { }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private void Show(ColumnLink l)
        {
            Checked = l.Value is bool b && b;
            Enabled = !l.ReadOnly;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            link.Write(Checked);
        }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiButton : Button
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // A captioned status box: greyed while its DBColumn is read-only for the view's current row (or there is no row).
    public class EpiShape : Label, IEpiBound
    {
        private readonly ColumnLink link;

        public EpiShape()
        {
            link = new ColumnLink(this, l => Enabled = !l.ReadOnly);
            BorderStyle = BorderStyle.FixedSingle;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public string EpiGuid { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public EpiTransaction EpiTransaction { get; set; }

        EpiDataView IEpiBound.View => link.View;
        void IEpiBound.Bind(EpiTransaction trans) => link.Bind(trans, EpiBinding, true, DBColumn);
        void IEpiBound.Commit() { }
    }
}
