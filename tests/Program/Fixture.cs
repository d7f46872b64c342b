namespace AdwordRelated.Tests.Program
{
    using System;
    using System.IO;
    using AdwordRelated.Data.Store;

    /// <summary>A program set up in a temporary folder, with AdWords credentials.</summary>
    internal sealed class Fixture : IDisposable
    {
        public Fixture()
        {
            Directory = Path.Combine(Path.GetTempPath(), "adwordrelated-" + Guid.NewGuid().ToString("N"));
            Config = new AppConfig(Directory);
            RunConfig = Config.CreateRunConfig();
            RunConfig.DeveloperToken = "token";
            RunConfig.ClientId = "client";
            RunConfig.ClientSecret = "secret";
            RunConfig.RefreshToken = "refresh";
            DataStore = Config.CrateDataStroe();
        }

        public string Directory { get; }
        public AppConfig Config { get; }
        public RunConfig RunConfig { get; }
        public DataStore DataStore { get; }

        /// <summary>Runs the main screen's search over the words, as its Start button does.</summary>
        public void Run(int? categoryId, int languageId, params string[] words)
        {
            using (var control = new MainControl { RunConfig = RunConfig, DataStore = DataStore })
            {
                control.RunSearch(words, new MainControl.SearchSettings { CategoryId = categoryId, LanguageIds = new[] { languageId }, LocationIds = new[] { 2840 }, IncludeWords = new string[0], ExcludeWords = new string[0] });
            }
        }

        public void Dispose()
        {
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
