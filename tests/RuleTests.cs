/*
 * Tests that drive a Client through its open, type-parameters and choose-files steps, then read
 * back its Payments and Files views. One test checks which payment head numbers remain candidates
 * as criterion flags are switched; the other checks the message each file row gets. Each test
 * calls Open first and sets its parameters before choosing files.
 */
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>The rules that parsing and matching rest on: the criteria and the errors that a file can get.</summary>
    public class RuleTests
    {
        /// <summary>
        /// Loads the files, then returns the HeadNum of each row left in the Payments view in view
        /// order, so assertions compare exact arrays, order included.
        /// </summary>
        static int[] Candidates(Client client, params string[] files)
        {
            client.ChooseFiles(files);
            return client.Payments.Cast<DataRowView>().Select(r => (int)r["HeadNum"]).ToArray();
        }

        [Fact]
        public void ACriterionNarrowsTheCandidatesOnlyWhileItsFlagIsOn()
        {
            using (var client = new Client())
            {
                client.Open();
                var receipt = client.Receipt("r.xml", "AAA010101AAA", "UUID-1", "5002", "2026-11-10T18:00:00", "4640.00");
                client.TypeParams();
                // With no flags set, both payments stay candidates for the receipt.
                Assert.Equal(new[] { 101, 102 }, Candidates(client, receipt));
                client.TypeParams(amount: true);
                // The amount flag is what cuts the candidates from 101 and 102 down to 102.
                Assert.Equal(new[] { 102 }, Candidates(client, receipt));
                client.TypeParams(date: true);
                Assert.Equal(new[] { 102 }, Candidates(client, receipt));
                client.TypeParams(number: true, method: true);
                Assert.Equal(new[] { 102 }, Candidates(client, receipt));
            }
        }

        [Fact]
        public void AFileThatCannotBeReadOrMatchedGetsAnErrorMessage()
        {
            using (var client = new Client())
            {
                client.Open();
                client.TypeParams(amount: true);
                // The check number XPath is blanked, yet the last file still expects an empty
                // message.
                client.Type("txtCheckNumXPath", "");
                var files = new[]
                {
                    client.Receipt("unknown-supplier.xml", "ZZZ999999ZZZ", "UUID-1"),
                    client.Receipt("no-folio.xml", "AAA010101AAA", ""),
                    client.Receipt("bad-amount.xml", "AAA010101AAA", "UUID-2", amount: "many"),
                    client.Receipt("unused-blank-xpath.xml", "AAA010101AAA", "UUID-3"),
                };
                client.ChooseFiles(files);
                var errors = client.Files.Cast<DataRowView>().ToDictionary(r => (string)r["FileName"], r => (string)r["ErrorMessage"]);
                Assert.Equal("No payment found for this file.", errors["unknown-supplier.xml"]);
                Assert.Equal("The file has no FiscalFolio.", errors["no-folio.xml"]);
                // Only the start of this message is fixed by the test.
                Assert.StartsWith("CheckAmt is not a valid Decimal", errors["bad-amount.xml"]);
                Assert.Equal("", errors["unused-blank-xpath.xml"]);
                // A single space counts as blank, so this XPath produces its own error when the
                // last file is chosen again.
                client.Type("txtFiscalFolioXPath", " ");
                client.ChooseFiles(files[3]);
                Assert.Equal("The XPath of FiscalFolio is blank.", client.Files[0]["ErrorMessage"]);
            }
        }
    }
}
