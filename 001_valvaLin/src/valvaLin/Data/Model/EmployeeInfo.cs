/*
 * Holds one employee record as public fields with no behavior; the Serializable attribute lets the
 * runtime's serializers copy every field.
 */
namespace valvaLin.Data.Model
{
    using System;

    [Serializable]
    public class EmployeeInfo
    {
        public int ID;
        public string 姓名;
        public string 简拼;
        public string 部门;
        public string 住址;
        public string 联系方式;
        public string Email;
        public string QQ_MSN;
        public string 备注;
        public decimal 初始欠款;
        public decimal 尚欠金额;
        public int Visible;
    }
}
