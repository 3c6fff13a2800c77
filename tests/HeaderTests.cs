using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ControlIDExtract.Tests
{
    public class HeaderTests
    {
        static string Code(Screen s) => s.Current("HeaderView")?["ControlIDExtractCode"].ToString();
        static string RowMod(Screen s) => s.Current("HeaderView")?["RowMod"].ToString();

        [Fact]
        public void NewToolOnDetailTabStartsAnEditableHeaderWithServerDefaults()
        {
            using (var s = new Screen())
            {
                s.Tool("NewTool");
                var row = s.Current("HeaderView");
                Assert.Equal("A", row["RowMod"]);
                Assert.Equal(1, row["Dimension"]);
                Assert.Equal(false, row["IsFixedLength"]);
                Assert.False(Screen.Run(() => s.Detail.txtControlIDExtractCode.ReadOnly));
                Assert.Equal("", s.Status);
            }
        }

        [Fact]
        public void NewMenuEntryAndListGridRowEachStartAHeader()
        {
            using (var s = new Screen())
            {
                s.Tool("EpiAddNewNewExtractHeader");
                Assert.Equal("A", RowMod(s));
                s.Type(s.Detail.txtControlIDExtractCode, "H1");
                s.Tool("SaveTool");
                Screen.Run(() => Screen.Call(s.Main.listPanel1.GrdList, "PerformRowInsert"));
                s.Pump();
                Assert.Equal("A", RowMod(s));
                Assert.Equal("", Code(s));
            }
        }

        [Fact]
        public void KeyFieldWritesNewCodeLoadsStoredCodeAndStartsUnknownCode()
        {
            using (var s = new Screen())
            {
                s.Tool("NewTool");
                Assert.True(s.Type(s.Detail.txtControlIDExtractCode, "K1"));
                Assert.Equal("K1", Code(s));
                s.Type(Screen.Ctl<Control>(s.Detail, "txtDataIdentifierDesc"), "First");
                s.Tool("SaveTool");
                s.Tool("NewTool");
                // K1 is row 0 of the view: the key check reads the new header, not row 0.
                Screen.Run(() => s.Detail.txtControlIDExtractCode.Text = "K2");
                Assert.True(Screen.Run(() => s.Trans.ValidateKeyField(s.Detail.txtControlIDExtractCode)));
                Assert.Equal("K2", Code(s));
                s.Type(s.Detail.txtControlIDExtractCode, "K2");
                s.Tool("SaveTool");
                s.Tool("ClearTool");
                Assert.Null(s.Current("HeaderView"));

                s.Type(s.Detail.txtControlIDExtractCode, "K1");
                Assert.Equal("K1", Code(s));
                Assert.Equal("First", s.Current("HeaderView")["ControlIDExtractDesc"]);
                Assert.Equal("", RowMod(s));

                s.Type(s.Detail.txtControlIDExtractCode, "K9");
                Assert.Equal("K9", Code(s));
                Assert.Equal("A", RowMod(s));
                Assert.True(Screen.Run(() => s.Detail.txtControlIDExtractCode.ReadOnly == false));
            }
        }

        [Fact]
        public void EditMarksRowUpdatedAndSaveStoresIt()
        {
            using (var s = new Screen())
            {
                s.Create("E1", "Old");
                s.Type(Screen.Ctl<Control>(s.Detail, "txtDataIdentifierDesc"), "New text");
                Assert.Equal("U", RowMod(s));
                s.Tool("SaveTool");
                Assert.Equal("", RowMod(s));
                s.Tool("ClearTool");
                s.Type(s.Detail.txtControlIDExtractCode, "E1");
                Assert.Equal("New text", s.Current("HeaderView")["ControlIDExtractDesc"]);
                Assert.True(Screen.Run(() => s.Detail.txtControlIDExtractCode.ReadOnly));
            }
        }

        [Fact]
        public void SavedNewHeaderAppearsInTheList()
        {
            using (var s = new Screen())
            {
                s.Create("L1", "Listed");
                var list = s.View("HeaderList");
                Assert.Contains("L1", Screen.Run(() => list.dataView.Cast<DataRowView>().Select(r => r["ControlIDExtractCode"].ToString()).ToArray()));
            }
        }

        [Fact]
        public void SaveFaultsShowTheMessageStoreNothingAndKeepTheEdits()
        {
            using (var s = new Screen())
            {
                s.Tool("NewTool");
                s.Type(Screen.Ctl<Control>(s.Detail, "txtDataIdentifierDesc"), "No code");
                s.Tool("SaveTool");
                Assert.Contains("required", s.Messages().Single());
                Assert.Equal("A", RowMod(s));
                Assert.Equal("No code", s.Current("HeaderView")["ControlIDExtractDesc"]);

                s.Tool("UndoTool");
                s.Create("D1");
                s.Tool("NewTool");
                s.Type(s.Detail.txtControlIDExtractCode, "D2");
                s.Type(Screen.Ctl<Control>(s.Detail, "txtDataIdentifierDesc"), "Second");
                s.Tool("SaveTool");
                Assert.Equal("", RowMod(s));
                s.Tool("ClearTool");
                s.Search();
                Assert.Equal(new[] { "D1", "D2" }, Screen.Run(() => s.View("HeaderList").dataView.Cast<DataRowView>().Select(r => r["ControlIDExtractCode"].ToString()).ToArray()));
            }
        }

        [Fact]
        public void DuplicateCodeIsRefused()
        {
            using (var s = new Screen())
            {
                s.Create("DUP");
                s.Tool("NewTool");
                Screen.Run(() => s.Current("HeaderView")["ControlIDExtractCode"] = "DUP");
                s.Tool("SaveTool");
                Assert.Contains("already exists", s.Messages().Single());
                Assert.Equal("A", RowMod(s));
            }
        }

        [Fact]
        public void DeleteLoadsTheNextListedHeaderThenClearsWhenNoneIsLeft()
        {
            using (var s = new Screen())
            {
                s.Create("X1");
                s.Create("X2");
                s.Search();
                Assert.Equal("X1", Code(s));
                s.Tool("DeleteTool");
                Assert.Equal("X2", Code(s));
                s.Tool("DeleteTool");
                Assert.Null(s.Current("HeaderView"));
                s.Search();
                Assert.Equal(0, Screen.Run(() => s.View("HeaderList").dataView.Count));
            }
        }

        [Fact]
        public void ServerClearsDependentFieldsAndDeletesSegmentsWithTheirHeader()
        {
            using (var s = new Screen())
            {
                s.Create("Z1");
                s.Type(s.Detail.txtDataIdentifier, "01");
                s.Type(s.Detail.numStringLength, "5");
                s.Check(Screen.Ctl<CheckBox>(s.Detail, "chkIsFixedLength"), true);
                var row = s.Current("HeaderView");
                Assert.Equal("", row["DataIdentifier"]);
                Screen.Run(() => row["DigitsInString"] = 7);
                s.Check(Screen.Ctl<CheckBox>(s.Detail, "chkIsFixedLength"), false);
                Assert.Equal(0, row["DigitsInString"]);
                Screen.Run(() => { row["IsFixedLength"] = true; row["Dimension"] = 2; });
                Assert.Equal(false, row["IsFixedLength"]);
                Screen.Run(() => row["Dimension"] = 1);
                s.Tool("SaveTool");

                s.Tool("EpiAddNewNewExtractSegment");
                s.Tool("SaveTool");
                s.Tab("MainDetailPanel");
                s.Tool("DeleteTool");
                s.Type(s.Detail.txtControlIDExtractCode, "Z1");
                Assert.Equal("A", RowMod(s));
                s.Tool("SaveTool");
                s.Tool("ClearTool");
                s.Type(s.Detail.txtControlIDExtractCode, "Z1");
                Assert.Equal("", RowMod(s));
                Assert.Equal(0, s.Count("ExtractSegmentView"));
            }
        }

        [Fact]
        public void UndoDropsPendingChangesAndUnsavedNewRow()
        {
            using (var s = new Screen())
            {
                s.Create("U1", "Kept");
                s.Type(Screen.Ctl<Control>(s.Detail, "txtDataIdentifierDesc"), "Changed");
                s.Tool("UndoTool");
                Assert.Equal("Kept", s.Current("HeaderView")["ControlIDExtractDesc"]);
                Assert.Equal("", RowMod(s));

                s.Tool("NewTool");
                Assert.Equal("A", RowMod(s));
                Screen.Run(() => Screen.Call(s.Main.listPanel1.GrdList, "OnKeyDown", new KeyEventArgs(Keys.Escape)));
                s.Pump();
                Assert.Equal("U1", Code(s));
                Assert.Equal(1, Screen.Run(() => s.View("HeaderView").dataView.Count));
            }
        }

        [Fact]
        public void RefreshReloadsAndClearEmptiesTheScreen()
        {
            using (var s = new Screen())
            {
                s.Create("R1", "Stored");
                Screen.Run(() => s.Current("HeaderView")["ControlIDExtractDesc"] = "Unsaved");
                s.Tool("RefreshTool");
                Assert.Equal("Stored", s.Current("HeaderView")["ControlIDExtractDesc"]);
                s.Tool("ClearTool");
                Assert.Null(s.Current("HeaderView"));
                Assert.Equal("", Screen.Run(() => s.Detail.txtControlIDExtractCode.Text));
            }
        }

        [Fact]
        public void CloseSavesPendingChangesOrStaysOpenWhenTheSaveFails()
        {
            using (var s = new Screen())
            {
                s.Tool("NewTool");
                Screen.Run(() => s.Form.Close());
                s.Pump();
                Assert.True(Screen.Run(() => s.Form.Visible && !s.Form.IsDisposed));
                Assert.Contains("required", s.Messages().Single());

                s.Type(s.Detail.txtControlIDExtractCode, "C1");
                Screen.Run(() => s.Form.Close());
                s.Pump();
                Assert.True(Screen.Run(() => s.Form.IsDisposed || !s.Form.Visible));
            }
            using (var s = new Screen(emptyStore: false))
            {
                s.Search();
                Assert.Equal("C1", s.Current("HeaderView")["ControlIDExtractCode"]);
            }
        }
    }
}
