/*
 * Runs SQL text against an SQLite database file beside the executable, opening a new connection
 * for each call and closing it when the call ends. ExecuteNonQuery returns the affected row count.
 * ExecuteDataset loads every result set into a new DataSet. ExecuteDataRow builds on
 * ExecuteDataset and returns only the first row of the first table.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace WindowsFormsAnalyse
{
    /// <summary>
    /// SQLite 数据库操作类，数据库文件位于程序所在目录，不存在时自动创建
    /// </summary>
    public static class SQLiteHelper
    {
        #region 定义字段

        /// <summary>
        /// 数据库文件名称
        /// </summary>
        private const string DatabaseFileName = "WindowsFormsAnalyse.db";

        #endregion

        #region 定义方法

        /// <summary>
        /// 打开程序目录下数据库的连接
        /// </summary>
        private static SqliteConnection OpenConnection()
        {
            string databasePath = Path.Combine(Application.StartupPath, DatabaseFileName);
            // The path is built from Application.StartupPath on every call, so all callers share
            // one file regardless of the working directory.
            SqliteConnection connection = new SqliteConnection("Data Source=" + databasePath);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// 执行一条不返回数据的语句，出错时抛出异常
        /// </summary>
        /// <param name="commandText">SQL 语句</param>
        /// <returns>受影响的行数</returns>
        public static int ExecuteNonQuery(string commandText)
        {
            using (SqliteConnection connection = OpenConnection())
            using (SqliteCommand command = new SqliteCommand(commandText, connection))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询，把结果填充到数据集
        /// </summary>
        /// <param name="commandText">SQL 语句</param>
        /// <returns>查询结果数据集</returns>
        public static DataSet ExecuteDataset(string commandText)
        {
            using (SqliteConnection connection = OpenConnection())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(commandText, connection))
            {
                DataSet dataSet = new DataSet();
                // Fill uses the connection that is already open, and the returned DataSet keeps
                // its rows in memory after the connection is disposed.
                adapter.Fill(dataSet);
                return dataSet;
            }
        }

        /// <summary>
        /// 执行查询，返回第一张表的第一行，没有数据时返回 null
        /// </summary>
        /// <param name="commandText">SQL 语句</param>
        /// <returns>第一行数据或者 null</returns>
        public static DataRow ExecuteDataRow(string commandText)
        {
            DataSet dataSet = ExecuteDataset(commandText);
            // A statement with no result set gives zero tables, and a query with no matches gives
            // an empty table; both yield null.
            if (dataSet.Tables.Count == 0 || dataSet.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            return dataSet.Tables[0].Rows[0];
        }

        #endregion
    }
}
