using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace valvaLin.SysManage.UpgradeNet
{
    public class VersionStatusNet_4_28 : VersionStatusNet
    {
        protected static VersionStatusNet m_status = null;

        protected VersionStatusNet_4_28(UpgradeVersionNet upgrade)
            : base(upgrade)
        {}

        public static VersionStatusNet GetInstance(UpgradeVersionNet upgrade)
        {
            // Only the first call's upgrade argument is kept; later calls return that same
            // instance.
            if (m_status == null)
            {
                m_status = new VersionStatusNet_4_28(upgrade);
            }

            return m_status;
        }

        public override bool IsThisVersion(string strVersion)
        {
            return (strVersion == this.Version);
        }

        public override bool Upgrade(string strVersion)
        {
            //直接设置为最新版本
            m_update.SetStatus(this.UpperVersion());

            return true;
        }

        public override string Version
        {
            // The version comes from the class name, minus the "VersionStatusNet_" prefix, with
            // underscores turned into dots, so renaming the class changes which version string it
            // matches.
            get { return this.GetType().Name.Remove(0,typeof(VersionStatusNet).Name.Length + 1).Replace('_','.'); }
        }

        /// <summary>
        /// Null marks this as the last step in the chain.
        /// </summary>
        public override VersionStatusNet UpperVersion()
        {
            return null;
        }
    }
}
