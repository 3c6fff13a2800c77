/*
 * Drives the Control ID Extract screen through its tools, tabs, grids and editors to check how
 * extract segments and extract rules are added, numbered, edited, saved and deleted, and how the
 * grids lay out their columns. Each test opens its own Screen in a using block and creates a
 * header by code. It then acts through the same entries a user would reach and reads rows back
 * through Current, Count and View. Saving, then ClearTool, then retyping the code reloads the
 * record, so later assertions check stored values rather than pending edits.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.App.ControlIDExtractEntry.Panels;
using Xunit;

namespace ControlIDExtract.Tests
{
    public class SegmentRuleTests
    {
        /// <summary>
        /// Shortcuts to the segment and extract-rule docks on the main panel, so tests can reach
        /// their panels and grids.
        /// </summary>
        static SegmentsDock Seg(Screen s) => s.Main.segmentsDock1;
        static ExtractRulesDock Rules(Screen s) => s.Main.extractRulesDock1;
        /// <summary>
        /// Looks up the toolbars manager named baseToolbarsManager on the form and reads whether
        /// the add-segment entry is enabled.
        /// </summary>
        static bool AddSegmentEnabled(Screen s) => Screen.Run(() =>
            Screen.Get<Infragistics.Win.UltraWinToolbars.UltraToolbarsManager>(s.Form, "baseToolbarsManager").Tools["EpiAddNewNewExtractSegment"].SharedProps.Enabled);

        [Fact]
        public void NewToolOnSegmentsTabAddsSegmentOfTheHeaderThenTheLimitHoldsForEveryWay()
        {
            using (var s = new Screen())
            {
                // NewTool on the segments detail tab adds the segment. It takes the header's code
                // and number 1, and its RowMod is "A".
                s.Create("S1");
                s.Tab("segmentsDock1", "segmentsDetailPanel1");
                s.Tool("NewTool");
                var seg = s.Current("ExtractSegmentView");
                Assert.Equal("S1", seg["ControlIDExtractCode"]);
                Assert.Equal(1, seg["SegmentNum"]);
                Assert.Equal("A", seg["RowMod"]);
                // Once one segment exists, the add-segment entry is disabled.
                Assert.False(AddSegmentEnabled(s));

                // NewTool, the add-segment menu entry and a grid row insert are each tried again,
                // and the count must still be 1. This shows the single-segment limit holds for
                // every way in.
                s.Tool("NewTool");
                s.Tool("EpiAddNewNewExtractSegment");
                s.Tab("segmentsDock1", "segmentsListPanel1");
                s.Grid(Seg(s).segmentsListPanel1.grdSegments, "PerformRowInsert");
                Assert.Equal(1, s.Count("ExtractSegmentView"));
            }
        }

        [Fact]
        public void MenuEntryAndGridRowAddSegmentsNumberedInTurn()
        {
            using (var s = new Screen())
            {
                s.Create("S2");
                // The menu entry on a fresh header also starts numbering at 1.
                s.Tool("EpiAddNewNewExtractSegment");
                Assert.Equal(1, s.Current("ExtractSegmentView")["SegmentNum"]);
                // S2 is saved and cleared so that S3 starts from an empty segment view.
                s.Tool("SaveTool");
                s.Tool("ClearTool");
                s.Create("S3");
                s.Tab("segmentsDock1", "segmentsListPanel1");
                s.Grid(Seg(s).segmentsListPanel1.grdSegments, "PerformRowInsert");
                Assert.Equal("S3", s.Current("ExtractSegmentView")["ControlIDExtractCode"]);
                // GetNewSegment on the transaction returns true and appends a second segment. The
                // view then holds numbers 1 and 2 in order.
                Assert.True(Screen.Run(() => s.Trans.GetNewSegment()));
                Assert.Equal(new[] { 1, 2 }, Screen.Run(() => s.View("ExtractSegmentView").dataView.Cast<DataRowView>().Select(r => (int)r["SegmentNum"]).ToArray()));
                // An empty status means no error was raised along the way.
                Assert.Equal("", s.Status);
            }
        }

        [Fact]
        public void SegmentTypeListFillsBothCombosAndPcidClearsItsFields()
        {
            using (var s = new Screen())
            {
                s.Create("T1");
                s.Tab("segmentsDock1", "segmentsDetailPanel1");
                s.Tool("NewTool");
                var detail = Seg(s).segmentsDetailPanel1;
                // The segment-type codes are read from the first column of the detail combo's
                // DataTable.
                var codes = Screen.Run(() => ((DataTable)detail.cboSegmentType.DataSource).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
                Assert.Contains("PCID", codes);
                // Both combos must be bound to the very same list object, not to two copies.
                Assert.Same(Screen.Run(() => detail.cboSegmentType.DataSource), Screen.Run(() => Seg(s).segmentsListPanel1.cboSegmentType.DataSource));
                // Any non-PCID type is chosen first so that the identifier and position fields can
                // be filled. Switching to PCID must then reset them to "" and 0.
                var other = codes.First(c => c != "PCID");
                s.Pick(detail.cboSegmentType, other);
                s.Type(Screen.Ctl<Control>(detail, "txtDataIdentifier"), "01");
                s.Type(Screen.Ctl<Control>(detail, "numPCIDSegPos"), "3");
                s.Pick(detail.cboSegmentType, "PCID");
                var seg = s.Current("ExtractSegmentView");
                Assert.Equal("PCID", seg["SegmentType"]);
                Assert.Equal("", seg["DataIdentifier"]);
                Assert.Equal(0, seg["PCIDSegmentPosition"]);

                // The exception is caught inside Run and returned, so the type check happens
                // outside. An unknown type must raise a UIException and leave exactly one message
                // that names the rejected value.
                Assert.IsType<Ice.Lib.Framework.UIException>(Screen.Run(() =>
                {
                    try { seg["SegmentType"] = "NOPE"; return null; } catch (System.Exception e) { return e; }
                }));
                Assert.Contains("NOPE", s.Messages().Single());
            }
        }

        [Fact]
        public void PositionsEditedInDetailAndGridAreSaved()
        {
            using (var s = new Screen())
            {
                s.Create("P1");
                // The header is made fixed-length and saved before its segment is added. The
                // position fields are therefore edited on a fixed-length header.
                Screen.Run(() => s.Current("HeaderView")["IsFixedLength"] = true);
                s.Tool("SaveTool");
                s.Tab("segmentsDock1", "segmentsDetailPanel1");
                s.Tool("NewTool");
                var detail = Seg(s).segmentsDetailPanel1;
                // The start position is entered through the detail panel.
                s.Type(Screen.Ctl<Control>(detail, "numStartCharPos"), "4");
                s.Tab("segmentsDock1", "segmentsListPanel1");
                var grid = Seg(s).segmentsListPanel1.grdSegments;
                // The end position is edited through the grid's own editing control on the first
                // row. The cell is found by its bound property rather than by column index.
                Screen.Run(() =>
                {
                    grid.Focus();
                    grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == "EndCharacterPosition");
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "9";
                    grid.EndEdit();
                });
                // Save, clear and retype the code to reload the header. Both positions must
                // survive the round trip.
                s.Tool("SaveTool");
                s.Tool("ClearTool");
                s.Type(s.Detail.txtControlIDExtractCode, "P1");
                var seg = s.Current("ExtractSegmentView");
                Assert.Equal(4, seg["StartCharacterPosition"]);
                Assert.Equal(9, seg["EndCharacterPosition"]);
            }
        }

        [Fact]
        public void DeleteKeyInGridAndDeleteToolRemoveSegmentsAtTheServer()
        {
            using (var s = new Screen())
            {
                s.Create("G1");
                s.Tool("EpiAddNewNewExtractSegment");
                s.Tool("SaveTool");
                s.Tab("segmentsDock1", "segmentsListPanel1");
                // Deleting the segment row in the grid removes the segment but leaves the header
                // in place.
                s.Grid(Seg(s).segmentsListPanel1.grdSegments, "PerformRowsDelete");
                Assert.Equal(0, s.Count("ExtractSegmentView"));
                Assert.Equal(1, s.Count("HeaderView"));

                s.Create("G2");
                s.Tool("EpiAddNewNewExtractSegment");
                s.Tool("SaveTool");
                s.Tab("segmentsDock1", "segmentsDetailPanel1");
                // DeleteTool on the segments detail tab deletes the current segment, not the
                // header.
                s.Tool("DeleteTool");
                Assert.Equal(0, s.Count("ExtractSegmentView"));
                // Each header is reloaded to confirm that both deletes persisted and did not stay
                // only in the view.
                foreach (var code in new[] { "G1", "G2" })
                {
                    s.Tool("ClearTool");
                    s.Type(s.Detail.txtControlIDExtractCode, code);
                    Assert.Equal(code, s.Current("HeaderView")["ControlIDExtractCode"]);
                    Assert.Equal(0, s.Count("ExtractSegmentView"));
                }
            }
        }

        [Fact]
        public void ExtractRulesAreCreatedEditedSavedAndDeleted()
        {
            using (var s = new Screen())
            {
                s.Create("R0");
                var d = Rules(s).extractRulesDetailPanel1;
                // A new rule starts out active.
                s.Tool("EpiAddNewNewExtractPCID");
                Assert.Equal(true, s.Current("ExtractPCIDView")["Active"]);
                s.Type(d.txtDataIdentifierCode, "AI01");
                s.Type(Screen.Ctl<Control>(d, "txtDataIdentifierDesc"), "Item");
                s.Type(Screen.Ctl<Control>(d, "numScanMaxLength"), "20");
                // Checking fixed-length, entering a digit count and then unchecking it must reset
                // DigitsInString to 0.
                s.Check(Screen.Ctl<CheckBox>(d, "chkIsFixedLength"), true);
                s.Type(Screen.Ctl<Control>(d, "numDigitsInString"), "14");
                s.Check(Screen.Ctl<CheckBox>(d, "chkIsFixedLength"), false);
                Assert.Equal(0, s.Current("ExtractPCIDView")["DigitsInString"]);
                s.Tool("SaveTool");
                // After the save, RowMod is empty.
                Assert.Equal("", s.Current("ExtractPCIDView")["RowMod"]);

                s.Tab("extractRulesDock1", "extractRulesDetailPanel1");
                s.Tool("NewTool");
                s.Type(d.txtDataIdentifierCode, "AI02");
                s.Tab("extractRulesDock1", "extractRulesListPanel1");
                // NewTool on the rules detail tab and a grid insert add one rule each, making
                // three. The next typed code goes to the third, current row.
                s.Grid(Rules(s).extractRulesListPanel1.grdExtractRules, "PerformRowInsert");
                Assert.Equal(3, s.Count("ExtractPCIDView"));
                s.Type(d.txtDataIdentifierCode, "AI03");
                s.Tool("SaveTool");

                s.Tool("ClearTool");
                s.Create("R1");
                // After clearing and creating R1, the rule view lists the three saved codes in
                // order and keeps the first one's description.
                Assert.Equal(new[] { "AI01", "AI02", "AI03" }, Screen.Run(() => s.View("ExtractPCIDView").dataView.Cast<DataRowView>().Select(r => r["DataIdentifierCode"].ToString()).ToArray()));
                Assert.Equal("Item", Screen.Run(() => s.View("ExtractPCIDView").dataView[0]["DataIdentifierDesc"]));

                s.Tab("extractRulesDock1", "extractRulesDetailPanel1");
                // DeleteTool on the rules detail tab removes one of the three rules.
                s.Tool("DeleteTool");
                Assert.Equal(2, s.Count("ExtractPCIDView"));
            }
        }

        [Fact]
        public void RuleCodeIsRequiredAndUnique()
        {
            using (var s = new Screen())
            {
                s.Create("RC");
                s.Tool("EpiAddNewNewExtractPCID");
                // Saving a rule with no code is refused with a single message mentioning
                // "required". Once a code is set, the save passes with no messages.
                s.Tool("SaveTool");
                Assert.Contains("required", s.Messages().Single());
                Screen.Run(() => s.Current("ExtractPCIDView")["DataIdentifierCode"] = "X");
                s.Tool("SaveTool");
                Assert.Empty(s.Messages());
                // A second rule with the same code is refused with a single "already exists"
                // message.
                s.Tool("EpiAddNewNewExtractPCID");
                Screen.Run(() => s.Current("ExtractPCIDView")["DataIdentifierCode"] = "X");
                s.Tool("SaveTool");
                Assert.Contains("already exists", s.Messages().Single());
            }
        }

        [Fact]
        public void GridsHideAndOrderColumnsAsTheBandLayoutSays()
        {
            using (var s = new Screen())
            {
                // Returns the bound property names of the visible columns, sorted by display
                // position.
                string[] Shown(DataGridView g) => Screen.Run(() => g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible)
                    .OrderBy(c => c.DisplayIndex).Select(c => c.DataPropertyName).ToArray());
                var seg = Shown(Seg(s).segmentsListPanel1.grdSegments);
                // The segments grid hides its position and system row id columns and shows
                // SegmentNum second. The rules grid hides Inactive, and the header list grid opens
                // with code, description and dimension.
                Assert.DoesNotContain("SegmentPosition", seg);
                Assert.DoesNotContain("SysRowID", seg);
                Assert.Equal("SegmentNum", seg[1]);
                Assert.DoesNotContain("Inactive", Shown(Rules(s).extractRulesListPanel1.grdExtractRules));
                Assert.Equal(new[] { "ControlIDExtractCode", "ControlIDExtractDesc", "Dimension" }, Shown(s.Main.listPanel1.GrdList).Take(3).ToArray());
            }
        }
    }
}
