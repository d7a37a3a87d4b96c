using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using valvaLin.Data;
using valvaLin.Temp;

namespace valvaLin.TempInstance
{
    //内部使用；给各个gridlookupedit装入列表（ID为值），允许保存新录入的记录时登记其SaveNew操作
    public class DevGridLookUpEditListInstance
    {
        /// <summary>
        /// This list is static and shared by every form. It holds one entry per editor, and entries
        /// for disposed editors are pruned in Init and SaveNewData.
        /// </summary>
        static readonly List<DevGridLookUpEditList> saveList = new List<DevGridLookUpEditList>();

        static object Init(GridLookUpEdit list, DataTable source, string display, bool bAllowSaveNew, Func<GridLookUpEdit, object, bool> save, object arg)
        {
            list.Properties.DataSource = source;
            list.Properties.DisplayMember = display;
            list.Properties.ValueMember = "ID";
            // Without bAllowSaveNew the saver is null, so that editor's SaveNewData always returns
            // true.
            DevGridLookUpEditList item = new DevGridLookUpEditList(list, display, bAllowSaveNew ? save : null, arg);
            // Re-initialising an editor replaces its old entry instead of adding a second one.
            saveList.RemoveAll(s => s.List == list || s.List.IsDisposed);
            saveList.Add(item);
            return item;
        }

        // 已装入列表的编辑框（取其选中记录）
        static DevGridLookUpEditList Selected(GridLookUpEdit list, string display)
        {
            // An editor that is not registered gets a wrapper with no saver. ID and 名称 still read
            // from its data source.
            return saveList.Find(s => s.List == list) ?? new DevGridLookUpEditList(list, display, null, null);
        }

        public static object AccountQuery(GridLookUpEdit list, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return Init(list, DataRetrieve.GetAccount(bUseVisible), "账户名称", bAllowSaveNew, DevGridLookUpEditListSaver.SaveNewAccount, null);
        }

        public static object CustomerQuery(GridLookUpEdit list, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return Init(list, DataRetrieve.GetCustomer(bUseVisible), "客户名称", bAllowSaveNew, DevGridLookUpEditListSaver.SaveNewCustomer, null);
        }

        public static object EmployeeQuery(GridLookUpEdit list, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return Init(list, DataRetrieve.GetEmployee(bUseVisible), "姓名", bAllowSaveNew, DevGridLookUpEditListSaver.SaveNewEmployee, null);
        }

        public static object PayTypeQuery(GridLookUpEdit list, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            // The table name passed here reaches SaveNewBasic as its argument.
            return Init(list, DataRetrieve.GetPayType(bUseVisible), "名称", bAllowSaveNew, DevGridLookUpEditListSaver.SaveNewBasic, "表_支付类型");
        }

        public static object VoucherQuery(GridLookUpEdit list, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return Init(list, DataRetrieve.GetVoucher(bUseVisible), "名称", bAllowSaveNew, DevGridLookUpEditListSaver.SaveNewBasic, "表_凭证类型");
        }

        public static object ReasonQuery(GridLookUpEdit list, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return Init(list, DataRetrieve.GetReason(bUseVisible), "名称", bAllowSaveNew, DevGridLookUpEditListSaver.SaveNewBasic, "表_事由");
        }

        public static object SubjectQuery(GridLookUpEdit list, SubjectType stType, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            // The subject type is passed to SaveNewSubject as its argument.
            return Init(list, DataRetrieve.GetSubject(stType, bUseVisible), "科目名称", bAllowSaveNew, DevGridLookUpEditListSaver.SaveNewSubject, stType);
        }

        public static DevGridLookUpEditList AccountQuery(GridLookUpEdit list) { return Selected(list, "账户名称"); }
        public static DevGridLookUpEditList EmployeeQuery(GridLookUpEdit list) { return Selected(list, "姓名"); }
        public static DevGridLookUpEditList PayTypeQuery(GridLookUpEdit list) { return Selected(list, "名称"); }
        public static DevGridLookUpEditList VoucherQuery(GridLookUpEdit list) { return Selected(list, "名称"); }

        // 按ID选中
        public static void AccountQuery(GridLookUpEdit list, int nID) { list.EditValue = nID; }
        public static void EmployeeQuery(GridLookUpEdit list, int nID) { list.EditValue = nID; }
        public static void PayTypeQuery(GridLookUpEdit list, int nID) { list.EditValue = nID; }
        public static void VoucherQuery(GridLookUpEdit list, int nID) { list.EditValue = nID; }

        // 制单人只显示名字
        public static void BillPersonQuery(GridLookUpEdit list, string strName)
        {
            // This sets a name, not an ID, so the wrapper's ID returns 0 for this editor.
            list.EditValue = strName;
        }

        public static object NothingQuery(GridLookUpEdit list)
        {
            // Unregisters the editor, so SaveNewData skips it.
            saveList.RemoveAll(s => s.List == list);
            list.Properties.DataSource = null;
            return null;
        }

        public static void Reset(GridLookUpEdit list)
        {
            list.EditValue = null;
        }

        public static void ShowGridLookUpEditDataKeyDown(GridLookUpEdit list)
        {
            list.ShowPopup();
        }

        /// <summary>
        /// 保存各列表中新录入（不在列表中）的记录；有一个保存失败即返回false
        /// </summary>
        public static bool SaveNewData()
        {
            saveList.RemoveAll(s => s.List.IsDisposed);
            // The loop runs over a copy, so the list can change during a save without the loop
            // throwing.
            foreach (DevGridLookUpEditList s in saveList.ToArray())
            {
                if (!s.SaveNewData())
                {
                    // Stops at the first failure, and later editors are not saved.
                    return false;
                }
            }
            return true;
        }
    }
}
