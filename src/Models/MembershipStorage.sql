-- The ASP.NET membership tables that MembershipStorage and the membership provider read, for SQLite.
-- Columns that the model leaves out have defaults, so rows added through MembershipStorage can be saved.
CREATE TABLE aspnet_Applications (
  ApplicationName nvarchar(256) NOT NULL,
  LoweredApplicationName nvarchar(256) NOT NULL UNIQUE,
  ApplicationId uniqueidentifier NOT NULL PRIMARY KEY,
  Description nvarchar(256) NULL);
CREATE TABLE aspnet_Users (
  ApplicationId uniqueidentifier NOT NULL REFERENCES aspnet_Applications (ApplicationId),
  UserId uniqueidentifier NOT NULL PRIMARY KEY,
  UserName nvarchar(256) NOT NULL,
  LoweredUserName nvarchar(256) NOT NULL,
  MobileAlias nvarchar(16) NULL,
  IsAnonymous bit NOT NULL DEFAULT 0,
  LastActivityDate datetime NOT NULL,
  UNIQUE (ApplicationId, LoweredUserName));
CREATE TABLE aspnet_Membership (
  ApplicationId uniqueidentifier NOT NULL REFERENCES aspnet_Applications (ApplicationId),
  UserId uniqueidentifier NOT NULL PRIMARY KEY REFERENCES aspnet_Users (UserId),
  Password nvarchar(128) NOT NULL DEFAULT '',
  PasswordSalt nvarchar(128) NOT NULL DEFAULT '',
  Email nvarchar(256) NULL,
  IsApproved bit NOT NULL,
  CreateDate datetime NOT NULL DEFAULT CURRENT_TIMESTAMP);
CREATE TABLE aspnet_Paths (
  ApplicationId uniqueidentifier NOT NULL REFERENCES aspnet_Applications (ApplicationId),
  PathId uniqueidentifier NOT NULL PRIMARY KEY);
CREATE TABLE aspnet_PersonalizationAllUsers (
  PathId uniqueidentifier NOT NULL PRIMARY KEY REFERENCES aspnet_Paths (PathId));
CREATE TABLE aspnet_PersonalizationPerUser (
  Id uniqueidentifier NOT NULL PRIMARY KEY,
  PathId uniqueidentifier NULL REFERENCES aspnet_Paths (PathId),
  UserId uniqueidentifier NULL REFERENCES aspnet_Users (UserId),
  PageSettings blob NOT NULL,
  LastUpdatedDate datetime NOT NULL);
CREATE TABLE aspnet_Profile (
  UserId uniqueidentifier NOT NULL PRIMARY KEY REFERENCES aspnet_Users (UserId),
  PropertyNames nvarchar NOT NULL,
  PropertyValuesString nvarchar NOT NULL,
  PropertyValuesBinary blob NOT NULL,
  LastUpdatedDate datetime NOT NULL);
CREATE TABLE aspnet_Roles (
  ApplicationId uniqueidentifier NOT NULL REFERENCES aspnet_Applications (ApplicationId),
  RoleId uniqueidentifier NOT NULL PRIMARY KEY,
  RoleName nvarchar(256) NOT NULL,
  LoweredRoleName nvarchar(256) NOT NULL,
  Description nvarchar(256) NULL);
CREATE TABLE aspnet_UsersInRoles (
  UserId uniqueidentifier NOT NULL REFERENCES aspnet_Users (UserId),
  RoleId uniqueidentifier NOT NULL REFERENCES aspnet_Roles (RoleId),
  PRIMARY KEY (UserId, RoleId));
CREATE TABLE aspnet_SchemaVersions (
  Feature nvarchar(128) NOT NULL,
  CompatibleSchemaVersion nvarchar(128) NOT NULL,
  IsCurrentVersion bit NOT NULL,
  PRIMARY KEY (Feature, CompatibleSchemaVersion));
CREATE TABLE aspnet_WebEvent_Events (
  EventId char(32) NOT NULL PRIMARY KEY,
  EventTimeUtc datetime NOT NULL,
  EventTime datetime NOT NULL,
  EventType nvarchar(256) NOT NULL,
  EventSequence decimal(19,0) NOT NULL,
  EventOccurrence decimal(19,0) NOT NULL,
  EventCode int NOT NULL,
  EventDetailCode int NOT NULL,
  Message nvarchar(1024) NULL,
  ApplicationPath nvarchar(256) NULL,
  ApplicationVirtualPath nvarchar(256) NULL,
  MachineName nvarchar(256) NOT NULL,
  RequestUrl nvarchar(1024) NULL,
  ExceptionType nvarchar(256) NULL,
  Details nvarchar NULL);
