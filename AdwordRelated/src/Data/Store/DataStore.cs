/*
 * Keeps keyword research results in SQLite, in two tables: one records which keyword and category
 * pairs have already been worked, and the other holds keyword items keyed by keyword and language.
 * InitDataBase builds both tables through the base manager. Reads go through QueryConnection with
 * true as the last argument, and writes go through ExecuteConnection with false. Items are read
 * back in pages ordered by RowId. Items marked completed can be copied into a separate SQLite
 * file, which is attached under the alias "C" for the copy.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using AdwordRelated.Common.Data;
using X.CommLib.DbTools;
using Dapper;

namespace AdwordRelated.Data.Store
{
    public class DataStore : SqliteDataManager, IItemDataStore
    {
        public DataStore()
            : base(true)
        {
        }

        /// <summary>
        /// True when either table holds at least one row; if the idea table already has data, the
        /// item table is not checked.
        /// </summary>
        public bool HasData
        {
            get
            {
                var dbtools = new SqliteDbTool();
                return QueryConnection(
                    (connection, transaction) =>
                        dbtools.TableHasData(connection, TabNameTargetingIdeaData, transaction)
                        || dbtools.TableHasData(connection, TabNameStoreItemData, transaction),
                    true);
            }
        }

        public long? GetStoreItemMaxId()
        {
            // Reads the counter SQLite keeps in sqlite_sequence rather than MAX(RowId), so the
            // value is the highest id ever handed out, even if rows were deleted since. It is null
            // when sqlite_sequence has no row for the table.
            return GetLongValue("SELECT seq FROM sqlite_sequence WHERE name = '" + TabNameStoreItemData + "'");
        }
        public long? GetStoreItemMinId()
        {
            // MIN over an empty table yields one NULL row, which comes back here as null.
            return GetLongValue("SELECT MIN(RowId) FROM " + TabNameStoreItemData + ";");
        }

        /// <summary>
        /// Pages through the items by keyset: each query asks only for RowIds above the last one
        /// seen. Example: with 1200 rows and a buffer of 500, the pages hold 500, 500 and 200 rows,
        /// then an empty page returns 0 and ends the loop, and 1200 is returned. Each page runs in
        /// its own QueryConnection call, so enumFunc is called inside that read.
        /// </summary>
        public int EnumStoreItemDatas(Action<StoreItemData> enumFunc, int bufferSize = 500)
        {
            long lastRowId = 0;
            int count = 0;
            while (QueryConnection(
                (connection, transaction) =>
                {
                    var returnCount = 0;
                    foreach (var storeItem in connection.Query<StoreItemData>(
                        "SELECT RowId,* FROM " + TabNameStoreItemData + " WHERE RowId>@LastRowId ORDER BY RowId LIMIT 0,@BufferSize;",
                        new { BufferSize = bufferSize, LastRowId = lastRowId },
                        transaction))
                    {
                        // This works only because the query orders by RowId, so the last row of a
                        // page has the largest RowId in it.
                        lastRowId = storeItem.RowId;
                        enumFunc(storeItem);
                        returnCount++;
                        count++;
                    }
                    return returnCount;
                }
                , true) > 0)
            {
            }
            return count;
        }
        /// <summary>
        /// Opens its own connection and holds the base class read lock directly instead of going
        /// through QueryConnection. The returned count covers every completed row in the target
        /// table, so rows that were there before the copy are counted too. INSERT ... SELECT *
        /// matches columns by position, so the target table must have the same column order.
        /// </summary>
        public long ExportDataTableToDataBase(string database)
        {
            var dbTool = new SqliteDbTool();
            try
            {
                LockSlim.EnterReadLock();
                using (var connection = OpenConnection())
                {
                    dbTool.AttachDatabase(connection, database, "C");
                    try
                    {
                        // Gives "C.StoreItemData", the item table inside the attached file.
                        var targetTabName = string.Format("{0}." + TabNameStoreItemData, "C");
                        var copyCommand = string.Format("INSERT INTO {0} SELECT * FROM " + TabNameStoreItemData + " WHERE IsCompeted=1;", targetTabName);
                        connection.Execute(copyCommand);
                        var countCommand = string.Format("SELECT Count(*) FROM {0} WHERE IsCompeted=1;", targetTabName);
                        return connection.Query<long>(countCommand).SingleOrDefault();
                    }
                    finally
                    {
                        // The detach sits in finally, so the alias is released even when the copy
                        // or the count fails.
                        dbTool.DetachDatabase(connection, "C");
                    }
                }
            }
            finally
            {
                LockSlim.ExitReadLock();
            }            
        }
        /// <summary>
        /// Runs a query that returns one scalar value. It returns null when the query gives no row
        /// or a NULL value.
        /// </summary>
        private long? GetLongValue(string command)
        {
            return QueryConnection(
                (connection, transaction) =>
                    connection.Query<long?>(command, transaction: transaction).SingleOrDefault(),
                true);
        }
        /// <summary>
        /// Dapper runs the insert once for each array element and returns the total number of
        /// affected rows. A Keyword and SrcCategory pair that already exists breaks the primary
        /// key, and SQLite rejects that row.
        /// </summary>
        public int AddIdeaDatas(TargetingIdeaData[] ideaDatas)
        {
            const string command =
@"INSERT INTO " + TabNameTargetingIdeaData + @"
           (Keyword
           ,AvgMonthlySearches
           ,Competition
           ,AddTime
           ,SrcCategory)
     VALUES
           (@Keyword
           ,@AvgMonthlySearches
           ,@Competition
           ,@AddTime
           ,@SrcCategory)";
            return ExecuteConnection(
                (connection, transaction) =>
                    connection.Execute(command, ideaDatas, transaction),
                false);
        }
        /// <summary>
        /// Writes the ideas as exportable items (IsCompeted=1) under the given language. A keyword
        /// already stored for that language is left as it is.
        /// </summary>
        public int AddStoreItemDatas(TargetingIdeaData[] ideaDatas, string language)
        {
            const string command =
@"INSERT OR IGNORE INTO " + TabNameStoreItemData + @"
           (Keyword
           ,Language
           ,OriginWord
           ,CategoriesString
           ,AverageSearches
           ,Money
           ,Competition
           ,IsCompeted
           ,AddTime)
     VALUES
           (@Keyword
           ,@Language
           ,@OriginWord
           ,@CategoriesString
           ,@AverageSearches
           ,@Money
           ,@Competition
           ,1
           ,@AddTime)";
            // Each idea becomes an anonymous object whose property names match the SQL parameters.
            // The categories are joined with commas: {3,17} gives "3,17", and null gives ""
            // because the column is not nullable.
            var items = ideaDatas.Select(idea => new
            {
                idea.Keyword,
                Language = language,
                idea.OriginWord,
                CategoriesString = string.Join(",", idea.Categories ?? new int[0]),
                idea.AverageSearches,
                idea.Money,
                idea.Competition,
                idea.AddTime
            });
            return ExecuteConnection(
                (connection, transaction) =>
                    connection.Execute(command, items, transaction),
                false);
        }
        /// <summary>
        /// Empties both tables through the base class CleanTables.
        /// </summary>
        public void Clear()
        {
            this.CleanTables(TabNameTargetingIdeaData, TabNameStoreItemData);
        }
        const string TabNameTargetingIdeaData = "TargetingIdeaData";
        const string TabNameStoreItemData = "StoreItemData";
        /// <summary>
        /// Builds StoreItemData with the composite key Keyword plus Language. INSERT OR IGNORE in
        /// AddStoreItemDatas depends on this key to skip duplicates.
        /// </summary>
        private void CreateKeywordDataTable(SQLiteConnection connection, SQLiteTransaction transaction)
        {
            SqliteDbTool dbTool = new SqliteDbTool();
            DataColumn[] columns = new DataColumn[]
            {
                dbTool.CreateDataColumn("Keyword", typeof(string), string.Empty, false),
                dbTool.CreateDataColumn("Language", typeof(string), string.Empty, false),
                dbTool.CreateDataColumn("OriginWord", typeof(string)),
                dbTool.CreateDataColumn("CategoriesString", typeof(string), string.Empty, false),
                dbTool.CreateDataColumn("AverageSearches", typeof(long)),
                dbTool.CreateDataColumn("Money", typeof(long)),
                dbTool.CreateDataColumn("Competition", typeof(double)),
                dbTool.CreateDataColumn("IsCompeted", typeof(bool)),
                dbTool.CreateDataColumn("AddTime", typeof(DateTime)),
            };
            dbTool.CreateOrUpdateTable(connection, TabNameStoreItemData, columns, new[] { "Keyword", "Language" }, transaction);
        }
        /// <summary>
        /// 创建工作唯一性数据管理表
        /// </summary>
        private void CreateWorkIndexDataTable(SQLiteConnection connection, SQLiteTransaction transaction)
        {
            var tabName = TabNameTargetingIdeaData;
            SqliteDbTool dbTool = new SqliteDbTool();
            DataColumn[] columns = new DataColumn[]
            {
                dbTool.CreateDataColumn("Keyword", typeof(string), string.Empty, false),
                dbTool.CreateDataColumn("SrcCategory", typeof(int)),
                dbTool.CreateDataColumn("AvgMonthlySearches", typeof(long)),
                dbTool.CreateDataColumn("Competition", typeof(double)),
                dbTool.CreateDataColumn("AddTime", typeof(DateTime)),
            };
            // The same pair serves as the primary key and as a unique index.
            var pk = new[] { "Keyword", "SrcCategory" };
            dbTool.CreateOrUpdateTable(connection, tabName, columns, pk, transaction);
            dbTool.CreateIndex(connection, string.Format("Index_{0}_Kw", tabName), tabName, pk, true, transaction);
        }
        /// <summary>
        /// Builds the work table first and then the item table, using the connection and
        /// transaction that the base class passes in.
        /// </summary>
        protected override void InitDataBase(SQLiteConnection connection, SQLiteTransaction transaction)
        {
            CreateWorkIndexDataTable(connection, transaction);
            CreateKeywordDataTable(connection, transaction);
        }
        /// <summary>
        /// With a category, this matches that exact pair. With null, it matches the keyword under
        /// any category.
        /// </summary>
        public bool WorkItemIsFinished(string keyword, int? category)
        {
            return QueryConnection(
                (connection, transaction) => HasWorkItemRecord(keyword, category, connection, transaction),
                true);
        }
        private bool HasWorkItemRecord(string keyword, int? category, SQLiteConnection connection, SQLiteTransaction transaction)
        {
            // A separate query is needed for null because "SrcCategory=NULL" is never true in SQL,
            // so a single query would never match.
            if (category.HasValue)
            {
                return connection.Query<long>(@"SELECT COUNT(*) FROM " + TabNameTargetingIdeaData + @" WHERE Keyword=@Keyword AND SrcCategory=@SrcCategory;",
                    new { Keyword = keyword, SrcCategory = category }, transaction).SingleOrDefault() > 0;
            }
            else
            {
                return connection.Query<long>(@"SELECT COUNT(*) FROM " + TabNameTargetingIdeaData + @" WHERE Keyword=@Keyword;",
                    new { Keyword = keyword }, transaction).SingleOrDefault() > 0;
            }
        }
        /// <summary>
        /// The check and the insert run inside the same write callback and share its transaction.
        /// Only Keyword and SrcCategory are written; the other columns are left empty.
        /// </summary>
        public void SetWorkItemIsFinished(string keyword, int? category)
        {
            ExecuteConnection(
                (connection, transaction) =>
                {
                    // With a null category, any existing row for the keyword stops the insert.
                    // Otherwise a row with a null SrcCategory is added.
                    if (!HasWorkItemRecord(keyword, category, connection, transaction))
                    {
                        string command = @"
INSERT INTO " + TabNameTargetingIdeaData + @"
           (Keyword
           ,SrcCategory)
     VALUES
           (@Keyword
           ,@SrcCategory)";
                        return connection.Execute(command,
                            new { Keyword = keyword, SrcCategory = category }, transaction);
                    }
                    // Returns 0 when the record already exists. The count is not passed back to
                    // the caller.
                    return 0;
                },
                false);
        }
    }
}
