// Stand-in for the maker's X.CommLib.DbTools: SQLite and MySQL helpers that create tables,
// columns, keys and indexes, attach databases, and run work on a locked SQLite connection.
namespace X.CommLib.DbTools
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using MySqlConnector;

    public abstract class DbTool
    {
        public DataColumn CreateDataColumn(string name, Type type, object defaultValue = null, bool allowDBNull = true, int maxLength = -1)
        {
            var column = new DataColumn(name, type) { AllowDBNull = allowDBNull, DefaultValue = defaultValue ?? DBNull.Value };
            if (maxLength > 0 && type == typeof(string))
            {
                column.MaxLength = maxLength;
            }
            return column;
        }

        public DataColumn CreateUniqueDataColumn(string name, Type type, int maxLength, bool allowDBNull)
        {
            var column = CreateDataColumn(name, type, null, allowDBNull, maxLength);
            column.Unique = true;
            return column;
        }

        public abstract string FormatColumnName(string name);

        protected abstract string GetSqlType(DataColumn column);

        protected abstract string GetKeyDefinition(string[] primaryKeys);

        protected abstract string GetColumnNamesCommand();

        /// <summary>Creates the table with its key, or adds the columns an existing table lacks.</summary>
        public void CreateOrUpdateTable(DbConnection connection, string tableName, DataColumn[] columns, string[] primaryKeys, DbTransaction transaction = null)
        {
            var existing = Query(connection, GetColumnNamesCommand(), transaction, tableName).Select(Convert.ToString).ToArray();
            if (existing.Length == 0)
            {
                var definitions = columns.Select(GetColumnDefinition).Concat(new[] { GetKeyDefinition(primaryKeys) });
                Execute(connection, string.Format("CREATE TABLE {0} ({1})", FormatColumnName(tableName), string.Join(", ", definitions)), transaction);
                return;
            }
            foreach (var column in columns.Where(c => !existing.Contains(c.ColumnName, StringComparer.OrdinalIgnoreCase)))
            {
                Execute(connection, string.Format("ALTER TABLE {0} ADD COLUMN {1}", FormatColumnName(tableName), GetColumnDefinition(column)), transaction);
            }
        }

        public void CreateIndex(DbConnection connection, string indexName, string tableName, string[] columns, bool unique, DbTransaction transaction = null)
        {
            Execute(connection, string.Format("CREATE {0}INDEX IF NOT EXISTS {1} ON {2} ({3})", unique ? "UNIQUE " : string.Empty, FormatColumnName(indexName), FormatColumnName(tableName), string.Join(", ", columns.Select(FormatColumnName))), transaction);
        }

        public bool TableHasData(DbConnection connection, string tableName, DbTransaction transaction = null)
        {
            return Query(connection, string.Format("SELECT 1 FROM {0} LIMIT 1", FormatColumnName(tableName)), transaction).Any();
        }

        private string GetColumnDefinition(DataColumn column)
        {
            var definition = FormatColumnName(column.ColumnName) + " " + GetSqlType(column);
            if (!column.AllowDBNull)
            {
                definition += " NOT NULL";
            }
            if (column.DefaultValue is string text)
            {
                definition += " DEFAULT '" + text.Replace("'", "''") + "'";
            }
            else if (column.DefaultValue != DBNull.Value)
            {
                definition += " DEFAULT " + Convert.ToString(column.DefaultValue, System.Globalization.CultureInfo.InvariantCulture);
            }
            return column.Unique ? definition + " UNIQUE" : definition;
        }

        internal static void Execute(DbConnection connection, string sql, DbTransaction transaction)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Transaction = transaction;
                command.ExecuteNonQuery();
            }
        }

        private static object[] Query(DbConnection connection, string sql, DbTransaction transaction, string tableName = null)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Transaction = transaction;
                var parameter = command.CreateParameter();
                parameter.ParameterName = "@TableName";
                parameter.Value = tableName ?? string.Empty;
                command.Parameters.Add(parameter);
                using (var reader = command.ExecuteReader())
                {
                    var values = new System.Collections.Generic.List<object>();
                    while (reader.Read())
                    {
                        values.Add(reader.GetValue(0));
                    }
                    return values.ToArray();
                }
            }
        }
    }

    public class SqliteDbTool : DbTool
    {
        public override string FormatColumnName(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        protected override string GetSqlType(DataColumn column)
        {
            var type = column.DataType;
            if (type == typeof(string)) return "TEXT";
            if (type == typeof(double) || type == typeof(float) || type == typeof(decimal)) return "REAL";
            if (type == typeof(DateTime)) return "DATETIME";
            return "INTEGER";
        }

        /// <summary>SQLite tables get an autoincrement row id; their own key stays unique.</summary>
        protected override string GetKeyDefinition(string[] primaryKeys)
        {
            return string.Format("\"RowId\" INTEGER PRIMARY KEY AUTOINCREMENT, UNIQUE ({0})", string.Join(", ", primaryKeys.Select(FormatColumnName)));
        }

        protected override string GetColumnNamesCommand()
        {
            return "SELECT name FROM pragma_table_info(@TableName)";
        }

        public void AttachDatabase(SQLiteConnection connection, string databaseFile, string schemaName)
        {
            using (var command = new SQLiteCommand("ATTACH DATABASE @File AS " + FormatColumnName(schemaName), connection))
            {
                command.Parameters.AddWithValue("@File", databaseFile);
                command.ExecuteNonQuery();
            }
        }

        public void DetachDatabase(SQLiteConnection connection, string schemaName)
        {
            Execute(connection, "DETACH DATABASE " + FormatColumnName(schemaName), null);
        }
    }

    public class MysqlDbTool : DbTool
    {
        public override string FormatColumnName(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        protected override string GetSqlType(DataColumn column)
        {
            var type = column.DataType;
            if (type == typeof(string)) return column.MaxLength > 0 ? string.Format("VARCHAR({0})", column.MaxLength) : "TEXT";
            if (type == typeof(long)) return "BIGINT";
            if (type == typeof(int)) return "INT";
            if (type == typeof(bool)) return "TINYINT(1)";
            if (type == typeof(DateTime)) return "DATETIME";
            return "DOUBLE";
        }

        protected override string GetKeyDefinition(string[] primaryKeys)
        {
            return string.Format("PRIMARY KEY ({0})", string.Join(", ", primaryKeys.Select(FormatColumnName)));
        }

        protected override string GetColumnNamesCommand()
        {
            return "SELECT COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @TableName";
        }

        public MySqlConnection CreateConnection(string server, string database, string user, string password, string charSet = "utf8", uint port = 3306)
        {
            var builder = new MySqlConnectionStringBuilder
            {
                Server = server,
                Database = database,
                UserID = user,
                Password = password,
                CharacterSet = charSet,
                Port = port
            };
            return new MySqlConnection(builder.ConnectionString);
        }
    }

    /// <summary>
    /// A SQLite database file whose tables are made by InitDataBase on first use. Work runs on a
    /// fresh connection and transaction under LockSlim, and is committed when it returns.
    /// </summary>
    public abstract class SqliteDataManager
    {
        private readonly bool initDataBase;
        private string initializedFile;

        protected SqliteDataManager(bool initDataBase)
        {
            this.initDataBase = initDataBase;
        }

        public string DataBaseFile { get; set; }

        protected ReaderWriterLockSlim LockSlim { get; } = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);

        protected abstract void InitDataBase(SQLiteConnection connection, SQLiteTransaction transaction);

        public SQLiteConnection OpenConnection()
        {
            var directory = Path.GetDirectoryName(Path.GetFullPath(DataBaseFile));
            Directory.CreateDirectory(directory);
            var connection = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = DataBaseFile }.ConnectionString);
            connection.Open();
            lock (this)
            {
                if (initDataBase && initializedFile != DataBaseFile)
                {
                    using (var transaction = connection.BeginTransaction())
                    {
                        InitDataBase(connection, transaction);
                        transaction.Commit();
                    }
                    initializedFile = DataBaseFile;
                }
            }
            return connection;
        }

        protected T QueryConnection<T>(Func<SQLiteConnection, SQLiteTransaction, T> work, bool readOnly)
        {
            return ExecuteConnection(work, readOnly);
        }

        protected T ExecuteConnection<T>(Func<SQLiteConnection, SQLiteTransaction, T> work, bool readOnly)
        {
            if (readOnly) LockSlim.EnterReadLock(); else LockSlim.EnterWriteLock();
            try
            {
                using (var connection = OpenConnection())
                using (var transaction = connection.BeginTransaction())
                {
                    var result = work(connection, transaction);
                    transaction.Commit();
                    return result;
                }
            }
            finally
            {
                if (readOnly) LockSlim.ExitReadLock(); else LockSlim.ExitWriteLock();
            }
        }

        protected void CleanTables(params string[] tableNames)
        {
            var dbTool = new SqliteDbTool();
            ExecuteConnection((connection, transaction) =>
            {
                Array.ForEach(tableNames, name => DbTool.Execute(connection, "DELETE FROM " + dbTool.FormatColumnName(name), transaction));
                return tableNames.Length;
            }, false);
        }
    }
}
