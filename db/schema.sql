-- IxteVel database: schemas METADATA and USERMANAGE, in the form the client's SQL reads them
-- (column orders follow the client's positional INSERTs and row[n] reads), with seed rows.
-- For MariaDB started with --lower-case-table-names=1 (METADATA, metadata and "METADATA" are one
-- schema); every connection runs SET sql_mode='ORACLE,NO_BACKSLASH_ESCAPES' (a backslash is a plain
-- character in a string, as in Oracle).
-- Loaded once into a fresh data directory by db/mariadb.sh.
--
-- Seed users: admin / admin123 (role 1, 管理员, active), zhangsan / 123456 (pending approval),
-- lisi / 123456 (role 2, active: only 遥感任务数据下载).

SET sql_mode='ORACLE';
SET NAMES utf8mb4;

CREATE DATABASE USERMANAGE CHARACTER SET utf8mb4;
CREATE DATABASE METADATA CHARACTER SET utf8mb4;

-- ---------------------------------------------------------------- USERMANAGE

CREATE TABLE USERMANAGE."tab_User" (
    "UserId" INT NOT NULL PRIMARY KEY,
    "UserName" VARCHAR(50) NOT NULL,
    "Password" VARCHAR(50) NOT NULL,
    "Status" VARCHAR(10) NOT NULL,              -- 'action' active, 'banned' waiting for approval
    "RoleID" INT,
    "UserDescription" VARCHAR(200),
    "RealName" VARCHAR(50),
    "Postion" VARCHAR(50),
    "Male" VARCHAR(2),                          -- '男' / '女'
    "Tel" VARCHAR(30)
);

CREATE TABLE USERMANAGE."tab_Role" (
    "Role" VARCHAR(50) NOT NULL,
    "RoleDescription" VARCHAR(200),
    "RoleID" INT NOT NULL PRIMARY KEY          -- 1 is the administrator
);

CREATE TABLE USERMANAGE."tab_Privlege" (
    "Priv" VARCHAR(50) NOT NULL,
    "PrivDescription" VARCHAR(200),
    "PrivID" INT NOT NULL PRIMARY KEY
);

CREATE TABLE USERMANAGE."tab_RolePrivlege" (
    "RolePrivID" INT NOT NULL PRIMARY KEY,
    "PrivID" INT NOT NULL,
    "RoleID" INT NOT NULL
);

INSERT INTO USERMANAGE."tab_Role" VALUES
('管理员', '系统管理员，管理用户、角色与权限', 1),
('普通用户', '浏览与下载遥感任务数据', 2),
('审核员', '审核遥感任务数据', 4);          -- no role 3 (deleted): a role's place in a list is not its RoleID

INSERT INTO USERMANAGE."tab_User" VALUES
(1, 'admin', 'admin123', 'action', 1, '系统管理员', '管理员', '信息中心', '男', '0574-87654321'),
(2, 'zhangsan', '123456', 'banned', 2, '新注册用户', '张三', '监测科', '男', '13800000000'),
(3, 'lisi', '123456', 'action', 2, '数据下载用户', '李四', '监测科', '女', '13900000000');

INSERT INTO USERMANAGE."tab_Privlege" VALUES
('遥感任务数据修改', '修改遥感任务项目及更新任务数据', 1),
('遥感任务数据上传', '上传遥感任务数据', 2),
('遥感任务数据新增', '新增遥感任务项目', 3),
('遥感任务数据删除', '删除遥感任务项目及任务数据', 4),
('遥感任务数据下载', '下载遥感任务数据', 5);

INSERT INTO USERMANAGE."tab_RolePrivlege" VALUES
(1, 1, 1), (2, 2, 1), (3, 3, 1), (4, 4, 1), (5, 5, 1),
(6, 5, 2),
(7, 1, 4);

-- ---------------------------------------------------------------- METADATA

-- Oracle's to_date: the client sends dates in the pattern's form (2012-03-10 00:00:00) or as its
-- zh-CN culture writes them (2012/3/10 0:00:00); the format argument is not needed to read those.
-- An empty date gives NULL.
DELIMITER //
CREATE FUNCTION METADATA.to_date(s VARCHAR, f VARCHAR) RETURN DATETIME AS
BEGIN
    RETURN CAST(REPLACE(s, '/', '-') AS DATETIME);
END;
//
DELIMITER ;

CREATE TABLE METADATA."tabProject" (
    "ProjectID" INT NOT NULL PRIMARY KEY,
    "ProjectName" VARCHAR(40) NOT NULL,
    "StartTime" DATETIME,
    "EndTime" DATETIME,
    "Describe" VARCHAR(400),
    "InCharge" VARCHAR(50)
);

CREATE TABLE METADATA."tabRSTask" (
    "TaskID" INT NOT NULL PRIMARY KEY,
    "ProjectID" INT NOT NULL,
    "TaskDate" DATETIME NOT NULL,
    "TaskName" VARCHAR(100) NOT NULL,
    "SurveyDistrict" VARCHAR(100),
    "InputDate" DATETIME NOT NULL,
    "State" INT NOT NULL,                       -- 0 uploaded, 1 data processed
    "FileStructure" VARCHAR(200)                -- the task's folders, as enum_DataType names
);

-- The folders a task has on the server: 0 AeroPlan, 1 LogFiles, 2 Pretreatment, 3 RawDATA,
-- 4 ReadMe, 5 Results (enum_DataType).
CREATE TABLE METADATA."tabRSProductStatus" (
    "TaskID" INT NOT NULL,
    "FolderNum" INT NOT NULL,
    PRIMARY KEY ("TaskID", "FolderNum")
);

CREATE TABLE METADATA."tabDataType" (
    "DataType_Id" INT NOT NULL PRIMARY KEY,
    "TypeName" VARCHAR(100) NOT NULL,
    "Descr" VARCHAR(400)
);

CREATE TABLE METADATA."tabDepartment" (
    "Dept_Id" INT NOT NULL PRIMARY KEY,
    "Dept_Name" VARCHAR(100) NOT NULL,
    "Dept_Addr" VARCHAR(200),
    "Dept_City" VARCHAR(50),
    "ZipCode" VARCHAR(20),
    "Dept_Website" VARCHAR(100),
    "Telphone" VARCHAR(30),
    "Fox" VARCHAR(30),
    "Maneger" VARCHAR(50),
    "Book_Statement" VARCHAR(400),
    "Others" VARCHAR(400)
);

-- A result file of a task.
CREATE TABLE METADATA."tabResultData" (
    "ResultData_Id" INT NOT NULL PRIMARY KEY,
    "FileName" VARCHAR(200) NOT NULL,
    "DataType_Id" INT,
    "TaskID" INT
);

-- The metadata of a result file, one row per tabResultData row, in the column order of
-- vResultMetaDataInfo. Department columns hold tabDepartment ids (0 for none). TypeName and Descr
-- are kept with the record, so that the client's single UPDATE of vResultMetaDataInfo (which sets
-- them together with the rest) goes to this one table.
CREATE TABLE METADATA."tabResultMetaData" (
    "ResultData_Id" INT NOT NULL PRIMARY KEY,
    "DataType_Id" INT,
    "TypeName" VARCHAR(100),
    "Descr" VARCHAR(400),
    "IdentifierName" VARCHAR(200),
    "Alias" VARCHAR(200),
    "Abstract" VARCHAR(2000),
    "tabIdentifier_Language" VARCHAR(50),
    "tabIdentifier_State" INT,                  -- 0 已完成, 1 未完成, 2 历史数据
    "KeyWord" VARCHAR(400),
    "ArchivesNum" VARCHAR(100),
    "ArchivesType" VARCHAR(100),
    "Quantity" INT,
    "ResultQuantity" INT,
    "CarrierStyle" VARCHAR(100),
    "SecurityLevel" VARCHAR(50),
    "Map_Name" VARCHAR(200),
    "Map_Identifier" VARCHAR(100),
    "tabResultMetaData_Language" VARCHAR(50),
    "Character_Set" VARCHAR(50),
    "Creation_Date" DATETIME,
    "Input_Date" DATETIME,
    "LatestModi_Date" DATETIME,
    "Scale" INT,                                -- the denominator
    "Product_Dept" INT DEFAULT 0,
    "Maintain_Dept" INT DEFAULT 0,
    "Distribute_Dept" INT DEFAULT 0,
    "Data_Version" VARCHAR(50),
    "Saving_Addr" VARCHAR(400),
    "Result_Quality" VARCHAR(400),
    "History" VARCHAR(2000),
    "District" INT,
    "West_Longitude" DOUBLE,
    "East_Longitude" DOUBLE,
    "South_Latitude" DOUBLE,
    "North_Latitude" DOUBLE,
    "Region_Name" VARCHAR(200),
    "Area" DOUBLE,
    "Projection_Type" VARCHAR(100),
    "Ellipsoid" VARCHAR(100),
    "Coordinate_Type" VARCHAR(100),
    "Projection_Parameter" VARCHAR(400),
    "Ellipsoid_Parameter" VARCHAR(400),
    "Extension" VARCHAR(50),
    "isMosaic" INT                              -- 0 是, 1 否
);

-- A single-table view, so MariaDB takes the client's UPDATE of it.
CREATE VIEW METADATA."vResultMetaDataInfo" AS
SELECT "ResultData_Id", "DataType_Id", "TypeName", "Descr", "IdentifierName", "Alias",
       "Abstract", "tabIdentifier_Language", "tabIdentifier_State", "KeyWord", "ArchivesNum", "ArchivesType",
       "Quantity", "ResultQuantity", "CarrierStyle", "SecurityLevel", "Map_Name", "Map_Identifier", "tabResultMetaData_Language",
       "Character_Set", "Creation_Date", "Input_Date", "LatestModi_Date", "Scale", "Product_Dept",
       "Maintain_Dept", "Distribute_Dept", "Data_Version", "Saving_Addr", "Result_Quality", "History",
       "District", "West_Longitude", "East_Longitude", "South_Latitude", "North_Latitude", "Region_Name",
       "Area", "Projection_Type", "Ellipsoid", "Coordinate_Type", "Projection_Parameter", "Ellipsoid_Parameter",
       "Extension", "isMosaic"
FROM METADATA."tabResultMetaData";

-- What the keyword and advanced searches read: the first five columns are the result list.
CREATE VIEW METADATA."vSearchMetaDataInfo" AS
SELECT m."ResultData_Id", m."Map_Name", m."TypeName", m."Scale", d."Dept_Name" AS "Distribute_DeptName",
       m."KeyWord", m."IdentifierName", m."Alias", m."Abstract", m."tabIdentifier_Language", m."CarrierStyle",
       m."Map_Identifier", m."tabResultMetaData_Language", m."Character_Set", m."Region_Name",
       m."LatestModi_Date", m."Input_Date", m."North_Latitude", m."South_Latitude", m."West_Longitude",
       m."East_Longitude"
FROM METADATA."tabResultMetaData" m
LEFT JOIN METADATA."tabDepartment" d ON d."Dept_Id" = m."Distribute_Dept";

INSERT INTO METADATA."tabDepartment" VALUES
(1, '国家海洋局东海分局', '上海市浦东新区东塘路630号', '上海', '200137', 'www.eastsea.example.cn', '021-58830000', '021-58830001', '王建国', '数据按申请提供，使用须注明来源', '无'),
(2, '浙江省海洋监测预报中心', '杭州市西湖区保俶北路66号', '杭州', '310012', 'www.zjhy.example.cn', '0571-87000000', '0571-87000001', '李明', '按需订购，光盘或网络传输', '无'),
(3, '宁波市海域使用动态监管中心', '宁波市江东区百丈东路1028号', '宁波', '315040', 'www.nbhy.example.cn', '0574-87300000', '0574-87300001', '陈华', '内部共享', '每月更新'),
(4, '舟山市海洋与渔业局', '舟山市定海区环城南路100号', '舟山', '316000', 'www.zshy.example.cn', '0580-2020000', '0580-2020001', '刘强', '内部共享', '无');

INSERT INTO METADATA."tabDataType" VALUES
(1, '卫星遥感影像', '卫星遥感正射影像数据'),
(2, '航空遥感影像', '航空摄影遥感影像数据'),
(3, '海域使用矢量数据', '海域使用权属及界址矢量数据'),
(4, '海洋功能区划专题图', '海洋功能区划专题图件');

INSERT INTO METADATA."tabProject" VALUES
(1, 'exampleorg', '2012-01-01 00:00:00', '2012-12-31 00:00:00', '浙江沿海海域使用动态遥感监测', '王建国'),
(2, '东海区海岛遥感调查', '2012-06-01 00:00:00', '2013-05-31 00:00:00', '东海区海岛遥感调查，任务尚未下达', '李明');

INSERT INTO METADATA."tabRSTask" VALUES
(1, 1, '2012-02-12 00:00:00', '20120212_YD1_1800', '舟山', '2012-02-15 10:30:00', 1, 'AeroPlan,LogFiles,Pretreatment,RawDATA,ReadMe,Results'),
(2, 1, '2012-02-20 00:00:00', '20120220_YD2_1800', '宁波', '2012-02-23 10:30:00', 1, 'AeroPlan,LogFiles,Pretreatment,RawDATA,ReadMe,Results'),
(3, 1, '2012-03-05 00:00:00', '20120305_YD3_1800', '温州', '2012-03-08 10:30:00', 1, 'AeroPlan,LogFiles,Pretreatment,RawDATA,ReadMe,Results'),
(4, 1, '2012-03-18 00:00:00', '20120318_YD4_1800', '杭州湾', '2012-03-21 10:30:00', 1, 'LogFiles,RawDATA,ReadMe,Results'),
(5, 1, '2012-04-02 00:00:00', '20120402_YD5_1800', '嵊泗', '2012-04-05 10:30:00', 0, 'RawDATA,ReadMe,Results');

INSERT INTO METADATA."tabRSProductStatus" VALUES
(1, 0), (1, 1), (1, 2), (1, 3), (1, 4), (1, 5),
(2, 0), (2, 1), (2, 2), (2, 3), (2, 4), (2, 5),
(3, 0), (3, 1), (3, 2), (3, 3), (3, 4), (3, 5),
(4, 1), (4, 3), (4, 4), (4, 5),
(5, 3), (5, 4), (5, 5);

INSERT INTO METADATA."tabResultData" ("ResultData_Id", "FileName", "DataType_Id", "TaskID") VALUES
(1, 'ZS_20120212_1_01.tif', 1, 1),
(2, 'ZS_20120212_2_02.tif', 2, 1),
(3, 'NB_20120220_1_03.tif', 1, 2),
(4, 'NB_20120220_3_04.shp', 3, 2),
(5, 'WZ_20120305_1_05.tif', 1, 3),
(6, 'WZ_20120305_4_06.jpg', 4, 3),
(7, 'TZ_20120305_1_07.tif', 1, 3),
(8, 'TZ_20120318_2_08.tif', 2, 4),
(9, 'HZW_20120318_1_09.tif', 1, 4),
(10, 'HZW_20120318_3_10.shp', 3, 4),
(11, 'SS_20120402_1_11.tif', 1, 5),
(12, 'SS_20120402_4_12.jpg', 4, 5),
(13, 'ZS_20120402_3_13.shp', 3, 5),
(14, 'NB_20120212_2_14.tif', 2, 1),
(15, 'WZ_20120220_3_15.shp', 3, 2),
(16, 'TZ_20120305_4_16.jpg', 4, 3),
(17, 'HZW_20120318_2_17.tif', 2, 4),
(18, 'ZS_20120402_4_18.jpg', 4, 5);

INSERT INTO METADATA."tabResultMetaData" VALUES
(1, 1, '卫星遥感影像', '卫星遥感正射影像数据', '舟山海域卫星遥感影像', '舟山SPOT5', '2012年2月舟山海域卫星遥感影像，用于海域使用动态监视监测。', '中文', 0, '海域,舟山,卫星遥感影像,遥感', 'DA-2012-001', '电子档案', 2, 1, '光盘', '内部', '舟山海域SPOT5卫星遥感影像(2012-02)', 'ZJHY-20120212-001', '中文', 'UTF-8', '2012-02-12 00:00:00', '2012-02-15 10:30:00', '2012-03-01 09:00:00', 50000, 1, 2, 3, '1.0', '/data/20120212_YD1_1800/Results/ZS_20120212_1_01.tif', '合格', '首次入库', 330001, 121.5, 123.0, 29.5, 30.8, '浙江省舟山', 20779, '高斯-克吕格投影', 'CGCS2000', '2000国家大地坐标系', '中央经线120°', '长半轴6378137m,扁率1/298.257222101', 'tif', 0),
(2, 2, '航空遥感影像', '航空摄影遥感影像数据', '舟山海域航空遥感影像', '舟山航摄', '2012年2月舟山海域航空遥感影像，用于海域使用动态监视监测。', '中文', 0, '海域,舟山,航空遥感影像,遥感', 'DA-2012-002', '电子档案', 3, 1, '光盘', '内部', '舟山海域航摄航空遥感影像(2012-02)', 'ZJHY-20120212-002', '中文', 'UTF-8', '2012-02-12 00:00:00', '2012-02-15 10:30:00', '2012-03-01 09:00:00', 10000, 2, 4, 1, '1.0', '/data/20120212_YD1_1800/Results/ZS_20120212_2_02.tif', '合格', '首次入库', 330002, 121.5, 123.0, 29.5, 30.8, '浙江省舟山', 20779, '高斯-克吕格投影', 'CGCS2000', '2000国家大地坐标系', '中央经线120°', '长半轴6378137m,扁率1/298.257222101', 'tif', 1),
(3, 1, '卫星遥感影像', '卫星遥感正射影像数据', '宁波海域卫星遥感影像', '宁波QuickBird', '2012年2月宁波海域卫星遥感影像，用于海域使用动态监视监测。', '中文', 0, '海域,宁波,卫星遥感影像,遥感', 'DA-2012-003', '电子档案', 1, 1, '光盘', '秘密', '宁波海域QuickBird卫星遥感影像(2012-02)', 'ZJHY-20120220-003', '中文', 'UTF-8', '2012-02-20 00:00:00', '2012-02-23 10:30:00', '2012-03-01 09:00:00', 10000, 1, 2, 3, '1.0', '/data/20120220_YD2_1800/Results/NB_20120220_1_03.tif', '合格', '首次入库', 330003, 121.0, 122.2, 28.8, 30.3, '浙江省宁波', 19181, '高斯-克吕格投影', 'CGCS2000', '2000国家大地坐标系', '中央经线120°', '长半轴6378137m,扁率1/298.257222101', 'tif', 0),
(4, 3, '海域使用矢量数据', '海域使用权属及界址矢量数据', '宁波海域海域使用矢量数据', '宁波使用现状', '2012年2月宁波海域海域使用矢量数据，用于海域使用动态监视监测。', '中文', 0, '海域,宁波,海域使用矢量数据,使用现状', 'DA-2012-004', '电子档案', 2, 1, '光盘', '内部', '宁波海域使用现状矢量图(2012-02)', 'ZJHY-20120220-004', '中文', 'UTF-8', '2012-02-20 00:00:00', '2012-02-23 10:30:00', '2012-03-01 09:00:00', 10000, 2, 4, 1, '1.0', '/data/20120220_YD2_1800/Results/NB_20120220_3_04.shp', '合格', '首次入库', 330004, 121.0, 122.2, 28.8, 30.3, '浙江省宁波', 19181, '高斯-克吕格投影', 'CGCS2000', '2000国家大地坐标系', '中央经线120°', '长半轴6378137m,扁率1/298.257222101', 'shp', 1),
(5, 1, '卫星遥感影像', '卫星遥感正射影像数据', '温州海域卫星遥感影像', '温州SPOT5', '2012年3月温州海域卫星遥感影像，用于海域使用动态监视监测。', '中文', 2, '海域,温州,卫星遥感影像,遥感', 'DA-2012-005', '电子档案', 3, 1, '光盘', '内部', '温州海域SPOT5卫星遥感影像(2012-03)', 'ZJHY-20120305-005', '中文', 'UTF-8', '2012-03-05 00:00:00', '2012-03-08 10:30:00', '2012-04-01 09:00:00', 50000, 1, 2, 3, '1.0', '/data/20120305_YD3_1800/Results/WZ_20120305_1_05.tif', '合格', '首次入库', 330005, 120.3, 121.3, 27.0, 28.4, '浙江省温州', 14918, '高斯-克吕格投影', 'CGCS2000', '2000国家大地坐标系', '中央经线120°', '长半轴6378137m,扁率1/298.257222101', 'tif', 0),
(6, 4, '海洋功能区划专题图', '海洋功能区划专题图件', '温州海域海洋功能区划专题图', '温州功能区划', '2012年3月温州海域海洋功能区划专题图，用于海域使用动态监视监测。', '中文', 0, '海域,温州,海洋功能区划专题图,功能区划', 'DA-2012-006', '电子档案', 1, 1, '光盘', '秘密', '温州海域海洋功能区划专题图(2012-03)', 'ZJHY-20120305-006', '中文', 'UTF-8', '2012-03-05 00:00:00', '2012-03-08 10:30:00', '2012-04-01 09:00:00', 100000, 2, 4, 1, '1.0', '/data/20120305_YD3_1800/Results/WZ_20120305_4_06.jpg', '合格', '首次入库', 330006, 120.3, 121.3, 27.0, 28.4, '浙江省温州', 14918, '高斯-克吕格投影', 'CGCS2000', '2000国家大地坐标系', '中央经线120°', '长半轴6378137m,扁率1/298.257222101', 'jpg', 1),
(7, 1, '卫星遥感影像', '卫星遥感正射影像数据', '台州海域卫星遥感影像', '台州ALOS', '2012年3月台州海域卫星遥感影像，用于海域使用动态监视监测。', '中文', 0, '海域,台州,卫星遥感影像,遥感', 'DA-2012-007', '电子档案', 2, 1, '光盘', '内部', '台州海域ALOS卫星遥感影像(2012-03)', 'ZJHY-20120305-007', '中文', 'UTF-8', '2012-03-05 00:00:00', '2012-03-08 10:30:00', '2012-04-01 09:00:00', 50000, 1, 2, 3, '1.0', '/data/20120305_YD3_1800/Results/TZ_20120305_1_07.tif', '合格', '首次入库', 330007, 120.8, 121.9, 28.2, 29.3, '浙江省台州', 12894, '高斯-克吕格投影', 'CGCS2000', '2000国家大地坐标系', '中央经线120°', '长半轴6378137m,扁率1/298.257222101', 'tif', 0),
(8, 2, '航空遥感影像', '航空摄影遥感影像数据', '台州海域航空遥感影像', '台州航摄', '2012年3月台州海域航空遥感影像，用于海域使用动态监视监测。', '中文', 0, '海域,台州,航空遥感影像,遥感', 'DA-2012-008', '电子档案', 3, 1, '光盘', '内部', '台州海域航摄航空遥感影像(2012-03)', 'ZJHY-20120318-008', '中文', 'UTF-8', '2012-03-18 00:00:00', '2012-03-21 10:30:00', '2012-04-01 09:00:00', 10000, 2, 4, 1, '1.0', '/data/20120318_YD4_1800/Results/TZ_20120318_2_08.tif', '合格', '首次入库', 330008, 120.8, 121.9, 28.2, 29.3, '浙江省台州', 12894, '高斯-克吕格投影', 'CGCS2000', '2000国家大地坐标系', '中央经线120°', '长半轴6378137m,扁率1/298.257222101', 'tif', 1),
(9, 1, '卫星遥感影像', '卫星遥感正射影像数据', '杭州湾海域卫星遥感影像', '杭州湾Landsat7', '2012年3月杭州湾海域卫星遥感影像，用于海域使用动态监视监测。', '中文', 0, '海域,杭州湾,卫星遥感影像,遥感', 'DA-2012-009', '电子档案', 1, 1, '光盘', '秘密', '杭州湾海域Landsat7卫星遥感影像(2012-03)', 'ZJHY-20120318-009', '中文', 'UTF-8', '2012-03-18 00:00:00', '2012-03-21 10:30:00', '2012-04-01 09:00:00', 100000, 1, 2, 3, '1.0', '/data/20120318_YD4_1800/Results/HZW_20120318_1_09.tif', '合格', '首次入库', 330009, 120.6, 122.0, 30.0, 30.9, '浙江省杭州湾', 13427, '高斯-克吕格投影', 'CGCS2000', '2000国家大地坐标系', '中央经线120°', '长半轴6378137m,扁率1/298.257222101', 'tif', 0),
(10, 3, '海域使用矢量数据', '海域使用权属及界址矢量数据', '杭州湾海域海域使用矢量数据', '杭州湾围填海', '2012年3月杭州湾海域海域使用矢量数据，用于海域使用动态监视监测。', '中文', 2, '海域,杭州湾,海域使用矢量数据,围填海', 'DA-2012-010', '电子档案', 2, 1, '光盘', '内部', '杭州湾海域围填海矢量图(2012-03)', 'ZJHY-20120318-010', '中文', 'UTF-8', '2012-03-18 00:00:00', '2012-03-21 10:30:00', '2012-04-01 09:00:00', 10000, 2, 4, 1, '1.0', '/data/20120318_YD4_1800/Results/HZW_20120318_3_10.shp', '合格', '首次入库', 330010, 120.6, 122.0, 30.0, 30.9, '浙江省杭州湾', 13427, '高斯-克吕格投影', 'CGCS2000', '2000国家大地坐标系', '中央经线120°', '长半轴6378137m,扁率1/298.257222101', 'shp', 1),
(11, 1, '卫星遥感影像', '卫星遥感正射影像数据', '嵊泗海域卫星遥感影像', '嵊泗IKONOS', '2012年4月嵊泗海域卫星遥感影像，用于海域使用动态监视监测。', '中文', 0, '海域,嵊泗,卫星遥感影像,遥感', 'DA-2012-011', '电子档案', 3, 1, '光盘', '内部', '嵊泗海域IKONOS卫星遥感影像(2012-04)', 'ZJHY-20120402-011', '中文', 'UTF-8', '2012-04-02 00:00:00', '2012-04-05 10:30:00', '2012-05-01 09:00:00', 10000, 1, 2, 3, '1.0', '/data/20120402_YD5_1800/Results/SS_20120402_1_11.tif', '合格', '首次入库', 330011, 122.2, 122.9, 30.5, 30.9, '浙江省嵊泗', 2984, '高斯-克吕格投影', 'CGCS2000', '2000国家大地坐标系', '中央经线120°', '长半轴6378137m,扁率1/298.257222101', 'tif', 0),
(12, 4, '海洋功能区划专题图', '海洋功能区划专题图件', '嵊泗海域海洋功能区划专题图', '嵊泗功能区划', '2012年4月嵊泗海域海洋功能区划专题图，用于海域使用动态监视监测。', '中文', 0, '海域,嵊泗,海洋功能区划专题图,功能区划', 'DA-2012-012', '电子档案', 1, 1, '光盘', '秘密', '嵊泗海域海洋功能区划专题图(2012-04)', 'ZJHY-20120402-012', '中文', 'UTF-8', '2012-04-02 00:00:00', '2012-04-05 10:30:00', '2012-05-01 09:00:00', 50000, 2, 4, 1, '1.0', '/data/20120402_YD5_1800/Results/SS_20120402_4_12.jpg', '合格', '首次入库', 330012, 122.2, 122.9, 30.5, 30.9, '浙江省嵊泗', 2984, '高斯-克吕格投影', 'CGCS2000', '2000国家大地坐标系', '中央经线120°', '长半轴6378137m,扁率1/298.257222101', 'jpg', 1),
(13, 3, '海域使用矢量数据', '海域使用权属及界址矢量数据', '舟山海域海域使用矢量数据', '舟山使用现状', '2012年4月舟山海域海域使用矢量数据，用于海域使用动态监视监测。', '中文', 0, '海域,舟山,海域使用矢量数据,使用现状', 'DA-2012-013', '电子档案', 2, 1, '光盘', '内部', '舟山海域使用现状矢量图(2012-04)', 'ZJHY-20120402-013', '中文', 'UTF-8', '2012-04-02 00:00:00', '2012-04-05 10:30:00', '2012-05-01 09:00:00', 10000, 1, 2, 3, '1.0', '/data/20120402_YD5_1800/Results/ZS_20120402_3_13.shp', '合格', '首次入库', 330013, 121.5, 123.0, 29.5, 30.8, '浙江省舟山', 20779, '高斯-克吕格投影', 'CGCS2000', '2000国家大地坐标系', '中央经线120°', '长半轴6378137m,扁率1/298.257222101', 'shp', 1),
(14, 2, '航空遥感影像', '航空摄影遥感影像数据', '宁波海域航空遥感影像', '宁波航摄', '2012年2月宁波海域航空遥感影像，用于海域使用动态监视监测。', '中文', 0, '海域,宁波,航空遥感影像,遥感', 'DA-2012-014', '电子档案', 3, 1, '光盘', '内部', '宁波海域航摄航空遥感影像(2012-02)', 'ZJHY-20120212-014', '中文', 'UTF-8', '2012-02-12 00:00:00', '2012-02-15 10:30:00', '2012-03-01 09:00:00', 10000, 2, 4, 1, '1.0', '/data/20120212_YD1_1800/Results/NB_20120212_2_14.tif', '合格', '首次入库', 330014, 121.0, 122.2, 28.8, 30.3, '浙江省宁波', 19181, '高斯-克吕格投影', 'CGCS2000', '2000国家大地坐标系', '中央经线120°', '长半轴6378137m,扁率1/298.257222101', 'tif', 1),
(15, 3, '海域使用矢量数据', '海域使用权属及界址矢量数据', '温州海域海域使用矢量数据', '温州围填海', '2012年2月温州海域海域使用矢量数据，用于海域使用动态监视监测。', '中文', 2, '海域,温州,海域使用矢量数据,围填海', 'DA-2012-015', '电子档案', 1, 1, '光盘', '秘密', '温州海域围填海矢量图(2012-02)', 'ZJHY-20120220-015', '中文', 'UTF-8', '2012-02-20 00:00:00', '2012-02-23 10:30:00', '2012-03-01 09:00:00', 10000, 1, 2, 3, '1.0', '/data/20120220_YD2_1800/Results/WZ_20120220_3_15.shp', '合格', '首次入库', 330015, 120.3, 121.3, 27.0, 28.4, '浙江省温州', 14918, '高斯-克吕格投影', 'CGCS2000', '2000国家大地坐标系', '中央经线120°', '长半轴6378137m,扁率1/298.257222101', 'shp', 1),
(16, 4, '海洋功能区划专题图', '海洋功能区划专题图件', '台州海域海洋功能区划专题图', '台州功能区划', '2012年3月台州海域海洋功能区划专题图，用于海域使用动态监视监测。', '中文', 0, '海域,台州,海洋功能区划专题图,功能区划', 'DA-2012-016', '电子档案', 2, 1, '光盘', '内部', '台州海域海洋功能区划专题图(2012-03)', 'ZJHY-20120305-016', '中文', 'UTF-8', '2012-03-05 00:00:00', '2012-03-08 10:30:00', '2012-04-01 09:00:00', 100000, 2, 4, 1, '1.0', '/data/20120305_YD3_1800/Results/TZ_20120305_4_16.jpg', '合格', '首次入库', 330016, 120.8, 121.9, 28.2, 29.3, '浙江省台州', 12894, '高斯-克吕格投影', 'CGCS2000', '2000国家大地坐标系', '中央经线120°', '长半轴6378137m,扁率1/298.257222101', 'jpg', 1),
(17, 2, '航空遥感影像', '航空摄影遥感影像数据', '杭州湾海域航空遥感影像', '杭州湾航摄', '2012年3月杭州湾海域航空遥感影像，用于海域使用动态监视监测。', '中文', 0, '海域,杭州湾,航空遥感影像,遥感', 'DA-2012-017', '电子档案', 3, 1, '光盘', '内部', '杭州湾海域航摄航空遥感影像(2012-03)', 'ZJHY-20120318-017', '中文', 'UTF-8', '2012-03-18 00:00:00', '2012-03-21 10:30:00', '2012-04-01 09:00:00', 10000, 1, 2, 3, '1.0', '/data/20120318_YD4_1800/Results/HZW_20120318_2_17.tif', '合格', '首次入库', 330017, 120.6, 122.0, 30.0, 30.9, '浙江省杭州湾', 13427, '高斯-克吕格投影', 'CGCS2000', '2000国家大地坐标系', '中央经线120°', '长半轴6378137m,扁率1/298.257222101', 'tif', 1),
(18, 4, '海洋功能区划专题图', '海洋功能区划专题图件', '舟山海域海洋功能区划专题图', '舟山功能区划', '2012年4月舟山海域海洋功能区划专题图，用于海域使用动态监视监测。', '中文', 0, '海域,舟山,海洋功能区划专题图,功能区划', 'DA-2012-018', '电子档案', 1, 1, '光盘', '秘密', '舟山海域海洋功能区划专题图(2012-04)', 'ZJHY-20120402-018', '中文', 'UTF-8', '2012-04-02 00:00:00', '2012-04-05 10:30:00', '2012-05-01 09:00:00', 50000, 2, 4, 1, '1.0', '/data/20120402_YD5_1800/Results/ZS_20120402_4_18.jpg', '合格', '首次入库', 330018, 121.5, 123.0, 29.5, 30.8, '浙江省舟山', 20779, '高斯-克吕格投影', 'CGCS2000', '2000国家大地坐标系', '中央经线120°', '长半轴6378137m,扁率1/298.257222101', 'jpg', 1);
