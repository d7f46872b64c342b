/*
 * Checks each export target against the same filled keyword store, built by real runs of the main
 * screen. Exporters are driven the way the UI drives them: RunConfig is attached, Init builds the
 * control, the destination is put into that control, SaveConfig stores it, and then ImportData
 * reads the DataStore and returns a report with Count and Amount. CSV and SQLite results are read
 * back from files in the fixture folder and MySQL results by queries on a local server. The last
 * test takes the same flow through the export wizard.
 */
namespace AdwordRelated.Tests.Program
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using AdwordRelated.Common.Data;
    using AdwordRelated.Common.ExportComponent;
    using AdwordRelated.ExportComponent;
    using AdwordRelated.ExportComponent.CsvExport;
    using AdwordRelated.ExportComponent.FileExport;
    using AdwordRelated.ExportComponent.MysqlExport;
    using AdwordRelated.ExportComponent.SqliteExport;
    using Dapper;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using MySqlConnector;
    using Xunit;

    public class ExportTests
    {
        /// <summary>
        /// 827 stored items: three origin words, "boots" ideas again under another language, and one
        /// empty keyword; 688 distinct keywords.
        /// </summary>
        private static Fixture CreateFilledStore()
        {
            var fixture = new Fixture();
            fixture.Run(10002, 1000, "boots", "wedding dress", "real wedding");
            fixture.Run(10003, 1001, "boots");
            // The empty-keyword item is added straight to the store rather than through a run, so
            // the keyword list export below can show that it yields no blank line.
            fixture.DataStore.AddStoreItemDatas(new[] { new TargetingIdeaData { Keyword = string.Empty, OriginWord = "boots" } }, "1000");
            return fixture;
        }

        /// <summary>
        /// Config must be set before Init, because Init fills the path box from it. The control
        /// must hold exactly one TextBoxX or Single throws, and SaveConfig then stores the typed
        /// path for ImportData. All CSV exports share one path, so each one overwrites the previous
        /// file.
        /// </summary>
        private static T Prepare<T>(Fixture fixture, T exporter, string path)
            where T : FileDataExporter
        {
            exporter.Config = fixture.RunConfig;
            exporter.Init();
            exporter.Control.Controls.OfType<TextBoxX>().Single().Text = path;
            exporter.SaveConfig();
            return exporter;
        }

        [Fact]
        public void CsvExportersWriteTheirFormats()
        {
            using (var fixture = CreateFilledStore())
            {
                var path = Path.Combine(fixture.Directory, "out.csv");
                // One row per stored item: 827 rows plus the header give 828 lines.
                var full = Prepare(fixture, new FullDetailCsvDataExporter(), path).ImportData(fixture.DataStore);
                var lines = File.ReadAllLines(path);
                Assert.Equal(827, full.Count);
                Assert.Equal(827, full.Amount);
                Assert.Equal("Keyword,OriginWord,CategoryIds,CategoriesString,AverageSearches,Money,Competition", lines[0]);
                Assert.Equal(828, lines.Length);
                // Under this header, the CategoryIds column holds the category path text and
                // CategoriesString holds the id 10002.
                Assert.Contains("boots best,boots,Apparel/Footwear/Boots,10002,10010,50000,0", lines);

                var detail = Prepare(fixture, new KeyWordDetailCsvDataExporter(), path).ImportData(fixture.DataStore);
                lines = File.ReadAllLines(path);
                // Collapsed to one row per distinct keyword: 688 rows plus the header.
                Assert.Equal(688, detail.Count);
                Assert.Equal("Keyword,Categories Path,Categories,Avg. Searches,Suggested Cost,Competition", lines[0]);
                Assert.Equal(689, lines.Length);

                Prepare(fixture, new KeywordCsvDataExporter(), path).ImportData(fixture.DataStore);
                lines = File.ReadAllLines(path);
                Assert.Equal(689, lines.Length);
                // All 689 lines are distinct and none is blank, so repeated keywords and the empty
                // keyword are not written.
                Assert.Equal(lines.Length, lines.Distinct().Count());
                Assert.DoesNotContain(string.Empty, lines);

                var both = Prepare(fixture, new KeyAndOriginwordCsvDataExporter(), path).ImportData(fixture.DataStore);
                lines = File.ReadAllLines(path);
                // 691 is the 688 keywords plus the three origin words, which appear as lines of
                // their own.
                Assert.Equal(691, both.Count);
                Assert.Contains("wedding dress", lines);
                Assert.Equal(lines.Length, lines.Distinct().Count());

                // A fresh exporter shows the path saved by the keyword export above, so SaveConfig
                // kept that path in RunConfig.
                var again = new KeywordCsvDataExporter { Config = fixture.RunConfig };
                again.Init();
                Assert.Equal(path, again.Control.Controls.OfType<TextBoxX>().Single().Text);
            }
        }

        [Fact]
        public void BlankSavePathIsRefusedAndTheDefaultFileIsKeywordCsv()
        {
            using (var fixture = new Fixture())
            {
                var exporter = new KeywordCsvDataExporter { Config = fixture.RunConfig };
                exporter.Init();
                var box = exporter.Control.Controls.OfType<TextBoxX>().Single();
                Assert.Equal("Keyword.csv", Path.GetFileName(box.Text));
                box.Text = "  ";
                // A whitespace path is refused with FileNotFoundException, and nothing is stored
                // under the key named after the exporter class.
                Assert.Throws<FileNotFoundException>(() => exporter.SaveConfig());
                Assert.Null(fixture.RunConfig.GetValue("KeywordCsvDataExporter.SaveFilePath", null));
            }
        }

        [Fact]
        public void CategoryPathsOfIds()
        {
            // 10002 and 10010 map to their paths joined by ';', 99 adds nothing, and a null array
            // gives an empty string.
            Assert.Equal("Apparel/Footwear/Boots;Travel", ExportHelper.GetCategoryFullPathsString(new[] { 10002, 99, 10010 }));
            Assert.Equal(string.Empty, ExportHelper.GetCategoryFullPathsString(null));
        }

        [Fact]
        public void SqliteExportCopiesTheStoredRows()
        {
            using (var fixture = CreateFilledStore())
            {
                var path = Path.Combine(fixture.Directory, "copy.db");
                var report = Prepare(fixture, new SQliteDataExporter(), path).ImportData(fixture.DataStore);
                Assert.Equal(827, report.Count);
                // The exported file is opened as a second DataStore. EnumStoreItemDatas calls back
                // once per item and returns the same total.
                var copy = new AdwordRelated.Data.Store.DataStore { DataBaseFile = path };
                var keywords = 0;
                Assert.Equal(827, copy.EnumStoreItemDatas(item => keywords++, 100));
                Assert.Equal(827, keywords);
            }
        }

        /// <summary>
        /// These tests need a local server. The port comes from MYSQL_TEST_PORT when it is set, and
        /// the queries below log in as root with no password.
        /// </summary>
        private static MysqlConfig MysqlSettings(string table)
        {
            return new MysqlConfig
            {
                Server = "127.0.0.1",
                Port = Environment.GetEnvironmentVariable("MYSQL_TEST_PORT") ?? "3306",
                DataBase = "adwords",
                User = "root",
                DataTable = table
            };
        }

        /// <summary>
        /// Same order as Prepare, except that the control is cast to MysqlConfigControl and filled
        /// from the settings before SaveConfig stores them.
        /// </summary>
        private static Report ExportToMysql(Fixture fixture, MysqlDataExporter exporter, MysqlConfig settings)
        {
            exporter.Config = fixture.RunConfig;
            exporter.Init();
            ((MysqlConfigControl)exporter.Control).Init(settings);
            exporter.SaveConfig();
            return exporter.ImportData(fixture.DataStore);
        }

        [Fact]
        public void MysqlExportersWriteOneRowPerKeywordInBatches()
        {
            using (var fixture = CreateFilledStore())
            {
                // A random table suffix keeps repeated runs from meeting tables left by earlier
                // runs.
                var settings = MysqlSettings("kw_" + Guid.NewGuid().ToString("N").Substring(0, 8));
                // One row per distinct keyword, 688, not one row per stored item.
                Assert.Equal(688, ExportToMysql(fixture, new MysqlDataExporter(), settings).Count);
                var detailSettings = MysqlSettings(settings.DataTable + "_detail");
                Assert.Equal(688, ExportToMysql(fixture, new MysqlDetailExporter(), detailSettings).Amount);
                using (var connection = new MySqlConnection(string.Format("Server={0};Port={1};Database={2};User ID=root", settings.Server, settings.Port, settings.DataBase)))
                {
                    Assert.Equal(688, connection.ExecuteScalar<long>("SELECT COUNT(DISTINCT Keyword) FROM " + settings.DataTable));
                    // As in the CSV export, CategoryIds holds the path text, and the detail table
                    // also keeps each keyword's origin word.
                    Assert.Equal("Apparel/Footwear/Boots", connection.ExecuteScalar<string>("SELECT CategoryIds FROM " + settings.DataTable + " WHERE Keyword='boots best'"));
                    Assert.Equal("wedding dress", connection.ExecuteScalar<string>("SELECT OriginWord FROM " + detailSettings.DataTable + " WHERE Keyword='wedding dress best'"));
                    connection.Execute("DROP TABLE " + settings.DataTable + ", " + detailSettings.DataTable);
                }
            }
        }

        [Fact]
        public void MysqlExportToAWrongPortFailsAndKeepsTheUnsentBatch()
        {
            using (var fixture = CreateFilledStore())
            using (var empty = new Fixture())
            {
                var settings = MysqlSettings("kw_" + Guid.NewGuid().ToString("N").Substring(0, 8));
                var wrong = MysqlSettings(settings.DataTable);
                wrong.Port = "1";
                // With port 1, the connection failure comes out of ImportData as MySqlException.
                Assert.Throws<MySqlException>(() => ExportToMysql(fixture, new MysqlDataExporter(), wrong));

                // The server is lost once the table is made, so the batch of the 500th keyword fails.
                var exporter = new MysqlDataExporter();
                // Each progress report saves the port-1 settings while the export is running, so
                // the export starts on the real server and fails partway through.
                exporter.OnProgressChangedEvent += (sender, e) =>
                {
                    ((MysqlConfigControl)exporter.Control).Init(wrong);
                    exporter.SaveConfig();
                };
                Assert.Throws<MySqlException>(() => ExportToMysql(fixture, exporter, settings));
                ((MysqlConfigControl)exporter.Control).Init(settings);
                exporter.SaveConfig();
                // Once good settings are restored, exporting an empty store still sends 500 rows.
                // This shows the failed batch stayed in the exporter for the next ImportData call.
                Assert.Equal(500, exporter.ImportData(empty.DataStore).Count);
                using (var connection = new MySqlConnection(string.Format("Server={0};Port={1};Database={2};User ID=root", settings.Server, settings.Port, settings.DataBase)))
                {
                    connection.Execute("DROP TABLE " + settings.DataTable);
                }
            }
        }

        [Fact]
        public void ExportWizardWalksToTheReport()
        {
            using (var fixture = CreateFilledStore())
            using (var form = new ExportForm { RunConfig = fixture.RunConfig, DataStore = fixture.DataStore })
            {
                var path = Path.Combine(fixture.Directory, "wizard.csv");
                form.Show();
                var wizard = form.Controls.OfType<Wizard>().Single();
                var next = wizard.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<Button>()).Single(b => b.Text == "Next >");
                next.PerformClick();
                // The file this page writes has 828 lines, the same as the full-detail CSV export
                // above.
                Assert.Equal("完整详细", wizard.SelectedPage.PageTitle);
                wizard.SelectedPage.Controls[0].Controls[0].Controls.OfType<TextBoxX>().Single().Text = path;
                next.PerformClick();
                // The export completes asynchronously. Messages are pumped for at most 1500 rounds
                // of 5 ms, roughly 7.5 seconds of sleep, until the Finished page shows.
                for (var i = 0; i < 1500 && wizard.SelectedPage.PageTitle != "Finished"; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(5);
                }
                Assert.Equal("Finished", wizard.SelectedPage.PageTitle);
                // The page's single label reports the 827 exported items.
                Assert.Contains("827", wizard.SelectedPage.Controls.OfType<LabelX>().Single().Text);
                Assert.Equal(828, File.ReadAllLines(path).Length);
            }
        }
    }
}
