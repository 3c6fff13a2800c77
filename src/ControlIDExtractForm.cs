/*
 * Runs a data-entry window for extract codes, each with segments and, under those, extract rules,
 * shown as a three-level tree beside a main panel of detail and list sheets. Nearly every data
 * action goes to the shared Transaction object: grid inserts, deletes and Escape presses are
 * cancelled or caught and sent to its GetNew, Delete and Undo calls, and toolbar clicks arrive
 * through the base form's OnClick overrides. The transaction calls back through four events to
 * refresh menu state, refill the segment-type combos, jump to the header node and focus the key
 * field. findActivePanel stores the selected sheet in activePanel for OnClickNew. setMenuAccess
 * sets the add-segment tool's enabled flag, which decides whether segment inserts from the grid or
 * the New menu go ahead.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Lib;
using Epicor.Utilities;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Erp.UI.App.ControlIDExtractEntry
{
    /// <summary>
    /// Every grid and button handler below calls into trans, so the form only works when built
    /// through the EpiTransaction constructor.
    /// </summary>
    public class ControlIDExtractForm : Ice.Lib.Framework.EpiBaseForm
    {
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Bottom;
        private Ice.Lib.Framework.EpiTreeViewPanel epiTreeViewPanel1;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _SonomaFormAutoHideControl;
        private System.ComponentModel.IContainer components; // Required by Windows Form Designer
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
        private Ice.Lib.Framework.EpiUltraComboPlus navControl;
        private MainPanel mainPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;

        /// <summary>
        /// The same transaction cast once in the constructor; every handler reads it and none
        /// reassigns it.
        /// </summary>
        private Transaction trans;
        /// <summary>
        /// Holds a key such as "NewExtractSegList" that OnClickNew switches on; when the selected
        /// sheet matches no case in findActivePanel, the previous value is kept.
        /// </summary>
        private string activePanel = string.Empty;
        /// <summary>
        /// Set in the dimension combo's KeyDown and read in its KeyPress, which WinForms raises
        /// afterwards for the same keystroke.
        /// </summary>
        bool nonNumberEntered;
        /// <summary>
        /// Backing table for both segment-type combos, refilled by trans_OnFillSegTypeCombo.
        /// </summary>
        System.Data.DataTable dtSegType;
        System.Data.DataTable dtDimensionType;

        /// <summary>
        /// Only builds the controls: trans stays unset and no handlers are subscribed.
        /// </summary>
        public ControlIDExtractForm(Ice.Lib.Framework.Win2WebArgs args)
        {

            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: InitializeComponent must run first because the lines that follow
        /// read the status bar panels, the toolbar manager and the nested panels it creates.
        /// </summary>
        public ControlIDExtractForm(Ice.Lib.Framework.EpiTransaction iTrans) : base(iTrans)
        {

            InitializeComponent();

            trans = iTrans as Transaction;
            if (trans.PrimaryAdapter != null)
            {
                this.SearchName = trans.PrimaryAdapter.PrimarySearchForm;
            }
            // "sbpStatus" is the key given to the first, spring-sized status panel in
            // InitializeComponent, so the transaction writes its messages there.
            trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];

            this.SetupToolbarImages(baseToolbarsManager);

            // Set up tree view panel.
            // Bind tree view panel to data source.
            Ice.Lib.Framework.EpiTreeBinding[] epiTreeViewLevels = new EpiTreeBinding[3];
            // Level 0 is the header, labelled by its code; levels 1 and 2 are folder nodes for
            // segments and extract rules, matching the view names handled in changeTreeNode.
            epiTreeViewLevels[0] = new EpiTreeBinding("ControlIDExtractHeader.ControlIDExtractCode", Ice.Lib.EpiUIImages.IndexOf("TreeViewNode"));
            epiTreeViewLevels[0].ColumnString = EpiString.GetString("ExtractCode");
            epiTreeViewLevels[0].ColumnCaption = true;

            epiTreeViewLevels[1] = new EpiTreeBinding("ControlIDExtractSegment.SegmentNum", Ice.Lib.EpiUIImages.IndexOf("TreeViewLevel1"), false, false);
            epiTreeViewLevels[1].SetAsFolderNode(EpiString.GetString("SegmentNum"), true, false, false);

            epiTreeViewLevels[2] = new EpiTreeBinding("ControlIDExtractPCID.DataIdentifierCode", Ice.Lib.EpiUIImages.IndexOf("TreeViewNode"), false, false);
            epiTreeViewLevels[2].SetAsFolderNode(EpiString.GetString("ExtractRules"), true, false, false);

            epiTreeViewPanel1.EpiTreeView.EpiTreeBindings = epiTreeViewLevels;

            this.epiTreeViewPanel1.TreeImages = Ice.Lib.EpiUIImages.SmallEnabledImages;

            this.epiTreeViewPanel1.AllowDrop = true;
            // Selecting a tree node moves the current row of the bound view, and EpiNodeChanged
            // then brings the matching pane forward.
            epiTreeViewPanel1.EpiTreeView.ViewChangeAsRowChange = true;
            this.epiTreeViewPanel1.AllowDrop = true;

            this.epiTreeViewPanel1.HasSingleAttachNode = false;
            epiTreeViewPanel1.EpiTreeView.EpiNodeChanged +=
              new EpiNodeChanged(EpiTreeView_EpiNodeChanged);

            // The navigation combo is bound to the description column and filtered on it, so users
            // pick records by description.
            navControl.EpiCombo.SetColumnFilter(new string[] { "ControlIDExtractDesc" });

            // All three grids get the same trio of handlers: inserts and deletes are cancelled and
            // sent to the transaction, and Escape undoes the pending change.
            mainPanel1.listPanel1.GrdList.BeforeRowInsert += new BeforeRowInsertEventHandler(beforeRowInsert);
            mainPanel1.listPanel1.GrdList.KeyDown += new KeyEventHandler(grid_KeyDown);
            mainPanel1.listPanel1.GrdList.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);

            mainPanel1.segmentsDock1.segmentsListPanel1.grdSegments.BeforeRowInsert += new BeforeRowInsertEventHandler(GrdSegments_BeforeRowInsert);
            mainPanel1.segmentsDock1.segmentsListPanel1.grdSegments.KeyDown += new KeyEventHandler(GrdSegments_KeyDown);
            mainPanel1.segmentsDock1.segmentsListPanel1.grdSegments.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(GrdSegments_BeforeRowsDeleted);

            mainPanel1.extractRulesDock1.extractRulesListPanel1.grdExtractRules.BeforeRowInsert += new BeforeRowInsertEventHandler(GrdExtractRules_BeforeRowInsert);
            mainPanel1.extractRulesDock1.extractRulesListPanel1.grdExtractRules.KeyDown += new KeyEventHandler(GrdExtractRules_KeyDown);
            mainPanel1.extractRulesDock1.extractRulesListPanel1.grdExtractRules.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(GrdExtractRules_BeforeRowsDeleted);

            // Grouping by column is turned off on both child grids.
            mainPanel1.extractRulesDock1.extractRulesListPanel1.grdExtractRules.ToggleGroupBy(false);
            mainPanel1.segmentsDock1.segmentsListPanel1.grdSegments.ToggleGroupBy(false);

            //set up dimension numeric entry events
            mainPanel1.detailPanel1.cmbDimension.KeyPress += new KeyPressEventHandler(TxtDimension_KeyPress);
            mainPanel1.detailPanel1.cmbDimension.KeyDown += new KeyEventHandler(TxtDimension_KeyDown);

            mainPanel1.detailPanel1.btnDataIdentifierCode.Click += new EventHandler(BtnDataIdentifierCode_Click);

            //VALIDATION
            mainPanel1.detailPanel1.txtControlIDExtractCode.Validating += keyFieldValidating;

            //Sets visibility of Combo box popup in grid. Use class member to gain reference to grid for binding.
            mainPanel1.segmentsDock1.segmentsListPanel1.cboSegmentType.Visible = false;
            // The hidden combo acts as the grid column's value list, so filling that combo also
            // sets the choices and display text in the grid cells.
            mainPanel1.segmentsDock1.segmentsListPanel1.grdSegments.DisplayLayout.Bands[0].Columns["SegmentType"].ValueList
            = mainPanel1.segmentsDock1.segmentsListPanel1.cboSegmentType;

            //Sets dropdown width
            mainPanel1.segmentsDock1.segmentsListPanel1.cboSegmentType.Width
                = mainPanel1.segmentsDock1.segmentsListPanel1.grdSegments.DisplayLayout.Bands[0].Columns["SegmentType"].Width;

            // connecting retriever set and transaction
            retrieverSet = new EpiRetrievalSequencer(trans);

            // Both tables must exist before FillDimensionCombo below and before the first
            // segment-type fill, which write into them.
            dtSegType = new System.Data.DataTable();
            dtDimensionType = new System.Data.DataTable();

            // These four subscriptions are undone in Dispose; adding a new one means adding its
            // removal there too.
            trans.OnEnableDisableGrid += new Transaction.enabledisableGrid(trans_OnEnableDisableGrid);
            trans.OnFillSegTypeCombo += new Transaction.fillSegTypeCombo(trans_OnFillSegTypeCombo);
            trans.OnChangeTreeNode += new Transaction.changeTreeNode(trans_OnChangeTreeNode);
            trans.OnSetFocus += new Transaction.setFocus(trans_OnSetFocus);

            FillDimensionCombo();
        }

        /// <summary>
        /// Raised by the transaction when the key field should take focus again.
        /// </summary>
        private void trans_OnSetFocus()
        {
            mainPanel1.detailPanel1.txtControlIDExtractCode.Focus();
        }

        /// <summary>
        /// Raised by the transaction to bring the header detail sheet forward; goes through
        /// changeTreeNode so menu access is refreshed as well.
        /// </summary>
        private void trans_OnChangeTreeNode()
        {
            changeTreeNode("ControlIDExtractHeader");
        }

        #region Private grid event methods
        /// <summary>
        /// Cancelling stops the grid from removing rows itself; the delete goes through
        /// trans.Delete, and any exception from it is shown in a message box instead of escaping
        /// the event.
        /// </summary>
        private void GrdExtractRules_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.Cancel = true;
                trans.Delete();
            }
            catch (Exception ex)
            {
                EpiMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Escape reverts the pending change through Undo, which swallows any error.
        /// </summary>
        private void GrdExtractRules_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Undo();
            }
        }

        /// <summary>
        /// The grid's own blank row is refused; the transaction is told a new-row event is under
        /// way and then creates the extract rule.
        /// </summary>
        private void GrdExtractRules_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            e.Cancel = true;
            trans.SetCurrentEvent(TransactionEvent.GetNewEvent);
            try
            {
                trans.GetNewExtractPCID();
            }
            catch (Exception ex)
            {
                EpiMessageBox.Show(ex.Message);
            }
        }

        private void GrdSegments_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.Cancel = true;
                trans.Delete();
            }
            catch (Exception ex)
            {
                EpiMessageBox.Show(ex.Message);
            }
        }

        private void GrdSegments_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Undo();
            }
        }

        /// <summary>
        /// Refuses the grid insert and does nothing more while the add-segment tool is disabled, so
        /// the grid keeps to the same rule as the toolbar.
        /// </summary>
        private void GrdSegments_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            e.Cancel = true;
            if (!baseToolbarsManager.Tools["EpiAddNewNewExtractSegment"].SharedProps.Enabled)
                return;
            trans.SetCurrentEvent(TransactionEvent.GetNewEvent);
            try
            {
                trans.GetNewSegment();
            }
            catch (Exception ex)
            {
                EpiMessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region method to fill segment type combo list
        /// <summary>
        /// With no header row there is nothing to fill; otherwise one code/description list from
        /// the transaction fills both the list and detail combos through the same shared table.
        /// </summary>
        private void trans_OnFillSegTypeCombo()
        {
            if (!trans.HedViewHasRow)
                return;
            string description = trans.GetCodeDescList("ControlIDExtractSegment", "SegmentType");
            FormFunctions.ComboFillDescrp(description, dtSegType, mainPanel1.segmentsDock1.segmentsListPanel1.cboSegmentType, true);
            FormFunctions.ComboFillDescrp(description, dtSegType, mainPanel1.segmentsDock1.segmentsDetailPanel1.cboSegmentType, true);

        }
        #endregion

        #region private method to fill combobox
        /// <summary>
        /// Unlike segment types, this list is a fixed string in code and is not fetched from the
        /// transaction.
        /// </summary>
        private void FillDimensionCombo()
        {
            string BaseList = "1`1~2`2";
            FormFunctions.ComboFillDescrp(BaseList, dtDimensionType, mainPanel1.detailPanel1.cmbDimension, true);
        }
        #endregion

        #region event method to fill selected event
        /// <summary>
        /// Listen for node selection.
        /// </summary>
        /// <param name="args"></param>
        private void EpiTreeView_EpiNodeChanged(EpiNodeChangedArgs args)
        {
            // The view name of the node just selected picks which pane to show.
            changeTreeNode(args.CurrentView.ViewName);
        }
        #endregion

        /// <summary>
        /// Maps a view or list key to the pane to activate and the control to focus; nested docks
        /// need both the outer and inner pane activated. An unknown name changes no pane but still
        /// refreshes menu access.
        /// </summary>
        private void changeTreeNode(string viewName)
        {
            switch (viewName)
            {
                case "ControlIDExtractHeader":
                    mainPanel1.baseDockManager.PaneFromKey("MainDetailPanel").Activate();
                    mainPanel1.detailPanel1.txtControlIDExtractCode.Focus();
                    break;
                case "ControlIDExtractHeaderList":
                    mainPanel1.baseDockManager.PaneFromKey("MainListPanel").Activate();
                    mainPanel1.listPanel1.GrdList.Focus();
                    break;
                case "ControlIDExtractSegment":
                    mainPanel1.baseDockManager.PaneFromKey("segmentsDock1").Activate();
                    mainPanel1.segmentsDock1.baseDockManager.PaneFromKey("segmentsDetailPanel1").Activate();
                    mainPanel1.segmentsDock1.segmentsDetailPanel1.cboSegmentType.Focus();
                    break;
                case "NewExtractSegList":
                    mainPanel1.baseDockManager.PaneFromKey("segmentsDock1").Activate();
                    mainPanel1.segmentsDock1.baseDockManager.PaneFromKey("segmentsListPanel1").Activate();
                    mainPanel1.segmentsDock1.segmentsListPanel1.grdSegments.Focus();
                    break;
                case "ControlIDExtractPCID":
                    mainPanel1.baseDockManager.PaneFromKey("extractRulesDock1").Activate();
                    mainPanel1.extractRulesDock1.baseDockManager.PaneFromKey("extractRulesDetailPanel1").Activate();
                    mainPanel1.extractRulesDock1.extractRulesDetailPanel1.txtDataIdentifierCode.Focus();
                    break;
                case "extractRulesList":
                    mainPanel1.baseDockManager.PaneFromKey("extractRulesDock1").Activate();
                    mainPanel1.extractRulesDock1.baseDockManager.PaneFromKey("extractRulesListPanel1").Activate();
                    mainPanel1.extractRulesDock1.extractRulesListPanel1.grdExtractRules.Focus();
                    break;
            }
            // Every node change re-reads whether segments may be added for the new current row.
            this.setMenuAccess();

        }

        #region event method to find active panel

        /// <summary>
        /// Turns the selected sheet into the key OnClickNew expects. For example, the segments dock
        /// with its list sheet selected gives "NewExtractSegList", and any other inner sheet than
        /// the detail one counts as the list.
        /// </summary>
        private void findActivePanel()
        {
            // Find the current editor.
            string name = this.mainPanel1.EpiSelectedSheet;
            switch (name)
            {
                case "MainDetailPanel":
                    activePanel = "NewExtractHeader";
                    break;
                case "MainListPanel":
                    activePanel = "NewExtractHeaderList";
                    break;
                case "segmentsDock1":
                    name = this.mainPanel1.segmentsDock1.EpiSelectedSheet;

                    if (name.KeyEquals("segmentsDetailPanel1"))
                        this.activePanel = "NewExtractSegment";
                    else
                        this.activePanel = "NewExtractSegList";
                    break;

                case "extractRulesDock1":
                    name = this.mainPanel1.extractRulesDock1.EpiSelectedSheet;

                    if (name.KeyEquals("extractRulesDetailPanel1"))
                        this.activePanel = "NewExtractPCID";
                    else
                        this.activePanel = "extractRulesList";
                    break;
            }
        }
        #endregion

        /// <summary>
        /// The transaction raises this when grid access may have changed; only the add-segment tool
        /// is refreshed.
        /// </summary>
        private void trans_OnEnableDisableGrid()
        {
            this.setMenuAccess();
        }

        #region Event methods to enable only numberic values entry into dimension 
        /// <summary>
        /// Flags every key except 1 and 2 on the main or numeric keypad and Backspace. For example,
        /// pressing 3 sets the flag and KeyPress then drops the character; Shift+1 is flagged by
        /// the modifier check.
        /// </summary>
        private void TxtDimension_KeyDown(object sender, KeyEventArgs e)
        {
            nonNumberEntered = false;
            if (!(e.KeyCode >= Keys.D1 && e.KeyCode <= Keys.D2))
            {
                if (!(e.KeyCode >= Keys.NumPad1 && e.KeyCode <= Keys.NumPad2))
                {
                    if (e.KeyCode != Keys.Back)
                    {
                        nonNumberEntered = true;
                    }
                }
            }
            //If shift key was pressed, it's not a number.
            if (Control.ModifierKeys == Keys.Shift)
            {
                // Shift turns digit keys into symbols, so the keystroke is rejected even when the
                // key code passed the checks above.
                nonNumberEntered = true;
            }
        }

        /// <summary>
        /// Catch the numeric values. KeyEvents filter everything but the numericals
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtDimension_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the event handled keeps the character out of the combo's text.
            if (nonNumberEntered)
            {
                e.Handled = true;
            }
        }
        #endregion

        #region button clicked for search forms
        /// <summary>
        /// Opens the search as a modal dialog in rowset mode, then refreshes menu state and
        /// notifies bound views so the panels pick up the rows returned.
        /// </summary>
        private void BtnDataIdentifierCode_Click(object sender, EventArgs e)
        {
            SearchOptions so = new SearchOptions(SearchMode.ShowDialog);
            so.DataSetMode = DataSetMode.RowsetDataSet;
            trans.InvokeSearch(so);
            trans_OnEnableDisableGrid();
            trans.Notify();
            this.setMenuAccess();
        }
        #endregion

        #region dispose()
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Unsubscribes every handler the constructor added so the transaction and panels keep
            // no references to this form. If any removal throws, the rest are skipped and a
            // message naming the form is shown; components are still disposed afterwards.
            if (disposing)
            {
                try
                {
                    // De-register Events.
                    epiTreeViewPanel1.EpiTreeView.EpiNodeChanged -= new EpiNodeChanged(EpiTreeView_EpiNodeChanged);

                    mainPanel1.detailPanel1.txtControlIDExtractCode.Validating -= keyFieldValidating;
                    mainPanel1.listPanel1.GrdList.BeforeRowsDeleted -= grid_BeforeRowsDeleted;

                    mainPanel1.listPanel1.GrdList.BeforeRowInsert -= beforeRowInsert;
                    mainPanel1.listPanel1.GrdList.BeforeRowsDeleted -= grid_BeforeRowsDeleted;
                    mainPanel1.listPanel1.GrdList.KeyDown -= grid_KeyDown;
                    mainPanel1.listPanel1.GrdList.BeforeRowInsert -= beforeRowInsert;

                    mainPanel1.segmentsDock1.segmentsListPanel1.grdSegments.BeforeRowInsert -= GrdSegments_BeforeRowInsert;
                    mainPanel1.segmentsDock1.segmentsListPanel1.grdSegments.KeyDown -= GrdSegments_KeyDown;
                    mainPanel1.segmentsDock1.segmentsListPanel1.grdSegments.BeforeRowsDeleted -= GrdSegments_BeforeRowsDeleted;

                    mainPanel1.extractRulesDock1.extractRulesListPanel1.grdExtractRules.BeforeRowInsert -= GrdExtractRules_BeforeRowInsert;
                    mainPanel1.extractRulesDock1.extractRulesListPanel1.grdExtractRules.KeyDown -= GrdExtractRules_KeyDown;
                    mainPanel1.extractRulesDock1.extractRulesListPanel1.grdExtractRules.BeforeRowsDeleted -= GrdExtractRules_BeforeRowsDeleted;

                    mainPanel1.detailPanel1.cmbDimension.KeyPress -= TxtDimension_KeyPress;
                    mainPanel1.detailPanel1.cmbDimension.KeyDown -= TxtDimension_KeyDown;

                    mainPanel1.detailPanel1.btnDataIdentifierCode.Click -= BtnDataIdentifierCode_Click;

                    trans.OnEnableDisableGrid -= trans_OnEnableDisableGrid;
                    trans.OnFillSegTypeCombo -= trans_OnFillSegTypeCombo;
                    trans.OnChangeTreeNode -= trans_OnChangeTreeNode;
                    trans.OnSetFocus -= trans_OnSetFocus;

                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }

                // The container owns the toolbar and dock managers created in InitializeComponent.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs whether or not disposing is true.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the layout: the tree panel docks left and the main panel fills the rest, the
        /// navigation combo is hosted in the navigation toolbar, and the status bar gets its keyed
        /// panels. Captions and texts come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlIDExtractForm));
			Ice.Lib.Framework.EpiStyleSettings epiStyleSettings1 = new Ice.Lib.Framework.EpiStyleSettings();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("fed00ec8-6d11-4d4d-b994-660551080333"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"), -1);
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);
			this.epiTreeViewPanel1 = new Ice.Lib.Framework.EpiTreeViewPanel();
			this.mainPanel1 = new MainPanel();
			this.navControl = new Ice.Lib.Framework.EpiUltraComboPlus();
			this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._SonomaForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SonomaForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SonomaForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SonomaForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._SonomaFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._SonomaFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._SonomaFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._SonomaFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._SonomaFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow3.SuspendLayout();
			this.windowDockingArea2.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			this.SuspendLayout();
			// 
			// epiTreeViewPanel1
			// 
			this.epiTreeViewPanel1.EpiGuid = "e63c7692-83be-4f82-8d9e-3c4023f7af0d";
			this.epiTreeViewPanel1.EpiTreeBindings = null;
			this.epiTreeViewPanel1.HasSingleAttachNode = false;
			this.epiTreeViewPanel1.Location = new System.Drawing.Point(0, 18);
			this.epiTreeViewPanel1.Name = "epiTreeViewPanel1";
			resources.ApplyResources(this.epiTreeViewPanel1, "epiTreeViewPanel1");
			this.epiTreeViewPanel1.Size = new System.Drawing.Size(192, 444);
			this.epiTreeViewPanel1.TabIndex = 0;
			this.epiTreeViewPanel1.TabStop = false;
			// 
			// mainPanel1
			// 
			this.mainPanel1.AutoScroll = true;
			this.mainPanel1.EpiGuid = "1dff11bc-3024-4d17-acfc-b7af287e274b";
			this.mainPanel1.EpiSelectedSheet = null;
			this.mainPanel1.Location = new System.Drawing.Point(0, 18);
			this.mainPanel1.Name = "mainPanel1";
			this.mainPanel1.Size = new System.Drawing.Size(804, 444);
			this.mainPanel1.TabIndex = 41;
			// 
			// navControl
			// 
			this.navControl.ChangesRows = true;
			this.navControl.EpiBinding = "ControlIDExtractList.ControlIDExtractDesc";
			this.navControl.EpiGuid = "cb27bd11-f6d2-44a0-8686-16db4b4cd048";
			epiStyleSettings1.ApplyToChildren = true;
			epiStyleSettings1.StyleSetCategory = "EpiUltraComboPlus";
			this.navControl.EpiStyleSettings = epiStyleSettings1;
			this.navControl.Location = new System.Drawing.Point(216, 392);
			this.navControl.Name = "navControl";
			this.navControl.Size = new System.Drawing.Size(287, 24);
			this.navControl.TabIndex = 36;
			this.navControl.TabStop = false;
			this.navControl.Visible = false;
			// 
			// baseStatusBar
			// 
			this.baseStatusBar.Location = new System.Drawing.Point(0, 512);
			this.baseStatusBar.Name = "baseStatusBar";
			ultraStatusPanel1.Key = "sbpStatus";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
			ultraStatusPanel2.Key = "sbpCompany";
			ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
			resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
			ultraStatusPanel3.Key = "sbpDate";
			ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
			ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
			resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
			ultraStatusPanel4.Key = "sbpTime";
			ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
			ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
			resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
			this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
			this.baseStatusBar.Size = new System.Drawing.Size(1001, 20);
			this.baseStatusBar.TabIndex = 0;
			// 
			// baseToolbarsManager
			// 
			this.baseToolbarsManager.DesignerFlags = 1;
			this.baseToolbarsManager.DockWithinContainer = this;
			this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
			this.baseToolbarsManager.ShowFullMenusDelay = 500;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool7});
			resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 1;
			ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
			buttonTool12.InstanceProps.IsFirstInGroup = true;
			buttonTool14.InstanceProps.IsFirstInGroup = true;
			ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool8,
            buttonTool10,
            popupMenuTool9,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17});
			resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
			ultraToolbar3.DockedColumn = 1;
			ultraToolbar3.DockedRow = 1;
			controlContainerTool1.ControlName = "navControl";
			ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool18,
            controlContainerTool1});
			resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
			this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
			popupMenuTool10.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool10.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
			popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24});
			popupMenuTool10.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool11.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool11.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
			buttonTool26.InstanceProps.IsFirstInGroup = true;
			popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28});
			popupMenuTool11.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool12.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool12.SharedPropsInternal, "popupMenuTool12.SharedPropsInternal");
			popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool29});
			popupMenuTool12.ForceApplyResources = "SharedPropsInternal";
			appearance1.Image = 0;
			buttonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
			appearance2.Image = 0;
			buttonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
			resources.ApplyResources(buttonTool2.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
			buttonTool2.ForceApplyResources = "SharedPropsInternal";
			appearance3.Image = 2;
			buttonTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
			appearance4.Image = 2;
			buttonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
			resources.ApplyResources(buttonTool3.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
			buttonTool3.ForceApplyResources = "SharedPropsInternal";
			appearance5.Image = 3;
			buttonTool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
			appearance6.Image = 3;
			buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
			resources.ApplyResources(buttonTool4.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
			buttonTool4.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
			buttonTool4.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool5.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
			buttonTool5.ForceApplyResources = "SharedPropsInternal";
			appearance7.Image = 4;
			buttonTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
			appearance8.Image = 4;
			buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
			resources.ApplyResources(buttonTool6.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
			buttonTool6.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			buttonTool6.ForceApplyResources = "SharedPropsInternal";
			appearance9.Image = 5;
			buttonTool7.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
			appearance10.Image = 5;
			buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
			resources.ApplyResources(buttonTool7.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
			buttonTool7.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			buttonTool7.ForceApplyResources = "SharedPropsInternal";
			appearance11.Image = 6;
			buttonTool8.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
			appearance12.Image = 6;
			buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
			resources.ApplyResources(buttonTool8.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
			buttonTool8.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			buttonTool8.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool9.SharedPropsInternal, "buttonTool29.SharedPropsInternal");
			buttonTool9.ForceApplyResources = "SharedPropsInternal";
			appearance13.Image = 8;
			buttonTool52.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
			appearance14.Image = 8;
			buttonTool52.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
			resources.ApplyResources(buttonTool52.SharedPropsInternal, "buttonTool30.SharedPropsInternal");
			buttonTool52.ForceApplyResources = "SharedPropsInternal";
			appearance15.Image = 7;
			buttonTool53.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
			appearance16.Image = 7;
			buttonTool53.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
			resources.ApplyResources(buttonTool53.SharedPropsInternal, "buttonTool31.SharedPropsInternal");
			buttonTool53.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
			buttonTool53.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool13.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool13.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
			stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			popupMenuTool13.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40});
			popupMenuTool13.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool41.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
			buttonTool41.ForceApplyResources = "SharedPropsInternal";
			stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			resources.ApplyResources(stateButtonTool2.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
			stateButtonTool2.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool42.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
			buttonTool42.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool43.SharedPropsInternal, "buttonTool39.SharedPropsInternal");
			buttonTool43.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool44.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
			buttonTool44.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool45.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
			buttonTool45.ForceApplyResources = "SharedPropsInternal";
			appearance19.Image = ((object)(resources.GetObject("appearance17.Image")));
			buttonTool46.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
			buttonTool46.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			resources.ApplyResources(buttonTool47.SharedPropsInternal, "buttonTool43.SharedPropsInternal");
			buttonTool47.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool14.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			controlContainerTool2.ControlName = "navControl";
			resources.ApplyResources(controlContainerTool2.SharedPropsInternal, "controlContainerTool2.SharedPropsInternal");
			controlContainerTool2.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool15.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool15.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
			popupMenuTool15.SharedPropsInternal.Visible = false;
			popupMenuTool15.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool16.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool16.SharedPropsInternal, "popupMenuTool16.SharedPropsInternal");
			popupMenuTool16.SharedPropsInternal.Visible = false;
			popupMenuTool16.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool17.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool17.SharedPropsInternal, "popupMenuTool17.SharedPropsInternal");
			popupMenuTool17.SharedPropsInternal.Visible = false;
			popupMenuTool17.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool18.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			popupMenuTool18.SharedPropsInternal.Visible = false;
			resources.ApplyResources(buttonTool31.SharedPropsInternal, "buttonTool44.SharedPropsInternal");
			buttonTool31.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
			buttonTool31.ForceApplyResources = "SharedPropsInternal";
			this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool10,
            popupMenuTool11,
            popupMenuTool12,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool52,
            buttonTool53,
            popupMenuTool13,
            buttonTool41,
            stateButtonTool2,
            buttonTool42,
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            buttonTool47,
            popupMenuTool14,
            controlContainerTool2,
            popupMenuTool15,
            popupMenuTool16,
            popupMenuTool17,
            popupMenuTool18,
            buttonTool31});
			// 
			// _SonomaForm_Toolbars_Dock_Area_Left
			// 
			this._SonomaForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SonomaForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._SonomaForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._SonomaForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SonomaForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
			this._SonomaForm_Toolbars_Dock_Area_Left.Name = "_SonomaForm_Toolbars_Dock_Area_Left";
			this._SonomaForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 462);
			this._SonomaForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _SonomaForm_Toolbars_Dock_Area_Right
			// 
			this._SonomaForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SonomaForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._SonomaForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._SonomaForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SonomaForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1001, 50);
			this._SonomaForm_Toolbars_Dock_Area_Right.Name = "_SonomaForm_Toolbars_Dock_Area_Right";
			this._SonomaForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 462);
			this._SonomaForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _SonomaForm_Toolbars_Dock_Area_Top
			// 
			this._SonomaForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SonomaForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._SonomaForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._SonomaForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SonomaForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._SonomaForm_Toolbars_Dock_Area_Top.Name = "_SonomaForm_Toolbars_Dock_Area_Top";
			this._SonomaForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1001, 50);
			this._SonomaForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _SonomaForm_Toolbars_Dock_Area_Bottom
			// 
			this._SonomaForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SonomaForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._SonomaForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._SonomaForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SonomaForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 512);
			this._SonomaForm_Toolbars_Dock_Area_Bottom.Name = "_SonomaForm_Toolbars_Dock_Area_Bottom";
			this._SonomaForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1001, 0);
			this._SonomaForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
			// 
			// baseDockManager
			// 
			dockAreaPane1.DockedBefore = new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b");
			dockableControlPane1.Control = this.epiTreeViewPanel1;
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(168, 64, 150, 150);
			dockableControlPane1.Size = new System.Drawing.Size(100, 100);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
			dockAreaPane1.Size = new System.Drawing.Size(192, 462);
			dockAreaPane2.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockableControlPane2.Control = this.mainPanel1;
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(360, 136, 624, 328);
			dockableControlPane2.Size = new System.Drawing.Size(425, 369);
			resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
			dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
			dockAreaPane2.Size = new System.Drawing.Size(804, 462);
			dockAreaPane2.UnfilledSize = new System.Drawing.Size(425, 363);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
			this.baseDockManager.HostControl = this;
			this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
			this.baseDockManager.ShowCloseButton = false;
			// 
			// _SonomaFormUnpinnedTabAreaLeft
			// 
			this._SonomaFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._SonomaFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this._SonomaFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 50);
			this._SonomaFormUnpinnedTabAreaLeft.Name = "_SonomaFormUnpinnedTabAreaLeft";
			this._SonomaFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
			this._SonomaFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 462);
			this._SonomaFormUnpinnedTabAreaLeft.TabIndex = 6;
			// 
			// _SonomaFormUnpinnedTabAreaRight
			// 
			this._SonomaFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._SonomaFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this._SonomaFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(1001, 50);
			this._SonomaFormUnpinnedTabAreaRight.Name = "_SonomaFormUnpinnedTabAreaRight";
			this._SonomaFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
			this._SonomaFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 462);
			this._SonomaFormUnpinnedTabAreaRight.TabIndex = 7;
			// 
			// _SonomaFormUnpinnedTabAreaTop
			// 
			this._SonomaFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._SonomaFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this._SonomaFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 50);
			this._SonomaFormUnpinnedTabAreaTop.Name = "_SonomaFormUnpinnedTabAreaTop";
			this._SonomaFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
			this._SonomaFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(1001, 0);
			this._SonomaFormUnpinnedTabAreaTop.TabIndex = 8;
			// 
			// _SonomaFormUnpinnedTabAreaBottom
			// 
			this._SonomaFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._SonomaFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this._SonomaFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 512);
			this._SonomaFormUnpinnedTabAreaBottom.Name = "_SonomaFormUnpinnedTabAreaBottom";
			this._SonomaFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
			this._SonomaFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1001, 0);
			this._SonomaFormUnpinnedTabAreaBottom.TabIndex = 9;
			// 
			// _SonomaFormAutoHideControl
			// 
			this._SonomaFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this._SonomaFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
			this._SonomaFormAutoHideControl.Name = "_SonomaFormAutoHideControl";
			this._SonomaFormAutoHideControl.Owner = this.baseDockManager;
			this._SonomaFormAutoHideControl.TabIndex = 10;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow3);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 50);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(197, 462);
			this.windowDockingArea1.TabIndex = 31;
			// 
			// dockableWindow3
			// 
			this.dockableWindow3.Controls.Add(this.epiTreeViewPanel1);
			this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow3.Name = "dockableWindow3";
			this.dockableWindow3.Owner = this.baseDockManager;
			this.dockableWindow3.Size = new System.Drawing.Size(192, 462);
			this.dockableWindow3.TabIndex = 47;
			// 
			// windowDockingArea2
			// 
			this.windowDockingArea2.Controls.Add(this.dockableWindow1);
			this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.windowDockingArea2.Location = new System.Drawing.Point(197, 50);
			this.windowDockingArea2.Name = "windowDockingArea2";
			this.windowDockingArea2.Owner = this.baseDockManager;
			this.windowDockingArea2.Size = new System.Drawing.Size(804, 462);
			this.windowDockingArea2.TabIndex = 42;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.mainPanel1);
			this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.baseDockManager;
			this.dockableWindow1.Size = new System.Drawing.Size(804, 462);
			this.dockableWindow1.TabIndex = 48;
			// 
			// ControlIDExtractForm
			// 
			this.ClientSize = new System.Drawing.Size(1001, 532);
			this.Controls.Add(this._SonomaFormAutoHideControl);
			this.Controls.Add(this.navControl);
			this.Controls.Add(this.windowDockingArea2);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._SonomaFormUnpinnedTabAreaTop);
			this.Controls.Add(this._SonomaFormUnpinnedTabAreaBottom);
			this.Controls.Add(this._SonomaFormUnpinnedTabAreaLeft);
			this.Controls.Add(this._SonomaFormUnpinnedTabAreaRight);
			this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.baseStatusBar);
			this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Top);
			this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
			this.Name = "ControlIDExtractForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			resources.ApplyResources(this, "$this");
			((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow3.ResumeLayout(false);
			this.windowDockingArea2.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.ResumeLayout(false);
        }
        #endregion 

        #region method declarations for Toolbar events

        /// <summary>
        /// The New menu passes a key text; an empty one means the default New button, resolved from
        /// the sheet the user is on.
        /// </summary>
        protected override void OnClickNew(string newButtonText)
        {
			if (string.IsNullOrWhiteSpace(newButtonText))
			{
				findActivePanel();
				newButtonText = activePanel;
			}

            // Each case shows the matching pane before asking the transaction for a new row.
            // Unknown keys add nothing but still refresh menu access.
            switch (newButtonText)
            {
                default:
                    break;
                case "NewExtractHeader":
                    changeTreeNode("ControlIDExtractHeader");
                    trans.GetNew();
                    break;
                case "NewExtractHeaderList":
                    changeTreeNode("ControlIDExtractHeaderList");
                    trans.GetNew();
                    break;
                case "NewExtractSegment":
                    // A disabled add tool makes the call return at once, so neither the pane nor
                    // the menu state changes.
                    if (!baseToolbarsManager.Tools["EpiAddNewNewExtractSegment"].SharedProps.Enabled) return;
                    changeTreeNode("ControlIDExtractSegment");
                    trans.GetNewSegment();
                    break;
                case "NewExtractSegList":
                    if (!baseToolbarsManager.Tools["EpiAddNewNewExtractSegment"].SharedProps.Enabled) return;
                    changeTreeNode("NewExtractSegList");
                    trans.GetNewSegment();
                    break;
                case "NewExtractPCID":
                    // Extract rules use their own tool key, which setMenuAccess does not set, so
                    // its enabled state comes from elsewhere.
                    if (!baseToolbarsManager.Tools["EpiAddNewNewExtractPCID"].SharedProps.Enabled) return;
                    changeTreeNode("ControlIDExtractPCID");
                    trans.GetNewExtractPCID();
                    break;
                case "extractRulesList":
                    if (!baseToolbarsManager.Tools["EpiAddNewNewExtractPCID"].SharedProps.Enabled) return;
                    changeTreeNode("extractRulesList");
                    trans.GetNewExtractPCID();
                    break;
            }
            setMenuAccess();
        }

        /// <summary>
        /// Shows any save error from the transaction to the user instead of letting it escape.
        /// </summary>
        private void UpdateData()
        {
            try
            {
                trans.Update();
            }
            catch (Exception ex)
            {
                EpiMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The header list grid gets the same treatment as the child grids: the grid insert is
        /// refused and a new header comes from the transaction.
        /// </summary>
        private void beforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            e.Cancel = true;
            trans.SetCurrentEvent(TransactionEvent.GetNewEvent);
            try
            {
                trans.GetNew();
            }
            catch (Exception ex)
            {
                EpiMessageBox.Show(ex.Message);
            }
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Undo();
            }
        }

        /// <summary>
        /// Errors are swallowed so that pressing Escape or Undo never raises a dialog.
        /// </summary>
        private void Undo()
        {
            // Undo an invalid Field Change
            try
            {
                trans.Undo();
            }
            catch
            {
            }
        }

        protected override void OnClickUndo()
        {
            Undo();
        }

        /// <summary>
        /// UpdateData already shows errors; the extra catch keeps the toolbar click from throwing.
        /// </summary>
        protected override void OnClickSave()
        {
            try {
                this.UpdateData();
            } catch {}
        }

        protected override void OnClickDelete()
        {
            try
            {
                trans.Delete();
            }
            catch (Exception ex)
            {
                EpiMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Search results are always loaded in rowset mode, whatever options the caller passed; any
        /// failure is ignored.
        /// </summary>
        protected override void OnClickSearch(SearchOptions options)
        {
            try
            {
                options.DataSetMode = DataSetMode.RowsetDataSet;
                trans.InvokeSearch(options);
            }
            catch
            {
            }
        }

        protected override void OnClickRefresh()
        {
            trans.Refresh();
        }

        /// <summary>
        /// Clears the loaded data and blanks the key box; focus returns to the key box only when
        /// the detail sheet is the selected tab, so focusing a hidden control is avoided.
        /// </summary>
        protected override void OnClickClear()
        {
            try
            {

                this.trans.ClearDataSets();
                this.mainPanel1.detailPanel1.txtControlIDExtractCode.Text = "";

                // Return focus to the text box + do needed housekeeping.
                if (this.mainPanel1.baseDockManager.PaneFromControl(this.mainPanel1.detailPanel1).IsSelectedTab)
                {
                    this.mainPanel1.detailPanel1.txtControlIDExtractCode.Focus();
                }

                this.setMenuAccess();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returning a cancelled event keeps focus in the key field until the transaction accepts
        /// its value.
        /// </summary>
        private void keyFieldValidating(object sender, CancelEventArgs e)
        {
            // call from encapsulated method.
            e.Cancel = !this.trans.ValidateKeyField(this.mainPanel1.detailPanel1.txtControlIDExtractCode);
        }

        private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.Cancel = true;
                trans.Delete();
            }
            catch (Exception ex)
            {
                EpiMessageBox.Show(ex.Message);
            }
        }

        private void SetupCombos()
        {
            this.trans_OnFillSegTypeCombo();
        }

        /// <summary>
        /// The base display update runs first, then the segment-type combos are refilled for the
        /// current header and the add-segment tool is reset.
        /// </summary>
        protected override void SetDisplay()
        {
            base.SetDisplay();
            this.SetupCombos();
            this.setMenuAccess();
        }

        /// <summary>
        /// Only the add-segment tool is driven from here, taking its value from the transaction's
        /// EnableAddSegment flag.
        /// </summary>
        private void setMenuAccess()
        {
            baseToolbarsManager.Tools["EpiAddNewNewExtractSegment"].SharedProps.Enabled = this.trans.EnableAddSegment;
        }

        /// <summary>
        /// Marks the transaction as closing and saves before closing. A false result or a
        /// business-object exception cancels the close so unsaved changes stay on screen; other
        /// exceptions are not caught here, and the base close runs only after a successful save.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            this.trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.ClosingForm);

            try
            {
                if (!this.trans.Update())
                {
                    e.Cancel = true;
                }
                else
                {
                    base.OnClosing(e);
                }
            }
            catch (Ice.Common.BusinessObjectException)
            {
                // We can't update for any number of reasons, so cancel the close request
                // so we don't lose anything.
                e.Cancel = true;
            }
        }

        protected override void OnFormLoad()
        {
            base.OnFormLoad();
        }

        /// <summary>
        /// The base load can dispose the form, so the change-log viewer is set up only when the
        /// form is still alive, covering the header view.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            if (!IsDisposed)
            {
                // Setup ChangeLog viewers that have been enabled on this form
                ChangeLogHelper AChangeLogHelper = new ChangeLogHelper(this);

                AChangeLogHelper.AddChangeLogViewGroup("ControlIDExtractHeader", new EpiDataView[] { trans.HeaderView });
            }
        }

        #endregion

    }
}
