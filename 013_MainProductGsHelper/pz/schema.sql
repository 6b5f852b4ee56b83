-- 缴款书助手本地数据文件 pz\<端口>.exe 的结构：数据文件新建时执行（见 TaxpaymentData.Init）
-- 操作员所属税务机关
CREATE TABLE T_SysUserInfo (
	[TaxOrgCode] nvarchar(50) NOT NULL PRIMARY KEY,
	[TaxOrgName] nvarchar(100)
);
-- 缴款书表头（MainProductHeader 的各项及报关单号 declNo）
CREATE TABLE T_Taxpayment (
	[taxvouNo] nvarchar(50) NOT NULL PRIMARY KEY,
	[entryId] nvarchar(50),
	[declNo] nvarchar(50),
	[billNo] nvarchar(50),
	[taxTypeName] nvarchar(50),
	[declPortName] nvarchar(100),
	[ownerCode] nvarchar(50),
	[ownerCreditcode] nvarchar(50),
	[ownerName] nvarchar(200),
	[paymentCode] nvarchar(50),
	[paymentName] nvarchar(200),
	[exchequerCode] nvarchar(50),
	[exchequerName] nvarchar(200),
	[depositNo] nvarchar(50),
	[operateTime] datetime,
	[dzdh] nvarchar(50),
	[cut] nvarchar(50),
	[vatAmt] decimal(18,2),
	[taxCapital] nvarchar(200),
	[incomeName] nvarchar(100),
	[budgetLevelName] nvarchar(100)
);
-- 缴款书的商品（TaxpaymentCustomGoodsdss）
CREATE TABLE T_TaxpaymentGoods (
	[taxvouNo] nvarchar(50) NOT NULL,
	[codeTS] nvarchar(20),
	[gName] nvarchar(200),
	[gQty] nvarchar(50),
	[gUnit] nvarchar(20),
	[dutyAmt1] nvarchar(50),
	[vatAmt1] nvarchar(50),
	[tariffItem] nvarchar(50)
);
