// Stand-in for the host's search options and its search dialog over the stored records.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Searches
{
    public enum SearchMode
    {
        ShowDialog,
        AutoSearch
    }

    public enum DataSetMode
    {
        NewDataSet,
        RowsetDataSet
    }

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode)
        {
            Mode = mode;
        }

        internal SearchMode Mode { get; }
        public DataSetMode DataSetMode { get; set; }
    }

    // Lists the found records, all selected; OK takes the selected ones.
    internal class SearchForm : Form
    {
        private readonly ListBox list = new ListBox { Name = "lstResults", Dock = DockStyle.Fill, IntegralHeight = false, SelectionMode = SelectionMode.MultiExtended };

        internal SearchForm(IEnumerable<string> items)
        {
            Name = "SearchForm";
            Text = "Search";
            ClientSize = new Size(360, 300);
            StartPosition = FormStartPosition.CenterParent;
            Button ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(list);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            list.Items.AddRange(items.ToArray());
            for (int i = 0; i < list.Items.Count; i++)
                list.SetSelected(i, true);
        }

        internal int[] Selected => list.SelectedIndices.Cast<int>().ToArray();
    }
}
