/*
 * Holds one note as public fields: an integer ID, a date, the string 内容 and the integer 制单人ID.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Nodes;

namespace valvaLin.Data.Model
{
    public class NoteInfo
    {

        public int ID;
        public DateTime 日期;
        public string 内容;
        public int 制单人ID;

        /// <summary>
        /// 日期 starts at the local time of construction and 内容 starts as an empty string rather than
        /// null; ID and 制单人ID stay 0.
        /// </summary>
        public NoteInfo()
        {

            日期 = System.DateTime.Now;
            内容 = "";

        }
    }
}
