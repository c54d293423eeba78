// Stand-in for the client framework that hosts this form (a host program, not rebuilt here): plain Windows
// Forms base classes, data views, row rules and client services with only what this project's code calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Core
{
    /// <summary>The user's session: the server's data folder, the user and the company.</summary>
    public class Session
    {
        public Session(string dataFolder, string userID, string companyID)
        {
            DataFolder = dataFolder;
            UserID = userID;
            CompanyID = companyID;
        }

        public string DataFolder { get; private set; }
        public string UserID { get; private set; }
        public string CompanyID { get; private set; }
    }
}

namespace Ice.Common
{
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message) { }
    }
}

namespace Epicor.ServiceModel.Channels
{
    public abstract class ImplBase<TContract>
    {
        public static string UriPath { get { return typeof(TContract).Name; } }
    }
}

namespace Epicor.ServiceModel.Utilities
{
    public enum SpecialFolder { Ftp }

    /// <summary>Copies client files into the server's folders under the session's data folder.</summary>
    public class FileTransfer : IDisposable
    {
        readonly Session session;
        public FileTransfer(Session session) { this.session = session; }

        internal static string ServerPath(Session session, SpecialFolder folder, string path)
        {
            return Path.Combine(session.DataFolder, folder.ToString(), path);
        }

        public void UploadFile(string localPath, SpecialFolder folder, string serverPath)
        {
            var target = ServerPath(session, folder, serverPath);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(localPath, target, true);
        }

        public void Dispose() { }
    }
}

namespace Ice.Lib
{
    public static class ExceptionBox
    {
        public static void Show(Exception exception)
        {
            EpiMessageBox.Show(exception.Message, exception.GetType().Name);
        }
    }
}

namespace Ice.Lib.Searches
{
    public enum DataSetMode { SingleRowSet }

    public class SearchOptions
    {
        public DataSetMode DataSetMode { get; set; }
    }
}

namespace Ice.Lib.Report
{
    public class ReportArgs : LaunchFormOptions
    {
        public string agentID;
        public long angetSchedNum;
        public int agentTaskNum;
    }

    public class ProcessArgs : LaunchFormOptions
    {
        public string processCompany;
        public string processSystemCode;
        public string processID;
        public int taskNum;
    }

    public static class EpiReportFunctions
    {
        /// <summary>Adds the report tools to the Actions menu and shows it.</summary>
        public static void AdjustReportToolBar(UltraToolbarsManager manager)
        {
            var actions = (PopupMenuTool)manager.Tools["ActionsMenu"];
            actions.SharedProps.Visible = true;
            foreach (var keyAndCaption in new[] { "ProcessTool:Process", "ClearTool:Clear", "DefSaveTool:Save Defaults", "DefGetTool:Get Defaults", "DefRemoveTool:Remove Defaults" })
            {
                var parts = keyAndCaption.Split(':');
                var tool = new ButtonTool(parts[0]);
                tool.SharedProps.Caption = parts[1];
                manager.Tools.Add(tool);
                actions.Tools.Add(tool);
            }
        }
    }
}

namespace Ice.Lib.ExtendedProps
{
    public enum RuleCondition { Equals }
    public enum SettingStyle { Hidden }

    public delegate bool RowRuleDelegate(RowRuleDelegateArgs args);

    public class RowRuleDelegateArgs { }

    /// <summary>A condition on a view's row (a column's value, or a delegate) and the actions taken while it holds.</summary>
    public class RowRule
    {
        readonly string column;
        readonly object value;
        readonly RowRuleDelegate condition;
        internal readonly List<RuleAction> Actions = new List<RuleAction>();

        /// <summary>
        /// The ruleCondition argument is ignored: Holds always compares the column's value with
        /// value by Equals. Epicor's RowRule applies whichever comparison its RuleCondition names,
        /// and this stub's RuleCondition declares only Equals.
        /// </summary>
        public RowRule(string columnName, RuleCondition ruleCondition, object value)
        {
            column = columnName;
            this.value = value;
        }

        public RowRule(string columnName, RowRuleDelegate condition, object value)
        {
            this.condition = condition;
        }

        public void AddAction(RuleAction action) { Actions.Add(action); }

        internal bool Holds(DataRow row)
        {
            return condition != null ? condition(new RowRuleDelegateArgs()) : row != null && row[column].Equals(value);
        }
    }

    /// <summary>Disables, or hides, the controls bound to some columns of a view.</summary>
    public class RuleAction
    {
        internal IEnumerable<string> Bindings;
        internal bool Hides;

        public static RuleAction DisableColumns(EpiTransaction trans, string viewName, IList columns)
        {
            return new RuleAction { Bindings = columns.Cast<string>().Select(c => viewName + "." + c).ToList() };
        }

        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction { Bindings = new[] { binding }, Hides = style == SettingStyle.Hidden };
        }
    }
}

namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        object Session { get; }
    }

    /// <summary>An Epi control that the form binds to a view by its EpiBinding ("View" or "View.Column").</summary>
    internal interface IEpiBound
    {
        string EpiBinding { get; }
        void Bind(EpiDataView view, string column);
    }

    public enum TransactionEvent { NewRecord, Cancel }

    public class Win2WebArgs { }

    public class LaunchFormOptions
    {
        public bool NeedsSearchOptions { get; set; }
        public object ValueIn { get; set; }
    }

    public static class WCFServiceSupport
    {
        /// <summary>Makes the service's client for the session (here the in-process service itself).</summary>
        public static T CreateImpl<T>(Session session, string uriPath)
        {
            return (T)Activator.CreateInstance(typeof(T), session);
        }
    }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans) { }
    }

    public static class EpiString
    {
        /// <summary>Reads the key from the calling assembly's string resource (AssemblyName.Strings).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            var assembly = Assembly.GetCallingAssembly();
            return new ResourceManager(assembly.GetName().Name + ".Strings", assembly).GetString(key);
        }
    }

    public static class EpiMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
    }

    public class EpiRowChangedArgs : EventArgs { }

    public delegate void EpiRowChangedDelegate(EpiRowChangedArgs args);

    public class EpiNotifyArgs : EventArgs
    {
        internal readonly int Row;
        public EpiNotifyArgs(object sender, int row, string column) { Row = row; }
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type) { Row = row; }
    }

    /// <summary>A named view over a table; its current row is shared by every control bound to it.</summary>
    public class EpiDataView
    {
        public DataView dataView;
        internal string ViewName;
        internal EpiTransaction Trans;
        internal readonly BindingContext Context = new BindingContext();
        readonly List<RowRule> rules = new List<RowRule>();
        readonly List<EpiDataView> children = new List<EpiDataView>();
        EpiDataView parent;
        string parentColumn;
        DataRow lastRow;

        public event EpiRowChangedDelegate EpiRowChanged;

        internal CurrencyManager Manager { get { return (CurrencyManager)Context[dataView]; } }
        public int Row { get { return Manager.Position; } }
        public string Column { get; set; }
        public DataRow CurrentDataRow { get { return Row >= 0 && Row < dataView.Count ? dataView[Row].Row : null; } }
        public bool HasRow { get { return CurrentDataRow != null; } }

        internal void Load(EpiTransaction trans, string name, DataTable table)
        {
            Trans = trans;
            ViewName = name;
            dataView = new DataView(table);
            Manager.CurrentChanged += (sender, e) => Refresh();
        }

        public void SetParentView(EpiDataView parentView, string column)
        {
            parent = parentView;
            parentColumn = column;
            parentView.children.Add(this);
            Filter();
        }

        public void AddRowRule(RowRule rule) { rules.Add(rule); }

        public void Notify(EpiNotifyArgs args)
        {
            if (dataView.Count > 0)
                Manager.Position = Math.Max(0, Math.Min(args.Row, dataView.Count - 1));
            Refresh();
        }

        void Filter()
        {
            var row = parent.CurrentDataRow;
            dataView.RowFilter = row == null ? "1 = 0" : string.Format("[{0}] = '{1}'", parentColumn, row[parentColumn].ToString().Replace("'", "''"));
            Refresh();
        }

        /// <summary>When the current row has changed, refilters the child views and raises EpiRowChanged; then applies the row rules.</summary>
        void Refresh()
        {
            var row = CurrentDataRow;
            if (row != lastRow)
            {
                lastRow = row;
                children.ForEach(c => c.Filter());
                EpiRowChanged?.Invoke(new EpiRowChangedArgs());
            }
            ApplyRules();
        }

        void ApplyRules()
        {
            var holding = new Dictionary<string, bool>();
            var hidden = new HashSet<string>();
            foreach (var rule in rules)
            {
                var holds = rule.Holds(CurrentDataRow);
                foreach (var action in rule.Actions)
                    foreach (var binding in action.Bindings)
                    {
                        holding[binding] = holds || holding.ContainsKey(binding) && holding[binding];
                        if (action.Hides)
                            hidden.Add(binding);
                    }
            }
            foreach (var control in Trans.BoundControls)
            {
                var binding = ((IEpiBound)control).EpiBinding;
                if (!holding.ContainsKey(binding))
                    continue;
                if (hidden.Contains(binding))
                    control.Visible = !holding[binding];
                else
                    control.Enabled = !holding[binding];
            }
            Trans.BoundControls.OfType<EpiUltraGrid>().Where(g => g.EpiBinding == ViewName).ToList().ForEach(g => g.Invalidate());
        }

        /// <summary>Whether a hiding rule holds for this row and names this column.</summary>
        internal bool Hides(DataRow row, string column)
        {
            return rules.Any(r => r.Actions.Any(a => a.Hides && a.Bindings.Contains(ViewName + "." + column)) && r.Holds(row));
        }
    }

    public class EpiTransaction : ILaunch
    {
        public enum NotifyType { Initialize, Delete }

        readonly EpiBaseLaunch launch;
        internal readonly Dictionary<string, EpiDataView> Views = new Dictionary<string, EpiDataView>();
        internal readonly List<Control> BoundControls = new List<Control>();

        public EpiTransaction(object sender) { launch = (EpiBaseLaunch)sender; }

        public object Session { get { return launch.Session; } }
        public Session CoreSession { get { return (Session)launch.Session; } }
        public string Name { get { return GetType().FullName; } }
        public UltraStatusPanel StatusPanel { get; set; }

        public virtual void TransactionLoad() { }

        protected void PreTransactionLoad(object sender) { }

        protected void loadEpiDataView(EpiDataView view, string name, DataTable table, bool isMainView)
        {
            view.Load(this, name, table);
            Views[name] = view;
        }

        public void NotifyAll(NotifyType type, EpiDataView view)
        {
            foreach (var each in Views.Values)
                each.Notify(new EpiNotifyArgs(this, each.Row, type));
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent) { }

        public void GetNewRecord(string epiBinding) { }

        public void Delete() { }

        protected internal virtual void OnButtonClick(string EpiBinding) { }

        public virtual void Dispose(bool disposing) { }
    }

    /// <summary>A process form's transaction: the parameter view and the task calls that go to the adapter.</summary>
    public abstract class EpiProcedureTrans : EpiTransaction
    {
        public EpiDataView ReportParmsView = new EpiDataView();

        protected EpiProcedureTrans(object sender) : base(sender) { }

        public bool GetNewParameters()
        {
            adapterClearDataSets();
            return adapterGetNewParameters();
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
        }

        public void SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapterSubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        public void GetParamTaskDef(string processCompany, string processSystemCode, string processID, int taskNum)
        {
            SetTaskKeys(processCompany, processSystemCode, processID, taskNum);
            adapterGetParamTaskDef();
        }

        public void SaveProcessTask(string processCompany, string processSystemCode, string processID, int taskNum)
        {
            SetTaskKeys(processCompany, processSystemCode, processID, taskNum);
            adapterSaveProcessTask();
        }

        public void RunDirect() { adapterRunDirect(); }

        void SetTaskKeys(string processCompany, string processSystemCode, string processID, int taskNum)
        {
            var row = ReportParmsView.CurrentDataRow;
            row["ProcessCompany"] = processCompany;
            row["ProcessSystemCode"] = processSystemCode;
            row["ProcessID"] = processID;
            row["ProcessTaskNum"] = taskNum;
        }

        protected abstract string adapterGetTokenList(string tokenDataType);
        protected abstract void adapterRunDirect();
        protected abstract void adapterSubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum);
        protected abstract void adapterGetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum);
        protected abstract void adapterClearDataSets();
        protected abstract void adapterGetParamTaskDef();
        protected abstract void adapterSaveProcessTask();
        protected abstract bool adapterGetNewParameters();
    }

    /// <summary>What the client calls to open a form: it makes the transaction and form, loads the one and hands on the other.</summary>
    public abstract class EpiBaseLaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;
        public object Session { get; set; }
        public LaunchFormOptions LaunchFormOptions { get; set; }

        protected abstract void InitializeLaunch();

        public EpiBaseForm CreateForm()
        {
            InitializeLaunch();
            lForm.LaunchFormOpts = LaunchFormOptions;
            lTrans.TransactionLoad();
            return lForm;
        }
    }

    /// <summary>The base of every form: binds the Epi controls to the transaction's views and routes tool clicks.</summary>
    public class EpiBaseForm : Form
    {
        readonly EpiTransaction trans;
        UltraToolbarsManager toolbars;

        public EpiBaseForm() { }
        public EpiBaseForm(EpiTransaction trans) { this.trans = trans; }

        public string EpiGuid { get; set; }
        public bool AutoToggleDeleteButton { get; set; }
        public LaunchFormOptions LaunchFormOpts { get; internal set; }

        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            toolbars = manager;
            manager.ToolClick += OnToolClick;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            toolbars.Build();
            Bind(this);
            OnFormLoaded();
            SetDisplay();
        }

        void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                var bound = control as IEpiBound;
                var parts = bound?.EpiBinding?.Split('.');
                EpiDataView view;
                if (parts != null && trans.Views.TryGetValue(parts[0], out view))
                {
                    bound.Bind(view, parts.Length > 1 ? parts[1] : null);
                    trans.BoundControls.Add(control);
                }
                Bind(control);
            }
        }

        void OnToolClick(string key)
        {
            switch (key)
            {
                case "NewTool": OnClickNew(); break;
                case "SaveTool": OnClickSave(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions()); break;
                case "ClearTool": OnClickClear(); break;
                case "ExitTool": Close(); break;
                default: OnClickMiscTool(key); break;
            }
        }

        protected virtual void OnFormLoaded() { }
        protected virtual void SetDisplay() { }
        protected virtual void OnClickNew() { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickSearch(SearchOptions options) { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickMiscTool(string ToolKey) { }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.UltraWinDock.UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager();
        public string EpiSelectedSheet { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiButton : Button, IEpiBound
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }

        void IEpiBound.Bind(EpiDataView view, string column)
        {
            Click += (sender, e) => view.Trans.OnButtonClick(EpiBinding);
        }
    }

    public class EpiTextBox : TextBox, IEpiBound, ISupportInitialize
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        void IEpiBound.Bind(EpiDataView view, string column)
        {
            BindingContext = view.Context;
            DataBindings.Add("Text", view.dataView, column, true, DataSourceUpdateMode.OnPropertyChanged);
        }
    }

    public class EpiCheckBox : CheckBox, IEpiBound, ISupportInitialize
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public System.Drawing.Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public void BeginInit() { }
        public void EndInit() { }

        void IEpiBound.Bind(EpiDataView view, string column)
        {
            BindingContext = view.Context;
            DataBindings.Add("Checked", view.dataView, column, true, DataSourceUpdateMode.OnPropertyChanged);
        }
    }

    /// <summary>A grid bound to a view: its selected row is the view's current row; cells that a rule hides show blank and cannot be edited.</summary>
    public class EpiUltraGrid : Infragistics.Win.UltraWinGrid.UltraGrid, IEpiBound
    {
        EpiDataView view;
        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] PreserveColSettings { get; set; }
        public bool EpiAllowPaste { get; set; }
        public bool EpiAllowPasteInsert { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }

        void IEpiBound.Bind(EpiDataView view, string column)
        {
            this.view = view;
            BindingContext = view.Context;
            DataMember = string.Empty;
            DataSource = view.dataView;
        }

        bool IsHidden(int row, int column)
        {
            return view != null && row >= 0 && column >= 0 && view.Hides(((DataRowView)Rows[row].DataBoundItem).Row, Columns[column].DataPropertyName);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (IsHidden(e.RowIndex, e.ColumnIndex))
            {
                e.PaintBackground(e.ClipBounds, false);
                e.Handled = true;
            }
            base.OnCellPainting(e);
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            e.Cancel = IsHidden(e.RowIndex, e.ColumnIndex);
            base.OnCellBeginEdit(e);
        }
    }
}
