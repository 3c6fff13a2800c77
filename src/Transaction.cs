/*
 * Edits extract header records together with their segment rows and PCID rows, all held in one
 * adapter's dataset, plus a header list used for navigation. TransactionLoad must run first: it
 * creates and connects the adapter, binds the four views to the adapter's tables and attaches
 * every handler that Dispose later detaches. Before any row or view change, pending edits are
 * saved, and the change stops with a UIException if the save fails. Column edits on the dataset
 * tables are passed to matching adapter calls. Row rules set which columns are read-only or
 * disabled. Parameterless events let the form refresh its grid, segment-type combo, tree and
 * focus.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

using Epicor.Utilities;
using Ice.Lib;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

using Erp.Adapters;
using Ice.Core;

             
namespace Erp.UI.App.ControlIDExtractEntry
{
    /// <summary>
    /// Each adapter-facing override (get new, update, search, get rows, get by ID, delete, clear)
    /// delegates to the adapter and then re-initializes the header list. This keeps the list's
    /// current row in step with the loaded header.
    /// </summary>
    public class Transaction : EpiMultiViewTransaction
    {
        // The adapter has a named instance of each EpiDataView that is sharing the adapter's dataset
        private ControlIDExtractAdapter adapter;
        /// <summary>
        /// Set in TransactionLoad by casting the base Session; getAMMLicense reads it for the
        /// module licence check.
        /// </summary>
        protected internal Session thisSession;
    

        /// <summary>
        /// The four delegates take no arguments, so subscribers must read any state they need back
        /// from this transaction, for example EnableAddSegment or IsFixedLength.
        /// </summary>
        public delegate void enabledisableGrid();
        public delegate void fillSegTypeCombo();
        public delegate void changeTreeNode();
        public delegate void setFocus();
        /// <summary>
        /// Raised after a header Dimension or IsFixedLength change, after key validation and after
        /// a delete, so the form can re-evaluate EnableAddSegment.
        /// </summary>
        public event enabledisableGrid OnEnableDisableGrid;
        /// <summary>
        /// Raised from Transaction_EpiViewChanging, only after a successful save.
        /// </summary>
        public event fillSegTypeCombo OnFillSegTypeCombo;
        /// <summary>
        /// Raised after a header list row change has loaded the selected extract.
        /// </summary>
        public event changeTreeNode OnChangeTreeNode;
        /// <summary>
        /// Raised by adapterGetByID, only when the last active view was the header or the list.
        /// </summary>
        public event setFocus OnSetFocus;
        /// <summary>
        /// When true, ControlIDExtractHeader_ColumnChanged returns at once, with no EndEdit, no
        /// adapter call and no grid event.
        /// </summary>
        private bool codeChangeData = false;
        
        /// <summary>
        /// Becomes MainDataView in TransactionLoad, so the row-changing and row-changed handlers
        /// attached to MainDataView fire for header rows.
        /// </summary>
        public EpiDataView HeaderView = new EpiDataView(true, "NewExtractHeader", "New");
        private EpiDataView ExtractPCIDView = new EpiDataView(true, "NewExtractPCID", "New");
		private EpiDataView ExtractSegmentView = new EpiDataView(true, "NewExtractSegment", "New");
		/// <summary>
		/// Bound to the adapter's list table rather than to the header data. Its Row is the
		/// navigation position that many methods re-initialize.
		/// </summary>
		private EpiDataView HeaderList = new EpiDataView();

		// Constructor
		public Transaction(Object Sender) : base(Sender)
        {
            // Object initialization
        }

        /// <summary>
        /// Detaches exactly the handlers attached in TransactionLoad. It relies on adapter having
        /// been created there, because the table handlers are removed through
        /// adapter.ControlIDExtractData.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
				EpiViewChanging                                    -= Transaction_EpiViewChanging;
				adapter.ControlIDExtractData.ControlIDExtractHeader.ColumnChanged -= ControlIDExtractHeader_ColumnChanged;
				adapter.ControlIDExtractData.ControlIDExtractPCID.ColumnChanged -= ControlIDExtractPCID_ColumnChanged;

				// Unsubscribe from EpiDataView event handlers
                MainDataView                                   .EpiRowChanging -= MainDataView_EpiRowChanging;
                ExtractSegmentView                             .EpiRowChanging -= ExtractSegmentView_EpiRowChanging;
				ExtractPCIDView                                .EpiRowChanging -= ExtractPCIDView_EpiRowChanging;
				adapter.ControlIDExtractData.ControlIDExtractSegment.ColumnChanged -= ControlIDExtractSegment_ColumnChanged;
				// Unsubscribe from EpiMultiView's EpiDataView event handlers
				MainDataView                                   .EpiRowChanged  -= MainDataView_EpiRowChanged;
				HeaderList                               .EpiRowChanged  -= HeaderList_EpiRowChanged;
			}
            base.Dispose(disposing);
        }

		/// <summary>
		/// Returns 0 when there is no header row or the Dimension text is blank or whitespace.
		/// Otherwise the value goes through Convert.ToInt16, so a stored 2 yields 2, and a value
		/// outside the Int16 range throws OverflowException.
		/// </summary>
		public int GetDimensionValue
		{
			get
			{
				if (HeaderView.HasRow && !string.IsNullOrWhiteSpace(HeaderView.dataView[HeaderView.Row]["Dimension"].ToString()))
				{
					return Convert.ToInt16(HeaderView.dataView[HeaderView.Row]["Dimension"]);
				}
				return 0;
			}

		}

		/// <summary>
		/// Without a header row this returns an empty string. GetNewSegment never sees that case,
		/// because it checks HedViewHasRow before reading ExtractCode.
		/// </summary>
		public string ExtractCode
		{
			get
			{
				if (HeaderView.HasRow)
				{
					return HeaderView.dataView[HeaderView.Row]["ControlIDExtractCode"].ToString();
				}
				return "";
			}
		}
		public bool HedViewHasRow
		{
			get {return HeaderView.HasRow;}

		}

		/// <summary>
		/// Also drives MethodIsFixedLength and MethodIsNotFixedLength. The segment rules therefore
		/// follow the header's flag, not any column on the segment row.
		/// </summary>
		public bool IsFixedLength
		{
			get
			{
				if (HeaderView.HasRow)
				{
					return Convert.ToBoolean(HeaderView.dataView[HeaderView.Row]["IsFixedLength"]);
				}
				return false;

			}
		}

		/// <summary>
		/// With no header the result is false. A Dimension of 1 allows exactly one segment: with
		/// zero segments it returns true, with one or more it returns false. Any other Dimension,
		/// e.g. 2 with 3 segments, returns true. The count covers only the current header's
		/// segments, because of the parent filter set in TransactionLoad.
		/// </summary>
		public bool EnableAddSegment
		{
			get
			{
					if (HeaderView.HasRow)
					{
						if (GetDimensionValue == 1)
						{
							if (ExtractSegmentView.dataView.Count >= 1)
							{
								return false;
							}
							else
							{
								return true;
							}
						}
						else
						{
							return true;
						}
					}
				
				return false;
			}
		}

		/// <summary>
		/// Returns -1 when the list has no current row, matching the framework's no-row value that
		/// other methods test for.
		/// </summary>
		public int currentListRow
		{
			get 
			{
				if (HeaderList.HasRow)
			{
				return HeaderList.Row;
                    
				
			}
				else
			{
				return -1;
			}
			}
			
		}
		/// <summary>
		/// The order matters. The adapter must exist and be connected before loadEpiDataView reads
		/// its tables. Handlers are attached before the views are loaded, and row rules are added
		/// last, once the views have their tables.
		/// </summary>
		public override void TransactionLoad()
        {

            // instantiate the adapter
			adapter = new ControlIDExtractAdapter(this);
            adapter.BOConnect();

			adapter.ResetListWithRowChanges = true;


			thisSession = (Session)Session;

			// WARNING: The execution of code in this method occurs BEFORE any Form controls are 
			// created for this context. Therefore you cannot reference any Controls that appear on a Form within this method.
            //add key field name
            KeyFieldName = "ControlIDExtractCode";
            // Must be assigned before the MainDataView subscriptions below; otherwise they would
            // attach to whatever view was main before.
            MainDataView = HeaderView;

            // View switches are handled in Transaction_EpiViewChanging, which saves pending edits
            // and refills the segment-type combo.
            ViewChangeAsRowChange = false;


            // Subscribe to EpiMultiView event handlers
            EpiViewChanging                                    += Transaction_EpiViewChanging;
            
            // Subscribe to EpiDataView event handlers
			MainDataView                                  .EpiRowChanging += MainDataView_EpiRowChanging;
			MainDataView                                  .EpiRowChanged  += MainDataView_EpiRowChanged;
			ExtractSegmentView                            .EpiRowChanging += ExtractSegmentView_EpiRowChanging;
			ExtractPCIDView                               .EpiRowChanging += ExtractPCIDView_EpiRowChanging;
			HeaderList                              .EpiRowChanged  += HeaderList_EpiRowChanged;

			// Load EpiDataView objects with their data tables and connect to BO Update methods
			loadEpiDataView(HeaderView, "ControlIDExtractHeader", adapter.ControlIDExtractData.ControlIDExtractHeader, true);
			// The fourth call binds HeaderList to the adapter's separate list dataset, not to
			// ControlIDExtractData.
			loadEpiDataView(ExtractSegmentView, "ControlIDExtractSegment", adapter.ControlIDExtractData.ControlIDExtractSegment, true);
			loadEpiDataView(ExtractPCIDView, "ControlIDExtractPCID", adapter.ControlIDExtractData.ControlIDExtractPCID, true);
			loadEpiDataView(HeaderList, "ControlIDExtractList", adapter.ControlIDExtractList.ControlIDExtractHeaderList, true);


			// Filters segment rows to those whose ControlIDExtractCode matches the current header.
			// hasSegments and EnableAddSegment depend on this.
			ExtractSegmentView.SetParentView(HeaderView, "ControlIDExtractCode", "ControlIDExtractCode");

			// These handlers attach to the DataTables themselves, so they fire for any change to
			// those columns, whether from the UI or from code.
			adapter.ControlIDExtractData.ControlIDExtractHeader.ColumnChanged += ControlIDExtractHeader_ColumnChanged;
			adapter.ControlIDExtractData.ControlIDExtractPCID.ColumnChanged += ControlIDExtractPCID_ColumnChanged;
			adapter.ControlIDExtractData.ControlIDExtractSegment.ColumnChanged += ControlIDExtractSegment_ColumnChanged;

			// Setup ExtendedProps
			setupRowRules();


        }

		/// <summary>
		/// With no list row, the list is initialized at position 0. Otherwise it is initialized at
		/// HeaderView.Row, the header's index, passed as the list position.
		/// </summary>
		private void MainDataView_EpiRowChanged(EpiRowChangedArgs args)
		{
			if (HeaderList.Row == -1)
			{
				HeaderList.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
			}
			else
			{
				HeaderList.Notify(new EpiNotifyArgs(this, HeaderView.Row, EpiTransaction.NotifyType.Initialize));
			}
		}

		private void HeaderList_EpiRowChanged(EpiRowChangedArgs args)
		{
			// Reads the code at the list's new current row and reloads the transaction data for
			// that code.
			string sExtractID = HeaderList.dataView[HeaderList.Row]["ControlIDExtractCode"].ToString();
			//Set transaction to correct row
			GetByID(sExtractID);
			if (OnChangeTreeNode != null)
			{
				OnChangeTreeNode();
			}
		}

		/// <summary>
		/// Throwing UIException when Update returns false passes the save failure out of the
		/// row-changing event. The three handlers below follow the same pattern.
		/// </summary>
		private void ExtractPCIDView_EpiRowChanging(EpiRowChangingArgs args)
		{
			// Update the data in this transaction if there are unsaved changes
			if (!Update())
				throw new UIException();
		}

		private void ExtractSegmentView_EpiRowChanging(EpiRowChangingArgs args)
		{
			// Update the data in this transaction if there are unsaved changes
			if (!Update())
				throw new UIException();
		}

		private void MainDataView_EpiRowChanging(EpiRowChangingArgs args)
		{
			// Update the data in this transaction if there are unsaved changes
			if (!Update())
				throw new UIException();
		}

		private void Transaction_EpiViewChanging(EpiViewChangingArgs args)
		{
			// Update the data in this transaction if there are unsaved changes
			if (!Update())
				throw new UIException();
			// Reached only after a successful save, because a failed Update throws first.
			if (OnFillSegTypeCombo != null)
			{
				OnFillSegTypeCombo();
			}

		}


		private void ControlIDExtractPCID_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			// Ends the row's edit so the new column value is committed before the adapter reacts
			// to it.
			e.Row.EndEdit();
			string columnname = e.Column.ColumnName;

			switch (columnname)
			{
				case "IsFixedLength":
					if (!adapter.OnChangeExtractPCIDIsFixedLength())
						throw new UIException();
					break;
			}
		}

		private void ControlIDExtractHeader_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			// Checked before EndEdit, so while the flag is set the row's edit is left as it was.
			if (codeChangeData)
			{
				
				return;
			}
			e.Row.EndEdit();
			string columnname = e.Column.ColumnName;
            switch (columnname)
            {
                case "Dimension":
                    // A false result from the adapter throws, and the grid event is then skipped.
                    // The IsFixedLength case below behaves the same way.
                    if (!adapter.OnChangeDimension())
                        throw new UIException();
                    if (OnEnableDisableGrid != null)
                    {
                        OnEnableDisableGrid();
                    }
                    break;
                case "IsFixedLength":
                    if (!adapter.OnChangeIsFixedLength())
                        throw new UIException();
                    if (OnEnableDisableGrid != null)
                    {
                        OnEnableDisableGrid();
                    }
                    break;
            }
		}

		private void ControlIDExtractSegment_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			e.Row.EndEdit();
			string columnname = e.Column.ColumnName;

			switch (columnname)
			{
				case "SegmentType":
					if (!adapter.OnChangeSegmentType())
						throw new UIException();
					break;
			}
		}
		/// <summary>
		/// Header rules overlap, and DataFormat and the separator columns appear in several lists.
		/// Example: with Dimension 1, IsFixedLength true and the module licensed, only
		/// rrIsFixedLength applies. It disables DataIdentifier, DataFormat and the separators and
		/// leaves DigitsInString editable. With Dimension 2, rrDimension1 also disables
		/// IsFixedLength and DigitsInString.
		/// </summary>
		private void setupRowRules()
		{
			//Add Mode rules

			RowRule rrRowModAdd = new RowRule("RowMod", RuleCondition.NotEqual, "A");
            // Makes the header code read-only on any row whose RowMod is not A, so the key can be
            // typed only on a new header.
            RuleAction raNewHeader = RuleAction.AddControlSettings(this, "ControlIDExtractHeader.ControlIDExtractCode", SettingStyle.ReadOnly);
			rrRowModAdd.AddAction(raNewHeader);
			HeaderView.AddRowRule(rrRowModAdd);

			// The delegate rule fires when getAMMLicense returns true, i.e. when the module is not
			// licensed.
			RowRule rrDimension = new RowRule(null, getAMMLicense, null);
            rrDimension.AddAction(RuleAction.DisableColumns(this, "ControlIDExtractHeader", new string[]{ "Dimension", "DataFormat", "RecordSeparatorASCII", "GroupSeparatorASCII", "EndOfTransmissionASCII"}));
			HeaderView.AddRowRule(rrDimension);

            RowRule rrDimension1 = new RowRule("Dimension", RuleCondition.NEQ, 1);
            rrDimension1.AddAction(RuleAction.DisableColumns(this, "ControlIDExtractHeader", new string[] {  "IsFixedLength", "DigitsInString","DataIdentifier", "DataFormat", "RecordSeparatorASCII", "GroupSeparatorASCII", "EndOfTransmissionASCII" }));
            HeaderView.AddRowRule(rrDimension1);

			RowRule rrIsFixedLength = new RowRule("IsFixedLength", RuleCondition.EQ, true);
            rrIsFixedLength.AddAction(RuleAction.DisableColumns(this, "ControlIDExtractHeader", new string[] { "DataIdentifier", "DataFormat", "RecordSeparatorASCII", "GroupSeparatorASCII", "EndOfTransmissionASCII" }));
			HeaderView.AddRowRule(rrIsFixedLength);

			RowRule rrIsFixedLength2 = new RowRule("IsFixedLength", RuleCondition.EQ, false);
			rrIsFixedLength2.AddAction(RuleAction.DisableColumns(this, "ControlIDExtractHeader", new string[] { "DigitsInString" }));
			HeaderView.AddRowRule(rrIsFixedLength2);

			// Once the current header has a segment, IsFixedLength becomes read-only, so segments
			// are not left under a changed length mode.
			RowRule rrSegmentsExist = new RowRule(null, hasSegments, null);
            rrSegmentsExist.AddAction(RuleAction.AddControlSettings(this, "ControlIDExtractHeader.IsFixedLength", SettingStyle.ReadOnly));
			HeaderView.AddRowRule(rrSegmentsExist);
			// Rules for the Extract Segment table

			RowRule rrRowModASegment = new RowRule("RowMod", RuleCondition.EQ, "A");
            // Applies to segment rows whose RowMod equals A.
            RuleAction raSegment = RuleAction.AddControlSettings(this, "ControlIDExtractSegment.ControlIDExtractCode", SettingStyle.ReadOnly);
            RuleAction raSegment1 = RuleAction.AddControlSettings(this, "ControlIDExtractSegment.SegmentNum", SettingStyle.ReadOnly);
            rrRowModASegment.AddActionRange(new RuleAction[] { raSegment, raSegment1 });
			ExtractSegmentView.AddRowRule(rrRowModASegment);

            RowRule IsNewSegment = new RowRule(true, RuleCondition.EQ, true);
            RuleAction IsNewSegment1 = RuleAction.AddControlSettings(this, "ControlIDExtractSegment.ControlIDExtractCode", SettingStyle.ReadOnly);
            RuleAction IsNewSegment2 = RuleAction.AddControlSettings(this, "ControlIDExtractSegment.SegmentNum", SettingStyle.ReadOnly);
            IsNewSegment.AddActionRange(new RuleAction[] { IsNewSegment1, IsNewSegment2 });
            ExtractSegmentView.AddRowRule(IsNewSegment);

            // Both delegate rules test the header's IsFixedLength, so for any segment row exactly
            // one of them applies.
            RowRule rrFixedLength = new RowRule(null, MethodIsFixedLength, null);
            RuleAction ramJustification = RuleAction.AddControlSettings(this, "ControlIDExtractSegment.SegmentPosition", SettingStyle.ReadOnly);
			RuleAction ramDataQualifier = RuleAction.AddControlSettings(this, "ControlIDExtractSegment.DataIdentifier", SettingStyle.ReadOnly);
			rrFixedLength.AddActionRange(new RuleAction[] { ramJustification, ramDataQualifier });
			ExtractSegmentView.AddRowRule(rrFixedLength);

			RowRule rrFixedLength2 = new RowRule(null, MethodIsNotFixedLength, null);
            RuleAction ramStart = RuleAction.AddControlSettings(this, "ControlIDExtractSegment.StartCharacterPosition", SettingStyle.ReadOnly);
			RuleAction ramEnd = RuleAction.AddControlSettings(this, "ControlIDExtractSegment.EndCharacterPosition", SettingStyle.ReadOnly);
			RuleAction ramSegmentPosition = RuleAction.AddControlSettings(this, "ControlIDExtractSegment.PCIDSegmentPosition", SettingStyle.ReadOnly);
			rrFixedLength2.AddActionRange(new RuleAction[] { ramStart, ramEnd, ramSegmentPosition });
			ExtractSegmentView.AddRowRule(rrFixedLength2);

			//rules for PCID Only
         	RowRule rrSegmentPCID = new RowRule("SegmentType", RuleCondition.EQ, "PCID");
            RuleAction ramPCIDStart = RuleAction.AddControlSettings(this, "ControlIDExtractSegment.DataIdentifier", SettingStyle.ReadOnly);
			RuleAction ramPCIDDataId = RuleAction.AddControlSettings(this, "ControlIDExtractSegment.PCIDSegmentPosition", SettingStyle.ReadOnly);
			rrSegmentPCID.AddActionRange(new RuleAction[] { ramPCIDStart, ramPCIDDataId });
			ExtractSegmentView.AddRowRule(rrSegmentPCID);

			// Rule for Extract Reference Codes table
			RowRule rrExtractPCIDAdd = new RowRule("RowMod", RuleCondition.NotEqual, "A");
            // The data identifier code is editable only while the PCID row is newly added.
            RuleAction ramExtractPCID = RuleAction.AddControlSettings(this, "ControlIDExtractPCID.DataIdentifierCode", SettingStyle.ReadOnly);
			rrExtractPCIDAdd.AddAction(ramExtractPCID);
			ExtractPCIDView.AddRowRule(rrExtractPCIDAdd);

			RowRule rrActiveCheckbox = new RowRule("Active", RuleCondition.EQ, false);
            RuleAction ramActiveCheckbox = RuleAction.AddControlSettings(this, "ControlIDExtractPCID.shpActive", SettingStyle.ReadOnly);
			rrActiveCheckbox.AddAction(ramActiveCheckbox);
			ExtractPCIDView.AddRowRule(rrActiveCheckbox);

		

			RowRule rrIsFixedLengthPCID = new RowRule("IsFixedLength", RuleCondition.EQ, false);
			// Tests the PCID row's own IsFixedLength column, not the header's.
			RuleAction rrDigits = RuleAction.AddControlSettings(this, "ControlIDExtractPCID.DigitsInString", SettingStyle.ReadOnly);
			rrIsFixedLengthPCID.AddAction(rrDigits);
			ExtractPCIDView.AddRowRule(rrIsFixedLengthPCID);






		}
		/// <summary>
		/// True when the filtered segment view has a current row, which means the current header
		/// has at least one segment.
		/// </summary>
		private bool hasSegments(RowRuleDelegateArgs args)
		{
			return ExtractSegmentView.HasRow;
		}

		private bool getAMMLicense (RowRuleDelegateArgs args)
		{
			// The negation makes rrDimension fire only when the module is unlicensed.
			return !thisSession.ModuleLicensed(Erp.License.ErpLicensableModules.AdvancedMaterialManagement);
		}
		private bool MethodIsFixedLength(RowRuleDelegateArgs args)
		{
			bool retVal = this.IsFixedLength;

			return retVal;
		}
		private bool MethodIsNotFixedLength(RowRuleDelegateArgs args)
		{
			bool retVal = !(this.IsFixedLength);

			return retVal;
		}



		/// <summary>
		/// Returns the base validation result unchanged; the steps below are side effects only.
		/// </summary>
		public override bool ValidateKeyField(EpiTextBox tb)
		{
			// Add custom validation in the following method
			bool returnValue = false;

			returnValue = base.ValidateKeyField(tb);

			if (this.HedViewHasRow)
			{
				// The key is written only when the current header is new.
				if (StringExtensions.KeyEquals(HeaderView.dataView[HeaderView.Row]["RowMod"].ToString(), "A"))
				{
					// Writes the typed text into the new header's key column between BeginInit and
					// EndInit on the view.
					HeaderView.dataView.BeginInit();
					HeaderView.dataView[HeaderView.Row]["ControlIDExtractCode"] = tb.Text;
					HeaderView.dataView.EndInit();
				}
			}

			if (!ExtractPCIDView.HasRow)
			{
				// With no PCID row, the view is initialized at -1 and then at 0; with a row, only
				// the second call runs.
				ExtractPCIDView.Notify(new EpiNotifyArgs(this, -1, EpiTransaction.NotifyType.Initialize));
			}

			ExtractPCIDView.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
			if (OnEnableDisableGrid != null)
			{
				OnEnableDisableGrid();
			}
			return returnValue;
		}


		public void Notify()
		{
			// Re-initializes the PCID view with no row selected before refreshing every view.
			ExtractPCIDView.Notify(new EpiNotifyArgs(this, -1, EpiTransaction.NotifyType.Initialize));
			NotifyAll();
		}

		protected override bool adapterGetNew()
		{
			bool retVal = false;

			// Pending edits are saved first. If that save fails, no new header is requested.
			if (!Update())
				return false;

			PushStatusText(Ice.Lib.Framework.EpiString.GetString("getNew"), true);
			retVal = adapter.GetNewControlIDExtractHeader();

			if (retVal)
			{
				// The new header is notified at the last index, Count - 1, so it becomes the
				// current row; the PCID rows are then loaded for it.
				HeaderView.Notify(new EpiNotifyArgs(this, HeaderView.dataView.Count - 1, EpiTransaction.NotifyType.Add));

                adapter.GetControlIDExtractPCID();

			}
            
			// Paired with PushStatusText on every path that reaches it. The early return above
			// comes before the push.
			PopStatus();

			return retVal;
		}

		public bool GetNewSegment()
		{
			bool retVal = false;

			if (!Update())
				return false;

			// A segment needs a parent code, so without a header the call returns false before any
			// status text is pushed.
			if (!this.HedViewHasRow)
			{
				return false;
			}

			PushStatusText(Ice.Lib.Framework.EpiString.GetString("getNew"), true);
			retVal = adapter.GetNewControlIDExtractSegment(ExtractCode);

			if (retVal)
			{
				ExtractSegmentView.Notify(new EpiNotifyArgs(this, ExtractSegmentView.dataView.Count - 1, EpiTransaction.NotifyType.Add));
			}

			PopStatus();

			return retVal;
		}

		public bool GetNewExtractPCID()
		{
			bool retVal = false;

			if (!Update())
				return false;

			PushStatusText(Ice.Lib.Framework.EpiString.GetString("getNew"), true);
			retVal = adapter.GetNewControlIDExtractPCID();

			if (retVal)
			{
				ExtractPCIDView.Notify(new EpiNotifyArgs(this, ExtractPCIDView.dataView.Count - 1, EpiTransaction.NotifyType.Add));
			}

			PopStatus();

			return retVal;
		}

		protected override bool adapterUpdate()
		{
			// Read before adapter.Update, so the branch below reflects the header's state before
			// the save.
			bool isNewHeader = isNewRow(HeaderView);

			bool retVal = adapter.Update();

			NotifyAll();
			if (retVal)
			{
				if (StringExtensions.KeyEquals(LastView.ViewName, "ControlIDExtractHeader") || StringExtensions.KeyEquals(LastView.ViewName, "ControlIDExtractList"))
				{
					if (isNewHeader)
					{
						// A newly saved header is assumed to be the list's last entry, so the list
						// is positioned at Count - 1; an existing header keeps the current list
						// row.
						HeaderList.Notify(new EpiNotifyArgs(this, HeaderList.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
					}
					else
					{
						HeaderList.Notify(new EpiNotifyArgs(this, HeaderList.Row, EpiTransaction.NotifyType.Initialize));
					}
				}
			}

			return retVal;
		}

        protected override void adapterInvokeSearch(Ice.Lib.Searches.SearchOptions o)
		{
			PushStatusText(Ice.Lib.Framework.EpiString.GetString("retrievingData"), true);
			// Each search replaces the dataset rather than adding to it.
			o.DataSetMode = DataSetMode.NewDataSet;
            if (adapter.InvokeSearch(o) != DialogResult.OK)
			{
				// Any adapter result other than OK is recorded as Cancel. Otherwise SearchResult
				// keeps the value it already had.
				this.SearchResult = DialogResult.Cancel;
			}

			if (this.SearchResult == DialogResult.OK)
			{
				if (HeaderList.Row == -1)
				{
					HeaderList.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
				}
				else
				{
					HeaderList.Notify(new EpiNotifyArgs(this, HeaderList.Row, EpiTransaction.NotifyType.Initialize));
				}
			}
			// After a search with results, the first list entry is loaded into the detail view.
			// A cancelled search leaves the detail view as it was.
			if (this.SearchResult == DialogResult.OK && HeaderList.dataView.Count > 0)
			{
				// Always loads the first list entry, at index 0, not the list's current row.
				string sTask = HeaderList.dataView[0]["ControlIDExtractCode"].ToString();
				this.GetByID(sTask);
			}
			// Runs whether or not the search succeeded.
			adapter.GetControlIDExtractPCID();
			PopStatus();
		}

		protected override void adapterGetRows(Ice.Lib.Searches.SearchOptions o, ref bool morePages)
		{
            // The framework passes morePages by ref, and the adapter fills it as an out argument.
            adapter.GetRows(o, out morePages);
		}

		protected override bool adapterGetByID(string s)
		{
			bool retVal = false;
			retVal = adapter.GetByID(s);

			// The list is re-synced and focus requested only when the last view was the header or
			// the list; a segment or PCID view leaves the list untouched.
			if (StringExtensions.KeyEquals(LastView.ViewName, "ControlIDExtractHeader") || StringExtensions.KeyEquals(LastView.ViewName, "ControlIDExtractList"))
			{
				if (HeaderList.Row == -1)
				{
					HeaderList.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
				}
				else
				{
					HeaderList.Notify(new EpiNotifyArgs(this, HeaderList.Row, EpiTransaction.NotifyType.Initialize));
				}
				if (OnSetFocus != null)
				{
					OnSetFocus();
				}
			}
			return retVal;
		}

		protected override bool adapterDelete(DataRow dr)
		{
			bool retVal = false;
			string sExtractID = string.Empty;
			// Captured before the delete, because the list's current row can move once the row is
			// removed.
			int currentRow = HeaderList.Row;

			retVal = adapter.Delete(dr);
			NotifyAll();
			
			if (OnEnableDisableGrid != null)
			{
				OnEnableDisableGrid();
			}

			if (dr.Table.TableName.Equals("ControlIDExtractHeader"))
			{
				// After deleting a header: with no list entries left, all data is cleared;
				// otherwise another header is loaded.
				if (HeaderList.dataView.Count <= 0)
				{
					adapter.ClearData();//clears all DataSets in this adapter. 
				}
				else
				{
					// If the deleted header was at list position 1 or later, the code is read at
					// the list's current row after the delete. From position 0 the first entry is
					// loaded. For example, deleting at position 0 reloads whatever is now at index
					// 0.
					if (currentRow >= 1)
					{
						sExtractID = HeaderList.dataView[currentListRow]["ControlIDExtractCode"].ToString();
						
					}
					else
					{
						sExtractID = HeaderList.dataView[0]["ControlIDExtractCode"].ToString();
					}
					this.GetByID(sExtractID);                  
				}
			}

			return retVal;
		}

		protected override void adapterClearDataSets()
		{
			// Clears both the detail dataset and the header list, so no stale list entry can
			// reload a removed header.
			adapter.ClearData();
			adapter.ClearList();
		}
		public string GetCodeDescList(string tableName, string fieldName)
		{
			// Passes straight through to the adapter with the same table and field names.
			return adapter.GetCodeDescList(tableName, fieldName);
		}

	}
}
