-- The database of the program, its user and its tables, with a few experiments to choose from.
CREATE DATABASE IF NOT EXISTS experiment_assist CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
CREATE USER IF NOT EXISTS 'experiment'@'127.0.0.1' IDENTIFIED BY 'experiment';
CREATE USER IF NOT EXISTS 'experiment'@'localhost' IDENTIFIED BY 'experiment';
GRANT SELECT, INSERT, UPDATE, DELETE ON experiment_assist.* TO 'experiment'@'127.0.0.1', 'experiment'@'localhost';
USE experiment_assist;

CREATE TABLE IF NOT EXISTS sys_organize (
  F_Id VARCHAR(50) NOT NULL PRIMARY KEY,
  F_ParentId VARCHAR(50),
  F_FullName VARCHAR(200),
  F_ManagerId VARCHAR(200),
  F_CategoryId VARCHAR(50),
  F_EnabledMark TINYINT(1),
  F_CreatorTime DATETIME(6),
  F_LastModifyTime DATETIME(6),
  SEMId TEXT
);

CREATE TABLE IF NOT EXISTS sys_user (
  F_Id VARCHAR(50) NOT NULL PRIMARY KEY,
  F_RealName VARCHAR(100),
  F_Account VARCHAR(100),
  F_Signature VARCHAR(200),
  F_OrganizeId VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS sys_experiment (
  F_Id VARCHAR(50) NOT NULL PRIMARY KEY,
  F_FullName VARCHAR(200),
  F_EnName VARCHAR(200)
);

INSERT IGNORE INTO sys_experiment (F_Id, F_FullName, F_EnName) VALUES
  ('E01', '测量物体的密度', 'Measuring density'),
  ('E02', '探究凸透镜成像规律', 'Imaging by a convex lens'),
  ('E03', '验证欧姆定律', 'Verifying Ohm''s law'),
  ('E04', '实验室制取氧气', 'Preparing oxygen'),
  ('E05', '酸碱中和反应', 'Neutralising an acid');
