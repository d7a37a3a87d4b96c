using DevExpress.XtraEditors;
using valvaLin.Data;
using valvaLin.TempInstance;

namespace valvaLin.CashManager
{
    // 查询值下拉框按查询字段装入列表；本软件没有部门、业务列表，这两种只清空列表
    public static class GridLookUpEditBind
    {
        public static void ClearLookUp(this GridLookUpEdit list) { DevGridLookUpEditListInstance.NothingQuery(list); }
        public static void BindEmployeeLookUp(this GridLookUpEdit list, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew) { DevGridLookUpEditListInstance.EmployeeQuery(list, bUseVisible, bAllowInputNew, bAllowSaveNew); }
        /// <summary>
        /// Unit lookups use the customer list.
        /// </summary>
        public static void BindUnitLookUp(this GridLookUpEdit list, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew) { DevGridLookUpEditListInstance.CustomerQuery(list, bUseVisible, bAllowInputNew, bAllowSaveNew); }
        public static void BindSubjectLookUp(this GridLookUpEdit list, SubjectType stType, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew) { DevGridLookUpEditListInstance.SubjectQuery(list, stType, bUseVisible, bAllowInputNew, bAllowSaveNew); }
        /// <summary>
        /// History lookups use the reason list.
        /// </summary>
        public static void BindHistoryLookUp(this GridLookUpEdit list, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew) { DevGridLookUpEditListInstance.ReasonQuery(list, bUseVisible, bAllowInputNew, bAllowSaveNew); }
        /// <summary>
        /// Department and business lookups ignore every flag and only clear the list.
        /// </summary>
        public static void BindDepartmentLookUp(this GridLookUpEdit list, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew) { DevGridLookUpEditListInstance.NothingQuery(list); }
        public static void BindBusinessLookUp(this GridLookUpEdit list, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew) { DevGridLookUpEditListInstance.NothingQuery(list); }
    }
}
