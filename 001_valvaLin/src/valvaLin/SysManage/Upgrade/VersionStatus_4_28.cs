using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace valvaLin.SysManage.Upgrade
{
    public class VersionStatus_4_28 : VersionStatus
    {
        protected static VersionStatus m_status = null;

        protected VersionStatus_4_28(UpgradeVersion upgrade)
            : base(upgrade)
        { }
        public static VersionStatus GetInstance(UpgradeVersion upgrade)
        {
            if (m_status == null)
            {
                m_status = new VersionStatus_4_28(upgrade);
            }
            return m_status;
        }

        public override bool IsThisVersion(string strVersion)
        {
            return strVersion == this.Version;
        }

        public override bool Upgrade(string strVersion)
        {
            bool bSuccess = true;
            if (IsThisVersion(strVersion))
            {
#if DEBUG
                XtraMessageBox.Show("");
#endif
            }

            m_update.SetStatus(UpperVersion());
            return bSuccess;
        }

        public override VersionStatus UpperVersion()
        {
            return null;
        }


        public override string Version
        {
            get
            {
                return this.GetType().Name.Remove(0, typeof(VersionStatus).Name.Length + 1).Replace('_', '.');
            }
        }
    }
}
