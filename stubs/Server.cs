// Stand-in for the application server's payment folio import service, which cannot be had here: it does the
// service's work in-process on the session's data folder (the AP payments store, uploads and saved parameters)
// and hands data back as a remote call would: rows arrive unchanged, and rows the client deleted are gone.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.XPath;
using Epicor.ServiceModel.Channels;
using Epicor.ServiceModel.Utilities;
using Erp.Contracts;
using Erp.Proc;
using Ice.Common;
using Ice.Core;

namespace Erp.Proc
{
    public class MXAPPaymentFolioImportDataSet : DataSet
    {
        public MXAPPaymentFolioImportDataSet()
        {
            Tables.Add(new Table<DataRow>("MXAPPaymentFolioImportParam", "SupTaxIdXPath FiscalFolioXPath CheckNumXPath PayDateXPath CheckAmtXPath PayMethodXPath "
                + "CheckNumIsUsed:Boolean PayDateIsUsed:Boolean CheckAmtIsUsed:Boolean PayMethodIsUsed:Boolean AgentID AgentSchedNum:Int64 AgentTaskNum:Int32 "
                + "RecurringTask:Boolean ProcessCompany ProcessSystemCode ProcessID ProcessTaskNum:Int32"));
            Tables.Add(new Table<PaymentXmlFileRow>("PaymentXmlFile", "FileName SupplierTaxId FiscalFolio CheckNum:Int32 CheckDate:DateTime CheckAmt:Decimal PayMethod "
                + "ErrorMessage HeadNum:Int32 IsMatched:Boolean RowMod"));
            Tables.Add(new Table<APPaymentFolioImportRow>("APPaymentFolioImport", "FileName " + PaymentColumns));
        }

        /// <summary>The columns of a payment in the store; a candidate is a payment with the file's name.</summary>
        internal const string PaymentColumns = "HeadNum:Int32 CheckNum:Int32 CheckDate:DateTime CheckAmt:Decimal PayMethod SupplierTaxId FiscalFolio";

        public Table<DataRow> MXAPPaymentFolioImportParam { get { return (Table<DataRow>)Tables["MXAPPaymentFolioImportParam"]; } }
        public Table<PaymentXmlFileRow> PaymentXmlFile { get { return (Table<PaymentXmlFileRow>)Tables["PaymentXmlFile"]; } }
        public Table<APPaymentFolioImportRow> APPaymentFolioImport { get { return (Table<APPaymentFolioImportRow>)Tables["APPaymentFolioImport"]; } }

        /// <summary>Adds the columns "Name" (text) or "Name:Type" (a System type); each defaults to blank, false or 0, a date to none.</summary>
        internal static void AddColumns(DataTable table, string columns)
        {
            foreach (var spec in columns.Split(' '))
            {
                var parts = spec.Split(':');
                var type = Type.GetType("System." + (parts.Length > 1 ? parts[1] : "String"));
                var column = table.Columns.Add(parts[0], type);
                if (type == typeof(DateTime))
                    column.DateTimeMode = DataSetDateTime.Unspecified;
                else
                    column.DefaultValue = type == typeof(string) ? "" : Convert.ChangeType(0, type);
            }
        }

        public class Table<TRow> : DataTable where TRow : DataRow
        {
            internal Table(string name, string columns) : base(name) { AddColumns(this, columns); }
            public int Count { get { return Rows.Count; } }
            public TRow this[int index] { get { return (TRow)Rows[index]; } }
            protected override Type GetRowType() { return typeof(TRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return (DataRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { builder }, null);
            }
        }

        public class PaymentXmlFileRow : DataRow
        {
            internal PaymentXmlFileRow(DataRowBuilder builder) : base(builder) { }
            public bool IsMatched { get { return (bool)this["IsMatched"]; } }
        }

        public class APPaymentFolioImportRow : DataRow
        {
            internal APPaymentFolioImportRow(DataRowBuilder builder) : base(builder) { }
            public string FileName { get { return (string)this["FileName"]; } }
        }
    }
}

namespace Erp.Contracts
{
    public interface MXAPPaymentFolioImportSvcContract { }
}

namespace Erp.Proxy.Proc
{
    public class MXAPPaymentFolioImportImpl : ImplBase<MXAPPaymentFolioImportSvcContract>, MXAPPaymentFolioImportSvcContract
    {
        // What a file gives (Columns), by which parameter's XPath, and the flag that makes it a criterion;
        // the supplier's tax id is always one and the fiscal folio never, but both are always needed.
        static readonly string[] Columns = { "SupplierTaxId", "FiscalFolio", "CheckNum", "CheckDate", "CheckAmt", "PayMethod" };
        static readonly string[] XPaths = { "SupTaxIdXPath", "FiscalFolioXPath", "CheckNumXPath", "PayDateXPath", "CheckAmtXPath", "PayMethodXPath" };
        static readonly string[] Flags = { null, null, "CheckNumIsUsed", "PayDateIsUsed", "CheckAmtIsUsed", "PayMethodIsUsed" };
        readonly Session session;

        public MXAPPaymentFolioImportImpl(Session session) { this.session = session; }

        string DataPath(string name) { return Path.Combine(session.DataFolder, name); }
        string StorePath { get { return DataPath("APPayments.xml"); } }
        string DefaultsPath { get { return DataPath("Defaults_" + session.CompanyID + "_" + session.UserID + ".xml"); } }

        public MXAPPaymentFolioImportDataSet GetNewParameters()
        {
            var ds = new MXAPPaymentFolioImportDataSet();
            ds.MXAPPaymentFolioImportParam.Rows.Add(ds.MXAPPaymentFolioImportParam.NewRow());
            ds.AcceptChanges();
            return ds;
        }

        public void ParseXmls(MXAPPaymentFolioImportDataSet ds, string[] fileNames)
        {
            var param = ds.MXAPPaymentFolioImportParam[0];
            var store = LoadStore();
            foreach (var name in fileNames)
            {
                var file = ds.PaymentXmlFile.NewRow();
                file["FileName"] = Path.GetFileName(name);
                try
                {
                    Read(file, param, FileTransfer.ServerPath(session, SpecialFolder.Ftp, name));
                    AddCandidates(ds, file, param, store);
                }
                catch (Exception e) when (e is XmlException || e is XPathException || e is FormatException)
                {
                    file["ErrorMessage"] = e.Message;
                }
                ds.PaymentXmlFile.Rows.Add(file);
            }
            ds.AcceptChanges();
        }

        static void Read(DataRow file, DataRow param, string path)
        {
            var navigator = new XPathDocument(path).CreateNavigator();
            var namespaces = new XmlNamespaceManager(navigator.NameTable);
            foreach (XPathNavigator node in navigator.Select("//namespace::*"))
                if (node.Name != "" && node.Name != "xml")
                    namespaces.AddNamespace(node.Name, node.Value);
            for (var i = 0; i < Columns.Length; i++)
            {
                var xpath = ((string)param[XPaths[i]]).Trim();
                var needed = Flags[i] == null || (bool)param[Flags[i]];
                var value = xpath == "" ? "" : Evaluate(navigator, xpath, namespaces);
                if (value == "")
                {
                    if (needed)
                        throw new FormatException(string.Format(xpath == "" ? "The XPath of {0} is blank." : "The file has no {0}.", Columns[i]));
                    continue;
                }
                var type = file.Table.Columns[Columns[i]].DataType;
                try
                {
                    file[Columns[i]] = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                    throw new FormatException(string.Format("{0} is not a valid {1}: {2}", Columns[i], type.Name, value));
                }
            }
        }

        static string Evaluate(XPathNavigator navigator, string xpath, XmlNamespaceManager namespaces)
        {
            var result = navigator.Evaluate(xpath, namespaces);
            var nodes = result as XPathNodeIterator;
            return (nodes == null ? Convert.ToString(result, CultureInfo.InvariantCulture) : nodes.MoveNext() ? nodes.Current.Value : "").Trim();
        }

        /// <summary>Lists the payments of the file's supplier that equal it in every criterion whose flag is on.</summary>
        static void AddCandidates(MXAPPaymentFolioImportDataSet ds, DataRow file, DataRow param, DataTable store)
        {
            var found = 0;
            foreach (DataRow payment in store.Rows)
            {
                var matches = Enumerable.Range(0, Columns.Length).All(i => i == 1 || Flags[i] != null && !(bool)param[Flags[i]] || Same(payment[Columns[i]], file[Columns[i]]));
                if (!matches)
                    continue;
                var candidate = ds.APPaymentFolioImport.NewRow();
                candidate["FileName"] = file["FileName"];
                foreach (DataColumn column in store.Columns)
                    candidate[column.ColumnName] = payment[column];
                ds.APPaymentFolioImport.Rows.Add(candidate);
                found++;
            }
            if (found == 0)
                file["ErrorMessage"] = "No payment found for this file.";
        }

        static bool Same(object stored, object read)
        {
            return stored is DateTime && read is DateTime ? ((DateTime)stored).Date == ((DateTime)read).Date : stored.Equals(read);
        }

        DataTable LoadStore()
        {
            var store = new DataTable("APPayment");
            MXAPPaymentFolioImportDataSet.AddColumns(store, MXAPPaymentFolioImportDataSet.PaymentColumns);
            new DataSet("APPayments").Tables.Add(store);
            store.DataSet.ReadXml(StorePath);
            return store;
        }

        public void OnMatchedChanged(MXAPPaymentFolioImportDataSet ds, bool isMatched, string fileName)
        {
            var file = ds.PaymentXmlFile.Rows.Cast<DataRow>().First(r => r.RowState != DataRowState.Deleted && r["FileName"].Equals(fileName));
            if (!isMatched)
            {
                file["HeadNum"] = 0;
                AddCandidates(ds, file, ds.MXAPPaymentFolioImportParam[0], LoadStore());
            }
            else if (file["HeadNum"].Equals(0))
            {
                // Ticked without Match: the file takes its one candidate, deleted by the client just before.
                var candidates = ds.APPaymentFolioImport.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Deleted && r["FileName", DataRowVersion.Original].Equals(fileName)).ToList();
                if (candidates.Count == 1)
                    file["HeadNum"] = candidates[0]["HeadNum", DataRowVersion.Original];
            }
            // The file row is the client's own edit, still being committed by its grid: only the candidates come back settled.
            ds.APPaymentFolioImport.AcceptChanges();
        }

        public int UpdateFiscalFolio(MXAPPaymentFolioImportDataSet ds)
        {
            var store = LoadStore();
            var updated = 0;
            foreach (var file in ds.PaymentXmlFile.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && (bool)r["IsMatched"]))
                foreach (var payment in store.Rows.Cast<DataRow>().Where(p => p["HeadNum"].Equals(file["HeadNum"])))
                {
                    payment["FiscalFolio"] = file["FiscalFolio"];
                    updated++;
                }
            if (updated > 0)
                store.DataSet.WriteXml(StorePath);
            ds.AcceptChanges();
            return updated;
        }

        public void RunDirect(MXAPPaymentFolioImportDataSet ds) { UpdateFiscalFolio(ds); }

        /// <summary>
        /// This stub always gives a blank token list, whatever the data type; the server returns
        /// the tokens offered for that data type.
        /// </summary>
        public string GetTokenList(string tokenDataType) { return ""; }

        public void SaveDefaults(MXAPPaymentFolioImportDataSet ds) { SaveParams(ds, DefaultsPath); }

        public void GetDefaults(MXAPPaymentFolioImportDataSet ds)
        {
            if (File.Exists(DefaultsPath))
                LoadParams(ds, DefaultsPath);
        }

        public void RemoveDefaults(string paramSetID) { File.Delete(DefaultsPath); }

        string AgentTaskPath(string agentID, long agentSchedNum, int agentTaskNum)
        {
            return DataPath(string.Format("AgentTask_{0}_{1}_{2}.xml", agentID, agentSchedNum, agentTaskNum));
        }

        string ProcessTaskPath(MXAPPaymentFolioImportDataSet ds)
        {
            var row = ds.MXAPPaymentFolioImportParam[0];
            return DataPath(string.Format("ProcessTask_{0}_{1}_{2}_{3}.xml", row["ProcessCompany"], row["ProcessSystemCode"], row["ProcessID"], row["ProcessTaskNum"]));
        }

        public void SubmitToAgent(MXAPPaymentFolioImportDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processName)
        {
            // Only the parameters are written, to a file named from the agent, schedule and task
            // numbers, and processName is ignored. In this stub nothing is queued or run; the
            // server instead submits the process to the task agent, which runs it later.
            SaveParams(ds, AgentTaskPath(agentID, agentSchedNum, agentTaskNum));
        }

        public MXAPPaymentFolioImportDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            var ds = GetNewParameters();
            LoadParams(ds, AgentTaskPath(agentID, agentSchedNum, agentTaskNum));
            return ds;
        }

        public void SaveProcessTask(string processName, MXAPPaymentFolioImportDataSet ds) { SaveParams(ds, ProcessTaskPath(ds)); }

        public void GetParamTaskDef(MXAPPaymentFolioImportDataSet ds) { LoadParams(ds, ProcessTaskPath(ds)); }

        static void SaveParams(MXAPPaymentFolioImportDataSet ds, string path)
        {
            ds.MXAPPaymentFolioImportParam.WriteXml(path, XmlWriteMode.WriteSchema);
        }

        static void LoadParams(MXAPPaymentFolioImportDataSet ds, string path)
        {
            if (!File.Exists(path))
                throw new BusinessObjectException("No parameters are stored for this task.");
            var saved = new DataTable();
            saved.ReadXml(path);
            var row = ds.MXAPPaymentFolioImportParam[0];
            foreach (DataColumn column in saved.Columns)
                row[column.ColumnName] = saved.Rows[0][column];
            ds.AcceptChanges();
        }
    }
}
