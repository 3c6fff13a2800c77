using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace ControlIDExtract.Tests
{
    public class NavigationTests
    {
        static string Code(Screen s) => s.Current("HeaderView")?["ControlIDExtractCode"].ToString();

        static Screen WithThree()
        {
            var s = new Screen();
            s.Create("N1", "One");
            s.Tool("EpiAddNewNewExtractSegment");
            s.Tool("SaveTool");
            s.Create("N2", "Two");
            s.Create("N3", "Three");
            s.Tool("ClearTool");
            return s;
        }

        /// <summary>Answers the next search dialog with the button of that name once it is shown.</summary>
        static void Answer(string button)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (o, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "SearchForm" && f.Visible);
                if (dialog == null) return;
                timer.Dispose();
                Screen.All(dialog).OfType<Button>().Single(b => b.Name == button).PerformClick();
            };
            timer.Start();
        }

        [Fact]
        public void SearchToolDialogOkFillsTheListAndLoadsTheFirstHeaderWithSegments()
        {
            using (var s = WithThree())
            {
                Screen.Run(() => Answer("btnOK"));
                s.Tool("PrimarySearchTool");
                Assert.Equal(3, s.Count("HeaderList"));
                Assert.Equal("N1", Code(s));
                Assert.Equal(1, s.Count("ExtractSegmentView"));
            }
        }

        [Fact]
        public void ExtractCodeButtonSearchCancelledLeavesTheScreenAsItWas()
        {
            using (var s = WithThree())
            {
                s.Search();
                s.Type(s.Detail.txtControlIDExtractCode, "N3");
                Screen.Run(() => Answer("btnCancel"));
                Screen.Run(() => s.Detail.btnDataIdentifierCode.PerformClick());
                s.Pump();
                Assert.Equal("N3", Code(s));
                Assert.Equal(3, s.Count("HeaderList"));
            }
        }

        [Fact]
        public void EmptySearchLeavesNothingLoaded()
        {
            using (var s = new Screen())
            {
                s.Search();
                Assert.Equal(0, s.Count("HeaderList"));
                Assert.Null(s.Current("HeaderView"));
                Assert.Equal("", s.Status);
            }
        }

        [Fact]
        public void ChoosingAnotherListGridRowMovesTheDetailAndTheListFollows()
        {
            using (var s = WithThree())
            {
                s.Search();
                s.Tab("MainDetailPanel");
                s.Tool("NewTool");
                s.Type(s.Detail.txtControlIDExtractCode, "N4");
                s.Tab("MainListPanel");
                var grid = s.Main.listPanel1.GrdList;
                Assert.Equal(2, Screen.Run(() => grid.Rows.Count));
                Screen.Run(() => grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible));
                s.Pump();
                Assert.Equal("N1", Code(s));
                Assert.Equal(0, Screen.Run(() => s.View("HeaderList").Row));
            }
        }

        [Fact]
        public void NavigationComboSitsInTheToolbarShowsDescriptionsAndLoadsThePick()
        {
            using (var s = WithThree())
            {
                s.Search();
                var nav = Screen.Get<Control>(s.Form, "navControl");
                var combo = Screen.Run(() => Screen.All(nav).OfType<ComboBox>().Single());
                Assert.True(Screen.Run(() => nav.Parent is ToolStrip));
                Assert.Equal(new[] { "One", "Two", "Three" }, Screen.Run(() => combo.Items.Cast<object>().Select(o => o.ToString()).ToArray()));
                s.Tab("MainDetailPanel");
                s.Tool("NewTool");
                Screen.Run(() => { combo.SelectedIndex = 2; Screen.Call(combo, "OnSelectionChangeCommitted", EventArgs.Empty); });
                s.Pump();
                Assert.Equal("N3", Code(s));
                Assert.Contains("Three", s.Current("HeaderView")["ControlIDExtractDesc"].ToString());
            }
        }

        [Fact]
        public void TreeShowsHeaderSegmentsAndRulesAndChoosingANodeShowsItsTab()
        {
            using (var s = WithThree())
            {
                s.Type(s.Detail.txtControlIDExtractCode, "N1");
                s.Tool("EpiAddNewNewExtractPCID");
                Screen.Run(() => s.Current("ExtractPCIDView")["DataIdentifierCode"] = "AI");
                s.Tool("SaveTool");
                var tree = Screen.Run(() => Screen.Get<EpiTreeViewPanel>(s.Form, "epiTreeViewPanel1").EpiTreeView);
                var root = Screen.Run(() => tree.Nodes[0]);
                Assert.Contains("N1", Screen.Run(() => root.Text));
                var folders = Screen.Run(() => root.Nodes.Cast<TreeNode>().ToArray());
                Assert.Equal(2, folders.Length);
                Assert.Equal("1", Screen.Run(() => folders[0].Nodes[0].Text));
                Assert.Equal("AI", Screen.Run(() => folders[1].Nodes[0].Text));

                Screen.Run(() => tree.SelectedNode = folders[0].Nodes[0]);
                s.Pump();
                Assert.Equal("segmentsDock1", Screen.Run(() => s.Main.EpiSelectedSheet));
                Assert.Equal("segmentsDetailPanel1", Screen.Run(() => s.Main.segmentsDock1.EpiSelectedSheet));
                Screen.Run(() => tree.SelectedNode = folders[1].Nodes[0]);
                s.Pump();
                Assert.Equal("extractRulesDetailPanel1", Screen.Run(() => s.Main.extractRulesDock1.EpiSelectedSheet));
                Screen.Run(() => tree.SelectedNode = root);
                s.Pump();
                Assert.Equal("MainDetailPanel", Screen.Run(() => s.Main.EpiSelectedSheet));
            }
        }

        [Fact]
        public void NewToolCreatesWhatTheSelectedTabHolds()
        {
            using (var s = new Screen())
            {
                s.Create("F1");
                foreach (var (outer, inner, view) in new[] {
                    ("segmentsDock1", "segmentsDetailPanel1", "ExtractSegmentView"),
                    ("extractRulesDock1", "extractRulesDetailPanel1", "ExtractPCIDView"),
                    ("extractRulesDock1", "extractRulesListPanel1", "ExtractPCIDView"),
                    ("MainListPanel", null, "HeaderView"),
                    ("MainDetailPanel", null, "HeaderView") })
                {
                    s.Tool("UndoTool");
                    s.Tab(outer, inner);
                    int before = s.Count(view);
                    s.Tool("NewTool");
                    Assert.Equal(before + 1, s.Count(view));
                    Assert.Equal("A", s.Current(view)["RowMod"]);
                    s.Tool("UndoTool");
                }
                s.Type(s.Detail.txtControlIDExtractCode, "F1");
                s.Tab("segmentsDock1", "segmentsListPanel1");
                s.Tool("NewTool");
                Assert.Equal(1, s.Count("ExtractSegmentView"));
            }
        }

        [Fact]
        public void FormLoadRegistersTheHeaderChangeLogGroup()
        {
            using (var s = new Screen())
            {
                var helper = Screen.Run(() => s.Form.GetType().BaseType.GetProperty("ChangeLog", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(s.Form));
                var groups = (System.Collections.Generic.Dictionary<string, EpiDataView[]>)helper.GetType().GetProperty("Groups", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(helper);
                Assert.Same(s.Trans.HeaderView, groups["ControlIDExtractHeader"].Single());
            }
        }
    }
}
