-- The tables and columns that MessageCenter's SQL names (PostgreSQL).
CREATE TABLE IF NOT EXISTS EnterpriseDocuments (
    DocumentID int PRIMARY KEY,
    DocName varchar(260) NOT NULL,
    DepartmentID int NOT NULL
);
CREATE TABLE IF NOT EXISTS EnterpriseDocumentProjectMapping (
    DocumentID int NOT NULL REFERENCES EnterpriseDocuments,
    ProjectID int NOT NULL
);
CREATE TABLE IF NOT EXISTS EnterprisePush (
    EnterprisePushId serial PRIMARY KEY,
    EnterpriseID int NOT NULL,
    DocumentID int NOT NULL REFERENCES EnterpriseDocuments,
    StartDate timestamp NOT NULL,
    EndDate timestamp,
    ReadTimes int,
    MachineCode varchar(100),
    CreateDate timestamp NOT NULL DEFAULT now()
);
CREATE TABLE IF NOT EXISTS EnterprisePushUser (
    EnterprisePushUserId serial PRIMARY KEY,
    EnterprisePushId int NOT NULL REFERENCES EnterprisePush,
    UserExtesionID int NOT NULL,
    IsDownload smallint NOT NULL DEFAULT 1
);
CREATE TABLE IF NOT EXISTS EnterpriseShare (
    EnterpriseShareId serial PRIMARY KEY,
    EnterpriseID int NOT NULL,
    DocumentID int NOT NULL REFERENCES EnterpriseDocuments,
    StartDate timestamp NOT NULL,
    EndDate timestamp,
    ReadTimes int,
    MachineCode varchar(100),
    CreateDate timestamp NOT NULL DEFAULT now()
);
CREATE TABLE IF NOT EXISTS EnterpriseShareUser (
    EnterpriseShareUserId serial PRIMARY KEY,
    EnterpriseShareId int NOT NULL REFERENCES EnterpriseShare,
    UserExtesionID int NOT NULL,
    IsDownload smallint NOT NULL DEFAULT 1
);
CREATE TABLE IF NOT EXISTS EnterpriseNotice (
    NoticeID serial PRIMARY KEY,
    NoticeTitle varchar(200) NOT NULL,
    NoticeContent text NOT NULL,
    CreateDate timestamp NOT NULL DEFAULT now()
);
CREATE TABLE IF NOT EXISTS EnterpriseNoticeUser (
    EnterpriseNoticeUserId serial PRIMARY KEY,
    NoticeID int NOT NULL REFERENCES EnterpriseNotice,
    UserExtesionID int NOT NULL,
    IsDownload smallint NOT NULL DEFAULT 1
);
