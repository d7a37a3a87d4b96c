namespace valvaLin.SysManage.Upgrade
{
    // 单机版数据库升级：各版本状态升级后把下一版本状态交回
    public class UpgradeVersion
    {
        VersionStatus m_status;

        /// <summary>
        /// A version state calls this to hand over the state to run next.
        /// </summary>
        public void SetStatus(VersionStatus status)
        {
            m_status = status;
        }
    }
}
