/*
 * A plain data holder whose constructor sets 日期 to the local time and both strings to empty; ID
 * and the other int fields stay 0.
 */
using System;

namespace valvaLin.Data.Model
{
    public class MemorandumInfo
    {
        public MemorandumInfo()
        {
            日期 = System.DateTime.Now;
            相关客户 = "";
            内容 = "";
        }
        public int ID;

        public System.DateTime 日期;

        public string 相关客户;

        public string 内容;

        public int 执行情况;

        public int 制单人ID;

        public int 类型;

    }
}
