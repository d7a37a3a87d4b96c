using System;

namespace valvaLin.Data.Model
{
    /// <summary>
    /// 科目表
    /// </summary>
    public class SubjectInfo
    {
        /// <summary>
        /// Strings start empty rather than null, so a new entry can be read or concatenated without
        /// null checks; Visible starts at 1, so new subjects are shown.
        /// </summary>
        public SubjectInfo() { ParentName = ""; Name = ""; JP = ""; FullName = ""; Memo = ""; Visible = 1; }
        public int ID;
        public int ParentID;
        /// <summary>
        /// 科目名
        /// </summary>
        public string Name;
        /// <summary>
        /// 助记码
        /// </summary>
        public string JP;
        /// <summary>
        /// 父科目
        /// </summary>
        public string ParentName;
        /// <summary>
        /// 全称
        /// </summary>
        public string FullName;
        /// <summary>
        /// 排序号
        /// </summary>
        public int OrderNo;
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo;
        /// <summary>
        /// Type is a plain int with no default, so new entries get 0.
        /// </summary>
        public int Type;
        /// <summary>
        /// 是否可见
        /// </summary>
        public int Visible;
    }
}
