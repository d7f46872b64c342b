/*
 * MySQL export settings, defaulting to a local server on port 3306, user root and table keywords;
 * the database name and password start empty.
 */
namespace AdwordRelated.ExportComponent.MysqlExport
{
    /// <summary>
    /// MySQL 导出设置，以 JSON 保存
    /// </summary>
    internal class MysqlConfig
    {
        public string Server { get; set; } = "localhost";

        public string Port { get; set; } = "3306";

        public string DataBase { get; set; } = string.Empty;

        public string User { get; set; } = "root";

        public string Pass { get; set; } = string.Empty;

        public string DataTable { get; set; } = "keywords";
    }
}
