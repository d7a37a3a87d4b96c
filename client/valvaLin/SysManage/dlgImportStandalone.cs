using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using ZalneNex.Dev;
using valvaLin.Data;
using valvaLin.SysManage.Upgrade;
using valvaLin.SysManage.UpgradeNet;

namespace valvaLin.SysManage
{
    /// <summary>
    /// 导入单机版数据库：读单机版的库文件 PDB.DAT（SQLite），用其中各表的记录替换网络版库中同名表的记录（只取两边都有的列），
    /// 再按网络版的升级步骤（UpgradeVersionNet）升级库结构
    /// </summary>
    public static class dlgImportStandalone
    {
        /// <summary>
        /// Returns VersionNotExist when no file or a wrong file is chosen, VersionExist when the
        /// user declines, and VersionError on any failure. It returns VersionLatest only when both
        /// the import and the upgrade succeed.
        /// </summary>
        public static VersionType DoImport()
        {
            string strFile;
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "单机版数据库 (PDB.DAT)|PDB.DAT|所有文件 (*.*)|*.*", Title = "导入单机版数据库" })
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return VersionType.VersionNotExist;
                strFile = dlg.FileName;
            }
            // Only a file named PDB.DAT is accepted, in any case and in any folder.
            if (!string.Equals(Path.GetFileName(strFile), "PDB.DAT", StringComparison.OrdinalIgnoreCase))
            {
                PublicFunc.MsgError("请选择单机版的数据库文件 PDB.DAT。");
                return VersionType.VersionNotExist;
            }
            if (!PublicFunc.MsgQuestion("导入将用单机版的数据替换当前库中同名表的全部记录，确定要导入吗？"))
                return VersionType.VersionExist;
            int nRows = 0;
            try
            {
                // Opened read-only so the standalone file is never written to.
                using (SqliteConnection conn = new SqliteConnection("Data Source=" + strFile + ";Read Only=True"))
                {
                    conn.Open();
                    // Every SQLite table is tried; tables the network database lacks add zero
                    // rows.
                    foreach (DataRow table in Query(conn, "select name from sqlite_master where type = 'table'").Rows)
                        nRows += ImportTable(conn, table[0].ToString());
                }
            }
            catch (Exception ex)
            {
                PublicFunc.MsgError("导入失败：" + ex.Message);
                return VersionType.VersionError;
            }
            // The schema upgrade runs after the rows are imported, so it also applies to them.
            if ((VersionTypeNet)UpgradeVersionNet.DoUpgrade() == VersionTypeNet.VersionError)
            {
                PublicFunc.MsgError("数据库升级失败。");
                return VersionType.VersionError;
            }
            PublicFunc.MsgSuccess(string.Format("已导入 {0} 条记录。", nRows));
            return VersionType.VersionLatest;
        }

        static DataTable Query(SqliteConnection conn, string strSql)
        {
            DataTable dt = new DataTable();
            using (SqliteDataAdapter da = new SqliteDataAdapter(strSql, conn))
                da.Fill(dt);
            return dt;
        }

        /// <summary>网络版库中没有的表跳过；有的先清空，再逐行插入两边都有的列</summary>
        static int ImportTable(SqliteConnection conn, string strTable)
        {
            // where 1 = 0 fetches only the column layout. A null result is taken to mean the
            // network database has no such table.
            DataTable dtNet = DataCRUDSql.Instance.ExecuteForTable("select * from [" + strTable + "] where 1 = 0");
            if (dtNet == null)
                return 0;
            DataTable dt = Query(conn, "select * from [" + strTable + "]");
            List<string> cols = new List<string>();
            foreach (DataColumn col in dt.Columns)
                if (dtNet.Columns.Contains(col.ColumnName))
                    cols.Add(col.ColumnName);
            List<string> names = new List<string>();
            for (int i = 0; i < cols.Count; i++)
                names.Add("@p" + i);
            // Parameters are positional. For example, shared columns A and B give: insert into [T]
            // ([A], [B]) values (@p0, @p1).
            string strSql = string.Format("insert into [{0}] ([{1}]) values ({2})", strTable, string.Join("], [", cols), string.Join(", ", names));
            // Existing rows are removed first, so when all inserts succeed the table holds exactly
            // the standalone rows.
            if (DataCRUDSql.Instance.ExecuteNonQuery("delete from [" + strTable + "]") < 0)
                throw new Exception("不能清空表 " + strTable);
            foreach (DataRow dr in dt.Rows)
            {
                List<SqlParameter> paras = new List<SqlParameter>();
                for (int i = 0; i < cols.Count; i++)
                    paras.Add(new SqlParameter("@p" + i, dr[cols[i]]));
                if (DataCRUDSql.Instance.ExecuteNonQuery(strSql, paras.ToArray()) < 0)
                    throw new Exception("不能写入表 " + strTable);
            }
            // Equals the rows inserted, since any failed insert throws before this line.
            return dt.Rows.Count;
        }
    }
}
