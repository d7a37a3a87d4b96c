/*
 * Four software states, numbered 0 to 3 in declaration order.
 */
namespace valvaLin.SysManage.UpgradeNet {
	//软件状态
	public enum VersionTypeNet { 
		VersionExist,
		VersionLatest,
		VersionNotExist,
		VersionError
	}
}
