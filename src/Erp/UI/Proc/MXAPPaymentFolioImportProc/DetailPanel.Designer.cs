namespace Erp.UI.Proc.MXAPPaymentFolioImportProc
{
    public partial class DetailPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("APPaymentFolioImport", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalFolio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeadNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayMethod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplierTaxId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PaymentXmlFile", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorMessage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalFolio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeadNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsMatched");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayMethod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplierTaxId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.grpDetail = new Ice.Lib.Framework.EpiGroupBox();
            this.btnFilesToImport = new Ice.Lib.Framework.EpiButton();
            this.btnMatch = new Ice.Lib.Framework.EpiButton();
            this.grdPayments = new Ice.Lib.Framework.EpiUltraGrid();
            this.MXAPPaymentFolioImportDataSet1 = new Erp.Proc.MXAPPaymentFolioImportDataSet();
            this.grdFiles = new Ice.Lib.Framework.EpiUltraGrid();
            this.btnUpdateFiscalFolio = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MXAPPaymentFolioImportDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetail
            // 
            this.grpDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDetail.Controls.Add(this.btnFilesToImport);
            this.grpDetail.Controls.Add(this.btnMatch);
            this.grpDetail.Controls.Add(this.grdPayments);
            this.grpDetail.Controls.Add(this.grdFiles);
            this.grpDetail.Controls.Add(this.btnUpdateFiscalFolio);
            this.grpDetail.EpiGuid = "bf02b43d-50ae-4685-b93b-9623bd889dec";
            this.grpDetail.Location = new System.Drawing.Point(3, 3);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(964, 559);
            this.grpDetail.TabIndex = 0;
            // 
            // btnFilesToImport
            // 
            this.btnFilesToImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilesToImport.DBColumn = "FilesBtn";
            this.btnFilesToImport.EpiBinding = "MXAPPaymentFolioImportParam.FilesBtn";
            this.btnFilesToImport.EpiGuid = "7144c8ff-321d-4a70-bbbe-879899c0f6b4";
            this.btnFilesToImport.Location = new System.Drawing.Point(778, 15);
            this.btnFilesToImport.Name = "btnFilesToImport";
            this.btnFilesToImport.Size = new System.Drawing.Size(180, 22);
            this.btnFilesToImport.TabIndex = 0;
            resources.ApplyResources(this.btnFilesToImport, "btnFilesToImport");
            // 
            // btnMatch
            // 
            this.btnMatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMatch.DBColumn = "MatchBtn";
            this.btnMatch.EpiBinding = "MXAPPaymentFolioImportParam.MatchBtn";
            this.btnMatch.EpiGuid = "b9deff9e-0b05-4a7c-b569-5c976054c32b";
            this.btnMatch.Location = new System.Drawing.Point(592, 531);
            this.btnMatch.Name = "btnMatch";
            this.btnMatch.Size = new System.Drawing.Size(180, 22);
            this.btnMatch.TabIndex = 3;
            resources.ApplyResources(this.btnMatch, "btnMatch");
            // 
            // grdPayments
            // 
            this.grdPayments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPayments.BaseCurrencyCols = new string[0];
            this.grdPayments.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdPayments.DataMember = "APPaymentFolioImport";
            this.grdPayments.DataSource = this.MXAPPaymentFolioImportDataSet1;
            this.grdPayments.DisabledColumns = new string[0];
            ultraGridColumn1.Header.VisiblePosition = 5;
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn4.Header.VisiblePosition = 7;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            this.grdPayments.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdPayments.DisplayLayout.MaxBandDepth = 1;
            this.grdPayments.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.grdPayments.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdPayments.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdPayments.DocCurrencyCols = new string[0];
            this.grdPayments.EpiBinding = "APPayments";
            this.grdPayments.EpiGuid = "ff690eef-8382-4286-bdd1-5ccf7911cd26";
            this.grdPayments.Location = new System.Drawing.Point(450, 43);
            this.grdPayments.Name = "grdPayments";
            this.grdPayments.PreserveColSettings = new string[0];
            this.grdPayments.Size = new System.Drawing.Size(510, 482);
            this.grdPayments.TabIndex = 2;
            resources.ApplyResources(this.grdPayments, "grdPayments");
            // 
            // MXAPPaymentFolioImportDataSet1
            // 
            this.MXAPPaymentFolioImportDataSet1.DataSetName = "MXAPPaymentFolioImportDataSet";
            this.MXAPPaymentFolioImportDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdFiles
            // 
            this.grdFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdFiles.BaseCurrencyCols = new string[0];
            this.grdFiles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grdFiles.DataMember = "PaymentXmlFile";
            this.grdFiles.DataSource = this.MXAPPaymentFolioImportDataSet1;
            this.grdFiles.DisabledColumns = new string[0];
            ultraGridColumn11.Header.VisiblePosition = 8;
            ultraGridColumn12.Header.VisiblePosition = 7;
            ultraGridColumn13.Header.VisiblePosition = 4;
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridColumn17.Header.VisiblePosition = 9;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 0;
            ultraGridColumn19.Header.VisiblePosition = 6;
            ultraGridColumn20.Header.VisiblePosition = 5;
            ultraGridColumn21.Header.VisiblePosition = 10;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 11;
            ultraGridColumn22.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            this.grdFiles.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdFiles.DisplayLayout.MaxBandDepth = 1;
            this.grdFiles.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.grdFiles.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdFiles.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdFiles.DocCurrencyCols = new string[0];
            this.grdFiles.EpiAllowPaste = false;
            this.grdFiles.EpiAllowPasteInsert = false;
            this.grdFiles.EpiBinding = "XMLFiles";
            this.grdFiles.EpiGuid = "05a2fd41-de22-4ea6-a4b9-95940932aa0e";
            this.grdFiles.Location = new System.Drawing.Point(6, 43);
            this.grdFiles.Name = "grdFiles";
            this.grdFiles.PreserveColSettings = new string[0];
            this.grdFiles.Size = new System.Drawing.Size(440, 482);
            this.grdFiles.TabIndex = 1;
            resources.ApplyResources(this.grdFiles, "grdFiles");
            // 
            // btnUpdateFiscalFolio
            // 
            this.btnUpdateFiscalFolio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateFiscalFolio.DBColumn = "UpdateFiscalFolioBtn";
            this.btnUpdateFiscalFolio.EpiBinding = "MXAPPaymentFolioImportParam.UpdateFiscalFolioBtn";
            this.btnUpdateFiscalFolio.EpiGuid = "6b115f7b-503a-4ecd-99a7-786f19b3a681";
            this.btnUpdateFiscalFolio.Location = new System.Drawing.Point(778, 531);
            this.btnUpdateFiscalFolio.Name = "btnUpdateFiscalFolio";
            this.btnUpdateFiscalFolio.Size = new System.Drawing.Size(180, 22);
            this.btnUpdateFiscalFolio.TabIndex = 4;
            resources.ApplyResources(this.btnUpdateFiscalFolio, "btnUpdateFiscalFolio");
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpDetail);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(970, 565);
            this.Controls.SetChildIndex(this.grpDetail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MXAPPaymentFolioImportDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ice.Lib.Framework.EpiGroupBox grpDetail;
        private Ice.Lib.Framework.EpiButton btnUpdateFiscalFolio;
        public Ice.Lib.Framework.EpiUltraGrid grdPayments;
        public Ice.Lib.Framework.EpiUltraGrid grdFiles;
        private Erp.Proc.MXAPPaymentFolioImportDataSet MXAPPaymentFolioImportDataSet1;
        private Ice.Lib.Framework.EpiButton btnMatch;
        private Ice.Lib.Framework.EpiButton btnFilesToImport;
    }
}
