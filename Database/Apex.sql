-- Apex database: the tables, views and columns the site maps or names (LINQ to SQL classes in the DAL,
-- raw SQL in the pages), plus the rows it needs to start. T-SQL; fed through the SQL Server stand-in
-- (stubs/SqlServer) when its database file is new.

CREATE TABLE [dbo].[System] (
    [Name] varchar(25) NOT NULL PRIMARY KEY, [Add1] varchar(25), [Add2] varchar(25), [City] varchar(15),
    [State] varchar(4), [Zip] varchar(15), [Attn] varchar(20), [Phone] varchar(15), [Fax] varchar(15),
    [EMail] varchar(40), [Company] varchar(25), [CompanyType] varchar(1), [NextPO] int, [Version] int,
    [UserH1Title] varchar(8), [UserH2Title] varchar(8), [UserL1Title] varchar(8), [NewPOFmt] varchar(20),
    [RegCdDB] varchar(20))
GO
CREATE TABLE [dbo].[PropBag] ([PropName] varchar(25) NOT NULL PRIMARY KEY, [PropVal] varchar(100))
GO
CREATE TABLE [dbo].[Contact] (
    [ContactID] varchar(15) NOT NULL PRIMARY KEY, [ContactName] varchar(35) NOT NULL, [ContactPosition] varchar(35),
    [ContactAdd1] varchar(25), [ContactAdd2] varchar(25), [ContactCity] varchar(15), [ContactState] varchar(4),
    [ContactZip] varchar(15), [ContactEmail] varchar(64), [ContactPhone] varchar(15), [ContactPassword] varchar(16),
    [ViewPricing] char(1), [Salt] varchar(8), [PWHash] varchar(64), [AllowAdmin] char(1), [AccessAllJobs] char(1),
    [ViewAttachments] char(1), [ApprovalEmail] varchar(64))
GO
CREATE TABLE [dbo].[Job] (
    [Job] varchar(12) NOT NULL PRIMARY KEY, [Name] varchar(25), [Add1] varchar(25), [Add2] varchar(25),
    [City] varchar(15), [State] varchar(4), [Zip] varchar(15), [Attn] varchar(20), [Phone] varchar(15),
    [Fax] varchar(15), [EMail] varchar(40), [Budget] money, [JobTotal] money, [TaxDefault] varchar(1),
    [Schedule] varchar(5), [TaxID] varchar(15), [TaxRate] float, [POMsg] text, [Company] varchar(3),
    [Division] varchar(3), [CostCtr] float, [Act] char(1), [PurchasingMsg] varchar(2000))
GO
CREATE TABLE [dbo].[JobContact] (
    [Job] varchar(12) NOT NULL, [ContactID] varchar(15) NOT NULL, [ContactPosition] varchar(25),
    PRIMARY KEY ([Job], [ContactID]))
GO
CREATE TABLE [dbo].[JobPhase] (
    [Job] varchar(12) NOT NULL, [Phase] varchar(2) NOT NULL, [Description] varchar(30), [Act] char(1),
    PRIMARY KEY ([Job], [Phase]))
GO
CREATE TABLE [dbo].[JobPhCcd] (
    [Job] varchar(12) NOT NULL, [Phase] varchar(2) NOT NULL, [CostCode] varchar(9) NOT NULL,
    [Description] varchar(35), [Act] char(1), PRIMARY KEY ([Job], [Phase], [CostCode]))
GO
CREATE TABLE [dbo].[Vendor] (
    [Vendor] varchar(6) NOT NULL PRIMARY KEY, [Name] varchar(25), [Add1] varchar(25), [Add2] varchar(25),
    [City] varchar(15), [State] varchar(4), [Zip] varchar(15), [Attn] varchar(20), [Phone] varchar(15),
    [Fax] varchar(15), [EMail] varchar(40), [Terms] varchar(15), [CompLevel] int, [PermitLow] varchar(1),
    [TaxRate] float, [Abbrev] varchar(8), [POMsg] text, [AcctID] varchar(6), [Company] varchar(3),
    [PurchasingMsg] varchar(2000), [OnlineStatus] varchar(1))
GO
CREATE TABLE [dbo].[VIA] ([Via] varchar(15) NOT NULL PRIMARY KEY)
GO
CREATE TABLE [dbo].[PODesc] ([PODesc] varchar(50) NOT NULL PRIMARY KEY)
GO
CREATE TABLE [dbo].[Costcode] (
    [Schedule] varchar(5) NOT NULL, [CostCode] varchar(9) NOT NULL, [Description] varchar(35), [GL] varchar(6),
    PRIMARY KEY ([Schedule], [CostCode]))
GO
CREATE TABLE [dbo].[Comcost] (
    [Schedule] varchar(5) NOT NULL, [CostCode] varchar(9) NOT NULL, [CommCd] varchar(4) NOT NULL,
    PRIMARY KEY ([Schedule], [CostCode], [CommCd]))
GO
CREATE TABLE [dbo].[COMMCD] ([CommCd] varchar(4) NOT NULL PRIMARY KEY, [CommDesc] varchar(40))
GO
CREATE TABLE [dbo].[CoCat] (
    [Cat] varchar(15) NOT NULL PRIMARY KEY, [Mfg] varchar(6), [Item] varchar(5), [ItemDesc] varchar(60))
GO
CREATE TABLE [dbo].[Pfms] (
    [Mfg] varchar(6) NOT NULL, [Item] varchar(5) NOT NULL, [CommCd] varchar(4), [ItemDesc] varchar(60),
    [UM] varchar(2), [Col3Prc] money, [CatKey] varchar(15), [CostCode] varchar(9), [CoPart] varchar(15),
    PRIMARY KEY ([Mfg], [Item]))
GO
CREATE TABLE [dbo].[Cart] (
    [ContactID] varchar(15) NOT NULL PRIMARY KEY, [EntDate] datetime, [Buyer] varchar(3), [Via] varchar(15),
    [Fob] varchar(15), [Job] varchar(12), [JobPhase] varchar(2), [ShipDate] datetime, [Name] varchar(25),
    [Add1] varchar(25), [Add2] varchar(25), [City] varchar(15), [State] varchar(4), [Zip] varchar(15),
    [Attn] varchar(20), [Phone] varchar(15), [WorkOrd] varchar(12), [Requisition] varchar(8), [Message] text,
    [PurchasingMsg] varchar(2000), [PODesc] varchar(50))
GO
CREATE TABLE [dbo].[CartLine] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [ContactID] varchar(15) NOT NULL, [Mfg] varchar(6),
    [Item] varchar(5), [ItemDesc] varchar(60) NOT NULL, [QtyOrd] float NOT NULL, [UM] varchar(2), [Price] money,
    [Ext] money, [CostCode] varchar(9), [Taxable] varchar(1), [ItemNotes] varchar(2000), [ReqLine] int,
    [Cat] varchar(15))
GO
CREATE TABLE [dbo].[CartImage] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [ContactID] varchar(15) NOT NULL, [ImgRef] varchar(15) NOT NULL,
    [ImgName] varchar(35) NOT NULL, [ImgData] image)
GO
CREATE TABLE [dbo].[CartStash] (
    [CartStashID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [ContactID] varchar(15) NOT NULL, [EntDate] datetime,
    [Buyer] varchar(3), [Via] varchar(15), [Fob] varchar(15), [Job] varchar(12), [JobPhase] varchar(2),
    [ShipDate] datetime, [Name] varchar(25), [Add1] varchar(25), [Add2] varchar(25), [City] varchar(15),
    [State] varchar(4), [Zip] varchar(15), [Attn] varchar(20), [Phone] varchar(15), [WorkOrd] varchar(12),
    [Requisition] varchar(8), [Message] text, [PurchasingMsg] varchar(2000), [PODesc] varchar(50),
    [StashDesc] varchar(50))
GO
CREATE TABLE [dbo].[CartStashLine] (
    [CartStashLineID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [CartStashID] bigint NOT NULL,
    [ContactID] varchar(15) NOT NULL, [Mfg] varchar(6), [Item] varchar(5), [ItemDesc] varchar(60) NOT NULL,
    [QtyOrd] float NOT NULL, [UM] varchar(2), [Price] money, [Ext] money, [CostCode] varchar(9),
    [Taxable] varchar(1), [ItemNotes] varchar(2000), [ReqLine] int, [Cat] varchar(15))
GO
CREATE TABLE [dbo].[ReturnCart] (
    [ContactID] varchar(15) NOT NULL PRIMARY KEY, [EntDate] datetime, [Buyer] varchar(3), [Via] varchar(15),
    [Fob] varchar(15), [Job] varchar(12), [JobPhase] varchar(2), [ShipDate] datetime, [Name] varchar(25),
    [Add1] varchar(25), [Add2] varchar(25), [City] varchar(15), [State] varchar(4), [Zip] varchar(15),
    [Attn] varchar(20), [Phone] varchar(15), [WorkOrd] varchar(12), [Requisition] varchar(8), [Message] text,
    [PurchasingMsg] varchar(2000), [PODesc] varchar(50), [CacheStream] varbinary(max))
GO
CREATE TABLE [dbo].[ReturnCartLine] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [ContactID] varchar(15) NOT NULL, [Mfg] varchar(6),
    [Item] varchar(5), [ItemDesc] varchar(60) NOT NULL, [QtyRet] float NOT NULL, [UM] varchar(2), [Price] money,
    [Ext] money, [CostCode] varchar(9), [Taxable] varchar(1), [ItemNotes] varchar(2000), [ReqLine] int,
    [PO] varchar(12), [POLine] int, [POEntDate] datetime, [POVendorName] varchar(25))
GO
CREATE TABLE [dbo].[PO] (
    [Po] varchar(12) NOT NULL PRIMARY KEY, [Vendor] varchar(6), [VendorName] varchar(25), [VendorAdd1] varchar(25),
    [VendorAdd2] varchar(25), [VendorCity] varchar(15), [VendorState] varchar(4), [VendorZip] varchar(15),
    [VendorAttn] varchar(20), [VendorPhone] varchar(15), [VendorTerms] varchar(15), [EntDate] datetime,
    [Buyer] varchar(3), [Via] varchar(15), [Fob] varchar(15), [PoNet] money, [PoTax] money, [PoGross] money,
    [PriceCol] varchar(1), [Job] varchar(12), [JobPhase] varchar(2), [ShipDate] datetime, [Name] varchar(25),
    [Add1] varchar(25), [Add2] varchar(25), [City] varchar(15), [State] varchar(4), [Zip] varchar(15),
    [Attn] varchar(20), [Phone] varchar(15), [WorkOrd] varchar(12), [Warehouse] varchar(2), [ExpBatch] int,
    [ExpSent] varchar(1), [TaxRate] float, [UserH1] varchar(8), [UserH2] varchar(16), [Requisition] varchar(8),
    [Rev] int, [Release] int, [Company] varchar(3), [Division] varchar(3), [POStatus] char(1),
    [PurchasingMsg] varchar(2000), [PODesc] varchar(50), [OnlineStatus] varchar(1), [ContactID] varchar(15))
GO
CREATE TABLE [dbo].[POLine] (
    [Po] varchar(12) NOT NULL, [PoLine] int NOT NULL, [Mfg] varchar(6), [Item] varchar(5), [ItemDesc] varchar(60),
    [QtyOrd] float, [UM] varchar(2), [Price] money, [Ext] money, [CostCode] varchar(9), [QtyRcv] float,
    [AmtRcv] money, [QtyOutst] float, [AmtOutst] money, [DiscPct] float, [LineSts] varchar(1), [Taxable] varchar(1),
    [Override] varchar(1), [ExpBatch] int, [ExpSent] varchar(1), [UserL1] varchar(8), [ItemNotes] varchar(2000),
    [ReqLine] int, [AllowSub] varchar(1), [QtyIvc] float, [Contract] bit NOT NULL, [Division] float,
    [CostCtr] float, [Category] varchar(2), [QtyRel] float, PRIMARY KEY ([Po], [PoLine]))
GO
CREATE TABLE [dbo].[Pomsg] ([PO] varchar(12) NOT NULL PRIMARY KEY, [Message] text)
GO
CREATE TABLE [dbo].[POPropBag] (
    [PO] varchar(12) NOT NULL, [PropName] varchar(25) NOT NULL, [PropVal] varchar(100), PRIMARY KEY ([PO], [PropName]))
GO
CREATE TABLE [dbo].[PORel] (
    [PO] varchar(12) NOT NULL, [Release] int NOT NULL, [RelMsg] text, [PrtPOMsg] char(1), PRIMARY KEY ([PO], [Release]))
GO
CREATE TABLE [dbo].[PolRel] (
    [PO] varchar(12) NOT NULL, [Release] int NOT NULL, [POLine] int NOT NULL, [QtyRel] float, [RelDate] datetime,
    PRIMARY KEY ([PO], [Release], [POLine]))
GO
CREATE TABLE [dbo].[Rcv] (
    [Rcv] varchar(20) NOT NULL, [PO] varchar(12) NOT NULL, [RcvStartDate] datetime, [Company] varchar(3),
    PRIMARY KEY ([Rcv], [PO]))
GO
CREATE TABLE [dbo].[RcvL] (
    [Rcv] varchar(20) NOT NULL, [PoLine] int NOT NULL, [ItemDesc] varchar(60), [RcvDate] datetime, [QtyRcv] float,
    [QtyOutst] float, [UM] varchar(2), [Cost] money, [Status] varchar(1), PRIMARY KEY ([Rcv], [PoLine]))
GO
CREATE TABLE [dbo].[RcvWebAudit] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [ContactID] varchar(15) NOT NULL, [EntDate] datetime,
    [Receiver] varchar(20) NOT NULL, [PO] varchar(12) NOT NULL, [POLine] int NOT NULL, [QtyRcv] float NOT NULL,
    [RcvDate] datetime NOT NULL)
GO
CREATE TABLE [dbo].[vendivcl] ([invoice] varchar(20), [po] varchar(12), [poline] int)
GO
CREATE TABLE [dbo].[Image] (
    [ImgType] varchar(1) NOT NULL, [ImgRef] varchar(15) NOT NULL, [ImgName] varchar(35) NOT NULL,
    [ImgFormat] varchar(3), [ImgData] image, PRIMARY KEY ([ImgType], [ImgRef], [ImgName]))
GO
CREATE TABLE [dbo].[Msglib] ([Title] varchar(25) NOT NULL PRIMARY KEY, [Message] text)
GO
CREATE TABLE [dbo].[DescAbrv] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [SrchWord] varchar(60) NOT NULL, [Abrv] varchar(35) NOT NULL)
GO
CREATE TABLE [dbo].[Labor] (
    [LaborID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Job] varchar(12) NOT NULL, [Phase] varchar(2) NOT NULL,
    [Crew] int NOT NULL, [InstallDate] datetime NOT NULL)
GO
CREATE TABLE [dbo].[LaborDetail] (
    [LaborDetailID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [LaborID] int NOT NULL, [CostCode] varchar(9) NOT NULL,
    [Quantity] int, [Hours] float)
GO
CREATE VIEW [dbo].[vReportPO] AS
SELECT [Po], [Vendor], [VendorName], [VendorAdd1], [VendorAdd2], [VendorCity], [VendorState], [VendorZip],
       [VendorAttn], [VendorPhone], [VendorTerms], [EntDate], [Buyer], [Via], [Fob], [PoNet], [PoTax], [PoGross],
       [PriceCol], [Job], [JobPhase], [ShipDate], [Name], [Add1], [Add2], [City], [State], [Zip], [Attn], [Phone],
       [WorkOrd], [Warehouse], [ExpBatch], [ExpSent], [TaxRate], [UserH1], [UserH2], [Requisition], [Rev],
       [Release], [Company], [Division], [POStatus], [PurchasingMsg], [PODesc], [OnlineStatus]
FROM [dbo].[PO]
GO
CREATE VIEW [dbo].[vReportPOLine] AS
SELECT * FROM [dbo].[POLine]
GO
CREATE VIEW [dbo].[vLaborDetail] AS
SELECT l.LaborID, l.Job, l.Phase, l.Crew, l.InstallDate, d.LaborDetailID, d.CostCode, d.Quantity, d.Hours
FROM Labor l JOIN LaborDetail d ON d.LaborID = l.LaborID
GO

-- rows the site needs to start
INSERT INTO [dbo].[System] ([Name], [Company], [NextPO], [Version], [RegCdDB])
VALUES ('RentaNix Supply', 'RNX', 1000, 40, 'LOCAL')
GO
INSERT INTO [dbo].[Contact] ([ContactID], [ContactName], [ContactPassword], [AllowAdmin], [AccessAllJobs],
    [ViewPricing], [ViewAttachments], [ContactEmail], [ApprovalEmail])
VALUES ('admin', 'Site Administrator', 'admin123', 'T', 'T', 'T', 'T', 'admin@localhost', 'admin@localhost')
GO
INSERT INTO [dbo].[PropBag] ([PropName], [PropVal]) VALUES ('ShareCarts', 'FALSE')
INSERT INTO [dbo].[PropBag] ([PropName], [PropVal]) VALUES ('ContactCoSec', 'FALSE')
INSERT INTO [dbo].[PropBag] ([PropName], [PropVal]) VALUES ('ShowPricing', 'ALWAYS')
INSERT INTO [dbo].[PropBag] ([PropName], [PropVal]) VALUES ('DefaultVia', 'BEST WAY')
INSERT INTO [dbo].[PropBag] ([PropName], [PropVal]) VALUES ('DefaultFOB', 'JOBSITE')
INSERT INTO [dbo].[PropBag] ([PropName], [PropVal]) VALUES ('ReqEditCC', 'TRUE')
INSERT INTO [dbo].[PropBag] ([PropName], [PropVal]) VALUES ('UseCostCdMenu', 'TRUE')
INSERT INTO [dbo].[PropBag] ([PropName], [PropVal]) VALUES ('UseSMTP', 'FALSE')
INSERT INTO [dbo].[PropBag] ([PropName], [PropVal]) VALUES ('Host', '127.0.0.1')
INSERT INTO [dbo].[PropBag] ([PropName], [PropVal]) VALUES ('Port', '2525')
INSERT INTO [dbo].[PropBag] ([PropName], [PropVal]) VALUES ('UseTLS', 'FALSE')
INSERT INTO [dbo].[PropBag] ([PropName], [PropVal]) VALUES ('EmailUser', '')
INSERT INTO [dbo].[PropBag] ([PropName], [PropVal]) VALUES ('EmailPassword', '')
INSERT INTO [dbo].[PropBag] ([PropName], [PropVal]) VALUES ('MailFrom', 'purchasing@localhost')
INSERT INTO [dbo].[PropBag] ([PropName], [PropVal]) VALUES ('MailTo', 'purchasing@localhost')
INSERT INTO [dbo].[PropBag] ([PropName], [PropVal]) VALUES ('MailToRcv', 'receiving@localhost')
INSERT INTO [dbo].[PropBag] ([PropName], [PropVal]) VALUES ('EmailAppendCo', 'FALSE')
INSERT INTO [dbo].[PropBag] ([PropName], [PropVal]) VALUES ('UseSendGrid', 'FALSE')
INSERT INTO [dbo].[VIA] ([Via]) VALUES ('BEST WAY')
GO
