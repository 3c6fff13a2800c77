// Stand-in for the business-object server and its client adapter: typed datasets, one in-process store, the adapter.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.BO;
using Ice.Common;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.BO
{
    public class ControlIDExtractDataSet : DataSet
    {
        public ControlIDExtractDataSet()
        {
            DataSetName = "ControlIDExtractDataSet";
            // A column's default is also its "cleared" value: Dimension 1, Active true, strings "", numbers 0, flags false.
            ControlIDExtractHeader = Schema.Table(this, "ControlIDExtractHeader",
                "", "ControlIDExtractCode ControlIDExtractDesc DataIdentifier DataFormat ExtractComments RowMod",
                1, "Dimension",
                0, "DigitsInString ExtractSequence RecordSeparatorASCII GroupSeparatorASCII EndOfTransmissionASCII",
                false, "IsFixedLength");
            ControlIDExtractSegment = Schema.Table(this, "ControlIDExtractSegment",
                "", "Company ControlIDExtractCode SegmentType DataIdentifier RowMod DevCharacter01 DevCharacter02",
                0, "SegmentNum PCIDSegmentPosition SegmentPosition StartCharacterPosition EndCharacterPosition BitFlag DevInteger01 DevInteger02",
                false, "DevBoolean01 DevBoolean02",
                0L, "SysRevID", Guid.Empty, "SysRowID");
            ControlIDExtractPCID = Schema.Table(this, "ControlIDExtractPCID",
                "", "Company DataIdentifierCode DataIdentifierDesc DataIdentifier ExtractComments RowMod",
                0, "DigitsInString ExtractSequence DigitsToExtract ScanMinLength ScanMaxLength BitFlag",
                false, "IsFixedLength Inactive", true, "Active",
                0L, "SysRevID", Guid.Empty, "SysRowID");
        }

        public DataTable ControlIDExtractHeader { get; }
        public DataTable ControlIDExtractSegment { get; }
        public DataTable ControlIDExtractPCID { get; }
    }

    public class ControlIDExtractListDataSet : DataSet
    {
        public ControlIDExtractListDataSet()
        {
            DataSetName = "ControlIDExtractListDataSet";
            ControlIDExtractHeaderList = Schema.Table(this, "ControlIDExtractHeaderList",
                "", "Company ControlIDExtractCode ControlIDExtractDesc DataIdentifier DataFormat ExtractComments RowMod"
                    + " RecordSeparatorCharacter GroupSeparatorCharacter EndOfTransmissionCharacter DevCharacter01 DevCharacter02",
                0, "Dimension DigitsInString ExtractSequence RecordSeparatorASCII GroupSeparatorASCII EndOfTransmissionASCII"
                    + " BitFlag DevInteger01 DevInteger02",
                false, "IsFixedLength DevBoolean01 DevBoolean02",
                0L, "SysRevID", Guid.Empty, "SysRowID");
        }

        public DataTable ControlIDExtractHeaderList { get; }
    }

    internal static class Schema
    {
        // spec: pairs of (default value, space-separated column names); the column type is the default's type.
        internal static DataTable Table(DataSet ds, string name, params object[] spec)
        {
            DataTable t = ds.Tables.Add(name);
            for (int i = 0; i < spec.Length; i += 2)
                foreach (string col in ((string)spec[i + 1]).Split(' '))
                    t.Columns.Add(col, spec[i].GetType()).DefaultValue = spec[i];
            return t;
        }
    }
}

namespace Erp.Adapters
{
    // The one store of the process, shared by every adapter; it starts empty.
    public static class ControlIDExtractStore
    {
        /// <summary>
        /// The host's adapters read and save through a server; in this stub, every adapter shares
        /// this one in-memory dataset, so saved data lasts only as long as the process.
        /// </summary>
        internal static readonly ControlIDExtractDataSet Data = Create();

        internal static readonly Dictionary<string, string> CodeLists = new Dictionary<string, string>
        {
            { "ControlIDExtractSegment.SegmentType", "PCID`Package Control ID~PART`Part Number~LOT`Lot Number~SERIAL`Serial Number~QTY`Quantity" },
        };

        public static void Reset()
        {
            Data.Clear();
        }

        private static ControlIDExtractDataSet Create()
        {
            ControlIDExtractDataSet d = new ControlIDExtractDataSet();
            d.ControlIDExtractHeader.PrimaryKey = new[] { d.ControlIDExtractHeader.Columns["ControlIDExtractCode"] };
            d.ControlIDExtractSegment.PrimaryKey = new[] { d.ControlIDExtractSegment.Columns["ControlIDExtractCode"], d.ControlIDExtractSegment.Columns["SegmentNum"] };
            d.ControlIDExtractPCID.PrimaryKey = new[] { d.ControlIDExtractPCID.Columns["DataIdentifierCode"] };
            return d;
        }
    }

    public class ControlIDExtractAdapter : EpiAdapter
    {
        private const string Code = "ControlIDExtractCode";
        private ControlIDExtractDataSet store;
        // The row each table last changed: the transaction's ColumnChanged handlers call OnChange... for it.
        private DataRow changedHeader, changedSegment, changedRule;

        public ControlIDExtractAdapter(EpiTransaction trans)
        {
            if (trans.PrimaryAdapter == null)
                trans.PrimaryAdapter = this;
            PrimarySearchForm = "ControlIDExtractSearch";
            ControlIDExtractData = new ControlIDExtractDataSet();
            ControlIDExtractList = new ControlIDExtractListDataSet();
            // Subscribed before the transaction subscribes, so these run first for each change.
            ControlIDExtractData.ControlIDExtractHeader.ColumnChanged += (s, e) => changedHeader = e.Row;
            ControlIDExtractData.ControlIDExtractSegment.ColumnChanged += (s, e) => changedSegment = e.Row;
            ControlIDExtractData.ControlIDExtractPCID.ColumnChanged += (s, e) => changedRule = e.Row;
        }

        public ControlIDExtractDataSet ControlIDExtractData { get; }
        public ControlIDExtractListDataSet ControlIDExtractList { get; }
        public bool ResetListWithRowChanges { get; set; }

        /// <summary>
        /// No server connection is made, unlike the host's adapter: this only points the adapter at
        /// the shared store.
        /// </summary>
        public void BOConnect()
        {
            store = ControlIDExtractStore.Data;
        }

        public bool GetNewControlIDExtractHeader()
        {
            Append(ControlIDExtractData.ControlIDExtractHeader); // Dimension 1, not fixed length: the defaults
            return true;
        }

        public bool GetNewControlIDExtractSegment(string code)
        {
            int next = Find(ControlIDExtractData.ControlIDExtractSegment, Code, code)
                .Concat(Find(store.ControlIDExtractSegment, Code, code))
                .Select(r => (int)r["SegmentNum"]).DefaultIfEmpty(0).Max() + 1;
            Append(ControlIDExtractData.ControlIDExtractSegment, Code, code, "SegmentNum", next);
            return true;
        }

        public bool GetNewControlIDExtractPCID()
        {
            Append(ControlIDExtractData.ControlIDExtractPCID); // Active: the default
            return true;
        }

        public void GetControlIDExtractPCID()
        {
            ControlIDExtractData.ControlIDExtractPCID.Clear();
            foreach (DataRow r in store.ControlIDExtractPCID.Rows)
                ControlIDExtractData.ControlIDExtractPCID.ImportRow(r);
        }

        /// <summary>
        /// Saving happens in process, not through a server call: changed rows are checked, then
        /// copied into the shared store by primary key. The checks and their messages belong to
        /// this stub.
        /// </summary>
        public bool Update()
        {
            ControlIDExtractDataSet d = ControlIDExtractData;
            DataRow[] heads = Changed(d.ControlIDExtractHeader), segs = Changed(d.ControlIDExtractSegment), rules = Changed(d.ControlIDExtractPCID);
            foreach (DataRow h in heads)
                CheckCode(h, Code, store.ControlIDExtractHeader, "Extract code");
            foreach (DataRow s in segs)
                if (store.ControlIDExtractHeader.Rows.Find(Str(s, Code)) == null && !heads.Any(h => Same(h[Code], s[Code])))
                    throw new BusinessObjectException("Segment " + s["SegmentNum"] + ": extract code '" + Str(s, Code) + "' does not exist.");
            foreach (DataRow r in rules)
                CheckCode(r, "DataIdentifierCode", store.ControlIDExtractPCID, "Rule code");

            foreach (DataRow r in heads.Concat(segs).Concat(rules))
            {
                r["RowMod"] = "";
                DataTable t = store.Tables[r.Table.TableName];
                DataRow old = t.Rows.Find(t.PrimaryKey.Select(c => r[c.ColumnName]).ToArray());
                if (old != null)
                    old.ItemArray = r.ItemArray;
                else
                    t.ImportRow(r);
            }
            store.AcceptChanges();
            d.AcceptChanges();
            if (ResetListWithRowChanges)
                foreach (DataRow h in heads)
                    PutListRow(h);
            ControlIDExtractList.AcceptChanges();
            return true;
        }

        public bool GetByID(string code)
        {
            DataRow h = store.ControlIDExtractHeader.Rows.Find(code);
            if (h == null)
                return false;
            ControlIDExtractData.ControlIDExtractSegment.Clear();
            ControlIDExtractData.ControlIDExtractHeader.Clear();
            LoadHeader(h);
            return true;
        }

        /// <summary>
        /// No search criteria are applied: every stored header is offered, ordered by code. Of the
        /// options, only Mode and DataSetMode are read.
        /// </summary>
        public DialogResult InvokeSearch(SearchOptions o)
        {
            DataRow[] found = store.ControlIDExtractHeader.Select("", Code);
            if (o.Mode == SearchMode.ShowDialog)
            {
                using (SearchForm f = new SearchForm(found.Select(r => r[Code] + " - " + r["ControlIDExtractDesc"])))
                {
                    DialogResult result = f.ShowDialog();
                    if (result != DialogResult.OK)
                        return result;
                    found = f.Selected.Select(i => found[i]).ToArray();
                }
            }
            if (o.DataSetMode == DataSetMode.NewDataSet)
                ClearList();
            foreach (DataRow h in found)
                PutListRow(h);
            ControlIDExtractList.AcceptChanges();
            return DialogResult.OK;
        }

        /// <summary>
        /// There is no paging. Every stored header not already loaded is loaded at once, and
        /// morePages is always false.
        /// </summary>
        public void GetRows(SearchOptions o, out bool morePages)
        {
            morePages = false;
            if (o.DataSetMode == DataSetMode.NewDataSet)
            {
                ControlIDExtractData.ControlIDExtractSegment.Clear();
                ControlIDExtractData.ControlIDExtractHeader.Clear();
            }
            foreach (DataRow h in store.ControlIDExtractHeader.Select("", Code))
                if (!Find(ControlIDExtractData.ControlIDExtractHeader, Code, h[Code]).Any())
                    LoadHeader(h);
        }

        public void ClearData()
        {
            ControlIDExtractData.Clear();
        }

        public void ClearList()
        {
            ControlIDExtractList.Clear();
        }

        // dr: a header, list, segment or rule row. A header (or its list row) takes its segments and list row with it.
        public bool Delete(DataRow dr)
        {
            ControlIDExtractDataSet d = ControlIDExtractData;
            DataTable t = dr.Table;
            if (dr.RowState != DataRowState.Added)
            {
                if (t == d.ControlIDExtractSegment)
                    Remove(store.ControlIDExtractSegment.Rows.Find(new[] { dr[Code], dr["SegmentNum"] }));
                else if (t == d.ControlIDExtractPCID)
                    Remove(store.ControlIDExtractPCID.Rows.Find(Str(dr, "DataIdentifierCode")));
                else
                {
                    object code = dr[Code];
                    foreach (DataTable from in new[] { store.ControlIDExtractSegment, store.ControlIDExtractHeader,
                        d.ControlIDExtractSegment, d.ControlIDExtractHeader, ControlIDExtractList.ControlIDExtractHeaderList })
                        foreach (DataRow r in Find(from, Code, code))
                            Remove(r);
                }
            }
            Remove(dr);
            return true;
        }

        public bool OnChangeDimension()
        {
            DataRow r = Live(changedHeader);
            if (r == null)
                return true;
            object dim = r["Dimension"];
            if (!(dim is int) || ((int)dim != 1 && (int)dim != 2))
                return Fault("Dimension must be 1 or 2.");
            if ((int)dim != 1)
                Clear(r, "IsFixedLength", "DigitsInString", "DataIdentifier", "DataFormat", "RecordSeparatorASCII", "GroupSeparatorASCII", "EndOfTransmissionASCII");
            return true;
        }

        public bool OnChangeIsFixedLength()
        {
            DataRow r = Live(changedHeader);
            if (r == null)
                return true;
            if (true.Equals(r["IsFixedLength"]))
                Clear(r, "DataIdentifier", "DataFormat", "RecordSeparatorASCII", "GroupSeparatorASCII", "EndOfTransmissionASCII");
            else
                Clear(r, "DigitsInString");
            return true;
        }

        public bool OnChangeSegmentType()
        {
            DataRow r = Live(changedSegment);
            if (r == null)
                return true;
            string type = Str(r, "SegmentType");
            if (!GetCodeDescList("ControlIDExtractSegment", "SegmentType").Split('~').Any(e => e.Split('`')[0] == type))
                return Fault("Segment type '" + type + "' is not valid.");
            if (type == "PCID")
                Clear(r, "DataIdentifier", "PCIDSegmentPosition");
            return true;
        }

        public bool OnChangeExtractPCIDIsFixedLength()
        {
            DataRow r = Live(changedRule);
            if (r != null && !true.Equals(r["IsFixedLength"]))
                Clear(r, "DigitsInString");
            return true;
        }

        public string GetCodeDescList(string table, string field)
        {
            string list;
            return ControlIDExtractStore.CodeLists.TryGetValue(table + "." + field, out list) ? list : "";
        }

        private static DataRow Append(DataTable t, params object[] values)
        {
            DataRow r = t.NewRow();
            r["RowMod"] = "A";
            for (int i = 0; i < values.Length; i += 2)
                r[(string)values[i]] = values[i + 1];
            t.Rows.Add(r);
            return r;
        }

        private static DataRow[] Changed(DataTable t)
        {
            return t.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified).ToArray();
        }

        private static void CheckCode(DataRow r, string col, DataTable stored, string what)
        {
            string code = Str(r, col);
            if (code.Trim().Length == 0)
                throw new BusinessObjectException(what + " is required.");
            if (r.RowState == DataRowState.Added && (stored.Rows.Find(code) != null || Find(r.Table, col, code).Length > 1))
                throw new BusinessObjectException(what + " '" + code + "' already exists.");
        }

        private void LoadHeader(DataRow h)
        {
            ControlIDExtractData.ControlIDExtractHeader.ImportRow(h);
            foreach (DataRow s in Find(store.ControlIDExtractSegment, Code, h[Code]).OrderBy(s => (int)s["SegmentNum"]))
                ControlIDExtractData.ControlIDExtractSegment.ImportRow(s);
        }

        // Adds or updates the list row of header h.
        private void PutListRow(DataRow h)
        {
            DataTable list = ControlIDExtractList.ControlIDExtractHeaderList;
            DataRow row = Find(list, Code, h[Code]).FirstOrDefault() ?? list.NewRow();
            foreach (DataColumn c in list.Columns)
                if (h.Table.Columns.Contains(c.ColumnName))
                    row[c] = h[c.ColumnName];
            if (row.RowState == DataRowState.Detached)
                list.Rows.Add(row);
        }

        private static DataRow[] Find(DataTable t, string col, object value)
        {
            return t.Rows.Cast<DataRow>().Where(r => Same(r[col], value)).ToArray();
        }

        private static void Remove(DataRow r)
        {
            if (r != null && r.RowState != DataRowState.Detached)
                r.Table.Rows.Remove(r);
        }

        // Sets each column back to its default, writing only what differs (each write raises ColumnChanged again).
        private static void Clear(DataRow r, params string[] cols)
        {
            foreach (string c in cols)
                if (!Equals(r[c], r.Table.Columns[c].DefaultValue))
                    r[c] = r.Table.Columns[c].DefaultValue;
        }

        private static DataRow Live(DataRow r)
        {
            return r != null && r.RowState != DataRowState.Detached ? r : null;
        }

        private static bool Fault(string message)
        {
            EpiMessageBox.Show(message);
            return false;
        }

        private static string Str(DataRow r, string col)
        {
            return Convert.ToString(r[col]);
        }

        // Codes compare as the store's keys do: ignoring case.
        private static bool Same(object a, object b)
        {
            return string.Equals(Convert.ToString(a), Convert.ToString(b), StringComparison.OrdinalIgnoreCase);
        }
    }
}
