/*
 * Creates a transaction tied to this launcher, then the process form built on that transaction.
 */
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Ice.Lib.App {
    public class Launch : EpiBaseLaunch {
        protected override void InitializeLaunch() {
            this.lTrans = new Erp.UI.Proc.MXAPPaymentFolioImportProc.Transaction(this);
            // Must follow the line above, which sets lTrans.
            this.lForm = new Erp.UI.Proc.MXAPPaymentFolioImportProc.MXAPPaymentFolioImportProcForm(lTrans);
        }
    }
}
