/*
 * Abstract base for one version state: subclasses check a version string, upgrade, and return
 * another state, sharing the upgrade object passed to the constructor.
 */
using System;

namespace valvaLin.SysManage.Upgrade
{
    public abstract class VersionStatus
    {
        protected UpgradeVersion m_update;
        protected string m_strBaseName;
        public abstract bool Upgrade(string strVersion);
        public abstract bool IsThisVersion(string strVersion);
        public abstract VersionStatus UpperVersion();
        public abstract string Version { get; }
        protected VersionStatus(UpgradeVersion upgrade)
        {
            // Fixed base file name that every subclass starts with.
            m_strBaseName = "PDB.DAT";
            m_update = upgrade;
        }
    }
}
