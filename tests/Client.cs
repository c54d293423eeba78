/*
 * Drives the folio import form for tests, on a throwaway data folder that holds a copy of the
 * sample payments store. Each Client opens forms through the same Launch the start program uses
 * and keeps them all. Form is always the one opened last, and Dispose releases every one before
 * deleting the folder. The helpers act as a user would: they find controls by name and show their
 * tab first, select, tick and delete grid rows, and click buttons and tools. Modal dialogs raised
 * by a click are answered by polling for them on a timer while the click runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.Proc.MXAPPaymentFolioImportProc;
using Ice.Core;
using Ice.Lib.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>A temporary data folder with the sample payments store (stubs/Data), and the form opened on it as the start program opens it.</summary>
    public sealed class Client : IDisposable
    {
        /// <summary>
        /// These paths fit the receipt that Receipt writes: the Emisor's Rfc, the stamp's UUID and
        /// four Pago attributes, using the cfdi, tfd and pago20 prefixes it declares.
        /// </summary>
        public const string Rfc = "/cfdi:Comprobante/cfdi:Emisor/@Rfc", Uuid = "//tfd:TimbreFiscalDigital/@UUID", Num = "//pago20:Pago/@NumOperacion",
            Date = "//pago20:Pago/@FechaPago", Amount = "//pago20:Pago/@Monto", Method = "//pago20:Pago/@FormaDePagoP";

        /// <summary>
        /// A fresh GUID in 32 hex digits gives each Client its own folder, so stores, receipts and
        /// saved parameter files never meet across tests.
        /// </summary>
        public readonly string DataFolder = Path.Combine(Path.GetTempPath(), "folio-" + Guid.NewGuid().ToString("N"));
        readonly List<Form> forms = new List<Form>();

        public Client()
        {
            Directory.CreateDirectory(DataFolder);
            // Updates a test writes reach only this copy; the constructor throws if the sample
            // store is missing from the output folder.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "APPayments.xml"), StorePath);
        }

        public string StorePath { get { return Path.Combine(DataFolder, "APPayments.xml"); } }
        public Form Form { get { return forms.Last(); } }
        /// <summary>
        /// The transaction sits in the form's private field trans and is read by reflection, so
        /// every helper built on Trans depends on that field name.
        /// </summary>
        public Transaction Trans { get { return (Transaction)Form.GetType().GetField("trans", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form); } }
        public DataView Files { get { return Trans.XMLFilesView.dataView; } }
        public DataView Payments { get { return Trans.APPaymentsView.dataView; } }
        public DataRow Params { get { return Trans.ReportParmsView.CurrentDataRow; } }

        /// <summary>Writes a payment receipt and returns its path.</summary>
        public string Receipt(string name, string rfc, string uuid, string number = "5001", string date = "2026-11-03T12:30:00", string amount = "11600.00", string method = "03")
        {
            var path = Path.Combine(DataFolder, name);
            // Placeholders {0} and {1} are the Rfc and UUID, and {2} to {5} are number, date,
            // amount and method. The pago20 and tfd namespaces are declared on the elements that
            // use them, not on the root.
            File.WriteAllText(path, string.Format(
                "<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/4\"><cfdi:Emisor Rfc=\"{0}\"/><cfdi:Complemento>"
                + "<pago20:Pagos xmlns:pago20=\"http://www.sat.gob.mx/Pagos20\"><pago20:Pago NumOperacion=\"{2}\" FechaPago=\"{3}\" Monto=\"{4}\" FormaDePagoP=\"{5}\"/></pago20:Pagos>"
                + "<tfd:TimbreFiscalDigital xmlns:tfd=\"http://www.sat.gob.mx/TimbreFiscalDigital\" UUID=\"{1}\"/></cfdi:Complemento></cfdi:Comprobante>",
                rfc, uuid, number, date, amount, method));
            return path;
        }

        public Form Open(LaunchFormOptions options = null)
        {
            // User and company are fixed, so all forms of one Client share per-user files; the
            // stub names its defaults Defaults_MX01_tester.xml from them.
            var launch = new Ice.Lib.App.Launch { Session = new Session(DataFolder, "tester", "MX01"), LaunchFormOptions = options };
            var form = launch.CreateForm();
            forms.Add(form);
            form.Show();
            // Handles the messages that showing the form queued before a test touches it.
            Application.DoEvents();
            return form;
        }

        /// <summary>Finds a control, showing the tab that it lies on as a user would before using it.</summary>
        public T Find<T>(string name) where T : Control
        {
            // Searches all nested controls; Single throws on a missing or repeated name, so a
            // misnamed control fails at once.
            var control = (T)Form.Controls.Find(name, true).Single();
            // Every enclosing tab page is selected in its own tab control, so a control on a page
            // nested in another page ends up on screen.
            for (var parent = control.Parent; parent != null; parent = parent.Parent)
                if (parent is TabPage)
                    ((TabControl)parent.Parent).SelectedTab = (TabPage)parent;
            Application.DoEvents();
            return control;
        }

        public void Type(string textBox, string text) { Find<TextBox>(textBox).Text = text; }

        /// <summary>Types the XPaths of the supplier's tax id and the fiscal folio, and the others with their flags as given.</summary>
        public void TypeParams(bool number = false, bool date = false, bool amount = false, bool method = false)
        {
            // All six XPaths are always typed and only the four flags vary. With every flag off,
            // the stub picks candidates by the supplier's tax id alone.
            Type("txtSupTaxIdXPath", Rfc);
            Type("txtFiscalFolioXPath", Uuid);
            Type("txtCheckNumXPath", Num);
            Type("txtPayDateXPath", Date);
            Type("txtCheckAmtXPath", Amount);
            Type("txtPayMethodXPath", Method);
            Find<CheckBox>("chCheckNumIsUsed").Checked = number;
            Find<CheckBox>("chPayDateIsUsed").Checked = date;
            Find<CheckBox>("chCheckAmtIsUsed").Checked = amount;
            Find<CheckBox>("chPayMethodIsUsed").Checked = method;
        }

        public void Tool(string key)
        {
            // The menu strip is looked up by the name of the top dock area. MenuItems flattens
            // nested drop-downs, so a tool is found at any depth.
            var menu = Form.Controls.Find("_MXAPPaymentFolioImportProcForm_Toolbars_Dock_Area_Top", true).Single().Controls.OfType<MenuStrip>().Single();
            MenuItems(menu.Items).Single(i => i.Name == key).PerformClick();
        }

        /// <summary>Selects a grid's row as a user would, by making one of its cells the current one.</summary>
        public void Select(string grid, int row)
        {
            var view = Find<DataGridView>(grid);
            // The first visible cell is used because a DataGridView refuses a hidden column's cell
            // as its current cell.
            view.CurrentCell = view.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Application.DoEvents();
        }

        /// <summary>Ticks a check box cell as a user would: edits it, then leaves it for the row's first cell.</summary>
        public void Tick(string grid, int row, string column)
        {
            var view = Find<DataGridView>(grid);
            view.CurrentCell = view.Rows[row].Cells[column];
            // The edit starts without selecting text, then the editing value is set to checked and
            // the cell is marked dirty so that leaving it commits the value.
            view.BeginEdit(false);
            ((IDataGridViewEditingCell)view.CurrentCell).EditingCellFormattedValue = true;
            view.NotifyCurrentCellDirty(true);
            // Leaving the row commits the edit, as a click elsewhere would: ticking row 0 moves to
            // row 1, and any other row moves to row 0.
            Select(grid, row == 0 ? 1 : 0);
        }

        /// <summary>Deletes a grid's row as a user would: selects it by its header, then presses Delete.</summary>
        public void Delete(string grid, int row)
        {
            var view = Find<DataGridView>(grid);
            view.Rows[row].Selected = true;
            // ProcessDeleteKey is the grid's non-public Delete key handling, invoked by reflection
            // so the selected row goes the way a key press removes it.
            typeof(DataGridView).GetMethod("ProcessDeleteKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { Keys.Delete });
            Application.DoEvents();
        }

        public void Click(string button) { Find<Button>(button).PerformClick(); Application.DoEvents(); }

        /// <summary>Clicks the Files button and chooses these files in the open-file dialog.</summary>
        public void ChooseFiles(params string[] paths)
        {
            Answer(f => f.Text == "Open", dialog =>
            {
                // The second combo box found depth first takes the names, each quoted and
                // separated by spaces, so that several files are chosen at once.
                var boxes = AllControls(dialog).OfType<ComboBox>().ToList();
                boxes[1].Text = string.Join(" ", paths.Select(p => "\"" + p + "\""));
                // Clicking the dialog's Open button ends the modal dialog that the Files click is
                // waiting in.
                AllControls(dialog).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            }, () => Click("btnFilesToImport"));
        }

        /// <summary>Runs the action and returns the text of the message box it shows, which is answered.</summary>
        public string Message(Action action)
        {
            // Stays null when no message box appears, which a test uses to check that none was
            // raised.
            string text = null;
            Answer(f => f.GetType().Name == "MessageBoxForm", box =>
            {
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                box.Close();
            }, action);
            return text;
        }

        static void Answer(Func<Form, bool> isDialog, Action<Form> answer, Action action)
        {
            // A Windows Forms timer ticks on the UI thread, so it fires inside the modal loop of a
            // dialog the action opens, looking for it every 200 ms.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(isDialog);
                if (dialog == null)
                    return;
                // Stopping first keeps one dialog from being answered twice if answering outlasts
                // the interval.
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
            // The action runs synchronously; if it shows no matching dialog, it returns, the timer
            // is disposed and the answer never runs.
            action();
            timer.Dispose();
        }

        static IEnumerable<ToolStripItem> MenuItems(ToolStripItemCollection items)
        {
            return items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripMenuItem ? MenuItems(((ToolStripMenuItem)i).DropDownItems) : new ToolStripItem[0]));
        }

        static IEnumerable<Control> AllControls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
        }

        public void Dispose()
        {
            // Forms are released first, then the recursive delete removes the store copy and every
            // file the test wrote.
            forms.ForEach(f => f.Dispose());
            Directory.Delete(DataFolder, true);
        }
    }
}
