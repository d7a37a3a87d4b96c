/*
 * Four software states, numbered 0 to 3 in declaration order.
 */
namespace valvaLin.SysManage.Upgrade {
	//软件状态
	public enum VersionType { 
		VersionExist,
		VersionLatest,
		VersionNotExist,
		VersionError
	}
}
