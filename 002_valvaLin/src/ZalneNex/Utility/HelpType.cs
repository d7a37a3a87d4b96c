/*
 * Enum of help topics, implicitly numbered from zero in declaration order.
 */
namespace ZalneNex.Utility
{
    /// <summary>
    /// 帮助文件的类型
    /// </summary>
    public enum HelpType
    {
        /// <summary>
        /// Value zero; inserting or reordering members changes the later values.
        /// </summary>
        主页,
        常见问题,
        连接失败,
        服务器主页,
        客户端连接,
        连接配置,
        系统配置,
        备份还原,
        附件设置,
        注册说明,
        备份升级,
        收支科目设置,
        标记颜色,
        自定字段,
    }
}
