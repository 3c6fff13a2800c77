using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ControlIDExtract.Tests
{
    public class FieldRuleTests
    {
        static bool Locked(Control c) => Screen.Run(() => !c.Enabled || (c is TextBox t && t.ReadOnly));
        static Control D(Screen s, string name) => Screen.Ctl<Control>(s.Detail, name);
        static Control Seg(Screen s, string name) => Screen.Ctl<Control>(s.Main.segmentsDock1.segmentsDetailPanel1, name);
        static Control Rule(Screen s, string name) => Screen.Ctl<Control>(s.Main.extractRulesDock1.extractRulesDetailPanel1, name);
        static readonly string[] Unlicensed = { "cmbDimension", "txtDataFormat", "numRecordSep", "numGrpSep", "numMsgTrailer" };

        [Fact]
        public void HeaderRulesFollowNewRowLicenceDimensionFixedLengthAndSegments()
        {
            using (var s = new Screen())
            {
                s.Tool("NewTool");
                Assert.False(Locked(s.Detail.txtControlIDExtractCode));
                Assert.All(Unlicensed, n => Assert.True(Locked(D(s, n))));
                Assert.True(Locked(D(s, "numStringLength")));
                Assert.False(Locked(D(s, "txtDataIdentifier")));

                s.Type(s.Detail.txtControlIDExtractCode, "H1");
                s.Tool("SaveTool");
                Assert.True(Locked(s.Detail.txtControlIDExtractCode));

                s.Check((CheckBox)D(s, "chkIsFixedLength"), true);
                Assert.True(Locked(D(s, "txtDataIdentifier")));
                Assert.False(Locked(D(s, "numStringLength")));
                Assert.All(Unlicensed, n => Assert.True(Locked(D(s, n))));

                Screen.Run(() => s.Current("HeaderView")["Dimension"] = 2);
                s.Pump();
                foreach (var n in new[] { "chkIsFixedLength", "numStringLength", "txtDataIdentifier" })
                    Assert.True(Locked(D(s, n)));
                Assert.Equal(false, s.Current("HeaderView")["IsFixedLength"]);
                Screen.Run(() => s.Current("HeaderView")["Dimension"] = 1);
                s.Pump();
                Assert.False(Locked(D(s, "chkIsFixedLength")));

                s.Tool("SaveTool");
                s.Tool("EpiAddNewNewExtractSegment");
                Assert.True(Locked(D(s, "chkIsFixedLength")));
                Assert.True(Locked(D(s, "cmbDimension")));
            }
        }

        [Fact]
        public void SegmentRulesFollowTheHeaderModeAndThePcidType()
        {
            using (var s = new Screen())
            {
                s.Create("S1");
                s.Tab("segmentsDock1", "segmentsDetailPanel1");
                s.Tool("NewTool");
                Assert.True(Locked(Seg(s, "txtControlIDExtractCode")));
                Assert.True(Locked(Seg(s, "numSegNumber")));
                foreach (var n in new[] { "numStartCharPos", "numEndCharPos", "numPCIDSegPos" })
                    Assert.True(Locked(Seg(s, n)));
                Assert.False(Locked(Seg(s, "txtDataIdentifier")));

                var grid = s.Main.segmentsDock1.segmentsListPanel1.grdSegments;
                bool GridLocked(string col) => Screen.Run(() => grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == col).ReadOnly);
                Assert.True(GridLocked("StartCharacterPosition"));
                Assert.False(GridLocked("SegmentPosition"));

                s.Pick(s.Main.segmentsDock1.segmentsDetailPanel1.cboSegmentType, "PCID");
                Assert.True(Locked(Seg(s, "txtDataIdentifier")));
                Assert.True(GridLocked("DataIdentifier"));
                s.Tool("SaveTool");

                s.Create("S2");
                s.Check((CheckBox)D(s, "chkIsFixedLength"), true);
                s.Tool("SaveTool");
                s.Tool("EpiAddNewNewExtractSegment");
                Assert.False(Locked(Seg(s, "numStartCharPos")));
                Assert.False(Locked(Seg(s, "numEndCharPos")));
                Assert.True(Locked(Seg(s, "txtDataIdentifier")));
                Assert.True(GridLocked("SegmentPosition"));
            }
        }

        [Fact]
        public void ExtractRuleRulesFollowNewRowActiveAndFixedLength()
        {
            using (var s = new Screen())
            {
                s.Tool("EpiAddNewNewExtractPCID");
                Assert.False(Locked(Rule(s, "txtDataIdentifierCode")));
                Assert.False(Locked(Rule(s, "shpActive")));
                Assert.True(Locked(Rule(s, "numDigitsInString")));
                s.Type(Rule(s, "txtDataIdentifierCode"), "AI");
                s.Check((CheckBox)Rule(s, "chkIsFixedLength"), true);
                Assert.False(Locked(Rule(s, "numDigitsInString")));
                s.Check((CheckBox)Rule(s, "chkInactive"), false);
                Assert.True(Locked(Rule(s, "shpActive")));
                s.Tool("SaveTool");
                Assert.True(Locked(Rule(s, "txtDataIdentifierCode")));
            }
        }

        [Fact]
        public void DimensionLetsThroughOnlyOneTwoAndBackspace()
        {
            using (var s = new Screen())
            {
                var dim = s.Detail.cmbDimension;
                bool Passes(Keys key, char ch) => Screen.Run(() =>
                {
                    Screen.Call(dim, "OnKeyDown", new KeyEventArgs(key));
                    var press = new KeyPressEventArgs(ch);
                    Screen.Call(dim, "OnKeyPress", press);
                    return !press.Handled;
                });
                Assert.True(Passes(Keys.D1, '1'));
                Assert.True(Passes(Keys.NumPad2, '2'));
                Assert.True(Passes(Keys.Back, '\b'));
                Assert.False(Passes(Keys.D3, '3'));
                Assert.False(Passes(Keys.A, 'a'));
                Assert.Equal(new[] { "1", "2" }, Screen.Run(() => ((DataTable)dim.DataSource).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray()));
            }
        }

        [Fact]
        public void ChangeTheServerRefusesPutsTheOldValueBack()
        {
            using (var s = new Screen())
            {
                s.Create("V1");
                s.Tool("EpiAddNewNewExtractSegment");
                var view = s.View("ExtractSegmentView");
                var combo = s.Main.segmentsDock1.segmentsDetailPanel1.cboSegmentType;
                s.Pick(combo, "PCID");
                Assert.False(Screen.Run(() => (bool)Screen.Call(view, "SetValue", "SegmentType", "NOPE")));
                s.Pump();
                Assert.Equal("PCID", s.Current("ExtractSegmentView")["SegmentType"]);
                Assert.Equal("PCID", Screen.Run(() => combo.SelectedValue));
                Assert.Contains("NOPE", s.Messages().Single());
            }
        }
    }
}
