/*
 * Builds a panel whose two grids, files and payments, share one dataset.
 */
namespace Erp.UI.Proc.MXAPPaymentFolioImportProc
{
    public partial class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public DetailPanel()
        {
            InitializeComponent();
        }
    }
}
