/*
 * Key/value settings, read with a default that the caller supplies and written back by key.
 */
namespace AdwordRelated.Common.Data
{
    /// <summary>
    /// Key/value settings.
    /// </summary>
    public interface IConfig
    {
        string GetValue(string key, string defaultValue);

        void SetValue(string key, string value);
    }
}
