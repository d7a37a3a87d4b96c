/*
 * Builds a data-entry panel at runtime from the entries in CustomFieldConfig.m_sysConfig.m_list,
 * with a right-aligned label and an editor for each entry. CreateCtrls or CreateCtrlsOneCol must
 * be called first: they lay the fields out in two columns or one, fill m_listFeld, and grow the
 * parent and every ancestor by the height used. After that, GetFieldValue and SetFieldValue read
 * and write the editors by position. m_listFeld keeps the same order as the config list, so index
 * i always refers to config item i.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using System.Data.SQLite;

namespace ZalneNex.Dev.DevForm
{
    public class CustomFieldCreator
    {


        /// <summary>
        /// Applied as MaxLength on every text editor.
        /// </summary>
        public const int MAX_TEXT_LENGTH = 200;
        /// <summary>
        /// Bound checked in both directions by CalcEdit_EditValueChanging.
        /// </summary>
        public const long MAX_DECIMAL_VALUE = 10000000000;
        //控件的间距
        private int m_nSplitter = 13;
        //label的大小
        private Size m_sizeLabel = new Size(71, 14);
        //textBox，comboBox的大小
        private Size m_sizeCtrl = new Size(141, 21);

        //第一行label和控件的位置
        private Point m_labelBegin;
        /// <summary>
        /// Left edge of the second column; only CreateCtrls sets it.
        /// </summary>
        private Point m_TextBoxBegin;

        //父控件
        private Control m_parent;


        //创建的控件列表
        public List<Control> m_listFeld;
        /**//// <summary>        
        /// 创建控件        
        /// </summary> 
        public CustomFieldCreator CreateCtrls(Control parent, Point pt1, Point pt2)
        {
            m_parent = parent;
            m_labelBegin = pt1;
            m_TextBoxBegin = pt2;
            m_listFeld = new List<Control>();
            // Despite its name, nX holds the running Y coordinate of the current row.
            int nX = pt1.Y;
            // Two items per row, rounded up: 5 items give ceil(2.5) = 3 rows.
            int nNum = (int)Math.Ceiling((double)CustomFieldConfig.m_sysConfig.m_list.Count / 2);
            for (int i = 0; 
                i < nNum;
                i++)
             {
                 CreateOneLine(i, nX);
                 // With the default sizes, each row is 14 + 13 = 27 pixels lower than the one
                 // before.
                 nX = nX + m_sizeLabel.Height + m_nSplitter;
             }
            // Grows the containers by the total height of the rows, e.g. 3 rows add 81 pixels with
            // the default sizes.
            ResizeParent(m_parent, nX - m_labelBegin.Y);
            return this;

        }

        public CustomFieldCreator CreateCtrlsOneCol(Control parent, Point pt1, Size sizeLabel, Size sizeField)
        {
            m_parent = parent;
            m_labelBegin = pt1;
            // These sizes replace the defaults and stay in effect for any later call on this
            // instance.
            m_sizeLabel = sizeLabel;
            m_sizeCtrl = sizeField;
            m_listFeld = new List<Control>();
            int nX = pt1.Y;
            // One row per item, so every item goes in the single column.
            int nNum = CustomFieldConfig.m_sysConfig.m_list.Count;
            for (int i = 0;
                i < nNum;
                i++)
            {
                CreateOneLineOneCol(i, nX);
                nX = nX + m_sizeLabel.Height + m_nSplitter;
            }
            ResizeParent(m_parent, nX - m_labelBegin.Y);
            return this;

        } 
        /**//// <summary>        
        /// 创建一行        
        /// </summary>
        private void CreateOneLine(int line, int y)
        {
            CustomFieldItem info;
            Control ctrlLabel, ctrlField, ctrlLabelRight, ctrlFieldRight;
            // Row n holds items 2n and 2n+1; the left one always exists because the row count is
            // rounded up.
            info = CustomFieldConfig.m_sysConfig.m_list[line * 2];
            ctrlLabel = CreateLabel(info,
                new Point(m_labelBegin.X, y));
            // The editor sits 6 pixels right of the label and 3 pixels above the label's top.
            ctrlField = CreateField(info, new Point(m_labelBegin.X + ctrlLabel.Width + 6, y - 3));
            // Only true for the last row when the item count is odd.
            if (line * 2 + 1 == CustomFieldConfig.m_sysConfig.m_list.Count)//单行
            {
                // Stretches the lone editor to the right edge the second-column editor would have.
                // This relies on labels keeping m_sizeLabel.Width, since their AutoSizeMode is
                // None.
                ctrlField.Width = m_TextBoxBegin.X + m_sizeLabel.Width + 6 +
                    m_sizeCtrl.Width - ctrlField.Location.X;
            }
            m_parent.Controls.Add(ctrlLabel);
            m_parent.Controls.Add(ctrlField);
            // Adding the left field before the right one keeps m_listFeld in config order.
            m_listFeld.Add(ctrlField);
            if (line * 2 + 1 < CustomFieldConfig.m_sysConfig.m_list.Count)
            {
                info = CustomFieldConfig.m_sysConfig.m_list[line * 2 + 1];
                ctrlLabelRight = CreateLabel(info,
                    new Point(m_TextBoxBegin.X, y));
                ctrlFieldRight = CreateField(info, 
                    new Point(m_TextBoxBegin.X + ctrlLabelRight.Width + 6,
                        y - 3));
                m_parent.Controls.Add(ctrlLabelRight);
                m_parent.Controls.Add(ctrlFieldRight);
                m_listFeld.Add(ctrlFieldRight);
            }

        }
        /// <summary>
        /// Single-column version of CreateOneLine, with the same 6-pixel gap and 3-pixel upward
        /// offset.
        /// </summary>
        protected void CreateOneLineOneCol(int nLine, int nY)
        {
            CustomFieldItem info = CustomFieldConfig.m_sysConfig.m_list[nLine];
            Control ctrlLabel, ctrlField;

            ctrlLabel = CreateLabel(info, new Point(m_labelBegin.X, nY));
            m_parent.Controls.Add(ctrlLabel);
            ctrlField = CreateField(info, new Point(m_labelBegin.X + ctrlLabel.Width + 6, nY - 3));
            m_parent.Controls.Add(ctrlField);
            m_listFeld.Add(ctrlField);
        }

        //生成控件
        private Control CreateField(CustomFieldItem info, Point ptLocation)
        {
            Control ctrl = null;
            // Any type other than "text" gets a numeric calculator editor.
            if (info.Type == "text")
            {
                DevExpress.XtraEditors.TextEdit textEdit =
                    new DevExpress.XtraEditors.TextEdit();
                textEdit.Name = "t" + info.Name;
                textEdit.Size = m_sizeCtrl;
                textEdit.Location = ptLocation;
                textEdit.Properties.MaxLength = MAX_TEXT_LENGTH;
                textEdit.EnterMoveNextControl = true;
                ctrl = textEdit;
            }
            else
            {
                CalcEdit editCalc = new CalcEdit();
                editCalc.Name = "t" + info.Name;
                editCalc.Location = ptLocation;
                editCalc.Size = m_sizeCtrl;
                // Starts at 0, and null input is not allowed, so the editor never shows an empty
                // value.
                editCalc.EditValue = new decimal(0);
                editCalc.Properties.NullText = "0";        
                // Number of decimal places comes from the config item.
                editCalc.Properties.Precision = info.Decimals;
                editCalc.Properties.AllowNullInput = DefaultBoolean.False;
                editCalc.Properties.Appearance.Font = new Font("黑体", 9.00F);
                editCalc.Properties.Appearance.Options.UseFont = true;
                editCalc.Properties.AutoHeight = false;
                //显示逗号
                editCalc.Properties.DisplayFormat.FormatType = FormatType.Numeric;

                // F5 closes the calculator popup.
                editCalc.Properties.CloseUpKey = new KeyShortcut(Keys.F5);
                editCalc.EnterMoveNextControl = true;
                editCalc.ImeMode = System.Windows.Forms.ImeMode.Disable;
                editCalc.EditValueChanging += new
                    ChangingEventHandler(CalcEdit_EditValueChanging);
                ctrl = editCalc;
             }
            return ctrl;
        }

        /// <summary>
        /// Cancels any edit whose value falls outside ±MAX_DECIMAL_VALUE. For example, 10000000001
        /// is rejected, while exactly 10000000000 is accepted.
        /// </summary>
        private void CalcEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
                decimal dNewValue;
                string strNewValue;
                if (e.NewValue == null)
                {
                    return;
                }
                else
                {
                    strNewValue = e.NewValue.ToString();
                    // If parsing fails, dNewValue stays 0, which is within range, so the change
                    // goes through.
                    decimal.TryParse(strNewValue, out dNewValue);
                }
                if (dNewValue > MAX_DECIMAL_VALUE)
                {
                    e.Cancel = true;
                    return;
                }
                if (dNewValue < -MAX_DECIMAL_VALUE)
                {
                    e.Cancel = true;
                }
         }

        /**//// <summary>        
        /// 创建label        
        /// </summary>         
        private Control CreateLabel(CustomFieldItem info, Point ptLocation)
        {
            LabelControl label;
            label = new DevExpress.XtraEditors.LabelControl();
            label.Name = "lab" + info.Name;
            label.Size = m_sizeLabel;
            // With auto-size off, every label keeps the fixed m_sizeLabel width that the layout
            // math depends on.
            label.AutoSizeMode = LabelAutoSizeMode.None;
            label.Location = ptLocation;
            // Right-aligns the text so it ends next to its editor.
            label.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            label.Appearance.Options.UseTextOptions = true;
            label.Text = string.Format("label", info.Name, (char)('Y' - CustomFieldConfig.m_sysConfig.m_list.IndexOf(info)));
            label.Appearance.Font = new Font("黑体", 9.00F);
            label.Appearance.Options.UseFont = true;
            return label;
        }

        /**//// <summary> 
        /// 调整容器大小 
        /// </summary> 
        public void ResizeParent(Control ctrl, int nHeightAdded)
        {
            // Walks up the parent chain to the top-level control, adding the same height to each
            // one so the new rows are not clipped by any container.
            while (ctrl != null)
            {
                ctrl.Size = new System.Drawing.Size(ctrl.Width, ctrl.Height + nHeightAdded);
                ctrl = ctrl.Parent;
            }

        }
        /**//// <summary>         
        /// 返回一个10个元素的数组，保存子控件的      
        /// </summary>         
        public string[] GetFieldValue()
        {
            // Unfilled slots are left as empty strings rather than null.
            string[] strValus = new string[CustomFieldConfig.MAX_COUNT];
            strValus[0] = "";
            strValus[1] = "";
            strValus[2] = "";
            strValus[3] = "";
            strValus[4] = "";
            strValus[5] = "";
            strValus[6] = "";
            strValus[7] = "";
            strValus[8] = "";
            strValus[9] = "";
            // Copies the trimmed text of the editors in config order and stops at whichever is
            // smaller, the array size or the number of editors.
            for (int i = 0;
                i < CustomFieldConfig.MAX_COUNT && i < m_listFeld.Count;
                i++)
            {
                strValus[i] = m_listFeld[i].Text.Trim();
            }
            return strValus;
        } 
        public void SetFieldValue(string[] values)
        {
            // A null array leaves the editors unchanged.
            if (values == null)
            {
                return;
            }
            for (int i = 0;i < CustomFieldConfig.MAX_COUNT && i < m_listFeld.Count;i++)
            {
                // Writes values by position, so values[i] goes to config item i's editor.
                m_listFeld[i].Text = values[i];
            }
        }
      }
 }  
