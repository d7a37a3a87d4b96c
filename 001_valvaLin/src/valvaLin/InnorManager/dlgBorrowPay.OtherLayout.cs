/*
 * Implements part of a bill-entry dialog for a borrowing record. It clears and locks the input
 * controls, and it moves focus from box to box when Enter is pressed. It also copies values
 * between the controls and a BorrowInfo object in both directions. GetFormInfo reads the lookups,
 * subject, memo and money boxes into a new BorrowInfo, and printing goes through it. SetFormInfo
 * loads a stored record by ID, fills the same controls and derives the amount and balance boxes
 * from its money values. The fields m_nID, m_opType and m_billState decide whether controls are
 * locked, cleared or given focus.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using ZalneNex.Dev;
using valvaLin.Data;
using valvaLin.Data.Model;
using valvaLin.Basic;
using valvaLin.BillPrint;
using valvaLin.CashManager;

namespace valvaLin.InnorManager
{
    public partial class dlgBorrowPay : valvaLin.Temp.dlgBaseAddEdit, IInOutProxy
    {
        //业务单位改正后，重算余额（可以重赋立即刷新）
        override public void CalcAccountBalance()
        {
            return;
        }

        #region  清除当前对话框的控件值

        /// <summary>
        /// Empties the lookups and memo. The money boxes get "0" rather than null, so when
        /// GetFormInfo calls decimal.Parse on EditValue.ToString() it reads them as zero.
        /// </summary>
        private void ClearCtrlValue()
        {
            //凭证单
            voucherComboBox.EditValue = null;
            //单位
            comName.EditValue = null;

            //员工
            employeeComboBox.EditValue = null;
            //备注
            tbxMemo.Text = "";

            accountComboBox.EditValue = null;
            subjectCGID.EditValue = null;

            JKMoney.EditValue = "0";
            statusMoney.EditValue = "0";
            payMoney.EditValue = "0";
            SXMoney.EditValue = "0";
            YEMoney.EditValue = "0";
        }


        #endregion

        #region 数据验证与计算事件

        #region 设置已审核状态

        /// <summary>
        /// Locks the editing controls only for a saved bill (m_nID above zero) whose state is 已审核.
        /// For a new bill or any other state nothing changes, and nothing in this file enables them
        /// again.
        /// </summary>
        private void SetVerifyStatus()
        {

            if ((m_nID > 0) && (m_billState == valvaLin.Data.BillState.已审核))
            {

                payTypeComboBox.Enabled = false;

                tbxMemo.Enabled = false;

                accountComboBox.Enabled = false;
                JKMoney.Enabled = false;
                statusMoney.Enabled = false;
                payMoney.Enabled = false;
                SXMoney.Enabled = false;
                YEMoney.Enabled = false;
                employeeComboBox.Enabled = false;
                voucherComboBox.Enabled = false;
            }
        }
        #endregion



        #region 单位

        private void comName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #endregion

        #region 账户

        /// <summary>
        /// Enter moves focus on to employeeComboBox only while the bill is 在编; in any other state
        /// focus stays here. BeforeNext returns true for every non-null control, so it only guards
        /// against null.
        /// </summary>
        private void accountComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (BeforeNext(accountComboBox))
                {
                    if (m_billState != valvaLin.Data.BillState.在编)
                    {
                        return;
                    }
                    employeeComboBox.Focus();
                    return;
                }
            }
        }

        #endregion

        #region 科目

        /// <summary>
        /// Runs only when a subject row is set (_temp_subject_RowID not zero). It recolours the
        /// money boxes and shows the handler item if that subject needs one. When editing a bill,
        /// it also zeroes statusMoney, payMoney and SXMoney, so amounts entered under the previous
        /// subject are not kept.
        /// </summary>
        private void subjectCGID_Modified(object sender, EventArgs e)
        {
            if (_temp_subject_RowID != 0)
            {
                //赋值
                valvaLin.Data.DevFunc.SetCalcEditColor(JKMoney, Color.Blue);
                valvaLin.Data.DevFunc.SetCalcEditColor(statusMoney, Color.Red);
                valvaLin.Data.DevFunc.SetCalcEditColor(payMoney, Color.Red);
                valvaLin.Data.DevFunc.SetCalcEditColor(SXMoney, Color.Red);
                valvaLin.Data.DevFunc.SetCalcEditColor(YEMoney, Color.Blue);
                ////判断是否需要 报账处理人
                ItemForEmployeeHandle.Visible = DataInfoForShow.GetShow_BillHandleManType(_temp_subject_RowID);


                if (m_opType == OperType.编辑单据)
                {
                    statusMoney.Value = 0;
                    payMoney.Value = 0;
                    SXMoney.Value = 0;
                }
            }

            #region 自定义栏目标题

            // The custom field titles are set up again on every modification, even when no subject
            // row is set.
            valvaLin.Data.ThisPublic.InitSubjectControl(cgFieldInfo, SubjectType.出账科目);
            valvaLin.Data.ThisPublic.InitSubjectControl(cgFieldInfo2, SubjectType.入账科目);

            #endregion
        }

        #endregion

        #region 单据类型

        /// <summary>
        /// When editing, the verified lock is applied before the memo gets focus. A new bill starts
        /// at comName, and any other operation type leaves focus alone.
        /// </summary>
        void dlgBorrowPay_IReloadLogic(object sender)
        {
            if (m_opType == OperType.编辑单据)
            {
                //修改工资审核状态
                SetVerifyStatus();
                tbxMemo.Focus();
            }
            else if (m_opType == OperType.新增单据)
            {
                comName.Focus();
            }
            else
            {
                return;
            }
        }
        #endregion

        #region 当用离开Control时，设置下一个默认得到焦点Control的方法

        /// <summary>
        /// 当用离开Control时，设置下一个默认得到焦点Control的方法
        /// </summary>
        /// <param name="ce">Control</param>
        /// <returns>是否成功设置</returns>
        private bool BeforeNext(Control ce)
        {
            // A null control throws; any other control gives true.
            if (ce == null)
            {
                throw (new Exception("ce對象為空"));
            }
            return true;
        }

        #endregion
        #endregion

        #region 输入框事件

        #region 凭证

        /// <summary>
        /// The looked-up voucher and the sender go to v_InputData. Values are saved through
        /// SaveSomeData only when that call returns true.
        /// </summary>
        private void voucherComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (v_InputData(TempInstance.DevGridLookUpEditListInstance.VoucherQuery(voucherComboBox), sender))
                {
                    SaveSomeData();
                    return;
                }
            }

        }

        #endregion

        #region 输入密码

        /// <summary>
        /// Enter in the password box jumps straight to the save button.
        /// </summary>
        private void tbxRPassWord_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                system_btnSave.Focus();
            }
        }

        #endregion

        #region 显示自定义来往单位事件

        /// <summary>
        /// The money boxes form an Enter chain: JKMoney, YEMoney, SXMoney, statusMoney, payMoney,
        /// payTypeComboBox, subjectCGID. Each step moves on only when the current value is zero or
        /// more, so a negative amount keeps focus in its box.
        /// </summary>
        private void JKMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (JKMoney.Value >= 0))
            {
                YEMoney.Focus();
            }
        }

        private void YEMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (YEMoney.Value >= 0))
            {
                SXMoney.Focus();
            }
        }

        private void SXMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (SXMoney.Value >= 0))
            {
                statusMoney.Focus();
            }
        }

        private void statusMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (statusMoney.Value >= 0))
            {
                payMoney.Focus();
            }
        }

        private void payMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (payMoney.Value >= 0))
            {
                payTypeComboBox.Focus();
            }
        }

        private void payTypeComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                subjectCGID.Focus();
            }
        }

        #endregion

        #endregion

        #region 获得界面信息
        /// <summary>
        /// Builds a fresh BorrowInfo with Type fixed to 借支 and keeperID taken from the text of
        /// m_CashState.CashID. Each lookup control is resolved through a
        /// DevGridLookUpEditListInstance query and its ID taken. The money boxes are parsed from
        /// the text of EditValue, so text that is not a decimal makes decimal.Parse throw.
        /// </summary>
        private BorrowInfo GetFormInfo()
        {

            BorrowInfo info = new BorrowInfo();

            //通用系統信息
            info.Type = CashBillType.借支;
            info.ID = m_nID;

            info.keeperID = int.Parse(m_CashState.CashID.ToString());
            info.DateIndex = dsDate.EditValue.ToString();

            info.员工ID = TempInstance.DevGridLookUpEditListInstance.EmployeeQuery(employeeComboBox).ID;

            info.账户ID = TempInstance.DevGridLookUpEditListInstance.AccountQuery(accountComboBox).ID;
            info.科目ID = int.Parse(subjectCGID.EditValue.ToString());

            info.支付方式ID = TempInstance.DevGridLookUpEditListInstance.PayTypeQuery(payTypeComboBox).ID;
            info.凭证ID = TempInstance.DevGridLookUpEditListInstance.VoucherQuery(voucherComboBox).ID;

            info.员工ID = TempInstance.DevGridLookUpEditListInstance.EmployeeQuery(employeeComboBox).ID;
            // The handler ID is read from cgEmployeeHandle, the control whose visibility depends
            // on the subject.
            info.返款处理人ID = TempInstance.DevGridLookUpEditListInstance.EmployeeQuery(cgEmployeeHandle).ID;

            info.Memo = tbxMemo.Text;

            info.借款 = decimal.Parse(JKMoney.EditValue.ToString());
            info.报账 = decimal.Parse(statusMoney.EditValue.ToString());
            info.还款 = decimal.Parse(payMoney.EditValue.ToString());
            info.支现 = decimal.Parse(SXMoney.EditValue.ToString());

            return info;

        }
        #endregion

        #region 显示窗口信息
        /// <summary>
        /// The record is fetched before the try block, so an exception from GetBorrowInfo is not
        /// caught here. Any exception while filling controls shows the query error message and
        /// stops filling at that point. Since m_nID is assigned first, it already holds the
        /// requested ID even when a later step fails.
        /// </summary>
        private void SetFormInfo(int nID)
        {
            //將信息填塞到界面中
            BorrowInfo info = DataRetrieve.GetBorrowInfo(nID);
            DevBaseEdit ectrl;

            try
            {
                //任免ID
                m_nID = nID;

                ItemForCheckAwardMoney.Visible = true;

                //单据ID
                cgFID.EditValue = m_nID.ToString();
                //单据编号
                dsNO.EditValue = info.DateIndex;
                //单据日期
                dsDate.EditValue = DateTime.Parse(info.DateIndex).Date;
                //单据类型
                cgBillType.EditValue = info.Type.ToString();
                //单据单位ID
                cgReceiveUnitID.EditValue = info.keeperID;
                //操作员
                ectrl = cgOperator;
                //单据状态
                cgBillState.EditValue = info.单据状态.ToString();
                msBillState.Text = info.单据状态.ToString();
                //备注
                ectrl = tbxMemo;
                ectrl.Text = info.Memo;
                //账户
                TempInstance.DevGridLookUpEditListInstance.AccountQuery(accountComboBox, info.账户ID);
                //科目
                subjectCGID.EditValue = info.科目ID;
                //交易人员
                TempInstance.DevGridLookUpEditListInstance.EmployeeQuery(employeeComboBox, info.员工ID);
                //支付方式
                TempInstance.DevGridLookUpEditListInstance.PayTypeQuery(payTypeComboBox, info.支付方式ID);

                TempInstance.DevGridLookUpEditListInstance.VoucherQuery(voucherComboBox, info.凭证ID);
                //借方
                JKMoney.EditValue = info.借款;
                statusMoney.EditValue = info.报账;
                payMoney.EditValue = info.还款;
                SXMoney.EditValue = info.支现;
                // amountEdit holds lent minus repaid minus reported. With 借款 500, 还款 200 and 报账
                // 100 it shows 500 - 200 - 100 = 200. SXMoney takes part in neither this figure
                // nor the YEMoney balance.
                amountEdit.EditValue = JKMoney.Value - payMoney.Value - statusMoney.Value;

                TempInstance.DevGridLookUpEditListInstance.EmployeeQuery(cgEmployeeHandle, info.返款处理人ID);

                // Keeps the record's employee ID in EmployeeID as well as in the lookup control.
                EmployeeID = info.员工ID;

                // Lent minus repaid. With 500 lent and 200 repaid this gives 500 - 200 = 300,
                // independent of any earlier value in the box.
                YEMoney.Value = JKMoney.Value - payMoney.Value;
                // The status text reads the employee name back from the lookup just filled, then
                // appends the lent amount.
                this.cgBillStatus.Text = TempInstance.DevGridLookUpEditListInstance.EmployeeQuery(employeeComboBox).名称.ToString() + "; 金额：" + JKMoney.Value.ToString();

            }
            catch (Exception err)
            {
                valvaLin.Data.ThisPublic.ShowQueryErrorMsg();
            }


        }

        #endregion

        #region IInOutProxy

        /// <summary>
        /// The dialog closes with OK only when SaveNewData reports success. Otherwise DialogResult
        /// is left unchanged and the dialog stays open.
        /// </summary>
        void IInOutProxy.ProcessExit()
        {
            if (TempInstance.DevGridLookUpEditListInstance.SaveNewData())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        #endregion


        #region 清空录入框得到焦点

        /// <summary>
        /// 清空录入框得到焦点
        /// </summary>
        public override void AfterClearCtrls()
        {
            // The modified flag is reset first. When Config_BillAddNotClear is off the controls
            // are cleared; when it is on their values stay and only the tab stops are
            // reinitialised.
            this.DataModified = false;

            if (!SysCfg.Config_BillAddNotClear)
            {
                ClearCtrlValue();
            }
            else
            {
                InitControlsTabStop();
            }
            #region 自动单据编号
            // In both branches a new bill number is made from m_opType and the current time, and
            // comName is selected so entry starts there.
            dsNO.EditValue = DataCRUDSql.CreateBillNo(m_opType, DateTime.Now);
            comName.Select();
            #endregion
        }
        #endregion

        /// <summary>
        /// 通过一个系统信息对象，自动初始化系统信息部分（目前来说，在查询窗口中使用该功能）
        /// </summary>
        /// <param name="BillInfo">系统信息对象</param>
        public override void InitSystemCtrls(BillInfoBase BillInfo)
        {
            // The date box receives the date part of the bill date.
            dsDate.EditValue = DateTime.Parse(BillInfo.单据日期).Date;

            // The number box shows DateIndex, and the operator lookup is filled from 制单人.
            dsNO.Text = BillInfo.DateIndex;
            TempInstance.DevGridLookUpEditListInstance.BillPersonQuery(cgOperator, BillInfo.制单人);
        }


        #region 得到编辑单据信息

        /// <summary>
        /// The print view gets GetFormInfo's reading of the controls at this moment, not the stored
        /// record. The method reports true in every case.
        /// </summary>
        protected override bool Print()
        {
            BillPrintManage.ShowPrint((BillCommonInfo)GetPrintingInfo());

            return true;
        }

        //当打印时，自动更新本窗口的相关协跳信息
        protected override object GetPrintingInfo()
        {
            return GetFormInfo();
        }
        #endregion

    }
}
