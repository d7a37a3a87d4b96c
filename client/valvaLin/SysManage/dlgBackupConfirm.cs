using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalneNex.Db;
using valvaLin.Data;

namespace valvaLin.SysManage
{
    /// <summary>
    /// 退出前的备份确认：是 = 备份到自动备份目录，否 = 不备份，取消 = 不退出
    /// </summary>
    public static class dlgBackupConfirm
    {
        public static DialogResult DoBackup()
        {
            DialogResult dr = MessageBox.Show("退出前是否备份数据？", SysCfg.AppCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // No and Cancel are passed straight back; only Yes makes a backup.
            if (dr != DialogResult.Yes)
                return dr;
            // The folder setting is joined directly with the name and a yyyyMMddHHmmss stamp, so
            // it must end with a path separator.
            string strFile = SysCfg.m_strAutoBackupPath + SysCfg.m_strDbName + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bak";
            System.IO.Directory.CreateDirectory(SysCfg.m_strAutoBackupPath);
            if (SqlConn.Instance.ExecuteNonQuery("BACKUP DATABASE @db TO DISK = @file", new SqlParameter("@db", SysCfg.m_strDbName), new SqlParameter("@file", strFile)) < 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("备份失败。");
                // A failed backup returns Cancel rather than Yes, so the exit does not go ahead
                // without a backup.
                return DialogResult.Cancel;
            }
            ZalneNex.Dev.PublicFunc.MsgSuccess("已备份到 " + strFile);
            return dr;
        }
    }
}
