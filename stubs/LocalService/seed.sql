-- Code tables, fee types, one branch with its bank account and properties, one operator.
INSERT INTO CJobType VALUES ('E', '出口', 'Export', '出口', NULL), ('I', '进口', 'Import', '進口', NULL);
INSERT INTO CJobSite VALUES ('SK', '蛇口海关', 'Shekou', '蛇口海關', NULL), ('YT', '盐田海关', 'Yantian', '鹽田海關', NULL),
  ('HG', '皇岗海关', 'Huanggang', '皇崗海關', NULL), ('CW', '赤湾海关', 'Chiwan', '赤灣海關', NULL);
INSERT INTO CJobStatus VALUES ('Open', '未完成', 'Open', '未完成', NULL), ('Done', '已完成', 'Done', '已完成', NULL),
  ('Cancel', '取消', 'Cancelled', '取消', NULL);
INSERT INTO ContainerSize VALUES ('20GP', '20GP', '20GP', '20GP', NULL), ('40GP', '40GP', '40GP', '40GP', NULL),
  ('40HQ', '40HQ', '40HQ', '40HQ', NULL), ('45HQ', '45HQ', '45HQ', '45HQ', NULL);
INSERT INTO CJobLogType VALUES ('Status', '状态', 'Status', '狀態', NULL), ('Progress', '进度', 'Progress', '進度', NULL),
  ('Other', '其他', 'Other', '其他', NULL);
INSERT INTO MoneyType (MoneyTypeID, Symbol, LocaleID, IsSettle, MoneyTypeCode, MoneyTypeDefCN, MoneyTypeDefEN, MoneyTypeDefBIG, ExchangeRate, FSID)
  VALUES ('RMB', '¥', 2052, 1, 'CNY', '人民币', 'Renminbi', '人民幣', 1, 'RMB'),
  ('USD', '$', 1033, 1, 'USD', '美元', 'US Dollar', '美元', 7.1, 'USD'),
  ('HKD', 'HK$', 3076, 1, 'HKD', '港币', 'Hong Kong Dollar', '港幣', 0.91, 'HKD');
INSERT INTO CFeeType VALUES ('FT0001', '报关费', 1), ('FT0002', '查柜费', 1), ('FT0003', '产地证', 1), ('FT0004', '港建费', 1),
  ('FT0005', '入仓费', 1), ('FT0006', '商检代理费', 1), ('FT0007', '拖车费', 1), ('FT0008', '打单费', 1), ('FT0009', '换单费', 1),
  ('FT0010', '转关费', 1), ('FT0011', '商检打单费', 1), ('FT0012', '关锁费', 1), ('FT0013', '仓租费', 1), ('FT0014', '付汇联费', 1),
  ('FT0015', '退税联费', 1), ('FT0016', '核销联费', 1), ('FT0017', '代垫税款', 1), ('FT0018', 'THC费', 1), ('FT0019', '卫生处理费', 1),
  ('FT0020', '输单费', 1), ('FT0021', '退税签证费', 1), ('FT0022', '其他', 1), ('FT0023', '备用1', 0), ('FT0024', '备用2', 0),
  ('FT0025', '备用3', 0), ('FT0026', '备用4', 0), ('FT0027', '备用5', 0), ('FT0028', '备用6', 0), ('FT0029', '备用7', 0),
  ('FT0030', '备用8', 0);
INSERT INTO Branch (BranchID, BranchShort, BranchName, BranchNameEN, Address, AddressEN, BranchManager, TEL, FAX, Mobile, Email)
  VALUES ('SZ', '深圳', '深圳示例报关有限公司', 'Shenzhen Sample Customs Brokerage Co., Ltd.', '深圳市福田区示例路1号',
  '1 Sample Road, Futian, Shenzhen', '张经理', '0755-00000001', '0755-00000002', '13800000000', 'sz@example.com');
INSERT INTO BranchBank (BranchBankID, BranchID, BankName, BankMoneyType, AccountName, BankAccount, DisplayName, FSID)
  VALUES ('SZ-RMB', 'SZ', '中国银行深圳分行', 'RMB', '深圳示例报关有限公司', '0000 0000 0000 0001', '中国银行 RMB', 'RMB');
INSERT INTO BranchProperty VALUES ('SZ', 'BusiSeal', '深圳示例报关有限公司业务专用章'), ('SZ', 'BRNO', '440300000000001'),
  ('SZ', 'TRNO', '440300000000002');
INSERT INTO Operator (OperatorID, OperatorName, BranchID, Phone, Fax, Mobile, EMail, IsOP, IsSales)
  VALUES ('admin', '管理员', 'SZ', '0755-00000001', '0755-00000002', '13800000000', 'admin@example.com', 1, 1);
