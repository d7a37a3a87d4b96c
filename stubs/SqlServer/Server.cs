// Stand-in for Microsoft SQL Server (not on these machines): each catalogue is a SQLite file
// <DataFolder>/<catalogue>.db run through Mono.Data.Sqlite. The program's T-SQL is passed on
// with only the forms SQLite lacks rewritten; sp_who2, BACKUP DATABASE, RESTORE DATABASE and
// sp_attach_single_file_db are served here (the last three as file copies).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Stubs.SqlServer
{
    public static class Server
    {
        /// <summary>
        /// 数据文件夹：环境变量 VL_SQLDATA，否则本机用户的 ~/.local/share/SqlServerStandIn
        /// （像 SQL Server 一样按机器而不按程序，客户端和服务器看到同一个库）
        /// </summary>
        public static string DataFolder = Environment.GetEnvironmentVariable("VL_SQLDATA")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SqlServerStandIn");

        /// <summary>新建库（master 除外）时执行的建库脚本：程序目录下 Db/*.sql</summary>
        public static string ScriptFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Db");

        static readonly List<DbConnection> m_sessions = new List<DbConnection>();

        public static string DbFile(string catalog)
        {
            return Path.Combine(DataFolder, (string.IsNullOrEmpty(catalog) ? "master" : catalog) + ".db");
        }

        /// <summary>按 SQL Server 连接串建一个（未打开的）连接；只服务本机，新库按脚本建表</summary>
        public static DbConnection Connect(string connectionString)
        {
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(connectionString);
            // Only the local machine is served here. Any other server name throws, whereas the SQL
            // Server client would try to reach that host.
            string host = csb.DataSource.Split(',')[0].Split('\\')[0].Trim();
            if (!IsLocal(host))
                throw new InvalidOperationException("SQL Server stand-in: server '" + csb.DataSource + "' was not found or was not accessible");
            Directory.CreateDirectory(DataFolder);
            string file = DbFile(csb.InitialCatalog);
            bool isNew = !File.Exists(file);
            SqliteConnection conn = new SqliteConnection("Data Source=" + file + ";Version=3;Default Timeout=30");
            conn.StateChange += (s, e) => { lock (m_sessions) { if (e.CurrentState == ConnectionState.Open) m_sessions.Add(conn); else m_sessions.Remove(conn); } };
            string[] scripts = Directory.Exists(ScriptFolder) ? Directory.GetFiles(ScriptFolder, "*.sql") : new string[0];
            if (isNew && scripts.Length > 0 && csb.InitialCatalog != "master")
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(scripts[0]), conn))
                    cmd.ExecuteNonQuery();
                conn.Close();
            }
            return conn;
        }

        static bool IsLocal(string host)
        {
            if (host == "" || host == "." || host == "(local)" || host.Equals("localhost", StringComparison.OrdinalIgnoreCase)
                || host.Equals(Dns.GetHostName(), StringComparison.OrdinalIgnoreCase))
                return true;
            IPAddress ip;
            if (!IPAddress.TryParse(host, out ip))
                return false;
            return IPAddress.IsLoopback(ip) || Array.IndexOf(Dns.GetHostAddresses(Dns.GetHostName()), ip) >= 0;
        }

        /// <summary>建命令：改写 T-SQL，带上参数（名字补 @）</summary>
        public static DbCommand Command(DbConnection conn, DbTransaction trans, string sql, SqlParameter[] parameters)
        {
            SqliteCommand cmd = new SqliteCommand(Rewrite(sql), (SqliteConnection)conn, (SqliteTransaction)trans);
            foreach (SqlParameter p in parameters ?? new SqlParameter[0])
            {
                string name = p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName;
                cmd.Parameters.Add(new SqliteParameter(name, p.Value ?? DBNull.Value));
            }
            return cmd;
        }

        /// <summary>执行返回表的语句（含 sp_who2）</summary>
        public static DataTable ExecuteTable(DbConnection conn, DbTransaction trans, string sql, SqlParameter[] parameters)
        {
            DataTable table = new DataTable();
            if (IsWho(sql))
            {
                table.Columns.Add("SPID", typeof(int));
                table.Columns.Add("DBName");
                lock (m_sessions)
                    foreach (DbConnection c in m_sessions)
                        table.Rows.Add(table.Rows.Count + 1, Path.GetFileNameWithoutExtension(c.DataSource));
                return table;
            }
            if (Special(conn, sql, parameters) >= 0)
                return table;
            using (DbCommand cmd = Command(conn, trans, sql, parameters))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                // SQL Server 的 int / decimal：SQLite 表达式列给的是 Int64 / Double
                for (int i = 0; i < reader.FieldCount; i++)
                    table.Columns.Add(table.Columns.Contains(reader.GetName(i)) ? reader.GetName(i) + i : reader.GetName(i), ServerType(reader.GetFieldType(i)));
                object[] values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(values);
                    for (int i = 0; i < values.Length; i++)
                        values[i] = ServerValue(values[i]);
                    table.Rows.Add(values);
                }
                table.AcceptChanges();
            }
            return table;
        }

        public static object ExecuteScalar(DbConnection conn, DbTransaction trans, string sql, SqlParameter[] parameters)
        {
            DataTable table = ExecuteTable(conn, trans, sql, parameters);
            return table.Rows.Count == 0 || table.Columns.Count == 0 ? null : table.Rows[0][0];
        }

        public static int ExecuteNonQuery(DbConnection conn, DbTransaction trans, string sql, SqlParameter[] parameters)
        {
            int n = Special(conn, sql, parameters);
            if (n >= 0 || IsWho(sql))
                return n;       // sp_who2 只返回行：-1，同 SQL Server
            using (DbCommand cmd = Command(conn, trans, sql, parameters))
                return cmd.ExecuteNonQuery();
        }

        static bool IsWho(string sql)
        {
            return Regex.IsMatch(sql, @"^\s*(exec\s+)?sp_who2\s*;?\s*$", RegexOptions.IgnoreCase);
        }

        static Type ServerType(Type t)
        {
            return t == typeof(long) ? typeof(int) : t == typeof(double) ? typeof(decimal) : t;
        }

        static object ServerValue(object v)
        {
            // Int64 values are cast to int without a check, so anything past int range wraps. SQL
            // Server returns bigint columns as Int64.
            if (v is long) return (int)(long)v;
            if (v is double) return (decimal)(double)v;
            return v;
        }

        /// <summary>
        /// BACKUP DATABASE x TO DISK = 'f'、RESTORE DATABASE x FROM DISK = 'f'、EXEC sp_attach_single_file_db x, 'f'：
        /// 文件复制（库文件 ↔ f）；不是这几句返回 -1
        /// </summary>
        static int Special(DbConnection conn, string sql, SqlParameter[] parameters)
        {
            Match m = Regex.Match(sql, @"^\s*(BACKUP|RESTORE)\s+DATABASE\s+(\S+)\s+(?:TO|FROM)\s+DISK\s*=\s*(N?'[^']*'|@\w+)", RegexOptions.IgnoreCase);
            if (!m.Success)
                m = Regex.Match(sql, @"^\s*(?:EXEC\s+)?(sp_attach_single_file_db)\s+(\S+?)\s*,\s*(N?'[^']*'|@\w+)", RegexOptions.IgnoreCase);
            if (!m.Success)
                return -1;
            string db = DbFile(Value(m.Groups[2].Value, parameters).Trim('[', ']'));
            string disk = Value(m.Groups[3].Value, parameters).Replace('\\', Path.DirectorySeparatorChar);
            if (m.Groups[1].Value.ToUpper() == "BACKUP")
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(disk)));
                File.Copy(db, disk, true);
            }
            else
            {
                SqliteConnection.ClearAllPools();
                File.Copy(disk, db, true);
            }
            return 0;
        }

        /// <summary>@参数 取参数值，'文字' 去引号</summary>
        static string Value(string token, SqlParameter[] parameters)
        {
            if (token.StartsWith("N'") || token.StartsWith("'"))
                return token.Substring(token.IndexOf('\'') + 1).TrimEnd('\'');
            foreach (SqlParameter p in parameters ?? new SqlParameter[0])
                if (("@" + p.ParameterName.TrimStart('@')).Equals(token, StringComparison.OrdinalIgnoreCase))
                    return Convert.ToString(p.Value);
            return token;
        }

        /// <summary>只改写 SQLite 没有的 T-SQL 写法</summary>
        public static string Rewrite(string sql)
        {
            if (sql.Split('\'').Length % 2 == 0)
                return sql;     // 引号不成对：原样交给 SQLite 报错
            sql = Regex.Replace(sql, @"\bisnull\s*\(", "ifnull(", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\blen\s*\(", "length(", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bgetdate\s*\(\s*\)", "datetime('now','localtime')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"'\s*\+|\+\s*'", m => m.Value.Replace("+", "||"));
            sql = Function(sql, "right", a => string.Format("substr({0}, -({1}))", a[0], a[1]));
            sql = Function(sql, "convert", a => string.Format("cast({1} as {0})", a[0], a[1]));
            sql = Function(sql, "datediff", a => string.Format("cast(julianday({2}) - julianday({1}) as integer)", a[0], Day(a[1]), Day(a[2])));
            // select 列表中的 [别名] = 表达式 → 表达式 as [别名]
            Match list = Regex.Match(sql, @"^\s*select\s+(.*?)\s+from\b", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (list.Success)
                sql = sql.Substring(0, list.Groups[1].Index)
                    + string.Join(",", Split(list.Groups[1].Value).ConvertAll(c => Regex.Replace(c, @"^\s*(\[[^\]]+\])\s*=\s*(.+)$", " $2 as $1", RegexOptions.Singleline)))
                    + sql.Substring(list.Groups[1].Index + list.Groups[1].Length);
            Match top = Regex.Match(sql, @"^(\s*select\s+)top\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (top.Success)
                sql = top.Groups[1].Value + sql.Substring(top.Length).TrimEnd().TrimEnd(';') + " limit " + top.Groups[2].Value;
            return sql;
        }

        /// <summary>日期表达式取日；SQL Server 也把 yyMMdd 文字读作日期</summary>
        static string Day(string x)
        {
            return string.Format("date(case when {0} glob '[0-9][0-9][0-9][0-9][0-9][0-9]' then '20' || substr({0}, 1, 2) || '-' || substr({0}, 3, 2) || '-' || substr({0}, 5, 2) else {0} end)", x);
        }

        /// <summary>把 name(a, b, ...) 换成 build(参数)</summary>
        static string Function(string sql, string name, Func<string[], string> build)
        {
            Match m;
            while ((m = new Regex(@"\b" + name + @"\s*\(", RegexOptions.IgnoreCase).Match(sql)).Success)
            {
                int depth = 0, i = m.Index + m.Length;
                for (; i < sql.Length && !(sql[i] == ')' && depth == 0); i++)
                {
                    if (sql[i] == '\'') i = sql.IndexOf('\'', i + 1);
                    else if (sql[i] == '(') depth++;
                    else if (sql[i] == ')') depth--;
                }
                string inner = sql.Substring(m.Index + m.Length, i - m.Index - m.Length);
                sql = sql.Substring(0, m.Index) + build(Split(inner).ConvertAll(x => x.Trim()).ToArray()) + sql.Substring(i + 1);
            }
            return sql;
        }

        /// <summary>按顶层逗号（不在括号、引号内）分开</summary>
        static List<string> Split(string text)
        {
            List<string> parts = new List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\'') i = text.IndexOf('\'', i + 1);
                else if (text[i] == '(') depth++;
                else if (text[i] == ')') depth--;
                else if (text[i] == ',' && depth == 0) { parts.Add(text.Substring(start, i - start)); start = i + 1; }
            }
            parts.Add(text.Substring(start));
            return parts;
        }
    }
}
