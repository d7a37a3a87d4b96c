/*
 * Mirrors a source TextEdit into a read-only destination TextEdit by writing PublicFunc.Get拼音简码 of
 * the trimmed source text each time the source text changes.
 */
using System;
using DevExpress.XtraEditors;
using ZalneNex;

namespace valvaLin.Temp
{
    public class DevJianPin
    {
        protected TextEdit m_txtSource;
        protected TextEdit m_txtDest;

        public DevJianPin(TextEdit txtSource, TextEdit txtDest)
        {
            m_txtSource = txtSource;
            m_txtSource.TextChanged += ChangeText;

            m_txtDest = txtDest;
            txtDest.Properties.ReadOnly = true;
        }

        /// <summary>
        /// 设置拼音简码行为
        /// </summary>
        public static void SetJianPin(TextEdit txtSource, TextEdit txtDest)
        {
            // The instance is not stored; the source's TextChanged handler holds it.
            var jianPin = new DevJianPin(txtSource, txtDest);
        }

        private void ChangeText(object sender, EventArgs e)
        {
            // Trims only leading and trailing spaces, apostrophes and semicolons, so " a;b' "
            // becomes "a;b".
            String text = m_txtSource.Text.Trim(new char[] { ' ', '\'', ';' });
            // Text that is empty after trimming leaves the destination's previous value in place.
            if (text.Length!=0)
            {
                m_txtDest.Text = PublicFunc.Get拼音简码(text);
            }

        }    
    }
}
