/*
 * Hosts the detail and parameters panels as bottom-tabbed panes in one dock area.
 */
namespace Erp.UI.Proc.MXAPPaymentFolioImportProc
{
    public partial class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        public MainPanel()
        {
            InitializeComponent();
            this.EpiSelectedSheet = "";
        }
    }
}
