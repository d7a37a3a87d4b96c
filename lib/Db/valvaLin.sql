-- valvaLin 数据库结构（最简）：代码中可见的 SQL、数据模型（valvaLin.Data.Model）和表格字段名所用的表和列。
-- 新建数据库时执行一次。

-- 基础资料
create table 账户 (ID int primary key, 账户名称 nvarchar(100), 简拼 nvarchar(50), 开户银行 nvarchar(100), 账号 nvarchar(50), 初始金额 decimal(18,2) default 0, 账户余额 decimal(18,2) default 0, 备注 nvarchar(200), Visible int default 1);
create table SYS_Customer (ID int primary key, 客户名称 nvarchar(100), 简拼 nvarchar(50), 开户银行 nvarchar(100), 账号 nvarchar(50), 联系方式 nvarchar(100), 地址 nvarchar(200), 联系人 nvarchar(50), 登记日期 datetime, 信用额度 decimal(18,2) default 0, 初始应收 decimal(18,2) default 0, 应收应付 decimal(18,2) default 0, 备注 nvarchar(200), Visible int default 1,
    iStatus int default 1, cCompany nvarchar(100), cName nvarchar(100),
    iID int, cQQNum nvarchar(50), cMobile nvarchar(50), cHomePhone nvarchar(50), dBirthDate datetime, cAddress nvarchar(200), cPostCode nvarchar(20), cIMNum nvarchar(50), cEMail nvarchar(100), cMemo nvarchar(500), iSendSms int default 1,
    ContractDate datetime, EmpCount int, HdName nvarchar(50), Job nvarchar(50), Name nvarchar(100), NumUl nvarchar(50), Ph nvarchar(50), PlaceName nvarchar(100), PlaceNo nvarchar(50), account_op_name nvarchar(50), startDate datetime, 사업자등록증 nvarchar(50));
create table 员工 (ID int primary key, 姓名 nvarchar(50), 简拼 nvarchar(50), 部门 nvarchar(50), 住址 nvarchar(200), 联系方式 nvarchar(100), Email nvarchar(100), QQ_MSN nvarchar(100), 备注 nvarchar(200), 初始欠款 decimal(18,2) default 0, 尚欠金额 decimal(18,2) default 0, Visible int default 1);
create table 类型 (ID int primary key, Name nvarchar(100), JP nvarchar(50), Memo nvarchar(200), Visible int default 1, Type int default 0);
create table 支付方式 (ID int primary key, Name nvarchar(100), JP nvarchar(50), Memo nvarchar(200), Visible int default 1);
create table 凭证 (ID int primary key, Name nvarchar(100), JP nvarchar(50), Memo nvarchar(200), Visible int default 1);
create table 报账借款事由 (ID int primary key, Name nvarchar(100), JP nvarchar(50), Memo nvarchar(200), Visible int default 1);
create table 科目 (ID int primary key, 科目名称 nvarchar(100), 科目类别 int default 0, 上级科目ID int default 0, ParentID int default 0, Name nvarchar(100), JP nvarchar(50), ParentName nvarchar(100), FullName nvarchar(200), OrderNo int default 0, Memo nvarchar(200), Type int default 0, Visible int default 1, 科目ID int, 名称 nvarchar(100), 类别ID int);

-- 单据
create table 收入 (ID int primary key, 单据编号 nvarchar(50), 单号 nvarchar(50), 日期 datetime, 会计日期 datetime, 摘要 nvarchar(200), 账户ID int default 0, 科目ID int default 0, 经手人ID int default 0, 客户ID int default 0, 类型ID int default 0, 支付方式ID int default 0, 凭证ID int default 0, 应收应付 decimal(18,2) default 0, 收入 decimal(18,2) default 0, 支出 decimal(18,2) default 0, 相关账户ID int default 0, 相关单据ID int default 0, 转账金额 decimal(18,2) default 0, 制单人ID int default 0, 审核人ID int default 0, 审核日期 datetime, 审核标志 int default 0, 单据状态ID int default 0, 操作类型 int default 0, 标记 int default 0, 标记颜色 int default 0, 附件 image);
create table 支出 (ID int primary key, 单据编号 nvarchar(50), 单号 nvarchar(50), 日期 datetime, 会计日期 datetime, 摘要 nvarchar(200), 账户ID int default 0, 科目ID int default 0, 经手人ID int default 0, 客户ID int default 0, 类型ID int default 0, 支付方式ID int default 0, 凭证ID int default 0, 应收应付 decimal(18,2) default 0, 收入 decimal(18,2) default 0, 支出 decimal(18,2) default 0, 相关账户ID int default 0, 相关单据ID int default 0, 转账金额 decimal(18,2) default 0, 制单人ID int default 0, 审核人ID int default 0, 审核日期 datetime, 审核标志 int default 0, 单据状态ID int default 0, 操作类型 int default 0, 标记 int default 0, 标记颜色 int default 0, 附件 image);
create table 应收应付管理 (ID int primary key, 单据编号 nvarchar(50), 单号 nvarchar(50), 日期 datetime, 会计日期 datetime, 摘要 nvarchar(200), 客户ID int default 0, 科目ID int default 0, 经手人ID int default 0, 经办人ID int default 0, 类型ID int default 0, 金额 decimal(18,2) default 0, 原始金额 decimal(18,2) default 0, 应收应付 decimal(18,2) default 0, 制单人ID int default 0, 审核人ID int default 0, 审核日期 datetime, 审核标志 int default 0, 单据状态ID int default 0, 操作类型 int default 0, 标记 int default 0, 标记颜色 int default 0, 附件 image);
create table 借款报账还款 (ID int primary key, 单据编号 nvarchar(50), 单号 nvarchar(50), 日期 datetime, 会计日期 datetime, 摘要 nvarchar(200), 账户ID int default 0, 科目ID int default 0, 经手人ID int default 0, 员工ID int default 0, 类型ID int default 0, 支付方式ID int default 0, 凭证ID int default 0, 借款金额 decimal(18,2) default 0, 报账金额 decimal(18,2) default 0, 还款金额 decimal(18,2) default 0, 借款 decimal(18,2) default 0, 报账 decimal(18,2) default 0, 还款 decimal(18,2) default 0, 支现 decimal(18,2) default 0, 制单人ID int default 0, 审核人ID int default 0, 审核日期 datetime, 审核标志 int default 0, 单据状态ID int default 0, 操作类型 int default 0, 标记 int default 0, 标记颜色 int default 0, 附件 image);
create table 其他收支 (ID int primary key, 单据编号 nvarchar(50), 单号 nvarchar(50), 日期 datetime, 会计日期 datetime, 摘要 nvarchar(200), 账户ID int default 0, 科目ID int default 0, 经手人ID int default 0, 类型ID int default 0, 支付方式ID int default 0, 凭证ID int default 0, 收支金额 decimal(18,2) default 0, 制单人ID int default 0, 审核人ID int default 0, 审核日期 datetime, 审核标志 int default 0, 单据状态ID int default 0, 操作类型 int default 0, 标记 int default 0, 标记颜色 int default 0, 附件 image);
create table 收付款项 (ID int primary key, 交易完成 int default 0, 交易ID int default 0, 日期 datetime, 付款单位 nvarchar(100), 单据内容 nvarchar(200), 摘要 nvarchar(200), 收入金额 decimal(18,2) default 0, 支出金额 decimal(18,2) default 0, 期初余额 decimal(18,2) default 0);
create table CashManage_单据 (ID int primary key, 单据标识 nvarchar(10), 客户ID int default 0, 经手人ID int default 0, 支付方式ID int default 0, 报账借款事由ID int default 0);
create table CashManage_单据附属 (ID int primary key, 凭证ID int default 0);
create table CashManage_流水 (ID int primary key, 账户ID int default 0);
-- 单据所用的科目（DataMgrSql.CanDeleteRecord_科目：被单据用着的科目不能删）
create view CashManage_科目 as select ID, 科目ID as 上级科目ID from 收入 union all select ID, 科目ID from 支出 union all select ID, 科目ID from 应收应付管理 union all select ID, 科目ID from 借款报账还款 union all select ID, 科目ID from 其他收支;
create table InOutBase (OperNo nvarchar(50), DateTime datetime, Comment nvarchar(200), Commentary nvarchar(200), Sender nvarchar(50), Creator nvarchar(50), Flows decimal(18,2) default 0, OperType nvarchar(20), OutInType nvarchar(50), Reconciliation nvarchar(50), CommentSup nvarchar(200));
create table InOutDetail (OperNo nvarchar(50), DateTime datetime, Flows decimal(18,2) default 0, Assort nvarchar(50), CashAssort nvarchar(50));
create table AssortName (ClassName nvarchar(50), Assort nvarchar(50), DependSql nvarchar(1000));

-- 全部单据（单据数限制按此计数）
create view Bill as select ID from 收入 union all select ID from 支出 union all select ID from 应收应付管理 union all select ID from 借款报账还款 union all select ID from 其他收支;

-- 系统
create table 日志 (ID int primary key, 时间 datetime, 用户 nvarchar(50), IP nvarchar(50), 操作类型 int default 0, 说明 nvarchar(500));
create table 日记事 (ID int primary key, 日期 datetime, 内容 nvarchar(2000), 制单人ID int default 0);
create table 备忘录 (ID int primary key, 日期 datetime, 相关客户 nvarchar(100), 内容 nvarchar(2000), 执行情况 int default 0, 制单人ID int default 0, 类型 int default 0);
create table 用户表 (ID int primary key, 用户名称 nvarchar(50), 简拼 nvarchar(50), 密码 nvarchar(50), 员工ID int default 0, 员工 nvarchar(50), 备注 nvarchar(200), 计时器单价 decimal(18,2) default 0, 积分 int default 0, 权限 nvarchar(2000), IP nvarchar(50), Visible int default 1);
-- 登录读 cfg_user（称谓为小写的用户名称），保存用户、改密码写 用户表：同一份数据
create view cfg_user as select ID as 用户ID, lower(用户名称) as 称谓, 密码, 权限, Visible, 简拼, 员工ID, 备注 from 用户表;
create table SysOption (Name nvarchar(100) primary key, Value nvarchar(1000));

-- 系统管理员：ID 1（UserInfo.IsAdmin / DataUser.IsAdmin），空密码
insert into 用户表 (ID, 用户名称, 简拼, 密码, 权限, Visible) values (1, '系统管理员', 'xtgly', '', '', 1);
