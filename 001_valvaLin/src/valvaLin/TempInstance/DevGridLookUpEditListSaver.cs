/*
 * Turns text typed into a DevExpress GridLookUpEdit into a saved record for customers, accounts,
 * employees, expense subjects, or a name-only table passed as an argument. Each method follows the
 * same path. It goes on only when EditValue is a negative int and the trimmed Text is not empty.
 * It then reuses an existing row with that name if DataCRUDSql reports one, or builds a model
 * holding the name and its 简拼 from JianPin2.GetJP and saves it. On a positive new id it reloads
 * the editor's DataSource from DataRetrieve and then selects that id; the bool tells the caller
 * whether EditValue now points at a stored record.
 */
using System;
using DevExpress.XtraEditors;
using valvaLin.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Columns;

namespace valvaLin.TempInstance
{
    //内部使用；所有gridlookupedit的list都有SaveNewRecord操作
    public class DevGridLookUpEditListSaver
    {
        /// <summary>
        /// Works on 表_客户 keyed by 客户名称. Returns false without touching the database when EditValue
        /// is null, zero or positive, or the text is blank; an EditValue that is not a boxed int
        /// throws on the unboxing cast.
        /// </summary>
        public static bool SaveNewCustomer(GridLookUpEdit list, Object argSave)
        {
            int editValue;
            string name;
            valvaLin.Data.Model.CustomerInfo info;
            int newId;

            if (list.EditValue != null) 
            {
                editValue = (int)(list.EditValue as object);
            }
            else
            {
                return false;
            }

            // Only a negative value goes on: -1 passes this check, while 0 or 5 returns false
            // here.
            if (editValue >= 0)
            {
                return false;
            }

            name = (list.Text as string).Trim();

            if (name == "")
            {
                return false;
            }

            // A name that is already stored is not saved again. EditValue is set to the existing
            // row's id and true is returned, so the caller gets a usable selection either way.
            if (DataCRUDSql.IsExistToAdd("表_客户", "客户名称", name))
            {
                //记录已经存在，直接使用
                list.EditValue = DataCRUDSql.GetRecordID("表_客户", "客户名称", name);
                return true;
            }

            info = new Data.Model.CustomerInfo();
            info.客户名称 = name;
            info.简拼 = ZalneNex.Utility.JianPin2.GetJP(name);

            // The return value is taken as the new id; 0 or below counts as failure and leaves the
            // editor's list and value unchanged.
            newId = DataCRUDSql.SaveCustomer(info);
            if (newId > 0)
            {
                // The list is reloaded before EditValue is set, so the new id is among the rows
                // when it is selected.
                list.Properties.DataSource = DataRetrieve.GetCustomer(true);
                list.EditValue = newId;
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Same steps as SaveNewCustomer against 表_账户 and 账户名称, reloading from
        /// DataRetrieve.GetAccount.
        /// </summary>
        public static bool SaveNewAccount(GridLookUpEdit list, Object argSave)
        {
            int editValue;
            string name;
            valvaLin.Data.Model.AccountInfo info;
            int newId;

            if (list.EditValue != null)
            {
                editValue = (int)(list.EditValue as object);
            }
            else
            {
                return false;
            }

            if (editValue >= 0)
            {
                return false;
            }

            name = (list.Text as string).Trim();

            if (name == "")
            {
                return false;
            }

            if (DataCRUDSql.IsExistToAdd("表_账户", "账户名称", name))
            {
                //记录已经存在，直接使用
                list.EditValue = DataCRUDSql.GetRecordID("表_账户", "账户名称", name);
                return true;
            }

            info = new Data.Model.AccountInfo();
            info.账户名称 = name;
            info.简拼 = ZalneNex.Utility.JianPin2.GetJP(name);

            newId = DataCRUDSql.SaveAccount(info);
            if (newId > 0)
            {
                list.Properties.DataSource = DataRetrieve.GetAccount(true);
                list.EditValue = newId;
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Same steps as SaveNewCustomer against 表_雇员 and 姓名, reloading from
        /// DataRetrieve.GetEmployee.
        /// </summary>
        public static bool SaveNewEmployee(GridLookUpEdit list, Object argSave)
        {
            int editValue;
            string name;
            valvaLin.Data.Model.EmployeeInfo info;
            int newId;

            if (list.EditValue != null)
            {
                editValue = (int)(list.EditValue as object);
            }
            else
            {
                return false;
            }

            if (editValue >= 0)
            {
                return false;
            }

            name = (list.Text as string).Trim();

            if (name == "")
            {
                return false;
            }

            if (DataCRUDSql.IsExistToAdd("表_雇员", "姓名", name))
            {
                //记录已经存在，直接使用
                list.EditValue = DataCRUDSql.GetRecordID("表_雇员", "姓名", name);
                return true;
            }

            info = new Data.Model.EmployeeInfo();
            info.姓名 = name;
            info.简拼 = ZalneNex.Utility.JianPin2.GetJP(name);
            
            newId = DataCRUDSql.SaveEmployee(info);
            if (newId > 0)
            {
                list.Properties.DataSource = DataRetrieve.GetEmployee(true);
                list.EditValue = newId;
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Like SaveNewCustomer, but argSave must hold a boxed SubjectType; the cast below throws
        /// for anything else.
        /// </summary>
        public static bool SaveNewSubject(GridLookUpEdit list, Object argSave)
        {
            int editValue;
            string name;
            SubjectType subjectType;
            valvaLin.Data.Model.SubjectInfo info;
            int newId;

            if (list.EditValue != null)
            {
                editValue = (int)(list.EditValue as object);
            }
            else
            {
                return false;
            }

            if (editValue >= 0)
            {
                return false;
            }

            name = (list.Text as string).Trim();

            if (name == "")
            {
                return false;
            }

            subjectType = (SubjectType)argSave;

            // The column argument folds a type filter into the lookup. A subjectType whose int
            // value is 2 gives "科目类型=2 and 科目名称", so the same name under another type counts as
            // new.
            if (DataCRUDSql.IsExistToAdd("表_费用科目", string.Format("科目类型={0} and 科目名称", (int)subjectType), name))
            {
                //记录已经存在，直接使用
                list.EditValue = DataCRUDSql.GetRecordID("表_费用科目", string.Format("科目类型={0} and 科目名称", (int)subjectType), name);
                return true;
            }

            info = new Data.Model.SubjectInfo();
            info.Name = name;
            info.JP = ZalneNex.Utility.JianPin2.GetJP(name);
            // Storing the type keeps the saved row consistent with the filter used above and with
            // the type-specific reload below.
            info.Type = (int)subjectType;

            newId = DataCRUDSql.SaveSubject(info);
            if (newId > 0)
            {
                list.Properties.DataSource = DataRetrieve.GetSubject((SubjectType)argSave, true);
                list.EditValue = newId;
                return true;
            }
            else
            {
                return false;
            }
        }
       
        /// <summary>
        /// argSave names the table to search and save into, using the 名称 column; if argSave is not
        /// a string, table is null.
        /// </summary>
        public static bool SaveNewBasic(GridLookUpEdit list, Object argSave)
        {
            string table;
            int editValue;
            string name;
            valvaLin.Data.Model.BasicCommonInfo info;
            int newId;

            table = argSave as string;

            if (list.EditValue != null)
            {
                editValue = (int)(list.EditValue as object);
            }
            else
            {
                return false;
            }

            if (editValue >= 0)
            {
                return false;
            }

            name = (list.Text as string).Trim();

            if (name == "")
            {
                return false;
            }

            if (DataCRUDSql.IsExistToAdd(table, "名称", name))
            {
                //记录已经存在，直接使用
                list.EditValue = DataCRUDSql.GetRecordID(table, "名称", name);
                return true;
            }

            info = new Data.Model.BasicCommonInfo();
            info.Table = table;
            info.Name = name;
            info.JP = ZalneNex.Utility.JianPin2.GetJP(name);
            
            newId = DataCRUDSql.SaveBasic(info);
            if (newId > 0)
            {
                // Only these three tables have their list reloaded. For any other table the new id
                // is still selected and true is returned, but DataSource keeps its old rows.
                if (table == "表_支付类型")
                {
                    list.Properties.DataSource = DataRetrieve.GetPayType(true);
                }
                else if (table == "表_凭证类型")
                {
                    list.Properties.DataSource = DataRetrieve.GetVoucher(true);
                }
                else if (table == "表_事由")
                {
                    list.Properties.DataSource = DataRetrieve.GetReason(true);
                } 
                list.EditValue = newId;
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
