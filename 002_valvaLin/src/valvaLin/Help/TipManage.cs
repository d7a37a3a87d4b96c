/*
 * Keeps one lazily created DevExpress tooltip controller, set up for rounded HTML super tips, and
 * hands it to each control passed to SetTipInfo so they all share its settings.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace valvaLin.Help
{
    public class TipManage
    {

        private static ToolTipController m_toolTipController = null;

        /// <summary>
        /// 60 seconds, in milliseconds.
        /// </summary>
        private static int m_nAutoPopDelay = 60 * 1000;

        public static int AutoPopDelay 
        {
            get 
            {
                return m_nAutoPopDelay;
            }

            // A new value reaches the controller only if set before Init first creates it; later
            // changes leave the existing controller as it is.
            set
            {
                m_nAutoPopDelay = value;
            }
        }

        //初始化控件的提示信息
        public static void Init() 
        {
            if (null == m_toolTipController) 
            {
                m_toolTipController = new ToolTipController();
                m_toolTipController.AllowHtmlText = true;
                m_toolTipController.AutoPopDelay = m_nAutoPopDelay;
                m_toolTipController.Rounded = true;
                m_toolTipController.ShowBeak = true;
                m_toolTipController.ToolTipType = ToolTipType.SuperTip;
            }
        }


        public static void SetTipInfo(BaseControl ctrl)
        {
            // Calling Init here means callers need no separate setup step; after the first call it
            // does nothing.
            TipManage.Init();
            ctrl.ToolTipController = m_toolTipController;
        }
    }
}
