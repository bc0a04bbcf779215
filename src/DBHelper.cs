/*
 * Every call opens a new connection to Avatar.db beside the executable and closes it before
 * returning. Queries and single statements take positional @p0, @p1 parameters, and Update runs a
 * batch inside one transaction.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace Avatar
{
    /// <summary>
    /// 程序目录下的 SQLite 数据库；第一次打开时按 Schema.sql 建表
    /// </summary>
    public static class DBHelper
    {
        public static readonly string DbPath = Path.Combine(Application.StartupPath, "Avatar.db");

        static SqliteConnection Open()
        {
            // The file check must come before conn.Open, because opening a SQLite database creates
            // the file; checking afterwards would always find it.
            bool isNew = !File.Exists(DbPath);
            SqliteConnection conn = new SqliteConnection("Data Source=" + DbPath);
            conn.Open();
            if (isNew)
            {
                // The whole Schema.sql script runs as one command, and only when the file did not
                // exist before this open.
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(Application.StartupPath, "Schema.sql")), conn))
                    cmd.ExecuteNonQuery();
            }
            return conn;
        }

        /// <summary>
        /// 查询；args 依次对应 SQL 中的 @p0、@p1 ...
        /// </summary>
        public static DataTable GetDataTable(StringBuilder sql, params object[] args)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = new SqliteCommand(sql.ToString(), conn))
            {
                // Parameter names come from the array index, so args[0] binds @p0, args[1] binds
                // @p1, and so on.
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                DataTable dt = new DataTable();
                // The adapter copies all rows into memory, so the table stays usable after the
                // connection is disposed; the caller owns it.
                new SqliteDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// 在一个事务中执行所有语句
        /// </summary>
        public static void Update(ArrayList sqls)
        {
            using (SqliteConnection conn = Open())
            using (SqliteTransaction tran = conn.BeginTransaction())
            {
                // Each item is cast to string. If a statement or cast fails, the exception skips
                // Commit and disposing the transaction rolls back the whole batch.
                foreach (string sql in sqls)
                {
                    using (SqliteCommand cmd = new SqliteCommand(sql, conn, tran)) cmd.ExecuteNonQuery();
                }
                tran.Commit();
            }
        }

        /// <summary>
        /// 执行一条语句；args 依次对应 SQL 中的 @p0、@p1 ...，null 存为 NULL
        /// </summary>
        public static void Execute(string sql, params object[] args)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                // Null becomes DBNull.Value, so a missing picture or an unset prize is stored as
                // NULL.
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
