/*
 * Variant of the MySQL export that also stores each item's origin word. It overrides only table
 * creation and the insert statement. The table uses OriginWord and Keyword together as its key, so
 * the same keyword may appear under different origin words. Buffering, batching, transactions,
 * settings and the row count all come from the base exporter.
 */
using System;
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
    internal class MysqlDetailExporter : MysqlDataExporter
    {
        /// <inheritdoc />
        public override string Title{
            get { return "Mysql明细导出"; }
        }

        protected override void CreateDataTable(string tableName, MySqlConnection connection)
        {
            var dbTool = CreateDbTools();

            var columns = new[] {
                                    dbTool.CreateDataColumn("OriginWord",typeof(string),String.Empty, false, 150),
                                    dbTool.CreateDataColumn("Keyword",typeof(string),String.Empty, false, 180),
                                    dbTool.CreateDataColumn("CategoryIds",typeof(string)),
                                    dbTool.CreateDataColumn("CategoriesString",typeof(string)),
                                    dbTool.CreateDataColumn("AverageSearches",typeof(long)),
                                    dbTool.CreateDataColumn("Money",typeof(long)),
                                    dbTool.CreateDataColumn("Competition",typeof(double)),
                                };

            // The same pair serves as the key list for CreateOrUpdateTable and as the columns of
            // the index below.
            var pks = new[] { "OriginWord", "Keyword" };
            dbTool.CreateOrUpdateTable(connection, tableName, columns, pks);
            // The index name uses the raw table name. For example, a table "words" gives
            // "Index_words_OriginWord_Keyword".
            dbTool.CreateIndex(connection, string.Format("Index_{0}_OriginWord_Keyword",tableName), tableName, pks, true);
        }

        protected override int InsertDataToServer(StoreItemData[] itemDatas, string tableName, MySqlConnection connection, MySqlTransaction transaction)
        {
            // The column list and the @-parameter names must match the anonymous object's property
            // names, because Dapper binds parameters by name.
            var sql = string.Format("INSERT INTO {0} (OriginWord,Keyword,CategoryIds,CategoriesString,AverageSearches,Money,Competition) VALUES (@OriginWord,@Keyword,@CategoryIds,@CategoriesString,@AverageSearches,@Money,@Competition)", tableName);

            var datas = itemDatas.Select(item => new {
                                                         OriginWord = item.OriginWord, 
                                                         Keyword = item.Keyword,
                                                         CategoryIds = ExportHelper.GetCategoryFullPathsString(item.Categories),
                                                         CategoriesString = item.CategoriesString,
                                                         AverageSearches = item.AverageSearches,
                                                         Money = item.Money,
                                                         Competition = item.Competition
                                                     });
            // The sum of affected rows goes back to CommitToServer in the base class, which adds
            // it to insertCount.
            return connection.Execute(sql, datas, transaction);
        }
    }
}
