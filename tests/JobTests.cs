using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class JobTests
    {
        [Fact]
        public void OpenShowsTabsAndANewParameterRow()
        {
            using (var client = new Client())
            {
                client.Open();
                var tabs = client.Find<TabPage>("detail").Parent;
                Assert.Equal(new[] { "Detail", "Parameters" }, tabs.Controls.Cast<TabPage>().Select(t => t.Text));
                Assert.Equal(1, client.Trans.ReportParmsView.dataView.Count);
                Assert.Equal("", client.Params["SupTaxIdXPath"]);
                Assert.False(client.Find<Button>("btnMatch").Enabled);
                var grid = client.Find<DataGridView>("grdFiles");
                System.Console.WriteLine(string.Join(",", grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name + ":" + c.Visible)));
            }
        }
    }
}
