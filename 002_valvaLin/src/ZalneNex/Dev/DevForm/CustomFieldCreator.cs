/*
 * Builds a runtime form section of captioned editors, one label and one editor for each item in
 * CustomFieldConfig.m_sysConfig.m_list, laid out in two columns or one. CreateCtrls or
 * CreateCtrlsOneCol must run first: they record the parent and anchor points, create the editors
 * row by row, collect the editors in m_listFeld and grow the parent chain by the height used.
 * GetFieldValue and SetFieldValue then read and write the editors by index, and that index matches
 * the item's position in the config list.
 */
namespace ZalneNex.Dev.DevForm {
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Instances keep layout state in fields between calls, so a single instance lays out a single
    /// parent at a time.
    /// </summary>
    public class CustomFieldCreator {
        public const int MAX_TEXT_LENGTH = 200;
        
        public const long MAX_DECIMAL_VALUE = 10000000000;
        
        private Control m_ctrlParent;
        
        private System.Drawing.Point m_ptLeft;
        
        private System.Drawing.Point m_ptRight;
        
        private System.Drawing.Size m_sizeCaption = new System.Drawing.Size(71, 14);
        
        private System.Drawing.Size m_sizeEditor = new System.Drawing.Size(141, 21);
        
        private int m_nLineGap = 13;
        
        /// <summary>
        /// Holds only the editors, never the labels, in config-list order, so entry i is the editor
        /// for m_list[i].
        /// </summary>
        public System.Collections.Generic.List<Control> m_listFeld;
        
        /// <summary>
        /// Rows are ceil(count / 2): with 5 items, rows 0 and 1 hold items 0–1 and 2–3 and row 2
        /// holds item 4 alone. Each row advances Y by caption height plus line gap, so the default
        /// 14 + 13 = 27 gives 81 pixels for 3 rows. An empty list adds no rows and zero height.
        /// </summary>
        public CustomFieldCreator CreateCtrls(Control parent, System.Drawing.Point pt1, System.Drawing.Point pt2) {
            int nrow = 0;
            int ncol = (int)(System.Math.Ceiling((CustomFieldConfig.m_sysConfig.m_list.Count / 2d)));
            m_ctrlParent = parent;
            m_ptLeft = pt1;
            m_ptRight = pt2;
            this.m_listFeld = new System.Collections.Generic.List<Control>();
            for (; (nrow < ncol); nrow = (nrow + 1)) {
                this.CreateOneLine(nrow, pt1.Y);
                pt1.Y = (pt1.Y + (m_sizeCaption.Height + m_nLineGap));
            }
            // The height is measured from the saved anchor, because pt1 is a copied struct that
            // the loop has moved down.
            int h = (pt1.Y - m_ptLeft.Y);
            ResizeParent(m_ctrlParent, h);
            return this;
        }
        
        /// <summary>
        /// The label and editor sizes passed here replace the defaults for every later call on this
        /// instance. m_ptRight is not set or used on this path.
        /// </summary>
        public CustomFieldCreator CreateCtrlsOneCol(Control parent, System.Drawing.Point pt1, System.Drawing.Size sizeLabel, System.Drawing.Size sizeField) {
            int nrow = 0;
            int ncol = CustomFieldConfig.m_sysConfig.m_list.Count;
            m_ctrlParent = parent;
            m_ptLeft = pt1;
            m_sizeCaption = sizeLabel;
            m_sizeEditor = sizeField;
            this.m_listFeld = new System.Collections.Generic.List<Control>();
            for (; (nrow < ncol); nrow = (nrow + 1)) {
                this.CreateOneLineOneCol(nrow, pt1.Y);
                pt1.Y = (pt1.Y + (m_sizeCaption.Height + m_nLineGap));
            }
            int h = (pt1.Y - m_ptLeft.Y);
            ResizeParent(m_ctrlParent, h);
            return this;
        }
        
        private void CreateOneLine(int nLine, int nY) {
            Control ct = this.CreateLable(CustomFieldConfig.m_sysConfig.m_list[(nLine * 2)], new System.Drawing.Point(m_ptLeft.X, nY));
            // The editor starts 6 pixels right of the label's actual width and 3 pixels higher
            // than the label's row Y.
            Control ct2 = this.CreateEditor(CustomFieldConfig.m_sysConfig.m_list[(nLine * 2)], new System.Drawing.Point(((m_ptLeft.X + ct.Width) 
                            + 6), (nY - 3)));
            // True only on the last row when the count is odd. The lone editor is then stretched
            // to end where a right-column editor would end, which is m_ptRight.X plus caption
            // width, 6 and editor width.
            if ((((nLine * 2) + 1) 
                        == CustomFieldConfig.m_sysConfig.m_list.Count)) {
                ct2.Width = ((m_ptRight.X + m_sizeCaption.Width) 
                            + ((6 + m_sizeEditor.Width) 
                            - ct2.Location.X));
            }
            m_ctrlParent.Controls.Add(ct);
            m_ctrlParent.Controls.Add(ct2);
            m_listFeld.Add(ct2);
            if ((((nLine * 2) + 1) 
                        < CustomFieldConfig.m_sysConfig.m_list.Count)) {
                CustomFieldItem fi = CustomFieldConfig.m_sysConfig.m_list[((nLine * 2) 
                            + 1)];
                Control ctLabel = this.CreateLable(fi, new System.Drawing.Point(m_ptRight.X, nY));
                Control ctrlChecker = this.CreateEditor(fi, new System.Drawing.Point(((m_ptRight.X + ctLabel.Width) 
                                + 6), (nY - 3)));
                this.m_ctrlParent.Controls.Add(ctLabel);
                this.m_ctrlParent.Controls.Add(ctrlChecker);
                m_listFeld.Add(ctrlChecker);
            }
        }
        
        protected void CreateOneLineOneCol(int nLine, int nY) {
            Control ctr = this.CreateLable(CustomFieldConfig.m_sysConfig.m_list[nLine], new System.Drawing.Point(m_ptLeft.X, nY));
            Control ctField = this.CreateEditor(CustomFieldConfig.m_sysConfig.m_list[nLine], new System.Drawing.Point(((m_ptLeft.X + ctr.Width) 
                            + 6), (nY - 3)));
            m_ctrlParent.Controls.Add(ctr);
            m_ctrlParent.Controls.Add(ctField);
            m_listFeld.Add(ctField);
        }
        
        /// <summary>
        /// Any item whose Type equals the one fixed string gets a free-text TextEdit capped at
        /// MAX_TEXT_LENGTH characters. Every other type gets a numeric CalcEdit whose precision
        /// comes from fi.Decimals, with a value range check and a zero start value.
        /// </summary>
        private Control CreateEditor(CustomFieldItem fi, System.Drawing.Point pt) {
            Control ret = null;
            if ((fi.Type == "入力項目")) {
                TextEdit edit = new TextEdit();
                edit.EnterMoveNextControl = true;
                edit.Name = ("input" + fi.Name);
                edit.Location = pt;
                edit.Size = m_sizeEditor;
                (edit.Properties as RepositoryItemTextEdit).MaxLength = MAX_TEXT_LENGTH;
                ret = edit;
            }
            else {
                CalcEdit numEdit = new CalcEdit();
                numEdit.EnterMoveNextControl = true;
                numEdit.Name = ("input" + fi.Name);
                numEdit.Location = pt;
                numEdit.Size = m_sizeEditor;
                numEdit.ImeMode = ImeMode.Disable;
                (numEdit.Properties as RepositoryItemCalcEdit).Precision = fi.Decimals;
                numEdit.EditValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
                (numEdit.Properties as RepositoryItemCalcEdit).DisplayFormat.FormatType = FormatType.Numeric;
                // The range check runs before each value change is committed, so an out-of-range
                // entry never becomes the editor's value.
                numEdit.EditValueChanging += new ChangingEventHandler(
                            this.Edit_EditValueChanging);
                (numEdit.Properties as RepositoryItemTextEdit).AllowNullInput = DefaultBoolean.False;
                (numEdit.Properties as RepositoryItemTextEdit).NullText = "0";
                (numEdit.Properties as RepositoryItem).Appearance.Font = new System.Drawing.Font("メイリオ", 9);
                (numEdit.Properties as RepositoryItem).Appearance.Options.UseFont = true;
                (numEdit.Properties as RepositoryItemPopupBase).CloseUpKey = new KeyShortcut(System.Windows.Forms.Keys.F5);
                (numEdit.Properties as RepositoryItem).AutoHeight = false;
                ret = numEdit;
            }
            return ret;
        }
        
        /// <summary>
        /// A null new value is let through. Text that does not parse leaves d at 0 and is also
        /// allowed. Values in the closed range from -10000000000 to MAX_DECIMAL_VALUE pass, so
        /// 10000000000 is accepted and 10000000001 is cancelled.
        /// </summary>
        private void Edit_EditValueChanging(object sender, ChangingEventArgs e) {
            decimal d;
            string sText;
            if ((e.NewValue == null)) {
                return;
            }
            else {
                sText = e.NewValue.ToString();
            }
            decimal.TryParse(sText, out d);
            if ((d > MAX_DECIMAL_VALUE)) {
                e.Cancel = true;
                return;
            }
            if ((d < -10000000000)) {
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// The caption is the item name followed by a bracketed character whose code is 89 minus
        /// the item's list index. Index 0 gives code 89 and index 2 gives 87. IndexOf finds the
        /// first equal item, so a duplicate would share its earlier match's character.
        /// </summary>
        private Control CreateLable(CustomFieldItem fi, System.Drawing.Point pt) {
            LabelControl Label = new LabelControl();
            (Label as LabelControl).Appearance.Font = new System.Drawing.Font("メイリオ", 9);
            (Label as LabelControl).Appearance.Options.UseFont = true;
            (Label as LabelControl).AutoSizeMode = LabelAutoSizeMode.Horizontal;
            (Label as LabelControl).Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            (Label as LabelControl).Name = ("label" + fi.Name);
            (Label as LabelControl).Text = string.Format("{0}[{1}]", fi.Name, ((char)((89 
                                - CustomFieldConfig.m_sysConfig.m_list.IndexOf(fi)))));
            (Label as LabelControl).Location = pt;
            (Label as LabelControl).Size = m_sizeCaption;
            (Label as LabelControl).Appearance.Options.UseTextOptions = true;
            return Label;
        }
        
        /// <summary>
        /// The same height is added to ctrl and then to each ancestor in turn, up to the control
        /// with no parent, so enclosing panels and the form all grow together.
        /// </summary>
        public void ResizeParent(Control ctrl, int nHeightAdded) {
            ctrl.Size = new System.Drawing.Size(ctrl.Width, (ctrl.Height + nHeightAdded));
            if ((ctrl.Parent == null)) {
                return;
            }
            this.ResizeParent(((Control)(ctrl.Parent)), nHeightAdded);
        }
        
        /// <summary>
        /// Returns ten slots, and any slot without an editor stays empty. Each editor's text is
        /// trimmed, so a CalcEdit contributes its displayed text rather than a decimal.
        /// </summary>
        public string[] GetFieldValue() {
            string[] values = new string[] {
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""};
            int i = 0;
            for (; (i < this.m_listFeld.Count); i = (i + 1)) {
                values[i] = ((string)(this.m_listFeld[i].Text.Trim()));
            }
            return values;
        }
        
        /// <summary>
        /// Writes at most ten editors and at most m_listFeld.Count of them. values must hold at
        /// least that many entries. A null array leaves every editor unchanged.
        /// </summary>
        public void SetFieldValue(string[] values) {
            if ((values == null)) {
                return;
            }
            int i = 0;
            for (; ((i < this.m_listFeld.Count) 
                        && (i < 10)); i = (i + 1)) {
                this.m_listFeld[i].Text = values[i];
            }
        }
    }
}
