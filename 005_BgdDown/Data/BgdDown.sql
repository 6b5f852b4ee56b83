-- Local database of the declaration-transfer program (005 BgdDown): the tables its data layer
-- (DataOperate, the module screens) reads, with a few sample rows. run.sh and the tests create
-- Data/BgdDown.db from this file when it is missing.
create table T_CkBgd_Info (id uniqueidentifier, bgd_no text, jgLsh text, jgRq text, jgRq_day text, cm_code text, jgfs_code text,
  jydw_code text, jydw_name text, zzsnsr_nsrsbh text, dk_zzsnsr text, zzsnsr_nsrmc text, fhdw_name text, dgnsr_name text, pch text,
  zmd text, xkzh text, qyxgsm text, tdbz text, wgmyc text, zfcgpch text, bz text, zl text, sl text, hlmc text, hl text, jeUSD text,
  lx text, lxUSD text, jsfs_code text, cykKc text, syqbl text, status text, xttz_Status text, jsjg_code text, jkzy text, yjje text,
  yjbl text, ysbje text, InsertTime text, fh_country_name text, jj_code text, jj_name text, gzh text, operateType text, zs_code text,
  zs_name text, fromIm text, wgtysh text, zss text, dcmj text, gk_name text, cpmc text, ieFlag text, tradeMode text,
  -- the single-window columns the invoice screen's data layer (DataOperateByMakeInvoiceZj) reads
  createTime text, tradeCode text, tradeName text, agentCode text, agentName text, ownerCode text, ownerName text,
  masterCustom text, declPort text, consigneeCode text, consigneeName text, tradeCountry text, tradeAreaCode text, trafMode text,
  trafName text, voyageNo text, billNo text, transMode text, loctCode text, districtCode text, contrNo text, declDate text,
  divCustoms text, licenseNo text, dmBeginDate text, dmEndDate text, dmBeginCountry text, dmEndCountry text, decTime text,
  agentCnumberSelect text, agentCnumber text, ownerCnumberSelect text, ownerCnumber text, packNo text, grossWet text, netWt text,
  cusFieldf text, cusFieldf2 text, cusFieldf3 text, cusFieldf4 text, cusFieldf5 text, payWay text, copCode text, copName text,
  declTypeCode text, insuffSign text, ediId text, bestBoxType text, bestBoxSize text, bestBoxDesc text, bestFlightNo text,
  bestVesselCode text, bestVesselName text, bestShipAgencyNo_ text, bestShipAgencyName_ text, bestWrapType text,
  cusFieldList text, busiChgFlag text, serialNo text, docuChgFlag text, declBeginTime text, declEndTime text, tradeMapCode text,
  master_customs text, user_code text, leader_in_account text, leader_in_password text, leader_in_serviceSecret text,
  port_ems text, port_jk_ems text);
create table T_CkbgdSub_Info (bgd_no text, bgd_xh text, CODE_TS text, GNBHMC text, GOODS_NO text, GOODS_ATTR text, VALU_CODE text,
  VALU_CODE_NAME text, TARIFF_RATE text, zl text, sl text, je text, bz text, hlmc text, hl text, UNIT_CODE text, UNIT_CODE_NAME text,
  SECOND_UNIT_CODE text, SECOND_UNIT_CODE_NAME text, SECOND_QTY text, wlptag text,
  createTime text, gnum text, prodPricePrc text, modelNo text, unit text, contrItem text, declPrice text, qty1 text, qty2 text,
  dutyMode text, gcode text, gname text, copGno text, originCountry text, destCountry text, tradeCurr text, dutyPrc text,
  usedToCode text, exgVersion text, district_code text, ciqName text, rmkName text, countryName text, originPlace text,
  originCountryCode text, detailid text);
create table t_fp_bgd (bgd_no text, fpNo text, bgdStatus text);
create table T_Hlcode_Info (id uniqueidentifier, hl_day text, linkHlcode text, linkdePplace text, linkHl text, loadDate text);
create table T_Gys_Info (id uniqueidentifier default (lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))),2) || '-a' || substr(lower(hex(randomblob(2))),2) || '-' || lower(hex(randomblob(6)))),
  gys_ver text, gzip text, gyscode text, gjzwmc text, gyscoden text, sxrq text, sxrq_day text);
create table T_Qyzysp_Info (id uniqueidentifier default (lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))),2) || '-a' || substr(lower(hex(randomblob(2))),2) || '-' || lower(hex(randomblob(6)))),
  qycode text, nsrchbm text, spbh text, czr text, insertTime text, xh integer);
create table T_fpcode_Info (id uniqueidentifier, fpNo text, zdsj text, zdsjShort text, je text, sl text, jshj text, se text, bz text,
  save text, wlzl text, wlbz text, wlmc text, wlggxh text, wlsl text, wldj text, wlje text, wlslv text, jpfpNo text);
create table T_NsrFpCode_Info (nsrdj_no text, fp_code text);
-- declarations whose invoice list (发票清单) was printed, and the day (frmMakeInvoiceBgd)
create table t_fpqd_bgd (bgd_no text, dyrq text);
create table Sys_Config (name text, value text);
create table D_BGD_SJ (ID text, TYBH text);
create table t_jkbgd_info (createTime text, tradeCode text, tradeName text, agentCode text, agentName text, ownerCode text,
  ownerName text, ieFlag text, masterCustom text, declPort text, consigneeCode text, consigneeName text, tradeCountry text,
  tradeAreaCode text, tradeMode text, trafMode text, trafName text, voyageNo text, billNo text, transMode text, loctCode text,
  districtCode text, contrNo text, declDate text, divCustoms text, licenseNo text, dmBeginDate text, dmEndDate text,
  dmBeginCountry text, dmEndCountry text, decTime text, agentCnumberSelect text, agentCnumber text, ownerCnumberSelect text,
  ownerCnumber text, packNo text, grossWet text, netWt text, cusFieldf text, cusFieldf2 text, cusFieldf3 text, cusFieldf4 text,
  cusFieldf5 text, payWay text, copCode text, copName text, declTypeCode text, insuffSign text, ediId text, bestBoxType text,
  bestBoxSize text, bestBoxDesc text, bestFlightNo text, bestVesselCode text, bestVesselName text, bestShipAgencyNo_ text,
  bestShipAgencyName_ text, bestWrapType text, cusFieldList text, busiChgFlag text, serialNo text, docuChgFlag text,
  declBeginTime text, declEndTime text, tradeMapCode text, master_customs text, bgd_no text, user_code text,
  leader_in_account text, leader_in_password text, leader_in_serviceSecret text, port_ems text, port_jk_ems text);
create table t_jkbgdSub_info (bgd_no text, createTime text, gnum text, prodPricePrc text, modelNo text, unit text,
  contrItem text, declPrice text, qty1 text, qty2 text, dutyMode text, gcode text, gname text, copGno text, originCountry text,
  destCountry text, tradeCurr text, dutyPrc text, usedToCode text, exgVersion text, district_code text, ciqName text,
  rmkName text, countryName text, originPlace text, originCountryCode text, detailid text, codeTs text, codeSTs text, exgNo text,
  name text, gmodel text, country text, unitPrice text, totalPrice text, qty text, unitCode text, dealQty text, originMark text,
  dealCode text, dealTargetCode text);
create table bgd_devcheck_infos (Id text, MasterBillCode text, InputQuantity integer, SingleInputQuantity integer, CommCode text, Ratio numeric, BillDataSource text);
create table bgd_dev_invoice_info (id text, invoice_unit_code text, dec_num text, reg_num text, unit_price text, equip_nums text, dec_num1 text, reg_num1 text, lading_bill_num text);
create table bgd_import_list (main_order_no text, file_name text, work_no text);
create table t_ShData_info (ID text, addTime text, corpName text, yShAmt numeric);
create table t_FhData_info (ID text, addTime text, rptNo text, corpName text, custName text, usdAmt numeric, reportStatus text, contractNo text);
create table t_YqShData_info (ID text, addTime text, entryId text, corpName text, tradeMode text, usdAmt numeric, reportStatus text);

insert into T_CkBgd_Info (id, bgd_no, jgRq, jgRq_day, jydw_code, jydw_name, zzsnsr_nsrsbh, zzsnsr_nsrmc, cm_code, cpmc, bz, zl, sl, hlmc, hl, jeUSD, status, zss, InsertTime, ieFlag, tradeMode) values
 ('6f1d2c10-0001-4000-8000-000000000001', '530120240000000101', '20240115', '2024-01-15', '3302960001', '宁波示例进出口有限公司', '91330200MA2AAAAA01', '宁波示例进出口有限公司', 'A01', '电动工具', '502', '1200', '300', '502', '7.10', '15000', 'S', '0', '2024-01-16 09:00:00', 'E', '0110'),
 ('6f1d2c10-0001-4000-8000-000000000002', '530120240000000202', '20240322', '2024-03-22', '3302960001', '宁波示例进出口有限公司', '91330200MA2AAAAA01', '宁波示例进出口有限公司', 'A01', '灯具', '502', '800', '200', '502', '7.12', '9800', 'S', '0', '2024-03-23 10:00:00', 'E', '0110'),
 ('6f1d2c10-0001-4000-8000-000000000003', '530120240000000303', '20240510', '2024-05-10', '3302960002', '宁波港通贸易有限公司', '91330200MA2BBBBB02', '宁波港通贸易有限公司', 'B02', '纺织品', '502', '2000', '500', '502', '7.15', '22000', 'U', '1', '2024-05-11 11:00:00', 'E', '0110'),
 ('6f1d2c10-0001-4000-8000-000000000004', '530120250000000404', '20250218', '2025-02-18', '3302960001', '宁波示例进出口有限公司', '91330200MA2AAAAA01', '宁波示例进出口有限公司', 'A01', '电动工具', '502', '1500', '350', '502', '7.18', '18000', 'S', '0', '2025-02-19 09:30:00', 'E', '0110'),
 ('6f1d2c10-0001-4000-8000-000000000005', '530120250000000505', '20250607', '2025-06-07', '3302960003', '杭州远航工贸有限公司', '91330100MA2CCCCC03', '杭州远航工贸有限公司', 'C03', '五金件', '502', '900', '150', '502', '7.16', '7600', 'S', '2', '2025-06-08 14:00:00', 'E', '0110');
insert into T_CkbgdSub_Info (bgd_no, bgd_xh, CODE_TS, GNBHMC, sl, je, bz, hl, wlptag) values
 ('530120240000000101', '1', '8467291000', '电钻', '300', '15000', '502', '7.10', '1'),
 ('530120240000000202', '1', '9405409000', 'LED灯', '200', '9800', '502', '7.12', null),
 ('530120240000000303', '1', '6204420000', '棉制女裙', '500', '22000', '502', '7.15', null),
 ('530120250000000404', '1', '8467291000', '电钻', '350', '18000', '502', '7.18', '1'),
 ('530120250000000505', '1', '8302420000', '家具配件', '150', '7600', '502', '7.16', null);
update T_CkBgd_Info set tradeCode = jydw_code, tradeName = jydw_name, createTime = InsertTime;
insert into t_fpqd_bgd values ('530120240000000101', '2024-02-01');
insert into t_fp_bgd (bgd_no, fpNo, bgdStatus) values ('530120240000000101', '04567801', 'S'), ('530120250000000404', '04567802', 'S');
insert into T_Hlcode_Info values
 ('7a000000-0000-4000-8000-000000000001', '2025-06-01', '502', '美元', '7.1600', '2025-06-01 08:00:00'),
 ('7a000000-0000-4000-8000-000000000002', '2025-06-01', '110', '港币', '0.9120', '2025-06-01 08:00:00'),
 ('7a000000-0000-4000-8000-000000000003', '2025-05-01', '502', '美元', '7.2000', '2025-05-01 08:00:00');
insert into T_Gys_Info (id, gzip, gyscode, gjzwmc, gyscoden, sxrq, sxrq_day) values
 ('8b000000-0000-4000-8000-000000000001', '315000', 'GYS001', '中国', '宁波电器配件厂', '2024-01-01 00:00:00', '2024-01-01'),
 ('8b000000-0000-4000-8000-000000000002', '310000', 'GYS002', '中国', '杭州纺织有限公司', '2024-06-01 00:00:00', '2024-06-01');
insert into T_Qyzysp_Info (id, qycode, nsrchbm, spbh, czr, insertTime, xh) values
 ('9c000000-0000-4000-8000-000000000001', 'A01', '91330200MA2AAAAA01', '8467291000', '管理员', '2024-02-01 09:00:00', 1);
insert into T_NsrFpCode_Info values ('91330200712345678X', '3300231130'), ('91330200712345678X', '3300231140');
insert into Sys_Config values ('GysVersion', '6'), ('LastLoginUserPoint', 'admin');
insert into D_BGD_SJ values ('1', '530120240000000101');
insert into bgd_devcheck_infos values ('d1', 'MB20250001', 250, 250, '8467291000', 1, '录入'), ('d2', 'MB20250002', 120, 100, '8302420000', 1, '录入');
insert into bgd_dev_invoice_info values ('d1', 'G001', '250', '台', '60', '8467291000', '', '', 'CNTR001');
insert into bgd_import_list values ('530120240000000101', 'dec{P001}.xml', 'W001');
insert into t_ShData_info values ('SH001', '2025-06-10', '宁波示例进出口有限公司', 18000);
insert into t_FhData_info values ('FH001', '2025-06-12', 'RPT202506001', '宁波示例进出口有限公司', 'ACME Ltd.', 18000, '1', 'HT2025001');
insert into t_YqShData_info values ('YQ001', '2025-06-15', '530120250000000404', '宁波示例进出口有限公司', '0110', 18000, '0');
