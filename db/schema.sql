-- Tables of the database stand-in, in the column order in which the program's readers index their
-- rows (SELECT * rows are read by position). Ids are UUID; SQL Server's BIT is TINYINT(1).
CREATE TABLE IF NOT EXISTS BlockGroup (
  ID UUID NOT NULL PRIMARY KEY,
  OrgID UUID NULL,
  Name NVARCHAR(255) NULL,
  Code NVARCHAR(50) NULL,
  PrintedName NVARCHAR(255) NULL,
  Status SMALLINT NULL,
  Description NVARCHAR(1000) NULL
);
CREATE TABLE IF NOT EXISTS Customer (
  ID UUID NOT NULL PRIMARY KEY,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  PrintedName NVARCHAR(255) NULL,
  Address NVARCHAR(255) NULL,
  Kind SMALLINT NULL,
  Status SMALLINT NULL,
  Phone NVARCHAR(50) NULL,
  Fax NVARCHAR(50) NULL,
  TaxCode NVARCHAR(50) NULL,
  Description NVARCHAR(1000) NULL,
  CustomerGroupID UUID NULL,
  ERPCode NVARCHAR(50) NULL,
  OrgID UUID NULL,
  Represent NVARCHAR(255) NULL,
  Position NVARCHAR(255) NULL
);
CREATE TABLE IF NOT EXISTS Employee (
  ID UUID NOT NULL PRIMARY KEY,
  OrgID UUID NULL,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  Address NVARCHAR(255) NULL,
  Phone NVARCHAR(50) NULL,
  Description NVARCHAR(1000) NULL
);
CREATE TABLE IF NOT EXISTS JobCode (
  ID UUID NOT NULL PRIMARY KEY,
  OrgID UUID NULL,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  Description NVARCHAR(1000) NULL
);
CREATE TABLE IF NOT EXISTS `Group` (
  ID UUID NOT NULL PRIMARY KEY,
  OrgID UUID NULL,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  Description NVARCHAR(1000) NULL
);
CREATE TABLE IF NOT EXISTS CUTSplit (
  ID UUID NOT NULL PRIMARY KEY,
  OrgID UUID NULL,
  Name NVARCHAR(255) NULL,
  `Order` INT NULL,
  SubBlockID UUID NULL,
  Status INT NULL,
  Duration DECIMAL(18,2) NULL
);
CREATE TABLE IF NOT EXISTS PriceDetail (
  ID UUID NOT NULL PRIMARY KEY,
  OrgID UUID NULL,
  Unit INT NULL,
  PriceType SMALLINT NULL,
  MinDur INT NULL,
  MaxDur INT NULL,
  Amount DECIMAL(18,2) NULL,
  AdType_PriceID UUID NULL,
  FromDate DATETIME NULL,
  ToDate DATETIME NULL
);
CREATE TABLE IF NOT EXISTS SectionPrice (
  ID UUID NOT NULL PRIMARY KEY,
  SectionID UUID NULL,
  BlockID UUID NULL,
  PriceID UUID NULL,
  Note NVARCHAR(1000) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Tape_Customer (
  ID UUID NOT NULL PRIMARY KEY,
  TapeID UUID NULL,
  CustomerID UUID NULL,
  FromDate DATETIME NULL,
  ToDate DATETIME NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Target (
  ID UUID NOT NULL PRIMARY KEY,
  Name NVARCHAR(255) NULL,
  Note NVARCHAR(1000) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Playlist (
  ID UUID NOT NULL PRIMARY KEY,
  OrgID UUID NULL,
  FileName NVARCHAR(255) NULL,
  OnAir NVARCHAR(255) NULL,
  `In` NVARCHAR(255) NULL,
  `Out` NVARCHAR(255) NULL,
  Duration NVARCHAR(255) NULL,
  Note NVARCHAR(1000) NULL,
  DatePlaylist DATETIME NULL,
  Note1 NVARCHAR(1000) NULL,
  Note2 NVARCHAR(1000) NULL,
  Note3 NVARCHAR(1000) NULL
);
CREATE TABLE IF NOT EXISTS Org_AppUser (
  ID UUID NOT NULL PRIMARY KEY,
  OrgID UUID NULL,
  AppUserID UUID NULL
);
CREATE TABLE IF NOT EXISTS AdType (
  ID UUID NOT NULL PRIMARY KEY,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  Discount SMALLINT NULL,
  Description NVARCHAR(1000) NULL,
  Kind SMALLINT NULL,
  Style SMALLINT NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS AdType_Price (
  ID UUID NOT NULL PRIMARY KEY,
  Name NVARCHAR(255) NULL,
  Code NVARCHAR(50) NULL,
  AdTypeID UUID NULL,
  PriceID UUID NULL,
  Description NVARCHAR(1000) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS AppendixDetail (
  ID UUID NOT NULL PRIMARY KEY,
  AppendixID UUID NULL,
  TapeID UUID NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Block (
  ID UUID NOT NULL PRIMARY KEY,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  ChanelID UUID NULL,
  DaySessionID UUID NULL,
  BlockGroupID UUID NULL,
  PriceID UUID NULL,
  PriorityPolicyID UUID NULL,
  MaxBookDuration INT NULL,
  ValidFrom DATETIME NULL,
  ValidTo DATETIME NULL,
  Status SMALLINT NULL,
  Discount SMALLINT NULL,
  Description NVARCHAR(1000) NULL,
  IsGolden TINYINT(1) NULL,
  StartTime DATETIME NULL,
  EndTime DATETIME NULL,
  OrgID UUID NULL,
  PrintedName NVARCHAR(255) NULL
);
CREATE TABLE IF NOT EXISTS BlockNames (
  ID UUID NOT NULL PRIMARY KEY,
  BlockID UUID NULL,
  Name NVARCHAR(255) NULL,
  StartDate DATETIME NULL,
  EndDate DATETIME NULL,
  StartTime DATETIME NULL,
  EndTime DATETIME NULL,
  Description NVARCHAR(1000) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS ByMinutes (
  ID UUID NOT NULL PRIMARY KEY,
  Date DATETIME NULL,
  Timebands NVARCHAR(255) NULL,
  Channel NVARCHAR(255) NULL,
  Target NVARCHAR(255) NULL,
  Market NVARCHAR(255) NULL,
  Rtg DECIMAL(18,2) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Chanel (
  ID UUID NOT NULL PRIMARY KEY,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  Status SMALLINT NULL,
  Description NVARCHAR(1000) NULL,
  LockSpot SMALLINT NULL,
  LockDays SMALLINT NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Contract (
  ID UUID NOT NULL PRIMARY KEY,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  CustomerID UUID NULL,
  ContractTypeID UUID NULL,
  EmployeeID UUID NULL,
  BlockID UUID NULL,
  SignDate DATETIME NULL,
  ValidFrom DATETIME NULL,
  ValidTo DATETIME NULL,
  SignSource SMALLINT NULL,
  Status SMALLINT NULL,
  Content NVARCHAR(1000) NULL,
  Description NVARCHAR(1000) NULL,
  CType TINYINT(1) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS ContractSection (
  ID UUID NOT NULL PRIMARY KEY,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  ContractID UUID NULL,
  ContractTypeID UUID NULL,
  Status SMALLINT NULL,
  ValidFrom DATETIME NULL,
  ValidTo DATETIME NULL,
  Value DECIMAL(18,2) NULL,
  ExcludeValue DECIMAL(18,2) NULL,
  Discount SMALLINT NULL,
  Currency SMALLINT NULL,
  IncomePolicy SMALLINT NULL,
  InvoicePolicy SMALLINT NULL,
  BookPolicy SMALLINT NULL,
  PriorityPolicy SMALLINT NULL,
  InvoiceDay SMALLINT NULL,
  PaymentDay SMALLINT NULL,
  MaxBookValue INT NULL,
  MaxBookSpot INT NULL,
  MaxPriorityValue INT NULL,
  MaxPrioritySpot INT NULL,
  Description NVARCHAR(1000) NULL,
  RequestRating INT NULL,
  CPRP INT NULL,
  MaxGRP INT NULL,
  MaxPercent DECIMAL(18,2) NULL,
  BonusDiscount DECIMAL(18,2) NULL,
  PriorityDiscount DECIMAL(18,2) NULL,
  CType SMALLINT NULL,
  Type INT NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS ContractType (
  ID UUID NOT NULL PRIMARY KEY,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  ContractSectionID UUID NULL,
  Description NVARCHAR(1000) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS CUTCopy (
  ID UUID NOT NULL PRIMARY KEY,
  BlockID UUID NULL,
  SubBlockID UUID NULL,
  DisplayName NVARCHAR(255) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS CustomerGroup (
  ID UUID NOT NULL PRIMARY KEY,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  Status SMALLINT NULL,
  Description NVARCHAR(1000) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS CutTimeSlot (
  ID UUID NOT NULL PRIMARY KEY,
  SubBlockID UUID NULL,
  AirTime DATETIME NULL,
  ValidFrom DATETIME NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS DailySchedule (
  ID UUID NOT NULL PRIMARY KEY,
  ChanelID UUID NULL,
  Date DATETIME NULL,
  Status SMALLINT NULL,
  Description NVARCHAR(1000) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS DaySession (
  ID UUID NOT NULL PRIMARY KEY,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  StartTime DATETIME NULL,
  EndTime DATETIME NULL,
  Description NVARCHAR(1000) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS ForecastGRP (
  ID UUID NOT NULL PRIMARY KEY,
  FromDate DATETIME NULL,
  ToDate DATETIME NULL,
  ProgramID UUID NULL,
  MarketID UUID NULL,
  TargetID UUID NULL,
  UserID UUID NULL,
  Note NVARCHAR(1000) NULL,
  GRP DECIMAL(18,2) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS GRP (
  ID UUID NOT NULL PRIMARY KEY,
  ContractSectionID UUID NULL,
  TapeID UUID NULL,
  TargetID UUID NULL,
  MarketID UUID NULL,
  FromDate DATETIME NULL,
  ToDate DATETIME NULL,
  CPRP DECIMAL(18,2) NULL,
  GPRP DECIMAL(18,2) NULL,
  MaxGRP DECIMAL(18,2) NULL,
  MaxGRPPercent DECIMAL(18,2) NULL,
  RequestGRP DECIMAL(18,2) NULL,
  PurchaseGRP DECIMAL(18,2) NULL,
  Note NVARCHAR(1000) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Market (
  ID UUID NOT NULL PRIMARY KEY,
  Name NVARCHAR(255) NULL,
  Note NVARCHAR(1000) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Org (
  ID UUID NOT NULL PRIMARY KEY,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  Note NVARCHAR(1000) NULL
);
CREATE TABLE IF NOT EXISTS PaidForReceipt (
  ID UUID NOT NULL PRIMARY KEY,
  ReceiptID UUID NULL,
  Paid DECIMAL(18,2) NULL,
  PaidDate DATETIME NULL,
  Note NVARCHAR(1000) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS PaymentTerm (
  ID UUID NOT NULL PRIMARY KEY,
  SectionID UUID NULL,
  PaymentDate DATETIME NULL,
  Amount DECIMAL(18,2) NULL,
  Currency INT NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Price (
  ID UUID NOT NULL PRIMARY KEY,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  Status SMALLINT NULL,
  Description NVARCHAR(1000) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS PriorityPolicy (
  ID UUID NOT NULL PRIMARY KEY,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  Status SMALLINT NULL,
  Description NVARCHAR(1000) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS PriorityPolicyDetail (
  ID UUID NOT NULL PRIMARY KEY,
  PriorityPolicyID UUID NULL,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  Description NVARCHAR(1000) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS ProductCategory (
  ID UUID NOT NULL PRIMARY KEY,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  Description NVARCHAR(1000) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Product (
  ID UUID NOT NULL PRIMARY KEY,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  Description NVARCHAR(1000) NULL,
  ProductCategoryID UUID NULL,
  BrandName NVARCHAR(255) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Program (
  ID UUID NOT NULL PRIMARY KEY,
  Name NVARCHAR(255) NULL,
  BlockID UUID NULL,
  StartTime DATETIME NULL,
  EndTime DATETIME NULL,
  Mo TINYINT(1) NULL,
  Tu TINYINT(1) NULL,
  We TINYINT(1) NULL,
  Th TINYINT(1) NULL,
  Fr TINYINT(1) NULL,
  Sa TINYINT(1) NULL,
  Su TINYINT(1) NULL,
  Description NVARCHAR(1000) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Quota (
  ID UUID NOT NULL PRIMARY KEY,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  CustomerID UUID NULL,
  BlockID UUID NULL,
  StartTime DATETIME NULL,
  EndTime DATETIME NULL,
  GoldenPercent DECIMAL(18,2) NULL,
  GoldenSpot INT NULL,
  PriorityPercent DECIMAL(18,2) NULL,
  PrioritySpot INT NULL,
  Description NVARCHAR(1000) NULL,
  Status SMALLINT NULL,
  Discount DECIMAL(18,2) NULL,
  GoldenPercentBL DECIMAL(18,2) NULL,
  PriorityPercentBL DECIMAL(18,2) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Receipt (
  ID UUID NOT NULL PRIMARY KEY,
  ContractID UUID NULL,
  Code NVARCHAR(50) NULL,
  SubCode NVARCHAR(50) NULL,
  Date DATETIME NULL,
  Amount DECIMAL(18,2) NULL,
  ForBook DECIMAL(18,2) NULL,
  ForPriority DECIMAL(18,2) NULL,
  PaymentType SMALLINT NULL,
  Description NVARCHAR(1000) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS ReceiptDetail (
  ID UUID NOT NULL PRIMARY KEY,
  ReceiptID UUID NULL,
  TermID UUID NULL,
  Amount DECIMAL(18,2) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Resource (
  ID UUID NOT NULL PRIMARY KEY,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  Description NVARCHAR(1000) NULL,
  Type INT NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Rule (
  ID UUID NOT NULL PRIMARY KEY,
  Name NVARCHAR(255) NULL,
  Conditional NVARCHAR(1000) NULL,
  ValidFrom DATETIME NULL,
  ValidTo DATETIME NULL,
  `Group` NVARCHAR(255) NULL,
  Note NVARCHAR(1000) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Slot (
  ID UUID NOT NULL PRIMARY KEY,
  SubBlockID UUID NULL,
  PriceID UUID NULL,
  PriorityPolicyID UUID NULL,
  WeekDay SMALLINT NULL,
  StartDate DATETIME NULL,
  EndDate DATETIME NULL,
  IssueDate DATETIME NULL,
  Description NVARCHAR(1000) NULL,
  ProgramID UUID NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS SubBlock (
  ID UUID NOT NULL PRIMARY KEY,
  PrintedName NVARCHAR(255) NULL,
  Name NVARCHAR(255) NULL,
  BlockID UUID NULL,
  `Order` SMALLINT NULL,
  MaxDuration INT NULL,
  StartDate DATETIME NULL,
  EndDate DATETIME NULL,
  Status SMALLINT NULL,
  StartTime DATETIME NULL,
  EndTime DATETIME NULL,
  PriceID UUID NULL,
  PriorityPolicyID UUID NULL,
  Description NVARCHAR(1000) NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Tape (
  ID UUID NOT NULL PRIMARY KEY,
  Code NVARCHAR(50) NULL,
  Duration INT NULL,
  Status SMALLINT NULL,
  ValidFrom DATETIME NULL,
  ValidTo DATETIME NULL,
  ProductID UUID NULL,
  AddTypeID UUID NULL,
  Description NVARCHAR(1000) NULL,
  CustomerID UUID NULL,
  Name NVARCHAR(255) NULL,
  UserID UUID NULL,
  Campaign NVARCHAR(255) NULL,
  ModifiedTime DATETIME NULL,
  ApprovedDate DATETIME NULL,
  IsAllowGolden TINYINT(1) NULL,
  IsAllowPriority TINYINT(1) NULL,
  PaidDuration INT NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS AppUser (
  ID UUID NOT NULL PRIMARY KEY,
  OrgID UUID NULL,
  UserName NVARCHAR(50) NULL,
  Password NVARCHAR(255) NULL,
  ValidFromDate DATETIME NULL,
  ValidToDate DATETIME NULL,
  Status SMALLINT NULL,
  Kind SMALLINT NULL,
  EmployeeID UUID NULL
);
CREATE TABLE IF NOT EXISTS Permission (
  ID UUID NOT NULL PRIMARY KEY,
  PermissionType INT NULL,
  ResourceID UUID NULL,
  GroupID UUID NULL,
  AppUserID UUID NULL,
  ValidFrom DATETIME NULL,
  ValidTo DATETIME NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Spot (
  ID UUID NOT NULL PRIMARY KEY,
  BookScheudlerID UUID NULL,
  SlotID UUID NULL,
  BookDate DATETIME NULL,
  Position NCHAR(1) NULL,
  Ord INT NULL,
  Note NVARCHAR(1000) NULL,
  Amount DECIMAL(18,2) NULL,
  PriorityAmount DECIMAL(18,2) NULL,
  IsBroadcast TINYINT(1) NULL,
  Status SMALLINT NULL,
  ScheduleTime DATETIME NULL,
  BroadcastTime DATETIME NULL,
  Policty SMALLINT NULL,
  Priority SMALLINT NULL,
  Pending TINYINT(1) NULL,
  GPRP DECIMAL(18,2) NULL,
  CUTSplitID UUID NULL,
  AirTime UUID NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS BookScheduler (
  ID UUID NOT NULL PRIMARY KEY,
  TapeID UUID NULL,
  ChanelID UUID NULL,
  ContractID UUID NULL,
  ContractSectionID UUID NULL,
  Name NVARCHAR(255) NULL,
  RegisterDate DATETIME NULL,
  ValidFrom DATETIME NULL,
  ValidToDate DATETIME NULL,
  GPRP INT NULL,
  Status SMALLINT NULL,
  Note NVARCHAR(1000) NULL,
  Code NVARCHAR(50) NULL,
  JobCodeID UUID NULL,
  SpotCount INT NULL,
  BookNumber DECIMAL(18,2) NULL,
  Adjusted TINYINT(1) NULL,
  PrintedCNPS TINYINT(1) NULL,
  UserID UUID NULL,
  CreateTime DATETIME NULL,
  ModifiedTime DATETIME NULL,
  GRPID UUID NULL
);
CREATE TABLE IF NOT EXISTS Promotion (
  ID UUID NOT NULL PRIMARY KEY,
  Code NVARCHAR(50) NULL,
  Name NVARCHAR(255) NULL,
  ValidFrom DATETIME NULL,
  ValidTo DATETIME NULL,
  BlockID UUID NULL,
  CustomerID UUID NULL,
  Content NVARCHAR(1000) NULL,
  Style SMALLINT NULL,
  Discount DECIMAL(18,2) NULL,
  Value INT NULL,
  PriorityDiscount DECIMAL(18,2) NULL,
  AdStyle SMALLINT NULL,
  ContractID UUID NULL,
  SectionID UUID NULL,
  ProgramID UUID NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Appendix (
  ID UUID NOT NULL PRIMARY KEY,
  ContractID UUID NULL,
  ContractSectionID UUID NULL,
  Month DATETIME NULL,
  OrgID UUID NULL
);
CREATE TABLE IF NOT EXISTS Promotion_Section (
  ID UUID NOT NULL PRIMARY KEY,
  PromotionID UUID NULL,
  SectionID UUID NULL
);
CREATE TABLE IF NOT EXISTS Promotion_Program (
  ID UUID NOT NULL PRIMARY KEY,
  PromotionID UUID NULL,
  ProgramID UUID NULL
);
CREATE TABLE IF NOT EXISTS Promotion_Customer (
  ID UUID NOT NULL PRIMARY KEY,
  PromotionID UUID NULL,
  CustomerID UUID NULL
);
CREATE TABLE IF NOT EXISTS AppUser_Group (
  ID UUID NOT NULL PRIMARY KEY,
  OrgID UUID NULL,
  AppUserID UUID NULL,
  GroupID UUID NULL
);
CREATE TABLE IF NOT EXISTS Audit (
  ID UUID NOT NULL PRIMARY KEY,
  OrgID UUID NULL,
  Time DATETIME NULL,
  AccessedObject NVARCHAR(255) NULL,
  ObjectID UUID NULL,
  Action SMALLINT NULL,
  ResourceID UUID NULL,
  UserID UUID NULL,
  Description NVARCHAR(4000) NULL
);
CREATE TABLE IF NOT EXISTS BangKeChungTu (
  ID UUID NOT NULL PRIMARY KEY,
  SoChungTuGhiSo NVARCHAR(50) NULL,
  MaDoiTuong NVARCHAR(50) NULL,
  TenDoiTuong NVARCHAR(255) NULL,
  DienGiai NVARCHAR(1000) NULL,
  TKCo NVARCHAR(50) NULL,
  TKNo NVARCHAR(50) NULL,
  Tien DECIMAL(18,2) NULL,
  TienNTe DECIMAL(18,2) NULL,
  MaDoiTuongBuTru NVARCHAR(50) NULL,
  TenDoiTuongBuTru NVARCHAR(255) NULL,
  MaHopDong NVARCHAR(50) NULL,
  TenHopDong NVARCHAR(255) NULL,
  ThueSuat DECIMAL(18,2) NULL,
  MaCTu NVARCHAR(50) NULL,
  NgayCTu DATETIME NULL,
  SoCTu NVARCHAR(50) NULL,
  SoSeriVAT NVARCHAR(50) NULL,
  NgayCTuVAT DATETIME NULL,
  MaThue NVARCHAR(50) NULL,
  MaSoThue NVARCHAR(50) NULL,
  NgayKy DATETIME NULL,
  NgayKtHD DATETIME NULL,
  SoCtuVAT NVARCHAR(50) NULL
);
-- The broadcast certificate (CNPS) number of a tape under a contract section in a month, read by
-- "Phiếu đăng ký quảng cáo".
CREATE TABLE IF NOT EXISTS CNPSNO (
  TapeCode NVARCHAR(50) NULL,
  Section NVARCHAR(50) NULL,
  Time DATETIME NULL,
  CNPS NVARCHAR(50) NULL
);
-- Revenue of each booked spot (status 0, 1, 4), net of the section's discount, priority discount
-- and bonus discount; spot amounts are kept in thousands of VND, so × 1000. Read by the debt
-- reports (Theo dõi công nợ, Quyết toán công nợ, Báo cáo công nợ, Trình nợ khó đòi).
CREATE OR REPLACE VIEW vwRevenue AS
SELECT c.ID AS C_ID,
  cus.PrintedName AS `Khách hàng`, cus.Name AS `Tên khách hàng`, cus.Code AS `Mã khách hàng`,
  c.Code AS `Hợp đồng`, ct.Name AS `Loại hợp đồng`, cs.Code AS `Điều khoản`,
  sp.BookDate AS `Ngày`, YEAR(sp.BookDate) AS `Năm`,
  (COALESCE(sp.Amount, 0) * (100 - COALESCE(cs.Discount, 0)) / 100
    + COALESCE(sp.PriorityAmount, 0) * (100 - COALESCE(cs.PriorityDiscount, 0)) / 100)
    * (100 - COALESCE(cs.BonusDiscount, 0)) / 100 * 1000 AS `Tổng cộng`
FROM Spot sp
  INNER JOIN BookScheduler bs ON sp.BookScheudlerID = bs.ID
  INNER JOIN ContractSection cs ON bs.ContractSectionID = cs.ID
  INNER JOIN Contract c ON cs.ContractID = c.ID
  INNER JOIN Customer cus ON c.CustomerID = cus.ID
  LEFT JOIN ContractType ct ON c.ContractTypeID = ct.ID
WHERE sp.Status IN (0, 1, 4);
-- The report views. A contract section with its contract, customer (and group) and contract type.
CREATE OR REPLACE VIEW vwContract AS
SELECT c.ID AS C_ID, c.Code AS C_Code, c.Name AS C_Name, c.CType AS C_CType, c.SignDate AS C_SignDate,
  c.ValidFrom AS C_ValidFrom, c.ValidTo AS C_ValidTo, c.Status AS C_Status, c.SignSource AS C_SignSource,
  c.Content AS C_Content, c.BlockID AS C_BlockID,
  cs.ID AS CS_ID, cs.Code AS CS_Code, cs.Name AS CS_Name, c.SignDate AS CS_SignDate, cs.Description AS CS_Description,
  cs.Value AS CS_Value, cs.Discount AS CS_Discount, cs.PriorityDiscount AS CS_PriorityDiscount,
  cs.BonusDiscount AS CS_BonusDiscount, cs.BookPolicy AS CS_BookPolicy, cs.CType AS CS_CType, cs.CPRP AS CS_CPRP,
  cs.RequestRating AS CS_RequestRating, cs.MaxGRP AS CS_MaxGRP, cs.ValidFrom AS CS_ValidFrom, cs.ValidTo AS CS_ValidTo,
  cs.Status AS CS_Status,
  cus.ID AS Cus_ID, cus.Code AS Cus_Code, cus.Name AS Cus_Name, cus.PrintedName AS Cus_PrintedName, cus.Address AS Cus_Address,
  cg.Code AS CG_Code, ct.Code AS CT_Code, ct.Name AS CT_Name
FROM ContractSection cs
  INNER JOIN Contract c ON cs.ContractID = c.ID
  LEFT JOIN Customer cus ON c.CustomerID = cus.ID
  LEFT JOIN CustomerGroup cg ON cus.CustomerGroupID = cg.ID
  LEFT JOIN ContractType ct ON ct.ID = COALESCE(cs.ContractTypeID, c.ContractTypeID);
-- A booked spot with its booking and slot; gross amounts are the spot's prices, P_ the discounts of
-- a benefit (Promotion) valid on the day that names the section in Promotion_Section; Name is the programme the spot airs in (the
-- Program of the slot's block that airs on the slot's weekday, 0 = Sunday, and holds the day).
CREATE OR REPLACE VIEW vwBooking AS
SELECT sp.ID AS SP_ID, sp.BookDate AS SP_BookDate, sp.Position AS SP_Position, sp.Ord AS SP_Ord, sp.Note AS SP_Note,
  sp.Amount AS SP_Amount, sp.PriorityAmount AS SP_PriorityAmount,
  COALESCE(sp.Amount, 0) AS SP_GrossAmount, COALESCE(sp.PriorityAmount, 0) AS SP_GrossPriorityAmount,
  sp.Status AS SP_Status, sp.IsBroadcast AS SP_IsBroadcast, sp.GPRP AS SP_GPRP, sp.Priority AS SP_Priority,
  CASE WHEN sp.Priority > 0 OR sp.Position <> 'A' THEN 1 ELSE 0 END AS SP_IsPriority,
  sp.ScheduleTime AS SP_ScheduleTime, sp.Policty AS SP_Policty, sp.Policty AS SP_Policy, sp.Pending AS SP_Pending,
  CASE WHEN COALESCE(sp.Amount, 0) = 0 THEN 1 ELSE 0 END AS SpotFree,
  CASE WHEN COALESCE(sp.PriorityAmount, 0) = 0 THEN 1 ELSE 0 END AS PriorityFree, CAST(NULL AS SIGNED) AS IsRepaird,
  bs.ID AS BS_ID, bs.Code AS BS_Code, bs.ContractSectionID AS BS_ContractSectionID, bs.TapeID AS BS_TapeID,
  bs.ChanelID AS BS_ChanelID, bs.Note AS BS_Note,
  (SELECT MAX(pg.Name) FROM SubBlock sb INNER JOIN Program pg ON pg.BlockID = sb.BlockID
    WHERE sb.ID = sl.SubBlockID AND sp.BookDate BETWEEN pg.StartTime AND pg.EndTime
      AND ((sl.WeekDay = 1 AND pg.Mo = 1) OR (sl.WeekDay = 2 AND pg.Tu = 1) OR (sl.WeekDay = 3 AND pg.We = 1)
        OR (sl.WeekDay = 4 AND pg.Th = 1) OR (sl.WeekDay = 5 AND pg.Fr = 1) OR (sl.WeekDay = 6 AND pg.Sa = 1)
        OR (sl.WeekDay = 0 AND pg.Su = 1))) AS Name,
  bs.GPRP AS BS_GPRP, bs.ValidFrom AS BS_ValidFrom, bs.RegisterDate AS BS_RegisterDate,
  bs.GRPID AS GRPID,
  sl.SubBlockID AS S_SubBlockID, sl.WeekDay AS S_WeekDay, sl.ID AS S_ID, sp.BroadcastTime AS SP_BroadcastTime,
  (SELECT MAX(pm.Discount) FROM Promotion pm INNER JOIN Promotion_Section ps ON ps.PromotionID = pm.ID WHERE ps.SectionID = bs.ContractSectionID AND sp.BookDate BETWEEN pm.ValidFrom AND pm.ValidTo) AS P_Discount,
  (SELECT MAX(pm.PriorityDiscount) FROM Promotion pm INNER JOIN Promotion_Section ps ON ps.PromotionID = pm.ID WHERE ps.SectionID = bs.ContractSectionID AND sp.BookDate BETWEEN pm.ValidFrom AND pm.ValidTo) AS P_PriorityDiscount
FROM Spot sp
  INNER JOIN BookScheduler bs ON sp.BookScheudlerID = bs.ID
  LEFT JOIN Slot sl ON sp.SlotID = sl.ID;
-- A tape with its product and ad type; STD_Spot30Ratio counts it in 30-second spots.
CREATE OR REPLACE VIEW vwTape AS
SELECT t.ID AS T_ID, t.Code AS T_Code, t.Name AS T_Name, t.Duration AS T_Duration, t.Campaign AS T_Campaign,
  t.Description AS T_Description, t.Description AS Description, t.AddTypeID AS T_AddTypeID, t.Status AS T_Status,
  p.ID AS P_ID, p.Code AS P_Code, p.Name AS P_Name, p.ProductCategoryID AS P_ProductCategoryID,
  at.Name AS AT_Name, at.Style AS AT_Style, t.Duration / 30.0 AS STD_Spot30Ratio
FROM Tape t
  LEFT JOIN Product p ON t.ProductID = p.ID
  LEFT JOIN AdType at ON t.AddTypeID = at.ID;
-- A sub-block (CUT) with its block and the block's programme names over time.
CREATE OR REPLACE VIEW vwBlock AS
SELECT b.ID AS B_ID, b.Code AS B_Code, b.Name AS B_Name, b.PrintedName AS B_PrintedName, b.StartTime AS B_StartTime,
  b.EndTime AS B_EndTime, b.DaySessionID AS B_DaySessionID, b.ChanelID AS B_ChanelID, b.Status AS B_Status,
  sb.ID AS SB_ID, sb.Name AS SB_Name, sb.PrintedName AS SB_PrintedName, sb.`Order` AS SB_Order, sb.StartTime AS SB_StartTime,
  bn.ID AS BN_ID, bn.Name AS BN_Name, bn.StartDate AS BN_StartDate, bn.EndDate AS BN_EndDate, bn.StartTime AS BN_StartTime, bn.EndTime AS BN_EndTime,
  DATE_FORMAT(sb.StartTime, '%H:%i') AS BN_BroadcastTime
FROM SubBlock sb
  INNER JOIN Block b ON sb.BlockID = b.ID
  INNER JOIN BlockNames bn ON bn.BlockID = b.ID;
-- The GRP forecasts ("Dự báo GRP") day by day: a forecast of a programme holds, on each day of its
-- period on which the programme airs, for every CUT of the programme's block, its target, market
-- and the block's channel.
CREATE OR REPLACE VIEW vwForecastGRP AS
WITH RECURSIVE days (ID, thedate) AS (
  SELECT ID, CAST(CAST(FromDate AS DATE) AS DATETIME) FROM ForecastGRP WHERE FromDate <= ToDate
  UNION ALL
  SELECT d.ID, d.thedate + INTERVAL 1 DAY FROM days d INNER JOIN ForecastGRP f ON f.ID = d.ID
  WHERE d.thedate + INTERVAL 1 DAY <= f.ToDate
)
SELECT sb.Name AS CUT, d.thedate AS `Ngày`, tg.Name AS target, mk.Name AS market, cn.Code AS `Kênh`, f.GRP AS GPRP
FROM days d
  INNER JOIN ForecastGRP f ON f.ID = d.ID
  INNER JOIN Program pg ON pg.ID = f.ProgramID AND d.thedate BETWEEN pg.StartTime AND pg.EndTime
    AND ((DAYOFWEEK(d.thedate) = 2 AND pg.Mo = 1) OR (DAYOFWEEK(d.thedate) = 3 AND pg.Tu = 1) OR (DAYOFWEEK(d.thedate) = 4 AND pg.We = 1)
      OR (DAYOFWEEK(d.thedate) = 5 AND pg.Th = 1) OR (DAYOFWEEK(d.thedate) = 6 AND pg.Fr = 1) OR (DAYOFWEEK(d.thedate) = 7 AND pg.Sa = 1)
      OR (DAYOFWEEK(d.thedate) = 1 AND pg.Su = 1))
  INNER JOIN Block b ON b.ID = pg.BlockID
  INNER JOIN SubBlock sb ON sb.BlockID = b.ID
  LEFT JOIN Chanel cn ON cn.ID = b.ChanelID
  LEFT JOIN Target tg ON tg.ID = f.TargetID
  LEFT JOIN Market mk ON mk.ID = f.MarketID;
