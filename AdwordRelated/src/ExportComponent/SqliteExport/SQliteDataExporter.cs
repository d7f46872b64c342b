using System;
using AdwordRelated.Common.Data;
using AdwordRelated.Common.ExportComponent;
using AdwordRelated.Data.Store;
using AdwordRelated.ExportComponent.FileExport;

namespace AdwordRelated.ExportComponent.SqliteExport
{
    /// <summary>
    /// Copies the stored items into another SQLite file. The target gets the store's own tables
    /// first, so DataStore.ExportDataTableToDataBase copies the rows column for column.
    /// </summary>
    internal class SQliteDataExporter : FileDataExporter
    {
        public override string Title
        {
            get { return "SQLite数据库"; }
        }

        protected override string GetDefaultFileName()
        {
            return "adwordsData";
        }

        protected override string GetSaveFileFilter()
        {
            return "SQLite文件(*.db)|*.db|所有文件(*.*)|*.*";
        }

        public override Report ImportData(IItemDataStore store)
        {
            var filePath = SaveFilePath;
            new DataStore { DataBaseFile = filePath }.OpenConnection().Dispose();
            var count = Convert.ToInt32(store.ExportDataTableToDataBase(filePath));
            SendProgressChangedEvent(1);
            return new Report { Amount = count, Count = count };
        }
    }
}
