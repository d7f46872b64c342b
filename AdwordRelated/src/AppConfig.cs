/*
 * Builds the program's folder paths under one base folder and creates the run configuration and
 * data store kept there. The shared instance uses the user's ApplicationData folder plus
 * "AdwordRelated". Data therefore sits in its Data subfolder as config.json and data.db, and logs
 * go in Logs.
 */
using System;
using System.IO;
using AdwordRelated.Data.Store;

namespace AdwordRelated
{
    /// <summary>
    ///     程序的目录与配置，位于用户的应用数据目录下
    /// </summary>
    public class AppConfig
    {
        private readonly string baseDirectory;

        internal AppConfig(string baseDirectory)
        {
            this.baseDirectory = baseDirectory;
        }

        public static AppConfig Config { get; } = new AppConfig(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AdwordRelated"));

        public string DataDirectory => Path.Combine(baseDirectory, "Data");

        public string LogDirectory => Path.Combine(baseDirectory, "Logs");

        public RunConfig CreateRunConfig()
        {
            return RunConfig.Load(Path.Combine(DataDirectory, "config.json"));
        }

        public DataStore CreateDataStore()
        {
            return new DataStore { DataBaseFile = Path.Combine(DataDirectory, "data.db") };
        }
    }
}
