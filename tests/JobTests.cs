/*
 * Exercises the folio import form job by job through a Client, with a fresh data folder and
 * payments store for each test. Tests act only through controls, toolbar tools and the form's
 * transaction. They check the bound views, the parameter row and the store file on disk. A second
 * form opened on the same Client sees what the first one saved, since both share the folder, user
 * and company.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Report;
using Xunit;

namespace Tests
{
    /// <summary>One test a job, each through the form as the start program opens it.</summary>
    public class JobTests
    {
        /// <summary>
        /// A fresh form must show the Detail and Parameters tabs in that order and exactly one
        /// parameter row holding the column defaults: blank text and false flags.
        /// </summary>
        [Fact]
        public void OpenShowsTheTabsAndANewParameterRow()
        {
            using (var client = new Client())
            {
                client.Open();
                var tabs = client.Find<TabPage>("detail").Parent;
                Assert.Equal(new[] { "Detail", "Parameters" }, tabs.Controls.Cast<TabPage>().Select(t => t.Text));
                Assert.Single(client.Trans.ReportParmsView.dataView);
                Assert.Equal("", client.Params["SupTaxIdXPath"]);
                Assert.False((bool)client.Params["CheckNumIsUsed"]);
            }
        }

        /// <summary>
        /// The typed path and the ticked box must reach the parameter row at once, with no save or
        /// tool in between.
        /// </summary>
        [Fact]
        public void TypedParametersLandInTheParameterRow()
        {
            using (var client = new Client())
            {
                client.Open();
                client.Type("txtSupTaxIdXPath", Client.Rfc);
                client.Find<CheckBox>("chPayMethodIsUsed").Checked = true;
                Assert.Equal(Client.Rfc, client.Params["SupTaxIdXPath"]);
                Assert.True((bool)client.Params["PayMethodIsUsed"]);
            }
        }

        [Fact]
        public void DefaultsAreSavedGotBackAndRemoved()
        {
            using (var client = new Client())
            {
                client.Open();
                client.TypeParams(number: true);
                // Defaults saved from the first form must come back in a second form opened on the
                // same folder and session.
                client.Tool("DefSaveTool");
                client.Open();
                client.Tool("DefGetTool");
                Assert.Equal(Client.Rfc, client.Find<TextBox>("txtSupTaxIdXPath").Text);
                Assert.True(client.Find<CheckBox>("chCheckNumIsUsed").Checked);
                // Once the defaults are removed, getting them must leave the new edit in place,
                // since nothing saved remains to overwrite it.
                client.Tool("DefRemoveTool");
                client.Type("txtSupTaxIdXPath", "/changed");
                client.Tool("DefGetTool");
                Assert.Equal("/changed", client.Params["SupTaxIdXPath"]);
            }
        }

        [Fact]
        public void ChosenFilesAreParsedWithTheirCandidatePayments()
        {
            using (var client = new Client())
            {
                client.Open();
                client.TypeParams();
                var bad = Path.Combine(client.DataFolder, "bad.xml");
                // Truncated XML that cannot be parsed, so its file row must carry an error and
                // list no candidate payments.
                File.WriteAllText(bad, "<cfdi:Comprobante");
                // good.xml takes the Receipt defaults, so its amount reads back as the decimal
                // 11600.
                client.ChooseFiles(client.Receipt("good.xml", "AAA010101AAA", "UUID-1"), bad);
                var files = client.Files.Cast<System.Data.DataRowView>().ToDictionary(r => (string)r["FileName"]);
                Assert.Equal("UUID-1", files["good.xml"]["FiscalFolio"]);
                Assert.Equal(11600m, files["good.xml"]["CheckAmt"]);
                Assert.Equal("", files["good.xml"]["ErrorMessage"]);
                Assert.NotEqual("", files["bad.xml"]["ErrorMessage"]);
                client.Select("grdFiles", files.Keys.ToList().IndexOf("good.xml"));
                // With every flag off, the supplier's tax id alone picks candidates, and the test
                // expects payments 101 and 102 for AAA010101AAA.
                Assert.Equal(new[] { 101, 102 }, client.Payments.Cast<System.Data.DataRowView>().Select(r => (int)r["HeadNum"]));
                client.Select("grdFiles", files.Keys.ToList().IndexOf("bad.xml"));
                Assert.Empty(client.Payments);
            }
        }

        [Fact]
        public void MatchPutsThePaymentOnTheFileAndUnmatchingListsItsCandidatesAgain()
        {
            using (var client = new Client())
            {
                client.Open();
                client.TypeParams();
                // b.xml has another supplier, whose one candidate the test expects to be 103. Its
                // number 7001 plays no part, since that flag is off.
                client.ChooseFiles(client.Receipt("a.xml", "AAA010101AAA", "UUID-1"), client.Receipt("b.xml", "BBB020202BBB", "UUID-2", "7001"));
                // The second candidate of a.xml is 102, which Match puts on the file; the matched
                // file then lists no candidates.
                client.Select("grdPayments", 1);
                client.Click("btnMatch");
                var file = client.Files[0].Row;
                Assert.Equal(102, file["HeadNum"]);
                Assert.True((bool)file["IsMatched"]);
                Assert.Empty(client.Payments);
                // Ticking b.xml without Match makes it take its only candidate, so HeadNum becomes
                // 103 and its list is empty afterwards.
                client.Tick("grdFiles", 1, "IsMatched");
                Assert.True((bool)client.Files[1]["IsMatched"]);
                Assert.Equal(103, client.Files[1]["HeadNum"]);
                client.Select("grdFiles", 1);
                Assert.Empty(client.Payments);
                client.Select("grdFiles", 0);
                // Unticking through the row clears HeadNum and lists both candidates of a.xml
                // again.
                file["IsMatched"] = false;
                Assert.Equal(0, file["HeadNum"]);
                Assert.Equal(2, client.Payments.Count);
                // Deleting 101 leaves 102 as the only row, which is selected and matched again.
                client.Delete("grdPayments", 0);
                client.Select("grdPayments", 0);
                client.Click("btnMatch");
                Assert.Equal(102, file["HeadNum"]);
            }
        }

        [Fact]
        public void UpdateWritesTheFoliosOfMatchedFilesIntoTheStore()
        {
            using (var client = new Client())
            {
                client.Open();
                client.TypeParams();
                var receipt = client.Receipt("good.xml", "AAA010101AAA", "UUID-1");
                client.ChooseFiles(receipt);
                // With no file matched, Update must report zero and leave the store file byte for
                // byte the same.
                var before = File.ReadAllText(client.StorePath);
                Assert.Equal("Payments updated: 0", client.Message(() => client.Click("btnUpdateFiscalFolio")));
                Assert.Equal(before, File.ReadAllText(client.StorePath));
                // removed.xml belongs to the other supplier and is deleted before Match, so its
                // folio UUID-2 must never reach payment 103.
                client.ChooseFiles(client.Receipt("removed.xml", "BBB020202BBB", "UUID-2", "7001"), receipt);
                client.Delete("grdFiles", 0);
                // This Match must raise no message box, so Message returns null.
                Assert.Null(client.Message(() => client.Click("btnMatch")));
                Assert.Equal("Payments updated: 1", client.Message(() => client.Click("btnUpdateFiscalFolio")));
                var folios = System.Xml.Linq.XDocument.Load(client.StorePath).Descendants("APPayment").ToDictionary(p => p.Element("HeadNum").Value, p => p.Element("FiscalFolio").Value);
                // Only 101 takes a folio, UUID-1; 102 and 103 stay blank, and the update must
                // leave both grids empty.
                Assert.Equal(new[] { "UUID-1", "", "" }, new[] { folios["101"], folios["102"], folios["103"] });
                Assert.Empty(client.Files);
                Assert.Empty(client.Payments);
            }
        }

        [Fact]
        public void ButtonsFollowTheFilesAndTheSelection()
        {
            using (var client = new Client())
            {
                client.Open();
                // Before any file is chosen, both buttons are off.
                Assert.False(client.Find<Button>("btnMatch").Enabled);
                Assert.False(client.Find<Button>("btnUpdateFiscalFolio").Enabled);
                client.TypeParams();
                client.ChooseFiles(client.Receipt("a.xml", "AAA010101AAA", "UUID-1"), client.Receipt("b.xml", "ZZZ999999ZZZ", "UUID-2"));
                Assert.True(client.Find<Button>("btnUpdateFiscalFolio").Enabled);
                // The test expects no candidate for ZZZ999999ZZZ, so with b.xml current Match
                // stays off; selecting a candidate of a.xml turns it on.
                client.Select("grdFiles", 1);
                Assert.False(client.Find<Button>("btnMatch").Enabled);
                client.Select("grdFiles", 0);
                client.Select("grdPayments", 0);
                Assert.True(client.Find<Button>("btnMatch").Enabled);
                client.Click("btnMatch");
                // After matching, the IsMatched cell of the matched row 0 refuses editing, while
                // unmatched row 1 still accepts it.
                var grid = client.Find<DataGridView>("grdFiles");
                grid.CurrentCell = grid.Rows[0].Cells["IsMatched"];
                Assert.False(grid.BeginEdit(false));
                grid.CurrentCell = grid.Rows[1].Cells["IsMatched"];
                Assert.True(grid.BeginEdit(false));
            }
        }

        [Fact]
        public void ClearGivesANewParameterRow()
        {
            using (var client = new Client())
            {
                client.Open();
                client.Type("txtSupTaxIdXPath", "/edited");
                // Clear must reset both the parameter row and the text box bound to it.
                client.Tool("ClearTool");
                Assert.Equal("", client.Params["SupTaxIdXPath"]);
                Assert.Equal("", client.Find<TextBox>("txtSupTaxIdXPath").Text);
            }
        }

        [Fact]
        public void TaskParametersComeBackInALaunchWithTheTaskArgs()
        {
            using (var client = new Client())
            {
                client.Open();
                client.TypeParams(amount: true);
                // Parameters submitted for agent task agent, 7, 3 must come back in a form
                // launched with the same three values; the stub keeps them in
                // AgentTask_agent_7_3.xml.
                client.Trans.SubmitToAgent("agent", 7, 3);
                client.Open(new ReportArgs { agentID = "agent", angetSchedNum = 7, agentTaskNum = 3 });
                Assert.Equal(Client.Rfc, client.Params["SupTaxIdXPath"]);
                Assert.True((bool)client.Params["CheckAmtIsUsed"]);
                // Emptying the table and asking again checks that agent parameters can be fetched
                // into a form that is already open.
                client.Trans.ReportParmsView.dataView.Table.Clear();
                client.Trans.GetParamsFromAgent("agent", 7, 3);
                Assert.Equal(Client.Rfc, client.Params["SupTaxIdXPath"]);
                client.Type("txtSupTaxIdXPath", "/process");
                // Parameters saved for company MX01, system Erp, process FOLIOS, task 2 must come
                // back, edit included, in a form launched with the same four values.
                client.Trans.SaveProcessTask("MX01", "Erp", "FOLIOS", 2);
                client.Open(new ProcessArgs { processCompany = "MX01", processSystemCode = "Erp", processID = "FOLIOS", taskNum = 2 });
                Assert.Equal("/process", client.Find<TextBox>("txtSupTaxIdXPath").Text);
            }
        }
    }
}
