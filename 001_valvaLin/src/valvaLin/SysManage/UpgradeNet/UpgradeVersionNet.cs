namespace valvaLin.SysManage.UpgradeNet
{
    // 网络版数据库升级：从首个版本状态起逐级升级，直到没有更高版本（UpperVersion 为 null）
    public class UpgradeVersionNet
    {
        /// <summary>
        /// One shared instance receives SetStatus from every version state.
        /// </summary>
        static readonly UpgradeVersionNet m_instance = new UpgradeVersionNet();
        VersionStatusNet m_status;

        public void SetStatus(VersionStatusNet status)
        {
            m_status = status;
        }

        // 返回 VersionTypeNet
        public static int DoUpgrade()
        {
            // Every run starts again from the first version state.
            m_instance.m_status = VersionStatusNet_4_28.GetInstance(m_instance);
            // The loop ends only when a state sets the status to null through SetStatus.
            while (m_instance.m_status != null)
            {
                // The first failed step stops the run, and later steps are not attempted.
                if (!m_instance.m_status.Upgrade(m_instance.m_status.Version))
                {
                    return (int)VersionTypeNet.VersionError;
                }
            }
            return (int)VersionTypeNet.VersionLatest;
        }
    }
}
