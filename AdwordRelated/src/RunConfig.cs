/*
 * Holds the AdWords credentials and a string key/value map, read from and written to the JSON file
 * whose path Load records. Reads, writes and serialization of Values are locked on the map itself,
 * and every SetValue writes the whole object back at once.
 */
using System.Collections.Generic;
using System.IO;
using AdwordRelated.Common.Data;
using X.CommLib.Miscellaneous;

namespace AdwordRelated
{
    /// <summary>
    ///     运行配置：AdWords 的凭据和导出的设置，保存在 JSON 文件中
    /// </summary>
    public class RunConfig : IConfig
    {
        private string filePath;

        public string DeveloperToken { get; set; }

        public string ClientId { get; set; }

        public string ClientSecret { get; set; }

        public string RefreshToken { get; set; }

        public Dictionary<string, string> Values { get; set; } = new Dictionary<string, string>();

        public string GetValue(string key, string defaultValue)
        {
            lock (Values)
            {
                return Values.TryGetValue(key, out var value) ? value : defaultValue;
            }
        }

        public void SetValue(string key, string value)
        {
            lock (Values)
            {
                Values[key] = value;
            }
            // Every change rewrites the whole file, credentials included.
            Save();
        }

        public void Save()
        {
            // Needs filePath, which only Load sets, so Save and SetValue work only on an instance
            // obtained through Load.
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            lock (Values)
            {
                File.WriteAllText(filePath, new ObjectDetailOutput(this).SaveToJsonString());
            }
        }

        public static RunConfig Load(string filePath)
        {
            // A missing file gives a fresh config with an empty Values map instead of an error;
            // filePath is set on both branches so later saves go to the same file.
            var config = File.Exists(filePath) ? ObjectDetailOutput.LoadFromJsonString<RunConfig>(File.ReadAllText(filePath)) : new RunConfig();
            config.filePath = filePath;
            return config;
        }
    }
}
