using System.IO;
using System.Windows.Forms;
using valvaLin.Data;
using valvaLin.Data.Model;

namespace valvaLin.Basic
{
    // 单据附件：选择一个文件存为单据的附件
    public class dlgCertificateSet
    {
        /// <summary>
        /// Returns false without opening the dialog when nID is not positive, or when the dialog is
        /// cancelled; otherwise returns the save result.
        /// </summary>
        public static bool Show(int nID, OperType opType, string strTitle)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Title = strTitle })
            {
                if (nID <= 0 || dlg.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                // Only the file name is stored, not its path; the whole file is read into memory,
                // and 更新附件 = true marks the attachment for writing.
                BillInfoBase info = new BillInfoBase { ID = nID, 操作类型 = (int)opType, 附件 = Path.GetFileName(dlg.FileName), 附件数据 = File.ReadAllBytes(dlg.FileName), 更新附件 = true };
                return DataCRUDSql.SaveCertificateData(info);
            }
        }
    }
}
