/*
 * Base class for exporters that walk every stored item once and report how many items were read
 * and how many rows were written. ImportData clears the per-run word set and calls BeginExport. It
 * then passes each item from the store's enumeration to Export and adds up the row counts that
 * Export returns. Finally it hands the report to EndExport and sends a last progress event at
 * 100%. Settings go through Config under keys prefixed by the concrete type's name. With no Config
 * set, reads return the default and writes are dropped.
 */
namespace AdwordRelated.Common.ExportComponent
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using AdwordRelated.Common.Data;

    /// <summary>
    /// Base of the exporters. Settings are kept in Config under the exporter's own type name.
    /// ImportData runs BeginExport, Export for every stored item and EndExport.
    /// </summary>
    public abstract class DataExporter : IDataExporter
    {
        /// <summary>
        /// Case-insensitive, so with onlyOnce "Shoes" and "shoes" count as one word. The set is
        /// cleared at the start of each ImportData.
        /// </summary>
        private readonly HashSet<string> exportedWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public abstract string Title { get; }

        public virtual string Description
        {
            get { return Title; }
        }

        public abstract Control Control { get; }

        public IConfig Config { get; set; }

        public event EventHandler<ProgressChangedEventArgs> OnProgressChangedEvent;

        public abstract void Init();

        public abstract void SaveConfig();

        protected T GetConfigValue<T>(T defaultValue, string name)
        {
            var value = GetConfigValueCore(name, null);
            // A stored string is turned into T by Convert.ChangeType, so "500" read as int gives
            // 500. A missing key yields defaultValue, but text that can't be converted throws
            // instead of falling back.
            return value == null ? defaultValue : (T)Convert.ChangeType(value, typeof(T));
        }

        protected void SetConfigValue<T>(T value, string name)
        {
            SetConfigValueCore(name, Convert.ToString(value));
        }

        protected string GetConfigValueCore(string name, string defaultValue)
        {
            // GetType gives the runtime subclass, so for SQliteDataExporter and name X the key is
            // "SQliteDataExporter.X".
            return Config == null ? defaultValue : Config.GetValue(GetType().Name + "." + name, defaultValue);
        }

        protected void SetConfigValueCore(string name, string value)
        {
            Config?.SetValue(GetType().Name + "." + name, value);
        }

        /// <summary>
        /// A blank word is never exported. With onlyOnce, a word already exported in this run is
        /// not exported again.
        /// </summary>
        protected bool KeyWordNeedExported(string keyWord, bool onlyOnce)
        {
            if (string.IsNullOrWhiteSpace(keyWord))
            {
                return false;
            }
            // Without onlyOnce every non-blank word passes. With it, HashSet.Add returns false for
            // a repeat, so only the first sighting in a run is exported.
            return !onlyOnce || exportedWords.Add(keyWord);
        }

        public virtual Report ImportData(IItemDataStore store)
        {
            exportedWords.Clear();
            var report = new Report();
            // An empty store gives null ids, which are treated as 0 here and on the next line.
            var minId = store.GetStoreItemMinId() ?? 0;
            var maxId = store.GetStoreItemMaxId() ?? 0;
            var percent = -1;
            BeginExport();
            store.EnumStoreItemDatas(itemData =>
            {
                report.Amount++;
                report.Count += Export(itemData);
                // A progress event is sent only when the whole percentage changes.
                var progress = Math.Min(1, maxId > minId ? 1.0 * (itemData.RowId - minId) / (maxId - minId) : 1);
                // Example: minId 100, maxId 300 and RowId 150 give progress 0.25 and percent 25,
                // and further rows still in 25% raise no event. When maxId is not above minId,
                // progress is 1.
                if (percent != (int)(100 * progress))
                {
                    percent = (int)(100 * progress);
                    SendProgressChangedEvent(progress);
                }
            });
            // EndExport may return a different report. The final event at 1 is sent even if the
            // loop sent none, as with an empty store.
            report = EndExport(report);
            SendProgressChangedEvent(1);
            return report;
        }

        protected virtual void BeginExport()
        {
        }

        protected virtual int Export(StoreItemData itemData)
        {
            return 0;
        }

        protected virtual Report EndExport(Report report)
        {
            return report;
        }

        protected void SendProgressChangedEvent(double progress)
        {
            // ProgressPercentage is 100 × progress rounded by Convert.ToInt32, which rounds halves
            // to even. The raw fraction is passed as UserState.
            OnProgressChangedEvent?.Invoke(this, new ProgressChangedEventArgs(Convert.ToInt32(100 * progress), progress));
        }

        public virtual void Dispose()
        {
        }
    }
}
