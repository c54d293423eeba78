/*
 * Runs a parameter-driven process screen: one main panel sits in a docked pane under menu,
 * standard and navigation toolbars, above a status bar. The transaction constructor casts the
 * passed transaction, sends its status text to the "sbpStatus" panel and creates a retrieval
 * sequencer. On load, the launch options load parameters from an agent schedule or from a process
 * task definition, and then the New, Delete, Print, Preview and Generate tools are disabled. The
 * clear, delete, defaults and closing handlers hand their work to the transaction. The grid
 * handlers cancel the grid's own insert and delete and let the transaction act instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Epicor.ServiceModel.Channels;

using Ice.Core;
using Ice.Common;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Report;

namespace Erp.UI.Proc.MXAPPaymentFolioImportProc
{
    public class MXAPPaymentFolioImportProcForm : EpiBaseForm
    {
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private EpiRetrievalSequencer retrieverSet;
        private MainPanel mainPanel1;
        private Transaction trans;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MXAPPaymentFolioImportProcFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MXAPPaymentFolioImportProcFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MXAPPaymentFolioImportProcFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MXAPPaymentFolioImportProcFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _MXAPPaymentFolioImportProcFormAutoHideControl;

        public MXAPPaymentFolioImportProcForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run before the other steps, because it creates the status bar
        /// panels (including the "sbpStatus" key) and the toolbars manager that the next lines use.
        /// </summary>
        public MXAPPaymentFolioImportProcForm(Ice.Lib.Framework.EpiTransaction iTrans)
            : base(iTrans)
        {
            InitializeComponent();
            // This is a direct cast, so passing an EpiTransaction that is not a Transaction throws
            // InvalidCastException here.
            trans = (Transaction)iTrans;
            trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];
            SetupToolbarImages(baseToolbarsManager);
            retrieverSet = new EpiRetrievalSequencer(trans);
            // This stays off. The Delete tool is instead disabled explicitly in OnFormLoaded.
            AutoToggleDeleteButton = false;
        }

        protected override void OnFormLoaded()
        {
            // These are two separate ifs, so a ReportArgs launch still reaches the ProcessArgs
            // check. The search-options branch runs only when the options are not ProcessArgs.
            if (LaunchFormOpts != null && (LaunchFormOpts is ReportArgs))
            {
                ReportArgs rArgs = (ReportArgs)LaunchFormOpts;
                trans.GetParamsFromAgent(rArgs.agentID, rArgs.angetSchedNum, rArgs.agentTaskNum);
            }
            if (LaunchFormOpts != null && (LaunchFormOpts is ProcessArgs))
            {
                ProcessArgs pArgs = (ProcessArgs)LaunchFormOpts;
                trans.GetParamTaskDef(pArgs.processCompany, pArgs.processSystemCode, pArgs.processID, pArgs.taskNum);
            }
            else if (LaunchFormOpts != null && LaunchFormOpts.NeedsSearchOptions)
            {
                var seOpt = LaunchFormOpts.ValueIn;
            }
            // Each key matches a button tool registered with baseToolbarsManager in
            // InitializeComponent. The tools are disabled after parameters load and before the
            // base load logic runs.
            baseToolbarsManager.Tools["DeleteTool"].SharedProps.Enabled = false;
            baseToolbarsManager.Tools["NewTool"].SharedProps.Enabled = false;
            baseToolbarsManager.Tools["PrintTool"].SharedProps.Enabled = false;
            baseToolbarsManager.Tools["PrintPreviewTool"].SharedProps.Enabled = false;
            baseToolbarsManager.Tools["GenerateTool"].SharedProps.Enabled = false;
            base.OnFormLoaded();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // If deregistration fails, a message naming the form is shown and disposal
                // continues, so the components are still released.
                try
                {
                    this.Load -= new EventHandler(this.ReportForm_Load);

                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }

                if (components != null)
                {
                    // The container owns the toolbars manager and dock manager, which were both
                    // constructed with this.components.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// BeginInit and SuspendLayout hold off layout until the matching EndInit and ResumeLayout
        /// calls at the end. In between, tools are created as locals and bound to
        /// baseToolbarsManager, mainPanel1 is placed in a dockable pane on the right dock area, and
        /// the Load handler is attached.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MXAPPaymentFolioImportProcForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar MainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);
            this.mainPanel1 = new MainPanel();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MXAPPaymentFolioImportProcFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.EpiGuid = "1dff11bc-3024-4d17-acfc-b7af287e274b";
            this.mainPanel1.EpiSelectedSheet = null;
            this.mainPanel1.Location = new System.Drawing.Point(0, 18);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(980, 597);
            this.mainPanel1.TabIndex = 41;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 663);
            this.baseStatusBar.Name = "baseStatusBar";
            ultraStatusPanel1.Key = "sbpStatus";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel2.Key = "sbpCompany";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ultraStatusPanel3.Key = "sbpDate";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ultraStatusPanel4.Key = "sbpTime";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.baseStatusBar.Size = new System.Drawing.Size(980, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            MainMenu.DockedColumn = 0;
            MainMenu.DockedRow = 0;
            resources.ApplyResources(popupMenuTool1.SharedProps, "popupMenuTool1.SharedProps");
            popupMenuTool1.ForceApplyResources = "SharedProps";
            resources.ApplyResources(popupMenuTool2.SharedProps, "popupMenuTool2.SharedProps");
            popupMenuTool2.ForceApplyResources = "SharedProps";
            resources.ApplyResources(popupMenuTool3.SharedProps, "popupMenuTool3.SharedProps");
            popupMenuTool3.ForceApplyResources = "SharedProps";
            resources.ApplyResources(popupMenuTool4.SharedProps, "popupMenuTool4.SharedProps");
            popupMenuTool4.ForceApplyResources = "SharedProps";
            resources.ApplyResources(popupMenuTool5.SharedProps, "popupMenuTool5.SharedProps");
            popupMenuTool5.ForceApplyResources = "SharedProps";
            resources.ApplyResources(popupMenuTool6.SharedProps, "popupMenuTool6.SharedProps");
            popupMenuTool6.ForceApplyResources = "SharedProps";
            resources.ApplyResources(popupMenuTool7.SharedProps, "popupMenuTool7.SharedProps");
            popupMenuTool7.ForceApplyResources = "SharedProps";
            MainMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool7});
            MainMenu.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(MainMenu, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
            resources.ApplyResources(buttonTool1.SharedProps, "buttonTool1.SharedProps");
            buttonTool1.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool2.SharedProps, "buttonTool2.SharedProps");
            buttonTool2.ForceApplyResources = "SharedProps";
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            resources.ApplyResources(buttonTool3.SharedProps, "buttonTool3.SharedProps");
            buttonTool3.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool4.SharedProps, "buttonTool4.SharedProps");
            buttonTool4.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool5.SharedProps, "buttonTool5.SharedProps");
            buttonTool5.ForceApplyResources = "SharedProps";
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            resources.ApplyResources(buttonTool6.SharedProps, "buttonTool6.SharedProps");
            buttonTool6.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool7.SharedProps, "buttonTool7.SharedProps");
            buttonTool7.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool8.SharedProps, "buttonTool8.SharedProps");
            buttonTool8.ForceApplyResources = "SharedProps";
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8});
            ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            ultraToolbar3.DockedColumn = 1;
            ultraToolbar3.DockedRow = 1;
            ultraToolbar3.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            MainMenu,
            ultraToolbar2,
            ultraToolbar3});
            popupMenuTool8.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool8.SharedPropsInternal, "popupMenuTool8.SharedPropsInternal");
            resources.ApplyResources(buttonTool14.SharedProps, "buttonTool14.SharedProps");
            buttonTool14.ForceApplyResources = "SharedProps";
            popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14});
            popupMenuTool8.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool9.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool9.SharedPropsInternal, "popupMenuTool9.SharedPropsInternal");
            buttonTool15.InstanceProps.IsFirstInGroup = true;
            popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15,
            buttonTool16,
            buttonTool17});
            popupMenuTool9.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool10.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool10.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            resources.ApplyResources(buttonTool18.SharedProps, "buttonTool18.SharedProps");
            buttonTool18.ForceApplyResources = "SharedProps";
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool18});
            popupMenuTool10.ForceApplyResources = "SharedPropsInternal";
            appearance5.Image = 0;
            buttonTool19.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 0;
            buttonTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            resources.ApplyResources(buttonTool19.SharedPropsInternal, "buttonTool19.SharedPropsInternal");
            buttonTool19.ForceApplyResources = "SharedPropsInternal";
            appearance7.Image = 2;
            buttonTool20.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 2;
            buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            resources.ApplyResources(buttonTool20.SharedPropsInternal, "buttonTool20.SharedPropsInternal");
            buttonTool20.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = 3;
            buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 3;
            buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(buttonTool21.SharedPropsInternal, "buttonTool21.SharedPropsInternal");
            buttonTool21.SharedPropsInternal.Shortcut = ((System.Windows.Forms.Shortcut)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            buttonTool21.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool22.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            buttonTool22.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = 4;
            buttonTool23.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 4;
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(buttonTool23.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            buttonTool23.SharedPropsInternal.Shortcut = ((System.Windows.Forms.Shortcut)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            buttonTool23.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = 5;
            buttonTool24.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 5;
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(buttonTool24.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            buttonTool24.SharedPropsInternal.Shortcut = ((System.Windows.Forms.Shortcut)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            buttonTool24.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = 6;
            buttonTool25.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 6;
            buttonTool25.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(buttonTool25.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            buttonTool25.SharedPropsInternal.Shortcut = ((System.Windows.Forms.Shortcut)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            buttonTool25.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool26.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            buttonTool26.ForceApplyResources = "SharedPropsInternal";
            appearance17.Image = 8;
            buttonTool27.SharedPropsInternal.AppearancesLarge.Appearance = appearance17;
            appearance18.Image = 8;
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            resources.ApplyResources(buttonTool27.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            buttonTool27.ForceApplyResources = "SharedPropsInternal";
            appearance19.Image = 7;
            buttonTool28.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
            appearance20.Image = 7;
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            resources.ApplyResources(buttonTool28.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            buttonTool28.SharedPropsInternal.Shortcut = ((System.Windows.Forms.Shortcut)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.P)));
            buttonTool28.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool11.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool11.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.Option;
            resources.ApplyResources(stateButtonTool1.SharedProps, "stateButtonTool1.SharedProps");
            stateButtonTool1.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool29.SharedProps, "buttonTool29.SharedProps");
            buttonTool29.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool30.SharedProps, "buttonTool30.SharedProps");
            buttonTool30.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool31.SharedProps, "buttonTool31.SharedProps");
            buttonTool31.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool32.SharedProps, "buttonTool32.SharedProps");
            buttonTool32.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool33.SharedProps, "buttonTool33.SharedProps");
            buttonTool33.ForceApplyResources = "SharedProps";
            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33});
            popupMenuTool11.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool34.SharedPropsInternal, "buttonTool34.SharedPropsInternal");
            buttonTool34.ForceApplyResources = "SharedPropsInternal";
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.Option;
            resources.ApplyResources(stateButtonTool2.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            stateButtonTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool35.SharedPropsInternal, "buttonTool35.SharedPropsInternal");
            buttonTool35.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool36.SharedPropsInternal, "buttonTool36.SharedPropsInternal");
            buttonTool36.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool37.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            buttonTool37.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool38.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            buttonTool38.ForceApplyResources = "SharedPropsInternal";
            appearance21.Image = ((object)(resources.GetObject("appearance17.Image")));
            buttonTool39.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            buttonTool39.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnPriority;
            resources.ApplyResources(buttonTool40.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            buttonTool40.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool12.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DropDown;
            resources.ApplyResources(controlContainerTool1.SharedPropsInternal, "controlContainerTool1.SharedPropsInternal");
            controlContainerTool1.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool13.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool13.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            popupMenuTool13.SharedPropsInternal.Visible = false;
            popupMenuTool13.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool14.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool14.SharedPropsInternal, "popupMenuTool14.SharedPropsInternal");
            popupMenuTool14.SharedPropsInternal.Visible = false;
            popupMenuTool14.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool15.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool15.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
            popupMenuTool15.SharedPropsInternal.Visible = false;
            popupMenuTool15.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool16.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DropDown;
            popupMenuTool16.SharedPropsInternal.Visible = false;
            resources.ApplyResources(buttonTool41.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            buttonTool41.SharedPropsInternal.Shortcut = ((System.Windows.Forms.Shortcut)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            buttonTool41.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool42.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
            buttonTool42.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool8,
            popupMenuTool9,
            popupMenuTool10,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            popupMenuTool11,
            buttonTool34,
            stateButtonTool2,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            popupMenuTool12,
            controlContainerTool1,
            popupMenuTool13,
            popupMenuTool14,
            popupMenuTool15,
            popupMenuTool16,
            buttonTool41,
            buttonTool42});
            // 
            // _MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Left
            // 
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 48);
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Left.Name = "_MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Left";
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 615);
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Right
            // 
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(980, 48);
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Right.Name = "_MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Right";
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 615);
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Top
            // 
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Top.Name = "_MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Top";
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(980, 48);
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Bottom
            // 
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 663);
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Bottom.Name = "_MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Bottom";
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(980, 0);
            this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseDockManager
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.mainPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(360, 136, 624, 328);
            dockableControlPane1.Size = new System.Drawing.Size(536, 364);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(980, 615);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(536, 429);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.SideBySide;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _MXAPPaymentFolioImportProcFormUnpinnedTabAreaLeft
            // 
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 48);
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaLeft.Name = "_MXAPPaymentFolioImportProcFormUnpinnedTabAreaLeft";
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 615);
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _MXAPPaymentFolioImportProcFormUnpinnedTabAreaRight
            // 
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(980, 48);
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaRight.Name = "_MXAPPaymentFolioImportProcFormUnpinnedTabAreaRight";
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 615);
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _MXAPPaymentFolioImportProcFormUnpinnedTabAreaTop
            // 
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 48);
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaTop.Name = "_MXAPPaymentFolioImportProcFormUnpinnedTabAreaTop";
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(980, 0);
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _MXAPPaymentFolioImportProcFormUnpinnedTabAreaBottom
            // 
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 663);
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaBottom.Name = "_MXAPPaymentFolioImportProcFormUnpinnedTabAreaBottom";
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(980, 0);
            this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _MXAPPaymentFolioImportProcFormAutoHideControl
            // 
            this._MXAPPaymentFolioImportProcFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._MXAPPaymentFolioImportProcFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._MXAPPaymentFolioImportProcFormAutoHideControl.Name = "_MXAPPaymentFolioImportProcFormAutoHideControl";
            this._MXAPPaymentFolioImportProcFormAutoHideControl.Owner = this.baseDockManager;
            this._MXAPPaymentFolioImportProcFormAutoHideControl.TabIndex = 10;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 48);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(980, 615);
            this.windowDockingArea1.TabIndex = 31;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.mainPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(980, 615);
            this.dockableWindow3.TabIndex = 36;
            this.ClientSize = new System.Drawing.Size(980, 683);
            this.Controls.Add(this._MXAPPaymentFolioImportProcFormAutoHideControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaTop);
            this.Controls.Add(this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._MXAPPaymentFolioImportProcFormUnpinnedTabAreaRight);
            this.Controls.Add(this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.Controls.Add(this._MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Top);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "MXAPPaymentFolioImportProcForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.ReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        [STAThread()]
        public static void Main()
        {
        }

        /// <summary>
        /// The empty override means clicking New performs no action on this form.
        /// </summary>
        protected override void OnClickNew()
        {
        }

        #endregion

        private void beforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            // The grid's own insert is cancelled so the grid adds no row itself. The transaction
            // creates the record for the grid's binding instead, and an empty binding creates
            // nothing.
            e.Cancel = true;

            string currentBinding = "";

            // The event is set before GetNewRecord so the transaction knows a new record is in
            // progress.
            trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.NewRecord);

            currentBinding = ((EpiUltraGrid)sender).EpiBinding;
            if (currentBinding.Length > 0)
            {
                trans.GetNewRecord(currentBinding);
            }
        }

        private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            // The grid's delete is cancelled so that only the transaction removes the data.
            e.Cancel = true;
            trans.Delete();
        }

        private void grid_AfterRowsDeleted(object sender, EventArgs e)
        {
            // This notifies the report parameter view with its current row and column so that
            // bound controls refresh after the delete.
            trans.ReportParmsView.Notify(new EpiNotifyArgs(this, trans.ReportParmsView.Row, trans.ReportParmsView.Column));
        }

        private void grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape follows the same Undo path as the toolbar Undo button.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                Undo();
            }
        }

        private void Undo()
        {
        }

        protected override void OnClickUndo()
        {
            Undo();
        }

        protected override void OnClickSave()
        {
        }

        protected override void OnClickDelete()
        {
            try
            {
                trans.Delete();
            }
            catch
            {
            }
        }

        protected override void OnClickSearch(Ice.Lib.Searches.SearchOptions options)
        {
            try
            {
                options.DataSetMode = Ice.Lib.Searches.DataSetMode.SingleRowSet;
            }
            catch
            {
            }
        }

        protected override void OnClickClear()
        {
            try
            {
                // This resets the parameters to a new set. Any failure is shown to the user in an
                // ExceptionBox instead of propagating.
                trans.GetNewParameters();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        private void SetupCombos()
        {
            trans.ReportParmsView.Notify(new EpiNotifyArgs(this, trans.ReportParmsView.Row, trans.ReportParmsView.Column));
        }

        protected override void SetDisplay()
        {
            base.SetDisplay();
            // This runs after the base display setup so the parameter view notification reflects
            // the refreshed display.
            SetupCombos();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The cancel event is recorded before closing. If the base close throws
            // BusinessObjectException, the close is cancelled and the form stays open.
            trans.SetCurrentEvent(TransactionEvent.Cancel);
            try
            {
                base.OnClosing(e);
            }
            catch (BusinessObjectException)
            {
                e.Cancel = true;
            }
        }

        private void ReportForm_Load(object sender, EventArgs e)
        {
            // This runs on the form's Load event, which is attached in InitializeComponent and
            // detached in Dispose. The report toolbar is adjusted first, and the print, preview,
            // generate and process tools are then hidden.
            EpiReportFunctions.AdjustReportToolBar(baseToolbarsManager);
            baseToolbarsManager.Tools["PrintTool"].SharedProps.Visible = false;
            baseToolbarsManager.Tools["PrintPreviewTool"].SharedProps.Visible = false;
            baseToolbarsManager.Tools["GenerateTool"].SharedProps.Visible = false;
            baseToolbarsManager.Tools["ProcessTool"].SharedProps.Visible = false;
        }

        protected override void OnClickMiscTool(string ToolKey)
        {
            // Only the three defaults keys trigger transaction work, and any other key does
            // nothing here. The base handler is called afterwards for every key.
            switch (ToolKey)
            {
                case "DefSaveTool":
                    {
                        trans.SaveDefaults();
                        break;
                    }
                case "DefGetTool":
                    {
                        trans.GetDefaults();
                        break;
                    }
                case "DefRemoveTool":
                    {
                        trans.RemoveDefaults("");
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            base.OnClickMiscTool(ToolKey);
        }
    }
}
