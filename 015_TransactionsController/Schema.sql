-- The database of the management window (015_TransactionsController): the tables and procedures it reads
-- and writes, with the columns its code uses, in T-SQL. The main connection (PublicTools) opens the catalog
-- master of the SQL server registered last; load this there, one GO-separated batch at a time.

-- Sign in (ServiceTools.LogIn); sign up (FrmSignUp) files its request in [Table].
CREATE TABLE USERACC (
    UserID nvarchar(50) NOT NULL PRIMARY KEY,
    PassCode nvarchar(100) NOT NULL
);
-- Change password (FrmChangePass): the logins, joined to tmd, which needs a row.
CREATE TABLE tmd (
    MdSiNo int NOT NULL PRIMARY KEY
);
CREATE TABLE cMds (
    MdNo int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MdSiNo int NOT NULL DEFAULT 1,
    MdLogin nvarchar(50) NOT NULL,
    MdPassword nvarchar(100) NOT NULL
);
-- The management tree's device lists (roots "Ds" and "Dv").
CREATE TABLE SpComputer (
    CompName nvarchar(100) NOT NULL PRIMARY KEY,
    Name nvarchar(100) NULL
);
CREATE TABLE Recivers (
    CompName nvarchar(100) NOT NULL PRIMARY KEY,
    Name nvarchar(100) NULL
);
-- Remote commands (MainServerCommand): SendControl files a command; the replies that follow it carry
-- larger DocUnq numbers, the last one with IsFinal = 1.
CREATE TABLE ControlTowerDocs (
    DocUnq int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ForData nvarchar(100) NULL,
    DocText nvarchar(max) NULL,
    IsFinal int NOT NULL DEFAULT 0
);
-- The jobs service's main-server commands (LocalMainServerCommand): dbo.Prc006 files a command in TBL006;
-- the main server files its answers to it in TBL010, the last one with RType = 1; dbo.Prc010 hands them on.
CREATE TABLE TBL006 (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DataID nvarchar(max) NULL,
    Cmd nvarchar(max) NULL
);
CREATE TABLE TBL010 (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CmdID int NOT NULL,
    Result nvarchar(max) NULL,
    RType int NOT NULL DEFAULT 0
);
-- Requests by type (PublicTools.GetTable(type, value1, value2)).
CREATE TABLE [Table] (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TransType int NOT NULL,
    Val1 nvarchar(max) NULL,
    Val2 nvarchar(max) NULL
);
-- Shared connections (FrmShareData).
CREATE TABLE GLOBAL_NetworkSQLData (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ConnectionTypeID int NOT NULL,
    SelectedSQLServer nvarchar(100) NULL,
    LoginName nvarchar(100) NULL,
    Password nvarchar(100) NULL,
    DataBaseName nvarchar(100) NULL,
    SecurityType int NULL,
    ConnectionString nvarchar(max) NULL,
    TableNumber int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    IsNeeded bit NULL
);
-- This PC's registration for a service (FrmSharePC).
CREATE TABLE PC_CONFIGURATION (
    SP_INTERFACE int NOT NULL,
    SP_NAME nvarchar(100) NULL,
    PC_NAME nvarchar(100) NULL,
    PC_GATEWAY nvarchar(100) NULL,
    HARD_NUMBERS nvarchar(100) NOT NULL,
    FLAGS nvarchar(50) NULL,
    PRIMARY KEY (SP_INTERFACE, HARD_NUMBERS)
);
-- Events and the tables they export (/File.ExportData, /Export).
CREATE TABLE Events (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Name nvarchar(100) NULL,
    TableName nvarchar(100) NULL,
    ProcessID int NULL,
    EvntType int NULL,
    XmlLoc nvarchar(100) NULL,
    UpdateXmlLoc nvarchar(100) NULL,
    UpgradeXmlLoc nvarchar(100) NULL
);
CREATE TABLE Tables (
    TableID int NOT NULL PRIMARY KEY,
    ParentTable nvarchar(100) NULL,
    ForeignKey nvarchar(100) NULL,
    ProcID int NULL,
    EvntType int NULL,
    Cols_LocalLoc nvarchar(100) NULL,
    Cast_LocalLoc nvarchar(100) NULL,
    Tst_LocalLoc nvarchar(100) NULL,
    XmlLoc nvarchar(100) NULL,
    UpdateXmlLoc nvarchar(100) NULL,
    UpgradeXmlLoc nvarchar(100) NULL
);
GO
-- Files a command for the computer ForData and answers with its number.
CREATE PROCEDURE SendControl @ForData nvarchar(100), @ForCommand nvarchar(max)
AS
BEGIN
    INSERT INTO ControlTowerDocs (ForData, DocText, IsFinal) VALUES (@ForData, @ForCommand, 0);
    SELECT CAST(SCOPE_IDENTITY() AS int) AS DocUnq;
END
GO
-- Files an export request for an event (type 1 in [Table]); @IsNew = 1 for a full export, 0 for an update.
CREATE PROCEDURE ExportEvent @EventID nvarchar(50), @IsNew int = 0
AS
BEGIN
    INSERT INTO [Table] (TransType, Val1, Val2) VALUES (1, @EventID, CAST(@IsNew AS nvarchar(10)));
END
GO
-- Files a main-server command for the data DataID (the job's connection text).
CREATE PROCEDURE dbo.Prc006 @DataID nvarchar(max), @Cmd nvarchar(max)
AS
BEGIN
    INSERT INTO TBL006 (DataID, Cmd) VALUES (@DataID, @Cmd);
END
GO
-- The answers to command @ID not handed on yet, in the order they came (each is handed on once).
CREATE PROCEDURE dbo.Prc010 @ID int
AS
BEGIN
    DECLARE @Last int = (SELECT MAX(ID) FROM TBL010 WHERE CmdID = @ID);
    SELECT Result, RType FROM TBL010 WHERE CmdID = @ID AND ID <= @Last ORDER BY ID;
    DELETE FROM TBL010 WHERE CmdID = @ID AND ID <= @Last;
END
GO
