-- 固定资产卡片、折旧信息、业务单元设置、会计年度与附件。列名加引号，保持程序读取的大小写。
DROP TABLE IF EXISTS "A4AssCard", "A4AssCardDpr", "A4FieldName", "A4DprSchm", "FiscalYear", "A4Attr";

CREATE TABLE "A4AssCard" (
    "CardID" varchar(40) PRIMARY KEY,
    "OrgnID" varchar(40) NOT NULL,
    "CardNO" varchar(40), "CardName" varchar(64), "BarCode" varchar(64), "ManageNO" varchar(40),
    "AssSortName" varchar(64), "AssStateName" varchar(64), "StateName" varchar(64),
    "RgulaModeName" varchar(64), "UseOrgnName" varchar(64), "BusOrgnName" varchar(64),
    "MOrgnName" varchar(64), "DprIncOrgnName" varchar(64), "Supplier" varchar(64),
    "Principal" varchar(64), "Address" varchar(128), "StandardMod" varchar(64),
    "ProRightNO" varchar(64), "ProRigLimitName" varchar(64), "IsFinTenName" varchar(16),
    "CurrencyName" varchar(32), "OMoney" numeric(18,2), "PurDate" date, "AccDate" date,
    "Remark" varchar(256),
    "StrField1" varchar(32), "StrField2" varchar(32), "StrField3" varchar(32),
    "StrField4" varchar(32), "StrField5" varchar(32), "StrField6" varchar(32)
);

CREATE TABLE "A4AssCardDpr" (
    "CardID" varchar(40) NOT NULL,
    "DprSchmID" varchar(40) NOT NULL,
    "AcOrgMoney" numeric(18,2), "OrgMoney" numeric(18,2), "CumuDrpMoney" numeric(18,2),
    "ACDevalue" numeric(18,2), "NetRate" numeric(8,2), "DprRate" numeric(12,6),
    "DprMthdName" varchar(64), "LaterDprMthdName" varchar(64), "IsDprName" varchar(16),
    "AccrualsDateName" varchar(32), "TotalPeriod" integer, "UsedPeriod" integer,
    "CanUsePeriod" integer, "LaterDprPeriod" integer, "TotalWorkload" numeric(18,2),
    "UsedWorkload" numeric(18,2), "WorkloadUnit" varchar(16),
    PRIMARY KEY ("CardID", "DprSchmID")
);

CREATE TABLE "A4FieldName" (
    "OrgnID" varchar(40) NOT NULL,
    "TableColName" varchar(32) NOT NULL,
    "UserFieldName" varchar(64),
    "ListOrder" integer,
    "UsedStatus" integer,
    PRIMARY KEY ("OrgnID", "TableColName")
);

CREATE TABLE "A4DprSchm" (
    "OrgnID" varchar(40) NOT NULL,
    "DprSchmID" varchar(40) NOT NULL,
    "DprSchmNO" varchar(16),
    "DprSchmName" varchar(64),
    "UsedStatus" integer,
    PRIMARY KEY ("OrgnID", "DprSchmID")
);

CREATE TABLE "FiscalYear" (
    "FiscalYearID" varchar(40) PRIMARY KEY,
    "OrgnID" varchar(40) NOT NULL,
    "BeginDate" date NOT NULL,
    "EndDate" date NOT NULL
);

CREATE TABLE "A4Attr" (
    "AttrID" serial PRIMARY KEY,
    "BillID" varchar(40) NOT NULL,
    "CardID" varchar(40) NOT NULL,
    "Kind" integer NOT NULL,
    "FileName" varchar(256) NOT NULL,
    "AddDate" timestamp NOT NULL,
    "FileData" bytea NOT NULL
);
