/*
 * Mirrors VersionStatus for UpgradeVersionNet: subclasses check a version string, upgrade, and
 * return another VersionStatusNet, sharing the upgrade object passed to the constructor.
 */
using System;

namespace valvaLin.SysManage.UpgradeNet
{
    public abstract class VersionStatusNet
    {
        protected UpgradeVersionNet m_update;
        protected string m_strBaseName;
        public abstract bool Upgrade(string strVersion);
        public abstract bool IsThisVersion(string strVersion);
        public abstract VersionStatusNet UpperVersion();
        public abstract string Version { get; }
        protected VersionStatusNet(UpgradeVersionNet upgrade)
        {
            // Apart from the types, this base file name is the only difference from VersionStatus.
            m_strBaseName = "PdbNet.dat";
            m_update = upgrade;
        }
    }
}
