/*
 * Drives the program's own screens and checks what they leave behind: keyword runs in the store,
 * options in the configuration folder, and location choices in the location form and control.
 * Store checks go through Count, which runs a scalar SQL query on a connection opened from the
 * fixture's DataStore.
 */
namespace AdwordRelated.Tests.Program
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using AdwordRelated.Common.Data;
    using AdwordRelated.Data.Locations;
    using Dapper;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Xunit;

    public class MainRunTests
    {
        private static long Count(Fixture fixture, string sql)
        {
            using (var connection = fixture.DataStore.OpenConnection())
            {
                return connection.ExecuteScalar<long>(sql);
            }
        }

        [Fact]
        public void MainRunStoresBothWordsAndSkipsThemOnTheNextRun()
        {
            using (var fixture = new Fixture())
            {
                fixture.Run(10002, 1000, "boots", "wedding dress");
                Assert.True(fixture.DataStore.WorkItemIsFinished("boots", 10002));
                Assert.True(fixture.DataStore.WorkItemIsFinished("wedding dress", 10002));
                Assert.False(fixture.DataStore.WorkItemIsFinished("boots", 10003));
                var items = new List<StoreItemData>();
                fixture.DataStore.EnumStoreItemDatas(items.Add, 100);
                // One run with two words stores 138 + 275 items. Each item has a distinct row id,
                // and each has the run's category 10002 as its only category.
                Assert.Equal(138 + 275, items.Count);
                Assert.Equal(items.Count, items.Select(item => item.RowId).Distinct().Count());
                // Distinct keeps first-seen order, so the first item of "boots" must come before
                // the first item of "wedding dress".
                Assert.Equal(new[] { "boots", "wedding dress" }, items.Select(item => item.OriginWord).Distinct());
                Assert.All(items, item => Assert.Equal(new[] { 10002 }, item.Categories));
                // The raw TargetingIdeaData table holds two more rows for category 10002 than
                // there are enumerated store items.
                Assert.Equal(items.Count + 2, Count(fixture, "SELECT COUNT(*) FROM TargetingIdeaData WHERE SrcCategory=10002"));

                fixture.Run(10002, 1000, "boots", "wedding dress");
                // Repeating the same run adds nothing to StoreItemData, since both work items are
                // already finished for 10002.
                Assert.Equal(items.Count, Count(fixture, "SELECT COUNT(*) FROM StoreItemData"));
                Assert.True(fixture.DataStore.HasData);
                fixture.DataStore.Clear();
                Assert.False(fixture.DataStore.HasData);
            }
        }

        [Fact]
        public void OptionsAreKeptForTheNextStart()
        {
            using (var fixture = new Fixture())
            {
                using (var options = new AdwordRelated.OptionsForm())
                {
                    // SetConfig must show the dialog for this handler to run. The handler types a
                    // new developer token into the first text box and then clicks the two
                    // captioned buttons, and the second click closes the dialog.
                    options.Shown += (sender, e) =>
                    {
                        options.Controls.OfType<TextBoxX>().First().Text = "token-2";
                        options.Controls.OfType<ButtonX>().Single(button => button.Text == "登 录").PerformClick();
                        options.Controls.OfType<ButtonX>().Single(button => button.Text == "确 定").PerformClick();
                    };
                    options.SetConfig(null, fixture.RunConfig);
                }
                fixture.RunConfig.SetValue("KeywordCsvDataExporter.SaveFilePath", "/tmp/k.csv");
                // A new AppConfig on the same folder reads back what was saved: the new token, the
                // unchanged client id, and a refresh token starting with "1/" that replaced
                // "refresh" at login. SetValue needs no separate save.
                var read = new AppConfig(fixture.Directory).CreateRunConfig();
                Assert.Equal("token-2", read.DeveloperToken);
                Assert.Equal("client", read.ClientId);
                Assert.StartsWith("1/", read.RefreshToken);
                Assert.Equal("/tmp/k.csv", read.GetValue("KeywordCsvDataExporter.SaveFilePath", null));
                Assert.Equal("none", read.GetValue("missing", "none"));
            }
        }

        [Fact]
        public void ChosenLocationsAreListedWithFlags()
        {
            using (var form = new LocationForm { SelectedLocationIds = new[] { 2840 } })
            {
                form.Show();
                var list = form.Controls.OfType<ListView>().Single();
                Assert.Single(list.Items);
                // ShowLocations replaces the listed ids, but the selection survives. Checking the
                // first listed id, 1006886, adds it next to 2840, and unchecking 2840 after a
                // later listing removes only 2840.
                form.ShowLocations(new[] { 1006886, 2826 });
                list.Items[0].Checked = true;
                Assert.Equal(new[] { 1006886, 2840 }, form.SelectedLocationIds.OrderByDescending(id => id));
                form.ShowLocations(new[] { 2840 });
                list.Items[0].Checked = false;
                Assert.Equal(new[] { 1006886 }, form.SelectedLocationIds);
            }

            using (var control = new LocationControl())
            {
                // Ids the control cannot show, such as 42, are dropped. Every remaining entry
                // carries an image, and Clear empties the ids.
                control.LocationIds = new[] { 1006886, 42, 2840 };
                Assert.Equal(new[] { 1006886, 2840 }, control.LocationIds);
                var listBox = control.Controls.OfType<ListBoxAdv>().Single();
                Assert.All(listBox.Items.OfType<ListBoxItem>(), item => Assert.NotNull(item.Image));
                control.Clear();
                Assert.Empty(control.LocationIds);
            }
        }
    }
}
