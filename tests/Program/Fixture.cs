/*
 * Gives each test its own configuration folder, run settings and keyword store, and can fill that
 * store by driving the main screen as a user would. The constructor builds an AppConfig on a fresh
 * folder and derives RunConfig and DataStore from it. Dispose removes the folder again.
 */
namespace AdwordRelated.Tests.Program
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using AdwordRelated.Core.Data.Categories;
    using AdwordRelated.Data.Locations;
    using AdwordRelated.Data.Store;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    /// <summary>A program set up in a temporary folder, with AdWords credentials.</summary>
    internal sealed class Fixture : IDisposable
    {
        public Fixture()
        {
            // A GUID in the folder name gives every instance a new, empty folder.
            Directory = Path.Combine(Path.GetTempPath(), "adwordrelated-" + Guid.NewGuid().ToString("N"));
            Config = new AppConfig(Directory);
            RunConfig = Config.CreateRunConfig();
            RunConfig.DeveloperToken = "token";
            RunConfig.ClientId = "client";
            RunConfig.ClientSecret = "secret";
            RunConfig.RefreshToken = "refresh";
            DataStore = Config.CreateDataStore();
        }

        public string Directory { get; }
        public AppConfig Config { get; }
        public RunConfig RunConfig { get; }
        public DataStore DataStore { get; }

        /// <summary>Fills the main screen with the words and settings, clicks Start and waits for the run.</summary>
        public void Run(int categoryId, int languageId, params string[] words)
        {
            // Each lookup below uses Single, so a missing category id or language tag, or a
            // duplicate control, throws instead of starting a run with partial settings. The
            // location list is always set to 2840.
            using (var form = new Form())
            {
                var control = new MainControl { RunConfig = RunConfig, DataStore = DataStore, Dock = DockStyle.Fill };
                form.Controls.Add(control);
                form.Show();
                control.Controls.OfType<TextBoxX>().Single(box => box.Multiline).Text = string.Join("\r\n", words);
                var category = control.Controls.OfType<ComboBox>().Single();
                category.SelectedItem = category.Items.OfType<ProductsServicesDictionary.Item>().Single(item => item.Id == categoryId);
                control.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Single(item => (int)item.Tag == languageId).Checked = true;
                control.Controls.OfType<LocationControl>().Single().LocationIds = new[] { 2840 };
                var start = control.Controls.OfType<ButtonX>().Single(button => button.Text == "开 始");
                start.PerformClick();
                // The Start button is expected to stay disabled while a run is in progress.
                // Messages are pumped until it is enabled again, with no time limit.
                while (!start.Enabled)
                {
                    Application.DoEvents();
                    Thread.Sleep(5);
                }
            }
        }

        public void Dispose()
        {
            // An IOException during deletion, such as from a file still held open, is swallowed so
            // that cleanup cannot fail a test.
            try
            {
                System.IO.Directory.Delete(Directory, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
