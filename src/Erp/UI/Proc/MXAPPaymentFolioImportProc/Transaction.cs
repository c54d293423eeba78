/*
 * Drives a screen that uploads user-chosen XML files, has the adapter parse them into a file table
 * and a payment table, lets the user pair a file with a payment, and then sends matched files back
 * through the adapter to update fiscal folios. TransactionLoad must run first: it creates the
 * adapter, binds the views to the adapter's tables, links payments to files by FileName and
 * registers the handlers that Dispose later removes. Setting IsMatched on a file row marks it for
 * update, deletes that file's payment rows and lets the adapter react.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;

using Ice.Lib.Searches;
using Ice.Common;

using Erp.Adapters;
using Erp.Proc;
using Epicor.ServiceModel.Utilities;


namespace Erp.UI.Proc.MXAPPaymentFolioImportProc
{
    public partial class Transaction : Ice.Lib.Framework.EpiProcedureTrans
    {
		#region Adapter
		/// <summary>
		/// Created in TransactionLoad; every other member reads it, so none of them may run before
		/// the screen has loaded.
		/// </summary>
		private Erp.Adapters.MXAPPaymentFolioImportProcAdapter adapter;
		#endregion Adapter

		/// <summary>
		/// Bound to the adapter's PaymentXmlFile table; it is the parent of APPaymentsView.
		/// </summary>
		public EpiDataView XMLFilesView = new Ice.Lib.Framework.EpiDataView();
		/// <summary>
		/// Bound to APPaymentFolioImport and filtered to the payment rows whose FileName matches
		/// the current file row.
		/// </summary>
		public EpiDataView APPaymentsView = new Ice.Lib.Framework.EpiDataView();

		#region Constructor
		public Transaction(object Sender) : base(Sender)
		{
		}
		#endregion Constructor

		#region TransactionLoad
        public override void TransactionLoad()
        {
            // Must exist before the loadEpiDataView calls, which read its ProcessData tables.
            adapter = new MXAPPaymentFolioImportProcAdapter(this);
			base.PreTransactionLoad(this);
            //Report Parameters
			base.loadEpiDataView(base.ReportParmsView, "MXAPPaymentFolioImportParam", adapter.ProcessData.MXAPPaymentFolioImportParam, false);
			base.loadEpiDataView(this.XMLFilesView, "XMLFiles", adapter.ProcessData.PaymentXmlFile, false);
			base.loadEpiDataView(this.APPaymentsView, "APPayments", adapter.ProcessData.APPaymentFolioImport, false);

			// Links the child view to the current file row through the FileName column.
			APPaymentsView.SetParentView(XMLFilesView, "FileName");
			//Init load
			adapter.BOConnect();

			// The same handlers are unsubscribed in Dispose, so both lists must change together.
			adapter.ProcessData.MXAPPaymentFolioImportParam.ColumnChanged += new DataColumnChangeEventHandler(this.ReportParms_ColumnChanged);
            adapter.ProcessData.PaymentXmlFile.ColumnChanged += new DataColumnChangeEventHandler(this.XmlFiles_ColumnChanged);
			XMLFilesView.EpiRowChanged += rowChanged;
			APPaymentsView.EpiRowChanged += rowChanged;

			base.GetNewParameters();
			setupRowRules();
        }
        #endregion

		/// <summary>
		/// Handles row changes in both views by re-initializing the parameters view, so its button
		/// rules see the new current rows.
		/// </summary>
		private void rowChanged(Ice.Lib.Framework.EpiRowChangedArgs args)
		{
			base.ReportParmsView.Notify(new global::Ice.Lib.Framework.EpiNotifyArgs(this, 0, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
		}

		void setupRowRules()
		{
			// Hides the XMLFiles.IsMatched control on a file row once that row's IsMatched is
			// true.
			Ice.Lib.ExtendedProps.RowRule rrFileMatched = new Ice.Lib.ExtendedProps.RowRule("IsMatched", RuleCondition.Equals, true);
			Ice.Lib.ExtendedProps.RuleAction rsFileMatched = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "XMLFiles.IsMatched", Ice.Lib.ExtendedProps.SettingStyle.Hidden);
			rrFileMatched.AddAction(rsFileMatched);
			XMLFilesView.AddRowRule(rrFileMatched);

			// Disables both the Match and Update buttons while the file view has no rows.
			Ice.Lib.ExtendedProps.RowRule rrEnableMatchAndUpdate = new Ice.Lib.ExtendedProps.RowRule(string.Empty, noXmlFiles, string.Empty);
			rrEnableMatchAndUpdate.AddAction(Ice.Lib.ExtendedProps.RuleAction.DisableColumns(this, "MXAPPaymentFolioImportParam", new string[] { "MatchBtn", "UpdateFiscalFolioBtn" }));
			base.ReportParmsView.AddRowRule(rrEnableMatchAndUpdate);

			// Also disables Match unless both views have a current row, because matching copies
			// HeadNum from one to the other.
			Ice.Lib.ExtendedProps.RowRule rrEnableMatchBtn = new Ice.Lib.ExtendedProps.RowRule(string.Empty, rowsNotSelected, string.Empty);
			rrEnableMatchBtn.AddAction(Ice.Lib.ExtendedProps.RuleAction.DisableColumns(this, "MXAPPaymentFolioImportParam", new string[] { "MatchBtn" }));
			base.ReportParmsView.AddRowRule(rrEnableMatchBtn);
		}

		private bool noXmlFiles(RowRuleDelegateArgs args)
		{
			return !XMLFilesView.HasRow;
		}

		private bool rowsNotSelected(RowRuleDelegateArgs args)
		{
			return (XMLFilesView.CurrentDataRow == null || APPaymentsView.CurrentDataRow == null);
		}

        public bool GetDefaults()
        {
            // The adapter's result is returned whether or not the parameters view was refreshed.
            bool result = adapter.GetDefaults();

			if (base.ReportParmsView.dataView.Count > 0)
			{
				loadParams();
			}

			base.NotifyAll(Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize, base.ReportParmsView);

            return result;
        }

        public bool SaveDefaults()
        {
            return adapter.SaveDefaults();
        }

        public bool RemoveDefaults(string paramSetID)
        {
            return adapter.RemoveDefaults(paramSetID);
        }

		protected override void OnButtonClick(string EpiBinding)
		{
			#region Browse Button Logic

			switch (EpiBinding)
			{
				#region MXAPPaymentFolioImportParam.FilesBtn
				case "MXAPPaymentFolioImportParam.FilesBtn":
					{
						// Both tables are cleared before the dialog opens, so cancelling it still
						// leaves them empty.
						adapter.ProcessData.APPaymentFolioImport.Clear();
						adapter.ProcessData.PaymentXmlFile.Clear();
						using (OpenFileDialog openFileDialog = new OpenFileDialog())
						{
							openFileDialog.Multiselect = true;
							openFileDialog.Filter = "*.xml|*.xml";
							if (openFileDialog.ShowDialog() == DialogResult.OK)
							{
								// The folder name is built from local time, with hh as the 12-hour
								// clock, so 15:05:09 gives the time part 030509.
								string folder = "APFolio" + DateTime.Now.ToString("yyyyMMdd_hhmmss");
								List<string> filesPath = new List<string>();
								using (FileTransfer fileTransfer = new FileTransfer(base.CoreSession))
								{
									foreach (var fileName in openFileDialog.FileNames)
									{
										// Only the file name is kept under the new folder; the
										// local directory is dropped.
										var serverFilePath = System.IO.Path.Combine(folder, System.IO.Path.GetFileName(fileName));
										fileTransfer.UploadFile(fileName, SpecialFolder.Ftp, serverFilePath);
										filesPath.Add(serverFilePath);
									}
								}
								// The views are refreshed only when the adapter reports a
								// successful parse.
								if (adapter.ParseXMLs(filesPath.ToArray()))
								{
									XMLFilesView.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
									ReportParmsView.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
								}
							}
						}
						break;
					}
				#endregion MXAPPaymentFolioImportParam.FilesBtn

				#region MXAPPaymentFolioImportParam.MatchBtn
				case "MXAPPaymentFolioImportParam.MatchBtn":
					{
						if (XMLFilesView.CurrentDataRow != null && APPaymentsView.CurrentDataRow != null)
						{
							// Assigning IsMatched raises XmlFiles_ColumnChanged, which then
							// deletes this file's payment rows and notifies the adapter.
							XMLFilesView.CurrentDataRow.BeginEdit();
							XMLFilesView.CurrentDataRow["HeadNum"] = APPaymentsView.CurrentDataRow["HeadNum"];
							XMLFilesView.CurrentDataRow["IsMatched"] = true;
							XMLFilesView.CurrentDataRow.EndEdit();
						}
						break;
					}
				#endregion MXAPPaymentFolioImportParam.MatchBtn

				#region MXAPPaymentFolioImportParam.UpdateFiscalFolioBtn
				case "MXAPPaymentFolioImportParam.UpdateFiscalFolioBtn":
					{
						// Marks each matched file row "U" so the adapter's update includes it;
						// unmatched rows keep their RowMod.
						setRowModXmlFiles();
						var num = adapter.UpdateFiscalFolio();
						// The same text serves as title and message, with the returned count
						// appended to the message.
						EpiMessageBox.Show(EpiString.GetString("PaymentsUpdated") + num, EpiString.GetString("PaymentsUpdated"));
						// Both tables are emptied after the update, so a new import must start
						// from the Files button.
						adapter.ProcessData.APPaymentFolioImport.Clear();
						adapter.ProcessData.PaymentXmlFile.Clear();
						break;
					}
					#endregion MXAPPaymentFolioImportParam.UpdateFiscalFolioBtn
			}

			#endregion BrowserButtonLogic
		}



		protected override string adapterGetTokenList(string tokenDataType)
		{
			return adapter.GetTokenList(tokenDataType);
		}

		protected override void adapterRunDirect()
		{
            adapter.RunDirect();
		}

		protected override void adapterSubmitToAgent(String agentID, long angetSchedNum, int agentTaskNum)
		{

            adapter.SubmitToAgent(agentID, angetSchedNum, agentTaskNum);
		}

		protected override void adapterGetParamsFromAgent(String agentID, long angetSchedNum, int agentTaskNum)
		{

            adapter.GetParamsFromAgent(agentID, angetSchedNum, agentTaskNum);

			// After parameters come back from the agent, the parameters view is re-notified
			// whenever it holds a row.
			if (base.ReportParmsView.dataView.Count > 0)
			{
				loadParams();
			}
		}

		public override void Dispose(bool disposing)
		{

            if (disposing)
			{
				#region eventDeregistration

				// Failure here shows a message instead of throwing, so base.Dispose below still
				// runs.
				try
				{

                    APPaymentsView.EpiRowChanged -= rowChanged;
                    XMLFilesView.EpiRowChanged -= rowChanged;
					adapter.ProcessData.MXAPPaymentFolioImportParam.ColumnChanged -= new DataColumnChangeEventHandler(this.ReportParms_ColumnChanged);
                    adapter.ProcessData.PaymentXmlFile.ColumnChanged -= new DataColumnChangeEventHandler(this.XmlFiles_ColumnChanged);
				}
				catch
				{
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
				}
				#endregion eventDeregistration
			}

            base.Dispose(disposing);
		}

		protected override void adapterClearDataSets()
		{

            try
			{
				adapter.clearData();
			}
			catch (Exception ex)
			{
				ExceptionBox.Show(ex);
			}
		}

		protected override void adapterGetParamTaskDef()
		{
			adapter.GetParamTaskDef();
			if (base.ReportParmsView.dataView.Count > 0)
			{
				loadParams();
			}
		}

		protected override void adapterSaveProcessTask()
		{
			adapter.SaveProcessTask();
		}

		protected override bool adapterGetNewParameters()
		{
			var retVal = adapter.GetNewParameters();
			if (base.ReportParmsView.dataView.Count > 0)
			{
				loadParams();
			}
			return retVal;
		}

		private void ReportParms_ColumnChanged(Object sender, DataColumnChangeEventArgs ea)
		{

            // Ends the row's pending edit before reacting to the changed column.
            ea.Row.EndEdit();
			switch (ea.Column.ColumnName)
			{
				case "AgentSchedNum":
					// A schedule number of zero switches RecurringTask off.
					if (Convert.ToInt64(ea.ProposedValue) == 0)
					{
						ea.Row["RecurringTask"] = false;
					}
					base.ReportParmsView.Notify(new EpiNotifyArgs(this, base.ReportParmsView.Row, base.ReportParmsView.Column));
					break;
				// IssuedComplete is listed but changes nothing.
				case "IssuedComplete":
					break;
			}
		}

		private void XmlFiles_ColumnChanged(Object sender, DataColumnChangeEventArgs ea)
		{
            ea.Row.EndEdit();
			switch (ea.Column.ColumnName)
			{
				case "IsMatched":
					{
						// Marks the file row for update first, then removes its payment rows
						// before calling the adapter.
						setRowMod(ea.Row);
						setDeletedForAPPayments(ea.Row["FileName"].ToString());
						// The adapter gets the new flag value and the file name; the views are
						// refreshed only when it returns true.
						if (adapter.OnMatchedChanged((bool)ea.ProposedValue, ea.Row["FileName"].ToString()))
						{
							XMLFilesView.Notify(new EpiNotifyArgs(this, XMLFilesView.Row, XMLFilesView.Column));
							if (APPaymentsView.dataView.Count > 0)
							{
								// Sends a Delete notification for the last remaining index of the
								// payment view.
								APPaymentsView.Notify(new EpiNotifyArgs(this, APPaymentsView.dataView.Count - 1, EpiTransaction.NotifyType.Delete));
							}
						}
						break;
					}
			}
		}

		private void setDeletedForAPPayments(string fileName)
		{
			// Runs from the end because Delete removes added rows from the table at once, which
			// would shift later indexes in a forward loop.
			for (int i = adapter.ProcessData.APPaymentFolioImport.Count - 1; i >= 0; i--)
			{
				Erp.Proc.MXAPPaymentFolioImportDataSet.APPaymentFolioImportRow paymentRow = adapter.ProcessData.APPaymentFolioImport[i];
				// The file name comparison ignores case, and rows already deleted are skipped.
				if (paymentRow.RowState != DataRowState.Deleted && String.Equals(paymentRow.FileName, fileName, StringComparison.OrdinalIgnoreCase))
				{
					adapter.ProcessData.APPaymentFolioImport[i].Delete();
				}
			}
		}

		private void setRowModXmlFiles()
		{
			for (int i = 0; i < adapter.ProcessData.PaymentXmlFile.Count; i++)
			{
				Erp.Proc.MXAPPaymentFolioImportDataSet.PaymentXmlFileRow xmlFilesRow = adapter.ProcessData.PaymentXmlFile[i];
				if (xmlFilesRow.RowState != DataRowState.Deleted && xmlFilesRow.IsMatched)
					setRowMod(xmlFilesRow);
			}
		}

		/// <summary>
		/// Set row state to be modified, in order to be saved
		/// </summary>
		/// <param name="dr">Row</param>
		private void setRowMod(System.Data.DataRow dr)
		{
			try
			{
				// "A" and "U" are kept so that new rows stay inserts; any other value, including
				// an empty one, becomes "U".
				if (dr["RowMod"].ToString() != "A" && dr["RowMod"].ToString() != "U")
				{
					dr["RowMod"] = "U";
				}

			}
			catch (Exception err)
			{
				// Errors, such as a row without a RowMod column, are shown and not rethrown.
				ExceptionBox.Show(err);
			}
		}

		public void loadParams()
		{
			// Re-initializes the parameters view at row 0 so bound controls and rules read the
			// current parameter row.
			base.ReportParmsView.Notify(new global::Ice.Lib.Framework.EpiNotifyArgs(this, 0, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
		}
    }
}
