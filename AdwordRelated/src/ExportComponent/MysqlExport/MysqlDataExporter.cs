/*
 * Exports items into a MySQL table. Init loads the JSON settings stored under "mysqlConfig" and
 * builds the settings control. SaveConfig reads the control back and stores the settings.
 * BeginExport creates or updates the table and resets the counter. Export buffers items whose
 * keyword passes the filter and flushes them in batches. EndExport flushes whatever is left and
 * reports the total. Each flush opens its own connection and transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using AdwordRelated.Common.Data;
using AdwordRelated.Common.ExportComponent;
using MySqlConnector;
using X.CommLib.DbTools;
using CsvHelper;
using X.CommLib.Miscellaneous;
using Dapper;
using System.Data.Common;
using System.Data;

namespace AdwordRelated.ExportComponent.MysqlExport
{
    internal class MysqlDataExporter : DataExporter
    {
        /// <summary>
        /// Holds items waiting to be inserted. It is emptied at each successful flush and refilled
        /// if an insert fails.
        /// </summary>
        private readonly List<StoreItemData> itemDataBuffer;

        /// <summary>
        /// Sums the affected-row counts returned by each flush. BeginExport resets it, and
        /// EndExport reports it.
        /// </summary>
        private int insertCount;

        public MysqlDataExporter()
        {
            itemDataBuffer = new List<StoreItemData>();
        }

        /// <inheritdoc />
        public override string Title {
            get { return "Mysql导出"; }
        }

        /// <inheritdoc />
        public override Control Control {
            get { return ConfigControl; }
        }

        private MysqlConfigControl fConfigControl;

        private MysqlConfigControl ConfigControl {
            get { return fConfigControl; }
            set => fConfigControl = value;
        }

        private MysqlConfig fSqlConfig;

        private MysqlConfig SqlConfig {
            get { return fSqlConfig; }
            set => fSqlConfig = value;
        }

        /// <summary>
        /// SqlConfig is reloaded on every call, but the control is built and initialised only the
        /// first time.
        /// </summary>
        public override void Init()
        {
            SqlConfig = LoadSqlConfig();

            if (ConfigControl == null)
            {
                var configControl = new MysqlConfigControl();
                configControl.Init(SqlConfig);
                ConfigControl = configControl;
            }
        }

        /// <summary>
        /// A missing, empty or whitespace value gives a default MysqlConfig.
        /// </summary>
        private MysqlConfig LoadSqlConfig()
        {
            var configValue = GetConfigValueCore("mysqlConfig", string.Empty);
            if (!string.IsNullOrWhiteSpace(configValue))
            {
                return ObjectDetailOutput.LoadFromJsonString<MysqlConfig>(configValue);
            }

            return new MysqlConfig();
        }

        public override void SaveConfig()
        {
            SqlConfig = ConfigControl.SaveConfig();
            SaveSqlConfig(SqlConfig);
        }

        /// <summary>
        /// A null config is stored as an empty string, which LoadSqlConfig reads back as a default
        /// config.
        /// </summary>
        private void SaveSqlConfig(MysqlConfig sqlConfig)
        {
            //从控件中获取的exportConfig
            var configValue = string.Empty;
            if (sqlConfig != null)
            {
                configValue = new ObjectDetailOutput(sqlConfig).SaveToJsonString();
            }
            SetConfigValueCore("mysqlConfig", configValue);
        }

        protected override int Export(StoreItemData itemData)
        {
            var keyWord = itemData.Keyword;
            if (KeyWordNeedExported(keyWord,true))
            {
                itemDataBuffer.Add(itemData);
                CommitToServer();
            }

            // Always returns 0. The real count is only known after batches are inserted, so it is
            // reported through insertCount in EndExport.
            return 0;
        }

        /// <summary>
        /// Without immediately, nothing happens below the threshold. With the default of 500, the
        /// 499th buffered item returns early, and the 500th sends all 500. With immediately set,
        /// any count is sent.
        /// </summary>
        private void CommitToServer(bool immediately = false,int threshold = 500)
        {
            if (!immediately && itemDataBuffer.Count < threshold)
                return;

            // The buffer is copied now and cleared once the connection and its transaction are
            // open. If the connection fails the batch stays, and if the insert fails it is put back,
            // so a later commit sends it again along with newer items.
            var buffer = itemDataBuffer.ToArray();

            var dbTool = CreateDbTools();
            var exportConfig = SqlConfig;
            // The table name is formatted by the db tool here because it is pasted into the SQL
            // text, not passed as a parameter.
            var tableName = dbTool.FormatColumnName(exportConfig.DataTable);

            using (var connection = OpenConnection(exportConfig))
            {
                var transaction = connection.BeginTransaction();

                try
                {
                    itemDataBuffer.Clear();
                    insertCount += InsertDataToServer(buffer, tableName, connection, transaction);
                    transaction.Commit();
                }
                catch
                {
                    // Rolls back the partial batch, then returns its items to the buffer before
                    // rethrowing.
                    transaction.Rollback();
                    itemDataBuffer.AddRange(buffer);
                    throw;
                }
            }
        }

        protected virtual int InsertDataToServer(StoreItemData[] itemDatas, string tableName, MySqlConnection connection, MySqlTransaction transaction)
        {
            // Values are bound as named parameters. Dapper runs the statement once for each
            // element of the sequence and returns the sum of affected rows.
            var sql = string.Format("INSERT INTO {0} (Keyword,CategoryIds,CategoriesString,AverageSearches,Money,Competition) VALUES (@Keyword,@CategoryIds,@CategoriesString,@AverageSearches,@Money,@Competition)", tableName);
            // OriginWord is not written here. CategoryIds receives the category full-path text.
            var datas = itemDatas.Select(item => new
                                                     {
                                                         Keyword = item.Keyword,
                                                         CategoryIds = ExportHelper.GetCategoryFullPathsString(item.Categories),
                                                         CategoriesString = item.CategoriesString,
                                                         AverageSearches = item.AverageSearches,
                                                         Money = item.Money,
                                                         Competition = item.Competition
                                                     });
            return connection.Execute(sql, datas, transaction);
        }

        protected MysqlDbTool CreateDbTools()
        {
            return new MysqlDbTool();
        }

        private MySqlConnection OpenConnection(MysqlConfig sqlConfig)
        {
            var dbTool = CreateDbTools();
            // The configured port must convert to an unsigned 32-bit number, or opening fails
            // before any connection is made.
            var port = Convert.ToUInt32(sqlConfig.Port);
            var connection = dbTool.CreateConnection(sqlConfig.Server, sqlConfig.DataBase, sqlConfig.User, sqlConfig.Pass, charSet: "utf8", port: port);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// The table is prepared before any item arrives, on a short-lived connection of its own.
        /// </summary>
        protected override void BeginExport()
        {
            var exportConfig = SqlConfig;
            var tableName = exportConfig.DataTable;
            using (var connection = OpenConnection(exportConfig))
            {
                CreateDataTable(tableName, connection);
            }

            insertCount = 0;
        }

        /// <summary>
        /// Keyword is a unique, non-null string of length 255 and is passed as the key column list
        /// to CreateOrUpdateTable.
        /// </summary>
        protected virtual void CreateDataTable(string tableName, MySqlConnection connection)
        {
            var dbTool = CreateDbTools();

            var columns = new[] {
                                    dbTool.CreateUniqueDataColumn("Keyword",typeof(string),255, false),
                                    dbTool.CreateDataColumn("CategoryIds",typeof(string)),
                                    dbTool.CreateDataColumn("CategoriesString",typeof(string)),
                                    dbTool.CreateDataColumn("AverageSearches",typeof(long)),
                                    dbTool.CreateDataColumn("Money",typeof(long)),
                                    dbTool.CreateDataColumn("Competition",typeof(double)),
                                };

            dbTool.CreateOrUpdateTable(connection, tableName, columns, new[] { "Keyword" });
        }

        /// <inheritdoc />
        protected override Report EndExport(Report report)
        {
            //导出后为剩余的数据进行提交
            CommitToServer(true);
        
            // The forced flush above sends the remainder below the threshold. Amount and Count
            // both take the running total of affected rows.
            report.Amount = report.Count = insertCount;
            return report;
        }
    }
}
