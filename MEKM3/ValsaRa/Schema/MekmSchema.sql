-- Tables, views and functions of a database of the program (T-SQL for SQL Server).
-- Run on a new, empty database; MekmDsys.UpdateDatabase runs it when the tables are missing.

CREATE TABLE [dbo].[Modules] (
    [ModulID] uniqueidentifier NOT NULL,
    [Deleted] bit NOT NULL,
    [IsValid] bit NOT NULL,
    [CreationTime] datetime NOT NULL,
    [LastChangeTime] datetime NULL,
    [Icon] uniqueidentifier NULL,
    [Name] nvarchar(500) NOT NULL,
    [Address] nvarchar(500) NOT NULL,
    [Type] nvarchar(500) NOT NULL,
    [Description] nvarchar(max) NOT NULL,
    [ModulGroup] uniqueidentifier NOT NULL,
    [ModulType] int NOT NULL,
    [OptionalConnector] int NOT NULL,
    [Profile] uniqueidentifier NULL,
    [Timestamp] rowversion,
    [Notes] nvarchar(max) NOT NULL,
    [M0] nvarchar(500) NOT NULL,
    [M1] nvarchar(500) NOT NULL,
    [M2] nvarchar(500) NOT NULL,
    [M3] nvarchar(500) NOT NULL,
    [M4] nvarchar(500) NOT NULL,
    [M5] nvarchar(500) NOT NULL,
    [M6] nvarchar(500) NOT NULL,
    [M7] nvarchar(500) NOT NULL,
    [M8] nvarchar(500) NOT NULL,
    [M9] nvarchar(500) NOT NULL,
    [M10] nvarchar(500) NOT NULL,
    [M11] nvarchar(500) NOT NULL,
    [M12] nvarchar(500) NOT NULL,
    [M13] nvarchar(500) NOT NULL,
    [M14] nvarchar(500) NOT NULL,
    [AlarmProfileCrash] uniqueidentifier NULL,
    [AlarmProfileEvent1] uniqueidentifier NULL,
    [AlarmProfileEvent2] uniqueidentifier NULL,
    [AlarmProfileRelBtr] uniqueidentifier NULL,
    [AlarmProfileRelEff] uniqueidentifier NULL,
    [AlarmProfileHwClock] uniqueidentifier NULL,
    [AlarmProfileUvv1] uniqueidentifier NULL,
    [AlarmProfileUvv2] uniqueidentifier NULL,
    [AlarmProfileUvv3] uniqueidentifier NULL,
    [AlarmProfileUvv4] uniqueidentifier NULL,
    [AlarmProfileUvv5] uniqueidentifier NULL,
    [AlarmProfileUvv6] uniqueidentifier NULL,
    [AlarmProfileUvv7] uniqueidentifier NULL,
    [AlarmProfileUvv8] uniqueidentifier NULL,
    [AlarmProfileUvv9] uniqueidentifier NULL,
    [AlarmProfileUvv10] uniqueidentifier NULL,
    [Locked] bit NOT NULL,
    [M15] nvarchar(500) NOT NULL,
    [M16] nvarchar(500) NOT NULL,
    [M17] nvarchar(500) NOT NULL,
    [M18] nvarchar(500) NOT NULL,
    [M19] nvarchar(500) NOT NULL,
    [M20] nvarchar(500) NOT NULL,
    [M21] nvarchar(500) NOT NULL,
    [M22] nvarchar(500) NOT NULL,
    [M23] nvarchar(500) NOT NULL,
    [M24] nvarchar(500) NOT NULL,
    [M25] nvarchar(500) NOT NULL,
    [M26] nvarchar(500) NOT NULL,
    [M27] nvarchar(500) NOT NULL,
    [M28] nvarchar(500) NOT NULL,
    [M29] nvarchar(500) NOT NULL,
    [Manufacturer] nvarchar(500) NOT NULL,
    [Model] nvarchar(500) NOT NULL,
    [InternalNumber] nvarchar(500) NOT NULL,
    [SerialNumber] nvarchar(500) NOT NULL,
    [LiftPole] nvarchar(500) NOT NULL,
    [ForkRake] nvarchar(500) NOT NULL,
    [AccessoryEquipment] nvarchar(500) NOT NULL,
    [TireFront] nvarchar(500) NOT NULL,
    [TireRear] nvarchar(500) NOT NULL,
    [DriveType] tinyint NOT NULL,
    [ShiftModel] uniqueidentifier NOT NULL,
    [ModulClass] uniqueidentifier NOT NULL,
    [AlarmProfileGarage] uniqueidentifier NULL,
    [AlarmProfileBatLoad] uniqueidentifier NULL,
    [AlarmProfileBatChange] uniqueidentifier NULL,
    [AlarmProfileWorkloadPower] uniqueidentifier NULL,
    [AlarmProfileWorkloadLogin] uniqueidentifier NULL,
    [AlarmProfileWorkloadEff] uniqueidentifier NULL,
    [ModulNr] int IDENTITY(1, 1) NOT NULL,
    [SmartLockV2Snr] int NULL,
    [FinanceProfile] uniqueidentifier NULL,
    [ParentScope] uniqueidentifier NOT NULL,
    [AlarmProfileBtr1] uniqueidentifier NULL,
    [AlarmProfileBtr2] uniqueidentifier NULL,
    [AlarmProfileBtr3] uniqueidentifier NULL,
    [AlarmProfileBtr4] uniqueidentifier NULL,
    [AlarmProfileBtr5] uniqueidentifier NULL,
    [AlarmProfileBtr6] uniqueidentifier NULL,
    [AlarmProfileBtr7] uniqueidentifier NULL,
    [AlarmProfileBtr8] uniqueidentifier NULL,
    [AlarmProfileBtr9] uniqueidentifier NULL,
    [AlarmProfileBtr10] uniqueidentifier NULL,
    [AlarmProfileGPS] uniqueidentifier NULL,
    [AlarmProfileState] uniqueidentifier NULL,
    [AlarmProfileLongPower] uniqueidentifier NULL,
    [AlarmProfileFinanceMonthBtr] uniqueidentifier NULL,
    [AlarmProfileFinanceMonthEff] uniqueidentifier NULL,
    [AlarmProfileFinanceAvgBtr] uniqueidentifier NULL,
    [AlarmProfileFinanceAvgEff] uniqueidentifier NULL,
    [AlarmProfileFinanceMonth] uniqueidentifier NULL,
    [AlarmProfileFinanceTotal] uniqueidentifier NULL,
    [AlarmProfileFinanceAvg] uniqueidentifier NULL,
    [DepartureControlList] uniqueidentifier NOT NULL,
    [AlarmProfileElektrolyt] uniqueidentifier NULL,
    [AlarmProfileDepartureControl] uniqueidentifier NULL,
    [CrashProfile] uniqueidentifier NOT NULL,
    [CrashValue1] int NOT NULL,
    [CrashValue2] int NOT NULL,
    [CrashValue3] int NOT NULL,
    [CrashMicValue1] int NOT NULL,
    [CrashMicValue2] int NOT NULL,
    [CrashMicValue3] int NOT NULL,
    [VDIMode] bit NOT NULL,
    [Battery1] uniqueidentifier NOT NULL,
    [Battery2] uniqueidentifier NOT NULL,
    [Battery3] uniqueidentifier NOT NULL,
    [LoadSensor] bigint NOT NULL,
    [LoadSensorThreshold] smallint NOT NULL,
    [AlarmProfileLoadSensorBattery] uniqueidentifier NULL,
    [AlarmProfileHybridBat] uniqueidentifier NULL,
    [Disconnected] bit NOT NULL,
    [ServicePartner] uniqueidentifier NOT NULL,
    [M30] nvarchar(500) NOT NULL,
    [M31] nvarchar(500) NOT NULL,
    [M32] nvarchar(500) NOT NULL,
    [M33] nvarchar(500) NOT NULL,
    [M34] nvarchar(500) NOT NULL,
    [M35] nvarchar(500) NOT NULL,
    [M36] nvarchar(500) NOT NULL,
    [M37] nvarchar(500) NOT NULL,
    [M38] nvarchar(500) NOT NULL,
    [M39] nvarchar(500) NOT NULL,
    [M40] nvarchar(500) NOT NULL,
    [M41] nvarchar(500) NOT NULL,
    [M42] nvarchar(500) NOT NULL,
    [M43] nvarchar(500) NOT NULL,
    [M44] nvarchar(500) NOT NULL,
    [M45] nvarchar(500) NOT NULL,
    [M46] nvarchar(500) NOT NULL,
    [M47] nvarchar(500) NOT NULL,
    [M48] nvarchar(500) NOT NULL,
    [M49] nvarchar(500) NOT NULL,
    [M50] nvarchar(500) NOT NULL,
    [M51] nvarchar(500) NOT NULL,
    [M52] nvarchar(500) NOT NULL,
    [M53] nvarchar(500) NOT NULL,
    [M54] nvarchar(500) NOT NULL,
    [M55] nvarchar(500) NOT NULL,
    [M56] nvarchar(500) NOT NULL,
    [M57] nvarchar(500) NOT NULL,
    [M58] nvarchar(500) NOT NULL,
    [M59] nvarchar(500) NOT NULL,
    [KpiProfile] uniqueidentifier NULL,
    [AlarmProfileUvv11] uniqueidentifier NULL,
    [AlarmProfileUvv12] uniqueidentifier NULL,
    [AlarmProfileUvv13] uniqueidentifier NULL,
    [AlarmProfileUvv14] uniqueidentifier NULL,
    [AlarmProfileUvv15] uniqueidentifier NULL,
    [AlarmProfileUvv16] uniqueidentifier NULL,
    [AlarmProfileUvv17] uniqueidentifier NULL,
    [AlarmProfileUvv18] uniqueidentifier NULL,
    [AlarmProfileUvv19] uniqueidentifier NULL,
    [AlarmProfileUvv20] uniqueidentifier NULL,
    [KpiLoadType] uniqueidentifier NULL,
    [KpiLoginType] uniqueidentifier NULL,
    [AlarmProfileKpiPower] uniqueidentifier NULL,
    [AlarmProfileKpiLogin] uniqueidentifier NULL,
    [AlarmProfileKpiUsed] uniqueidentifier NULL,
    [AlarmProfileKpiBls] uniqueidentifier NULL,
    [AlarmProfileKpiTotal] uniqueidentifier NULL,
    [AlarmProfileLongLogin] uniqueidentifier NULL,
    [CO2Factor] int NULL,
    [NewUnconfigured] bit NOT NULL,
    [BuiltYear] datetime NULL,
    [AlarmProfileCrashCountI] uniqueidentifier NULL,
    [AlarmProfileCrashCountII] uniqueidentifier NULL,
    [AlarmProfileCrashCountIII] uniqueidentifier NULL,
    [AlarmProfileRelCrashCountI] uniqueidentifier NULL,
    [AlarmProfileRelCrashCountII] uniqueidentifier NULL,
    [AlarmProfileRelCrashCountIII] uniqueidentifier NULL,
    [LastProfile] uniqueidentifier NULL,
    [LastCrashProfile] uniqueidentifier NULL,
    CONSTRAINT [PK_Modules] PRIMARY KEY ([ModulID])
)
GO

CREATE TABLE [dbo].[ModulGroups] (
    [GroupID] uniqueidentifier NOT NULL,
    [Icon] uniqueidentifier NULL,
    [Name] nvarchar(500) NULL,
    [Description] nvarchar(max) NULL,
    [Parent] uniqueidentifier NULL,
    [Timestamp] rowversion,
    [IsScope] bit NOT NULL,
    [ParentScope] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_ModulGroups] PRIMARY KEY ([GroupID])
)
GO

CREATE TABLE [dbo].[UserGroups] (
    [GroupID] uniqueidentifier NOT NULL,
    [Icon] uniqueidentifier NULL,
    [Name] nvarchar(500) NULL,
    [Description] nvarchar(max) NULL,
    [Parent] uniqueidentifier NULL,
    [Timestamp] rowversion,
    [IsScope] bit NOT NULL,
    [IsBatteryGroup] bit NOT NULL,
    [IsUserGroup] bit NOT NULL,
    [ParentScope] uniqueidentifier NOT NULL,
    [IsSwUserGroup] bit NOT NULL,
    CONSTRAINT [PK_UserGroups] PRIMARY KEY ([GroupID])
)
GO

CREATE TABLE [dbo].[UI_AlarmProfileGroups] (
    [GroupID] uniqueidentifier NOT NULL,
    [Timestamp] rowversion,
    [Icon] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Description] nvarchar(max) NOT NULL,
    [IsScope] bit NOT NULL,
    [ParentScope] uniqueidentifier NOT NULL,
    [Parent] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_UI_AlarmProfileGroups] PRIMARY KEY ([GroupID])
)
GO

CREATE TABLE [dbo].[UI_AlarmProfiles] (
    [AlarmProfileID] uniqueidentifier NOT NULL,
    [Timestamp] rowversion,
    [AlarmSort] tinyint NOT NULL,
    [Icon] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Description] nvarchar(max) NOT NULL,
    [Intervall1Use] bit NOT NULL,
    [Intervall2Use] bit NOT NULL,
    [Intervall3Use] bit NOT NULL,
    [Intervall4Use] bit NOT NULL,
    [Intervall1Name] nvarchar(500) NOT NULL,
    [Intervall2Name] nvarchar(500) NOT NULL,
    [Intervall3Name] nvarchar(500) NOT NULL,
    [Intervall4Name] nvarchar(500) NOT NULL,
    [IntervallAllowIndividual] bit NOT NULL,
    [IntervallAllowDisable] bit NOT NULL,
    [Intervall1] int NOT NULL,
    [Intervall2] int NOT NULL,
    [Intervall3] int NOT NULL,
    [Intervall4] int NOT NULL,
    [Intervall1Unit] tinyint NOT NULL,
    [Intervall2Unit] tinyint NOT NULL,
    [Intervall3Unit] tinyint NOT NULL,
    [Intervall4Unit] tinyint NOT NULL,
    [AlarmUsePopup] bit NOT NULL,
    [AlarmUseEmail] tinyint NOT NULL,
    [AlarmText] nvarchar(max) NOT NULL,
    [AlarmEmail] nvarchar(max) NOT NULL,
    [AlarmParam1] int NOT NULL,
    [AlarmParam2] int NOT NULL,
    [ResetUsePopup] bit NOT NULL,
    [ResetUseEmail] tinyint NOT NULL,
    [ResetText] nvarchar(max) NOT NULL,
    [ResetEmail] nvarchar(max) NOT NULL,
    [ResetParam1] int NOT NULL,
    [ResetParam2] int NOT NULL,
    [ChangeLimitUsePopup] bit NOT NULL,
    [ChangeLimitUseEmail] tinyint NOT NULL,
    [ChangeLimitText] nvarchar(max) NOT NULL,
    [ChangeLimitEmail] nvarchar(max) NOT NULL,
    [ChangeLimitParam1] int NOT NULL,
    [ChangeLimitParam2] int NOT NULL,
    [WarningUse] bit NOT NULL,
    [WarningUsePopup] bit NOT NULL,
    [WarningUseEmail] tinyint NOT NULL,
    [WarningText] nvarchar(max) NOT NULL,
    [WarningEmail] nvarchar(max) NOT NULL,
    [WarningParam1] int NOT NULL,
    [WarningParam2] int NOT NULL,
    [OverdueUse] bit NOT NULL,
    [OverdueUsePopup] bit NOT NULL,
    [OverdueUseEmail] tinyint NOT NULL,
    [OverdueText] nvarchar(max) NOT NULL,
    [OverdueEmail] nvarchar(max) NOT NULL,
    [OverdueParam1] int NOT NULL,
    [OverdueParam2] int NOT NULL,
    [PassiveCrash1Use] bit NULL,
    [PassiveCrash1UsePopup] bit NULL,
    [PassiveCrash1UseEmail] tinyint NULL,
    [PassiveCrash1Text] nvarchar(max) NULL,
    [PassiveCrash1Email] nvarchar(max) NULL,
    [PassiveCrash2Use] bit NULL,
    [PassiveCrash2UsePopup] bit NULL,
    [PassiveCrash2UseEmail] tinyint NULL,
    [PassiveCrash2Text] nvarchar(max) NULL,
    [PassiveCrash2Email] nvarchar(max) NULL,
    [PassiveCrash3Use] bit NULL,
    [PassiveCrash3UsePopup] bit NULL,
    [PassiveCrash3UseEmail] tinyint NULL,
    [PassiveCrash3Text] nvarchar(max) NULL,
    [PassiveCrash3Email] nvarchar(max) NULL,
    [ActiveCrash1Use] bit NULL,
    [ActiveCrash1UsePopup] bit NULL,
    [ActiveCrash1UseEmail] tinyint NULL,
    [ActiveCrash1Text] nvarchar(max) NULL,
    [ActiveCrash1Email] nvarchar(max) NULL,
    [ActiveCrash2Use] bit NULL,
    [ActiveCrash2UsePopup] bit NULL,
    [ActiveCrash2UseEmail] tinyint NULL,
    [ActiveCrash2Text] nvarchar(max) NULL,
    [ActiveCrash2Email] nvarchar(max) NULL,
    [ActiveCrash3Use] bit NULL,
    [ActiveCrash3UsePopup] bit NULL,
    [ActiveCrash3UseEmail] tinyint NULL,
    [ActiveCrash3Text] nvarchar(max) NULL,
    [ActiveCrash3Email] nvarchar(max) NULL,
    [WarningUseInHW] bit NOT NULL,
    [AlarmUseInHW] bit NOT NULL,
    [OverdueUseInHW] bit NOT NULL,
    [ParentGroup] uniqueidentifier NOT NULL,
    [ParentScope] uniqueidentifier NOT NULL,
    [Param1] int NULL,
    [Param2] int NULL,
    [AlarmUse] bit NOT NULL,
    CONSTRAINT [PK_UI_AlarmProfiles] PRIMARY KEY ([AlarmProfileID])
)
GO

CREATE TABLE [dbo].[LogEntries] (
    [LogEntryID] uniqueidentifier NOT NULL,
    [Timestamp] rowversion,
    [Name] nvarchar(500) NOT NULL,
    [Icon] uniqueidentifier NULL,
    [OffIcon] uniqueidentifier NULL,
    [Description] nvarchar(max) NOT NULL,
    [LogNr] int NOT NULL,
    [Type] int NULL,
    CONSTRAINT [PK_LogEntries] PRIMARY KEY ([LogEntryID])
)
GO

CREATE TABLE [dbo].[ModulLinks] (
    [ModulLinkID] uniqueidentifier NOT NULL,
    [ModulID] uniqueidentifier NOT NULL,
    [ModulGroup] uniqueidentifier NOT NULL,
    [Deleted] bit NOT NULL,
    [DelTime] datetime NULL,
    [Timestamp] rowversion,
    [ParentScope] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_ModulLinks] PRIMARY KEY ([ModulLinkID])
)
GO

CREATE TABLE [dbo].[nmModulUser] (
    [ModulID] uniqueidentifier NOT NULL,
    [UserID] uniqueidentifier NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_nmModulUser] PRIMARY KEY ([ModulID], [UserID])
)
GO

CREATE TABLE [dbo].[nmModulUserDeleted] (
    [ID] bigint IDENTITY(1, 1) NOT NULL,
    [ModulID] uniqueidentifier NOT NULL,
    [UserID] uniqueidentifier NOT NULL,
    [DelTime] datetime NOT NULL,
    CONSTRAINT [PK_nmModulUserDeleted] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[nmModulgroupUsergroup] (
    [ModulGroupID] uniqueidentifier NOT NULL,
    [UserGroupID] uniqueidentifier NOT NULL,
    [Timestamp] rowversion,
    [ForUsers] bit NOT NULL,
    [ForBatteries] bit NOT NULL,
    CONSTRAINT [PK_nmModulgroupUsergroup] PRIMARY KEY ([ModulGroupID], [UserGroupID])
)
GO

CREATE TABLE [dbo].[Profiles] (
    [ProfileID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [IsValid] bit NOT NULL,
    [Timestamp] rowversion,
    [ProfileType] tinyint NOT NULL,
    [ParentGroup] uniqueidentifier NOT NULL,
    [ParentScope] uniqueidentifier NOT NULL,
    [Icon] uniqueidentifier NULL,
    [Description] nvarchar(max) NOT NULL,
    [ModulType] int NOT NULL,
    [DriveType] tinyint NOT NULL,
    [UserCount] int NOT NULL,
    [LogCount] int NOT NULL,
    [PassiveCrash] bit NOT NULL,
    [UseClock] bit NOT NULL,
    [LockWithCrash] bit NOT NULL,
    [LoginWithoutSeat] bit NOT NULL,
    [RelaisMode] tinyint NOT NULL,
    [RelaisTime] int NOT NULL,
    [CS_Para1] nvarchar(500) NULL,
    [CS_Para2] nvarchar(500) NULL,
    [CS_Para2Teach] nvarchar(500) NULL,
    [CS_Para2TeachDate] datetime NULL,
    [CS_Description] nvarchar(500) NULL,
    [CS_SetTextDescription] nvarchar(500) NULL,
    [Ev1Name] nvarchar(500) NOT NULL,
    [Ev1TextOn] nvarchar(500) NOT NULL,
    [Ev1TextOff] nvarchar(500) NOT NULL,
    [Ev1IconOn] uniqueidentifier NULL,
    [Ev1IconOff] uniqueidentifier NULL,
    [Ev2Name] nvarchar(500) NOT NULL,
    [Ev2TextOn] nvarchar(500) NOT NULL,
    [Ev2TextOff] nvarchar(500) NOT NULL,
    [Ev2IconOn] uniqueidentifier NULL,
    [Ev2IconOff] uniqueidentifier NULL,
    [SmsChannel1] uniqueidentifier NULL,
    [SmsChannel2] uniqueidentifier NULL,
    [SmsChannel3] uniqueidentifier NULL,
    [SmsChannel4] uniqueidentifier NULL,
    [SmsChannel5] uniqueidentifier NULL,
    [SmsChannel6] uniqueidentifier NULL,
    [LastChangeTime] datetime NULL,
    [Ev1LogEntry] uniqueidentifier NULL,
    [Ev2LogEntry] uniqueidentifier NULL,
    [XmlResult] nvarchar(500) NULL,
    [XmlModified] datetime NULL,
    [XmlRead] datetime NULL,
    [DM_T1] int NOT NULL,
    [DM_T2] int NOT NULL,
    [DM_T3] int NOT NULL,
    [DM_T4] int NOT NULL,
    [DM_T5] int NOT NULL,
    [DM_T6] int NOT NULL,
    [DM_T7] int NOT NULL,
    [DM_T8] int NOT NULL,
    [DM_T9] int NOT NULL,
    [DM_T6_1a10] int NOT NULL,
    [GsmPhoneHome] nvarchar(500) NULL,
    [GsmUsePermissions] bit NOT NULL,
    [GsmPermissions] nvarchar(500) NULL,
    [GsmCallHome] bit NOT NULL,
    [GsmSendSms] bit NOT NULL,
    [GsmSmsHome] nvarchar(500) NULL,
    [R2ActiveFlash] bit NOT NULL,
    [R2ActiveRelais] bit NOT NULL,
    [R2PassiveFlash] bit NOT NULL,
    [R2PassiveRelais] bit NOT NULL,
    [CS_SetText] nvarchar(500) NULL,
    [CS_MaxValues] nvarchar(500) NULL,
    [Ev1Description] nvarchar(500) NULL,
    [Ev1LogMode] tinyint NOT NULL,
    [Ev1HystOn] tinyint NOT NULL,
    [Ev1HystOff] tinyint NOT NULL,
    [Ev2Description] nvarchar(500) NULL,
    [Ev2LogMode] tinyint NOT NULL,
    [Ev2HystOn] tinyint NOT NULL,
    [Ev2HystOff] tinyint NOT NULL,
    [UseBatteryLog] bit NOT NULL,
    [UseBatteryRelease] bit NOT NULL,
    [SmartLockV2Cfg] tinyint NOT NULL,
    [CrashCV1] tinyint NOT NULL,
    [CrashCV2] tinyint NOT NULL,
    [CrashCV3] tinyint NOT NULL,
    [VDISeat] tinyint NOT NULL,
    [GPSTick] int NOT NULL,
    [Heartbeat] int NOT NULL,
    [UseGPSCompression] bit NOT NULL,
    [GPSCompressionDistance] int NOT NULL,
    [GPSCompressionTime] int NOT NULL,
    [EventD5] tinyint NOT NULL,
    [EvUsedLogMode] tinyint NOT NULL,
    [LoadSensorMode] tinyint NOT NULL,
    [UseGPSCompression2] bit NOT NULL,
    [GPSCompression2AfterDays] int NOT NULL,
    [GPSCompression2Distance] int NOT NULL,
    [GPSCompression2Time] int NOT NULL,
    [SmartLockSleepMode] tinyint NOT NULL,
    CONSTRAINT [PK_Profiles] PRIMARY KEY ([ProfileID])
)
GO

CREATE TABLE [dbo].[KpiProfiles] (
    [ProfileID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Timestamp] rowversion,
    [ParentGroup] uniqueidentifier NOT NULL,
    [ParentScope] uniqueidentifier NOT NULL,
    [Icon] uniqueidentifier NULL,
    [Description] nvarchar(max) NOT NULL,
    [IsValid] bit NOT NULL,
    [ProfileType] tinyint NOT NULL,
    [Power] nvarchar(500) NOT NULL,
    [Login] nvarchar(500) NOT NULL,
    [Used] nvarchar(500) NOT NULL,
    [Bls] nvarchar(500) NOT NULL,
    [Total] nvarchar(500) NOT NULL,
    [XmlResult] nvarchar(500) NULL,
    [XmlModified] datetime NULL,
    [XmlRead] datetime NULL,
    CONSTRAINT [PK_KpiProfiles] PRIMARY KEY ([ProfileID])
)
GO

CREATE TABLE [dbo].[FiProfile] (
    [ProfileID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Timestamp] rowversion,
    [ParentGroup] uniqueidentifier NOT NULL,
    [ParentScope] uniqueidentifier NOT NULL,
    [Icon] uniqueidentifier NULL,
    [Description] nvarchar(max) NOT NULL,
    [IsValid] bit NOT NULL,
    [ProfileType] tinyint NOT NULL,
    [UseCostPerLoginHour] bit NOT NULL,
    [UseCostPerUsedHour] bit NOT NULL,
    [UseProfitPerLoginHour] bit NOT NULL,
    [UseProfitPerUsedHour] bit NOT NULL,
    [CostPerLoginHour] decimal(18, 4) NOT NULL,
    [CostPerUsedHour] decimal(18, 4) NOT NULL,
    [ProfitPerLoginHour] decimal(18, 4) NOT NULL,
    [ProfitPerUsedHour] decimal(18, 4) NOT NULL,
    [CostTypeLoginHour] int NOT NULL,
    [CostTypeUsedHour] int NOT NULL,
    [ProfitTypeLoginHour] int NOT NULL,
    [ProfitTypeUsedHour] int NOT NULL,
    CONSTRAINT [PK_FiProfile] PRIMARY KEY ([ProfileID])
)
GO

CREATE TABLE [dbo].[SmsActions] (
    [ID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Timestamp] rowversion,
    [Profile] uniqueidentifier NULL,
    [EventNumber] smallint NOT NULL,
    [Delay] int NOT NULL,
    [Latched] bit NOT NULL,
    [CombinedWithSms6] bit NOT NULL,
    [FallingEdge] bit NOT NULL,
    [StartTime] datetime NOT NULL,
    [EndTime] datetime NOT NULL,
    [Description] nvarchar(max) NOT NULL,
    [SmsText] nvarchar(max) NOT NULL,
    [PhoneNumbers] nvarchar(max) NOT NULL,
    [SendToBase] bit NOT NULL,
    [TextNumber] smallint NOT NULL,
    CONSTRAINT [PK_SmsActions] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[Users] (
    [UserID] uniqueidentifier NOT NULL,
    [Lastname] nvarchar(500) NOT NULL,
    [Firstname] nvarchar(500) NOT NULL,
    [Locked] bit NOT NULL,
    [IsUser] bit NOT NULL,
    [IsGarage] bit NOT NULL,
    [IsBattery] bit NOT NULL,
    [ExpirationDate] datetime NOT NULL,
    [Timestamp] rowversion,
    [UserNr] int IDENTITY(1, 1) NOT NULL,
    [IsDeleted] bit NOT NULL,
    [UserType] tinyint NOT NULL,
    [Icon] uniqueidentifier NULL,
    [UserGroup] uniqueidentifier NOT NULL,
    [ParentScope] uniqueidentifier NOT NULL,
    [Transponder1] nvarchar(500) NULL,
    [Transponder2] nvarchar(500) NULL,
    [IsMaster] bit NOT NULL,
    [IsSwUserApi] bit NOT NULL,
    [IsSwUserSoftware] bit NOT NULL,
    [IsValid] bit NOT NULL,
    [DeletionTime] datetime NULL,
    [Language] tinyint NULL,
    [CreationTime] datetime NOT NULL,
    [LastChangeTime] datetime NULL,
    [IsLowSpeed] bit NOT NULL,
    [SwWinLogonName] nvarchar(500) NULL,
    [SwWinDomainName] nvarchar(500) NULL,
    [SwWinCrypt] nvarchar(500) NULL,
    [SwLoginLockedUntil] datetime NULL,
    [SwForceChangePassword] bit NOT NULL,
    [SwLoginCreatePasswordDate] datetime NULL,
    [SwHideBackupWarning] bit NOT NULL,
    [SwDisableAutoLogout] bit NOT NULL,
    [NewUnconfigured] bit NOT NULL,
    [ServicePartner] uniqueidentifier NOT NULL,
    [ExpirationDate1] datetime NOT NULL,
    [AlarmProfileExpiration1] uniqueidentifier NULL,
    [ExpirationParam2_1] tinyint NOT NULL,
    [ExpirationDate2] datetime NOT NULL,
    [AlarmProfileExpiration2] uniqueidentifier NULL,
    [ExpirationParam2_2] tinyint NOT NULL,
    [ExpirationDate3] datetime NOT NULL,
    [AlarmProfileExpiration3] uniqueidentifier NULL,
    [ExpirationParam2_3] tinyint NOT NULL,
    [ExpirationDate4] datetime NOT NULL,
    [AlarmProfileExpiration4] uniqueidentifier NULL,
    [ExpirationParam2_4] tinyint NOT NULL,
    [ExpirationDate5] datetime NOT NULL,
    [AlarmProfileExpiration5] uniqueidentifier NULL,
    [ExpirationParam2_5] tinyint NOT NULL,
    [Transponder] bigint NOT NULL,
    [key1] varbinary(max) NULL,
    [key2] varbinary(max) NULL,
    [PkNumber] nvarchar(500) NULL,
    [Department] nvarchar(500) NULL,
    [Company] nvarchar(500) NULL,
    [Description] nvarchar(max) NULL,
    [Description2] nvarchar(max) NULL,
    [Email] nvarchar(max) NULL,
    [Phone] nvarchar(500) NULL,
    [MobilePhone] nvarchar(500) NULL,
    [U0] nvarchar(500) NULL,
    [U1] nvarchar(500) NULL,
    [U2] nvarchar(500) NULL,
    [U3] nvarchar(500) NULL,
    [U4] nvarchar(500) NULL,
    [U5] nvarchar(500) NULL,
    [U6] nvarchar(500) NULL,
    [U7] nvarchar(500) NULL,
    [U8] nvarchar(500) NULL,
    [U9] nvarchar(500) NULL,
    [U10] nvarchar(500) NULL,
    [U11] nvarchar(500) NULL,
    [U12] nvarchar(500) NULL,
    [U13] nvarchar(500) NULL,
    [U14] nvarchar(500) NULL,
    [U15] nvarchar(500) NULL,
    [U16] nvarchar(500) NULL,
    [U17] nvarchar(500) NULL,
    [U18] nvarchar(500) NULL,
    [U19] nvarchar(500) NULL,
    [U20] nvarchar(500) NULL,
    [U21] nvarchar(500) NULL,
    [U22] nvarchar(500) NULL,
    [U23] nvarchar(500) NULL,
    [U24] nvarchar(500) NULL,
    [U25] nvarchar(500) NULL,
    [U26] nvarchar(500) NULL,
    [U27] nvarchar(500) NULL,
    [U28] nvarchar(500) NULL,
    [U29] nvarchar(500) NULL,
    [AlarmProfileElektrolyt] uniqueidentifier NULL,
    [TransponderChangedUtc] datetime NULL,
    [AllowEmailReset] bit NOT NULL,
    [EmailValid] bit NOT NULL,
    [HasPassword] bit NOT NULL,
    [Notes] nvarchar(max) NULL,
    [SwLoginTryCount] int NOT NULL CONSTRAINT [DF_Users_SwLoginTryCount] DEFAULT ((0)),
    CONSTRAINT [PK_Users] PRIMARY KEY ([UserID])
)
GO

CREATE TABLE [dbo].[UserLinks] (
    [UserLinkID] uniqueidentifier NOT NULL,
    [UserID] uniqueidentifier NOT NULL,
    [UserGroup] uniqueidentifier NOT NULL,
    [Deleted] bit NOT NULL,
    [DelTime] datetime NULL,
    [Timestamp] rowversion,
    [ParentScope] uniqueidentifier NOT NULL,
    [IsBattery] bit NOT NULL,
    [IsUser] bit NOT NULL,
    [IsSwUser] bit NOT NULL,
    CONSTRAINT [PK_UserLinks] PRIMARY KEY ([UserLinkID])
)
GO

CREATE TABLE [dbo].[ProfileGroups] (
    [GroupID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Timestamp] rowversion,
    [Parent] uniqueidentifier NULL,
    [ParentScope] uniqueidentifier NOT NULL,
    [Icon] uniqueidentifier NULL,
    [IsScope] bit NOT NULL,
    [Description] nvarchar(max) NULL,
    [ProfileType] tinyint NOT NULL,
    CONSTRAINT [PK_ProfileGroups] PRIMARY KEY ([GroupID])
)
GO

CREATE TABLE [dbo].[FiProfileGroups] (
    [GroupID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Timestamp] rowversion,
    [Parent] uniqueidentifier NULL,
    [ParentScope] uniqueidentifier NOT NULL,
    [Icon] uniqueidentifier NULL,
    [IsScope] bit NOT NULL,
    [Description] nvarchar(max) NULL,
    CONSTRAINT [PK_FiProfileGroups] PRIMARY KEY ([GroupID])
)
GO

CREATE TABLE [dbo].[ShiftModels] (
    [ID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Timestamp] rowversion,
    [ParentGroup] uniqueidentifier NOT NULL,
    [ParentScope] uniqueidentifier NOT NULL,
    [Icon] uniqueidentifier NULL,
    [Description] nvarchar(max) NOT NULL,
    [IsValid] bit NOT NULL,
    [XmlResult] nvarchar(500) NULL,
    CONSTRAINT [PK_ShiftModels] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[Shift] (
    [ShiftModelID] uniqueidentifier NOT NULL,
    [Nr] tinyint NOT NULL,
    [StartTimeQ] smallint NOT NULL,
    [EndTimeQ] smallint NOT NULL,
    [Monday] bit NOT NULL,
    [Tuesday] bit NOT NULL,
    [Wednesday] bit NOT NULL,
    [Thursday] bit NOT NULL,
    [Friday] bit NOT NULL,
    [Saturday] bit NOT NULL,
    [Sunday] bit NOT NULL,
    [HolidayList] uniqueidentifier NULL,
    [Timestamp] rowversion,
    [ID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [PauseTime] int NOT NULL,
    [Icon] uniqueidentifier NULL,
    CONSTRAINT [PK_Shift] PRIMARY KEY ([ShiftModelID], [Nr])
)
GO

CREATE TABLE [dbo].[HolidayList] (
    [ID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Timestamp] rowversion,
    [ParentGroup] uniqueidentifier NOT NULL,
    [ParentScope] uniqueidentifier NOT NULL,
    [Icon] uniqueidentifier NULL,
    [Description] nvarchar(max) NOT NULL,
    [IsValid] bit NOT NULL,
    [XmlResult] nvarchar(500) NULL,
    CONSTRAINT [PK_HolidayList] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[Holidays] (
    [HolidayListID] uniqueidentifier NOT NULL,
    [Date] datetime NOT NULL,
    [Timestamp] rowversion,
    [Name] nvarchar(500) NOT NULL,
    CONSTRAINT [PK_Holidays] PRIMARY KEY ([HolidayListID], [Date])
)
GO

CREATE TABLE [dbo].[Scopes] (
    [ScopeID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Timestamp] rowversion,
    [Icon] uniqueidentifier NULL,
    [Parent] uniqueidentifier NULL,
    [ParentScope] uniqueidentifier NOT NULL,
    [Description] nvarchar(max) NULL,
    [IsScope] bit NOT NULL,
    [IsModulScope] bit NOT NULL,
    [IsUserScope] bit NOT NULL,
    [IsBatteryScope] bit NOT NULL,
    [IsProfileScope] bit NOT NULL,
    [IsAlarmProfileScope] bit NOT NULL,
    [IsShiftScope] bit NOT NULL,
    CONSTRAINT [PK_Scopes] PRIMARY KEY ([ScopeID])
)
GO

CREATE TABLE [dbo].[nmUserClass] (
    [UserID] uniqueidentifier NOT NULL,
    [ModulClassID] uniqueidentifier NOT NULL,
    [Timestamp] rowversion,
    [AlarmProfile] uniqueidentifier NULL,
    [ValidUntil] datetime NULL,
    [AlarmState] tinyint NULL,
    [Param2] tinyint NULL,
    CONSTRAINT [PK_nmUserClass] PRIMARY KEY ([UserID], [ModulClassID])
)
GO

CREATE TABLE [dbo].[nmUserClassDeleted] (
    [ID] bigint IDENTITY(1, 1) NOT NULL,
    [UserID] uniqueidentifier NOT NULL,
    [ModulClassID] uniqueidentifier NOT NULL,
    [DelTime] datetime NOT NULL,
    CONSTRAINT [PK_nmUserClassDeleted] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[TrainingEvents] (
    [TrainingEventID] uniqueidentifier NOT NULL,
    [Deleted] bit NOT NULL,
    [Timestamp] rowversion,
    [UserID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [TrainingEventDate] datetime NOT NULL,
    [ExpirationType] uniqueidentifier NOT NULL,
    [ExpirationDate] datetime NULL,
    [TrainerLastChange] datetime NULL,
    [Icon] uniqueidentifier NULL,
    [ParentScope] uniqueidentifier NOT NULL,
    [TrainerName] nvarchar(500) NULL,
    [TrainerTitle] nvarchar(500) NULL,
    [TrainerMail] nvarchar(500) NULL,
    [TrainerPhone] nvarchar(500) NULL,
    [NewExpirationDate] datetime NULL,
    [PdfFormID] uniqueidentifier NULL,
    [Location] nvarchar(500) NULL,
    CONSTRAINT [PK_TrainingEvents] PRIMARY KEY ([TrainingEventID])
)
GO

CREATE TABLE [dbo].[Locations] (
    [LocationID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Deleted] bit NOT NULL,
    [Timestamp] rowversion,
    [ParentGroup] uniqueidentifier NOT NULL,
    [ParentScope] uniqueidentifier NOT NULL,
    [Icon] uniqueidentifier NULL,
    [IsValid] bit NOT NULL,
    [Description] nvarchar(max) NOT NULL,
    [CreationTime] datetime NOT NULL,
    [LastChangeTime] datetime NULL,
    [DelTime] datetime NULL,
    [Notes] nvarchar(max) NULL,
    CONSTRAINT [PK_Locations] PRIMARY KEY ([LocationID])
)
GO

CREATE TABLE [dbo].[LocationGroups] (
    [GroupID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Deleted] bit NOT NULL,
    [DelTime] datetime NULL,
    [Timestamp] rowversion,
    [Parent] uniqueidentifier NULL,
    [ParentScope] uniqueidentifier NOT NULL,
    [Icon] uniqueidentifier NULL,
    [IsScope] bit NOT NULL,
    [IsValid] bit NOT NULL,
    CONSTRAINT [PK_LocationGroups] PRIMARY KEY ([GroupID])
)
GO

CREATE TABLE [dbo].[nmLocationMac] (
    [LocationID] uniqueidentifier NOT NULL,
    [MacNr] int NOT NULL,
    [FromDateDay] smallint NOT NULL,
    [FromDateSec] int NOT NULL,
    [ToDateDay] smallint NOT NULL,
    [ToDateSec] int NOT NULL,
    [Timestamp] rowversion,
    [Added] datetime NOT NULL,
    [Deleted] bit NOT NULL,
    [DelTime] datetime NULL,
    [FromDate] datetime NOT NULL,
    [ToDate] datetime NOT NULL,
    CONSTRAINT [PK_nmLocationMac] PRIMARY KEY ([LocationID], [MacNr], [FromDateDay])
)
GO

CREATE TABLE [dbo].[DgSwAdmin] (
    [SwAdminID] uniqueidentifier NOT NULL,
    [Timestamp] rowversion,
    [AdminNr] int IDENTITY(1, 1) NOT NULL,
    [Transponder] bigint NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Email] nvarchar(max) NULL,
    [Icon] uniqueidentifier NOT NULL,
    [key1] varbinary(max) NULL,
    [key2] varbinary(max) NULL,
    [Service] bit NOT NULL,
    [Deleted] bit NOT NULL,
    [HasPassword] bit NOT NULL,
    [Password] varbinary(max) NULL,
    [CreatePasswordDate] datetime NOT NULL,
    [ForceChangePassword] bit NOT NULL,
    [LoginTryCount] int NOT NULL,
    [LockedUntil] datetime NULL,
    [HideBackupWarning] bit NOT NULL,
    [SwType] tinyint NOT NULL,
    [SwWinLogonName] nvarchar(500) NULL,
    [SwWinDomainName] nvarchar(500) NULL,
    [SwWinCrypt] nvarchar(500) NULL,
    [AllowEmailReset] bit NOT NULL,
    [EmailValid] bit NOT NULL,
    [Visible] bit NULL,
    [LastLogin] datetime NULL,
    [DeletedDate] datetime NULL,
    CONSTRAINT [PK_DgSwAdmin] PRIMARY KEY ([SwAdminID])
)
GO

CREATE TABLE [dbo].[DaOrders] (
    [OrderID] int IDENTITY(1, 1) NOT NULL,
    [ModulID] uniqueidentifier NOT NULL,
    [OrderType] int NOT NULL,
    [OrderGroup] int NOT NULL,
    [OrderState] int NOT NULL,
    [OrderDone] int NOT NULL,
    [OrderIn] int NOT NULL,
    [Progress] int NOT NULL,
    [Priority] tinyint NOT NULL,
    [PossibleConnections] int NOT NULL,
    [SelectedConnection] int NOT NULL,
    [UsedConnection] int NOT NULL,
    [ConnectionFlags] int NOT NULL,
    [HybridID] int NULL,
    [ManagerId] uniqueidentifier NULL,
    [DependsOnOrder] int NOT NULL,
    [Initiator] int NOT NULL,
    [UserID] uniqueidentifier NOT NULL,
    [CreationTime] datetime NOT NULL,
    [ModificationTime] datetime NOT NULL,
    [ExecutionStartTime] datetime NULL,
    [ExecutionFinishTime] datetime NULL,
    [OrderFinishTime] datetime NULL,
    [ErrorCode] int NOT NULL,
    [ErrorText] nvarchar(500) NULL,
    [WorkItems] bigint NOT NULL,
    [CellCount] int NOT NULL,
    [CSIII] bit NULL,
    [Destination] nvarchar(500) NULL,
    [OrderStateTime] datetime NOT NULL,
    [SerialNumber] int NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_DaOrders] PRIMARY KEY ([OrderID])
)
GO

CREATE TABLE [dbo].[DaState] (
    [OrderID] int NOT NULL,
    [Done] bit NOT NULL,
    [HybridID] int NOT NULL,
    [OldHybridID] int NULL,
    [DatabaseID] int NOT NULL,
    [HybridType] int NOT NULL,
    [DeviceVersion] nvarchar(500) NOT NULL,
    [DeviceVersionLong] nvarchar(500) NULL,
    [RuntimeCounter] bigint NOT NULL,
    [EffectiveCounter] bigint NOT NULL,
    [HybridTime] datetime NOT NULL,
    [PcTime] datetime NOT NULL,
    [HybridTimeBeforeTimeSync] datetime NOT NULL,
    [TimeSyncTime] datetime NOT NULL,
    [HybridStateBefore] int NOT NULL,
    [HybridStateAfter] int NOT NULL,
    [HybridStateFlags] int NOT NULL,
    [HWStateD0] tinyint NULL,
    [HWStateD1] tinyint NULL,
    [HWStateD2] tinyint NULL,
    [HWStateD6] tinyint NULL,
    [HWStateD7] tinyint NULL,
    [RepairMode] bit NULL,
    [BatteryState] tinyint NULL,
    [UvvState] tinyint NULL,
    [BtrAlarmState] tinyint NULL,
    [EffAlarmState] tinyint NULL,
    [CSIII_Profile] nvarchar(500) NULL,
    [CSIII_Message] nvarchar(500) NULL,
    [CSIII_TeachRunning] bit NULL,
    [VDILicense] bit NOT NULL,
    [VDIMode] bit NOT NULL,
    [ActivePassive] tinyint NOT NULL,
    [HybridMemSize] int NOT NULL,
    [HybridVersion] int NOT NULL,
    [UvvAlarm] bit NULL,
    [Position] nvarchar(500) NULL,
    [SetBtr1] bigint NOT NULL,
    [SetBtr2] bigint NOT NULL,
    [SetBtr3] bigint NOT NULL,
    [SetBtr4] bigint NOT NULL,
    [SetBtr5] bigint NOT NULL,
    [SetEff1] bigint NOT NULL,
    [SetEff2] bigint NOT NULL,
    [SetEff3] bigint NOT NULL,
    [SetEff4] bigint NOT NULL,
    [SetEff5] bigint NOT NULL,
    CONSTRAINT [PK_DaState] PRIMARY KEY ([OrderID])
)
GO

CREATE TABLE [dbo].[DaUpdate] (
    [OrderID] int NOT NULL,
    [UpdateNr] int NOT NULL,
    [NeedUpdateNr] int NOT NULL,
    [Done] bit NOT NULL,
    [Timing] int NOT NULL,
    [MasterCount] int NOT NULL,
    [DepartureControlCount] tinyint NOT NULL,
    [Languages] int NULL,
    CONSTRAINT [PK_DaUpdate] PRIMARY KEY ([OrderID])
)
GO

CREATE TABLE [dbo].[DaCells] (
    [OrderID] int NOT NULL,
    [CellNr] int NOT NULL,
    [CellValue] bigint NOT NULL,
    [CellByte] tinyint NULL,
    [CellDate] datetime NOT NULL,
    [Done] bit NOT NULL,
    CONSTRAINT [PK_DaCells] PRIMARY KEY ([OrderID], [CellNr])
)
GO

CREATE TABLE [dbo].[DaReadLog] (
    [OrderID] int NOT NULL,
    [ReadMaxCount] int NULL,
    [ReadFromTime] datetime NULL,
    [ReadToTime] datetime NULL,
    [LastLogEntryTime] datetime NULL,
    [LastLogEntryValue] bigint NULL,
    [LastLogEntryPosition] int NULL,
    [Done] bit NOT NULL,
    CONSTRAINT [PK_DaReadLog] PRIMARY KEY ([OrderID])
)
GO

CREATE TABLE [dbo].[DaSetBtr] (
    [OrderID] int NOT NULL,
    [SetRuntimeCounter] bigint NOT NULL,
    [SetEffectiveCounter] bigint NOT NULL,
    [Done] bit NOT NULL,
    CONSTRAINT [PK_DaSetBtr] PRIMARY KEY ([OrderID])
)
GO

CREATE TABLE [dbo].[DaConfiguration] (
    [OrderID] int NOT NULL,
    [Done] bit NOT NULL,
    [UserCount] int NOT NULL,
    [LogCount] int NOT NULL,
    [PassiveCrash] bit NOT NULL,
    [UseClock] bit NOT NULL,
    [LockWithCrash] bit NOT NULL,
    [LoginWithoutSeat] bit NOT NULL,
    [RelaisMode] int NOT NULL,
    [RelaisTime] int NOT NULL,
    [DM_T1] int NOT NULL,
    [DM_T2] int NOT NULL,
    [DM_T3] int NOT NULL,
    [DM_T4] int NOT NULL,
    [DM_T5] int NOT NULL,
    [GsmPhoneHome] nvarchar(500) NOT NULL,
    [GsmPermissions] nvarchar(500) NOT NULL,
    [GsmCallHome] bit NOT NULL,
    [GsmSmsHome] nvarchar(500) NOT NULL,
    [R2ActiveFlash] bit NOT NULL,
    [R2ActiveRelais] bit NOT NULL,
    [R2PassiveFlash] bit NOT NULL,
    [R2PassiveRelais] bit NOT NULL,
    [DM_T6] int NULL,
    [DM_T6_1a10] int NOT NULL,
    [Ev1LogMode] tinyint NULL,
    [Ev1HystOn] tinyint NULL,
    [Ev1HystOff] tinyint NULL,
    [Ev2LogMode] tinyint NULL,
    [Ev2HystOn] tinyint NULL,
    [Ev2HystOff] tinyint NULL,
    [UvvWarning] datetime NULL,
    [UvvAlarm] datetime NULL,
    [UvvOverdue] datetime NULL,
    [BtrWarning] bigint NULL,
    [BtrAlarm] bigint NULL,
    [BtrOverdue] bigint NULL,
    [EffWarning] bigint NULL,
    [EffAlarm] bigint NULL,
    [EffOverdue] bigint NULL,
    [UseBatteryLog] bit NULL,
    [UseBatteryRelease] bit NULL,
    [SmartLockV2Cfg] tinyint NULL,
    [CrashCV1] tinyint NULL,
    [CrashCV2] tinyint NULL,
    [CrashCV3] tinyint NULL,
    [DM_T7] int NULL,
    [DM_T8] int NULL,
    [DM_T9] int NULL,
    [DM_T10] int NULL,
    [MEK_KonfigByte1] tinyint NULL,
    [UseSleepMode] bit NULL,
    [GPSTick] int NULL,
    [Heartbeat] int NULL,
    [ActivePassive] tinyint NULL,
    [VDIMode] bit NULL,
    [VDISeat] tinyint NULL,
    [Battery1] bigint NULL,
    [Battery2] bigint NULL,
    [Battery3] bigint NULL,
    [LoadSensor] bigint NULL,
    [LoadSensorThreshold] smallint NULL,
    [EventD5] tinyint NULL,
    [EvUsedLogMode] tinyint NULL,
    CONSTRAINT [PK_DaConfiguration] PRIMARY KEY ([OrderID])
)
GO

CREATE TABLE [dbo].[DaLog] (
    [OrderID] int NOT NULL,
    [LogNr] int NOT NULL,
    [LogDate] datetime NOT NULL,
    [LogValue] bigint NOT NULL,
    [LogRaw] varbinary(max) NULL,
    [MemPos] int NOT NULL,
    [Position] nvarchar(500) NULL,
    [BattID] bigint NULL,
    [BattCapacity] tinyint NULL,
    [CSClass] tinyint NULL,
    [CSClassMikro] tinyint NULL,
    [CSClassSensor] tinyint NULL,
    [CSValueMikro] int NULL,
    [CSValueSensor] int NULL,
    [CSDurationMikro] int NULL,
    [CSDurationSensor] int NULL,
    CONSTRAINT [PK_DaLog] PRIMARY KEY ([OrderID], [LogNr])
)
GO

CREATE TABLE [dbo].[DaCsLog] (
    [OrderID] int NOT NULL,
    [LogNr] bigint NOT NULL,
    [CSDate] datetime NOT NULL,
    [CSClass] tinyint NOT NULL,
    [CSClassMikro] tinyint NULL,
    [CSClassSensor] tinyint NULL,
    [CSValue] int NOT NULL,
    [CSValueQV] int NOT NULL,
    [CSDuration] int NOT NULL,
    [CSDetails] nvarchar(500) NOT NULL,
    CONSTRAINT [PK_DaCsLog] PRIMARY KEY ([OrderID], [LogNr])
)
GO

CREATE TABLE [dbo].[DaCsProfile] (
    [OrderID] int NOT NULL,
    [ProfileNr] int NOT NULL,
    [SetText] nvarchar(500) NOT NULL,
    [Para1] nvarchar(500) NOT NULL,
    [Para2] nvarchar(500) NOT NULL,
    CONSTRAINT [PK_DaCsProfile] PRIMARY KEY ([OrderID], [ProfileNr])
)
GO

CREATE TABLE [dbo].[DaDepartureControl] (
    [OrderID] int NOT NULL,
    [TextNr] int NOT NULL,
    [Text1] nvarchar(max) NOT NULL,
    [Text2] nvarchar(max) NOT NULL,
    [Text3] nvarchar(max) NOT NULL,
    [Text4] nvarchar(max) NOT NULL,
    [Positiv1] nvarchar(500) NOT NULL,
    [Positiv2] nvarchar(500) NOT NULL,
    [Positiv3] nvarchar(500) NOT NULL,
    [Positiv4] nvarchar(500) NOT NULL,
    [Negativ1] nvarchar(500) NOT NULL,
    [Negativ2] nvarchar(500) NOT NULL,
    [Negativ3] nvarchar(500) NOT NULL,
    [Negativ4] nvarchar(500) NOT NULL,
    [Vital] bit NOT NULL,
    [ButtonOrder] tinyint NOT NULL,
    [Login] tinyint NOT NULL,
    CONSTRAINT [PK_DaDepartureControl] PRIMARY KEY ([OrderID], [TextNr])
)
GO

CREATE TABLE [dbo].[DaError] (
    [OrderID] int NOT NULL,
    [ErrorNr] int NOT NULL,
    [ErrorTime] datetime NOT NULL,
    [ErrorCode] int NOT NULL,
    [ErrorText] nvarchar(500) NOT NULL,
    [ErrorDate] datetime NOT NULL,
    [ErrorDetail] nvarchar(500) NULL,
    [ErrorLevel] tinyint NOT NULL,
    CONSTRAINT [PK_DaError] PRIMARY KEY ([OrderID], [ErrorNr])
)
GO

CREATE TABLE [dbo].[DaFiles] (
    [OrderID] int NOT NULL,
    [Filenum] int IDENTITY(1, 1) NOT NULL,
    [Filename] nvarchar(500) NOT NULL,
    [IsCrypted] bit NOT NULL,
    [ToModul] bit NOT NULL,
    [Data] varbinary(max) NULL,
    [Done] bit NOT NULL,
    [Input] bit NOT NULL,
    [ErrorCode] int NOT NULL,
    CONSTRAINT [PK_DaFiles] PRIMARY KEY ([OrderID], [Filenum])
)
GO

CREATE TABLE [dbo].[DaReport] (
    [OrderID] int NOT NULL,
    [ReportDataType] int NOT NULL,
    [ReportData] varbinary(max) NULL,
    [ReportState] int NULL,
    CONSTRAINT [PK_DaReport] PRIMARY KEY ([OrderID])
)
GO

CREATE TABLE [dbo].[DxModulesState] (
    [ModulID] uniqueidentifier NOT NULL,
    [TimeStamp] varbinary(max) NULL,
    [State] int NOT NULL,
    [HybridID] int NULL,
    [HybridType] int NULL,
    [HybridVersion] int NULL,
    [HybridMemSize] int NULL,
    [DeviceType] int NULL,
    [DeviceVersion] nvarchar(500) NULL,
    [LastLogTime] datetime NULL,
    [LastLogEntryTime] datetime NULL,
    [LastLogEntryValue] bigint NULL,
    [LastLogEntryPosition] int NULL,
    [LastBtrTime] datetime NULL,
    [LastStatusTime] datetime NULL,
    [LastPositionTime] datetime NULL,
    [LastDockTime] datetime NULL,
    [LastBtrCounter] bigint NULL,
    [LastEffCounter] bigint NULL,
    [LastPosition] nvarchar(500) NULL,
    [LastDock] int NULL,
    [Docked] int NULL,
    [LastRunningUpdate] int NULL,
    [LastFinishedUpdate] int NULL,
    [HybridTimeDiff] bigint NULL,
    [LastBtrLogEntryTime] datetime NOT NULL,
    [LastBtrLogEntryValue] bigint NOT NULL,
    [LastBtrLogEntryPosition] int NOT NULL,
    [LastStateLogEntryTime] datetime NOT NULL,
    [LastStateLogEntryValue] bigint NOT NULL,
    [LastStateLogEntryPosition] int NOT NULL,
    [ActualDbID] int NOT NULL,
    [OldActualDbID] int NOT NULL,
    [RelBtrAlarmTime] datetime NOT NULL,
    [RelEffAlarmTime] datetime NOT NULL,
    [RelBtrAlarmState] tinyint NOT NULL,
    [RelEffAlarmState] tinyint NOT NULL,
    [HybridEEPromReadError] int NOT NULL,
    [HybridWatchDogError] int NOT NULL,
    [HybridReadErrorWithRelais] int NOT NULL,
    [HybridReadErrorWithoutRelais] int NOT NULL,
    [Event1AlarmTime] datetime NOT NULL,
    [Event2AlarmTime] datetime NOT NULL,
    [Event1AlarmState] tinyint NOT NULL,
    [Event2AlarmState] tinyint NOT NULL,
    [HwClockAlarmTime] datetime NOT NULL,
    [HwClockAlarmState] tinyint NOT NULL,
    [CrashAlarmTime] datetime NOT NULL,
    [CrashAlarmState] tinyint NOT NULL,
    [LastRelBtr] bigint NOT NULL,
    [LastRelEff] bigint NOT NULL,
    [RelBtrLimit] bigint NULL,
    [RelEffLimit] bigint NULL,
    [HwClockLimit] int NULL,
    [LastFullLogEntryTime] datetime NOT NULL,
    [LastFullLogEntryValue] bigint NOT NULL,
    [LastFullLogEntryPosition] int NOT NULL,
    [LastFullLogCsEntryTime] datetime NOT NULL,
    [CS_TeachRunning] bit NULL,
    [CS_TeachStartTime] datetime NULL,
    [CS_LastTeachDate] datetime NULL,
    [CS_LastTeachProfile] nvarchar(500) NULL,
    [CS_LastMessageDate] datetime NULL,
    [CS_LastMessage] nvarchar(500) NULL,
    [DeviceVersionLong] nvarchar(500) NULL,
    [HW_RepairMode] bit NULL,
    [HW_BatteryState] tinyint NULL,
    [HW_UvvState] tinyint NULL,
    [HW_BtrAlarmState] tinyint NULL,
    [HW_EffAlarmState] tinyint NULL,
    [HW_State] tinyint NULL,
    [HW_StateD2] tinyint NULL,
    [HW_StateD6] tinyint NULL,
    [HW_StateD7] tinyint NULL,
    [LastDriver] uniqueidentifier NOT NULL,
    [LastDriverPosition] nvarchar(500) NULL,
    [LastDriverValidDate] datetime NOT NULL,
    [LastDriverValid] bit NOT NULL,
    [LastPositionX] nvarchar(500) NULL,
    [LastIPAddress] nvarchar(500) NULL,
    [RunningProgCount] int NULL,
    [RunningInfoCount] int NULL,
    [LastProgOrderTime] datetime NULL,
    [LastInfoOrderTime] datetime NULL,
    [LastPowerOn] datetime NULL,
    [LastBattery] uniqueidentifier NULL,
    [LastPowerOffDuration] int NULL,
    [LastUser] uniqueidentifier NULL,
    [LastUserLogin] datetime NULL,
    [LastUserLogoff] datetime NULL,
    [LastCrash] datetime NULL,
    [LastCrashCauser] uniqueidentifier NULL,
    [LastCrashPosition] nvarchar(500) NULL,
    [LastCrashLevel] tinyint NULL,
    [LastCrashStrength] int NULL,
    [LastCrashDuration] int NULL,
    [LastCrashMicLevel] tinyint NULL,
    [LastCrashMicStrength] int NULL,
    [LastCrashAction] tinyint NULL,
    [LastCrashReset] datetime NULL,
    [LastCrashResetCauser] uniqueidentifier NULL,
    [LastGarageOn] datetime NULL,
    [LastGarageOnCauser] uniqueidentifier NULL,
    [LastGarageOff] datetime NULL,
    [LastGarageOffCauser] uniqueidentifier NULL,
    [LastBatteryInvalid] bit NULL,
    [GarageAlarmTime] datetime NOT NULL,
    [GarageAlarmState] tinyint NOT NULL,
    [BatLoadAlarmTime] datetime NOT NULL,
    [BatLoadAlarmState] tinyint NOT NULL,
    [BatChangeAlarmTime] datetime NOT NULL,
    [BatChangeAlarmState] tinyint NOT NULL,
    [WorkloadPowerAlarmTime] datetime NOT NULL,
    [WorkloadPowerAlarmState] tinyint NOT NULL,
    [WorkloadLoginAlarmTime] datetime NOT NULL,
    [WorkloadLoginAlarmState] tinyint NOT NULL,
    [WorkloadEffAlarmTime] datetime NOT NULL,
    [WorkloadEffAlarmState] tinyint NOT NULL,
    [LastBatteryOffDuration] int NULL,
    [LastWorkloadPower] bigint NULL,
    [LastWorkloadLogin] bigint NULL,
    [LastWorkloadEff] bigint NULL,
    [LastSignalStrength] int NULL,
    [Date2010Count] int NULL,
    [LastDate2012Count] datetime NULL,
    [FutureDateCount] int NULL,
    [LastFutureDateCount] datetime NULL,
    [PastDateCount] int NULL,
    [LastPastDateCount] datetime NULL,
    [GPSAlarmTime] datetime NOT NULL,
    [GPSAlarmState] tinyint NOT NULL,
    [StateAlarmTime] datetime NOT NULL,
    [StateAlarmState] tinyint NOT NULL,
    [LongPowerAlarmTime] datetime NOT NULL,
    [LongPowerAlarmState] tinyint NOT NULL,
    [SelroniaDeviceType] nvarchar(500) NOT NULL,
    [LastFriendlyName] nvarchar(500) NULL,
    [ElektrolytAlarmTime] datetime NOT NULL,
    [ElektrolytAlarmState] tinyint NOT NULL,
    [DepartureControlAlarmTime] datetime NOT NULL,
    [DepartureControlAlarmState] tinyint NOT NULL,
    [LastMacAddress] nvarchar(500) NULL,
    [HW_ActivePassive] tinyint NULL,
    [HW_VDI] tinyint NULL,
    [LastCrashPositionX] varbinary(max) NULL,
    [LastDiagnosisTime] datetime NULL,
    [LastDiagnosisState] int NULL,
    [LastAccessPointMac] bigint NULL,
    [LoadSensorBatteryCapacity] tinyint NULL,
    [LoadSensorBytteryCapacityAlarmTime] datetime NOT NULL,
    [LoadSensorBytteryCapacityAlarmState] tinyint NOT NULL,
    [PreInitDbID] int NULL,
    [PreInitBtr] bigint NULL,
    [PreInitEff] bigint NULL,
    [PreInitFirstLogTime] datetime NULL,
    [PreInitFirstLogValue] bigint NULL,
    [PreInitFirstLogPos] int NULL,
    [PreInitOldHybridID] int NULL,
    [PreInitOldDbID] int NULL,
    [PreInitOldLastLogTime] datetime NULL,
    [PreInitOldLastLogValue] bigint NULL,
    [PreInitOldLastLogPos] int NULL,
    [PreInitFirstPowerOn] datetime NULL,
    [PreInitFirstPowerOnPos] int NULL,
    [PreInitSetBtr] bigint NULL,
    [PreInitSetEff] bigint NULL,
    [HybridBatUtcDate] datetime NOT NULL,
    [HybridBatType] tinyint NOT NULL,
    [HybridBatAlarmTime] datetime NOT NULL,
    [HybridBatAlarmState] tinyint NOT NULL,
    [CrashSensorError] bit NOT NULL,
    [RelBtrLimit2] bigint NULL,
    [RelEffLimit2] bigint NULL,
    [LongLoginAlarmTime] datetime NULL,
    [LongLoginAlarmState] tinyint NULL,
    [ElsBlsChanged] bit NULL,
    [DepartureControlChanged] bit NULL,
    [LastHybridTime] datetime NULL,
    [LastLogin] datetime NULL,
    [LastMonthUsedQuality] int NULL,
    [LastMonthUsedEx] bigint NULL,
    [MonthBeforeLastUsedQuality] int NULL,
    [MonthBeforeLastUsedEx] bigint NULL,
    [ManagerId] uniqueidentifier NULL,
    [ModularProPassword] nvarchar(500) NULL,
    [HybridSubVersion] int NULL,
    [HwSerialNumber] int NULL,
    CONSTRAINT [PK_DxModulesState] PRIMARY KEY ([ModulID])
)
GO

CREATE TABLE [dbo].[DxModulesStateFinance] (
    [ModulID] uniqueidentifier NOT NULL,
    [ModulNr] int NOT NULL,
    [Timestamp] rowversion,
    [StartMonth] smallint NOT NULL,
    [DataTill] datetime NULL,
    [TillMonth] smallint NULL,
    [LastFiStatLogTimestamp] varbinary(max) NULL,
    [TotalAmount] int NOT NULL,
    [TotalDoNotInvoiceAmount] int NOT NULL,
    [TotalBtr] bigint NOT NULL,
    [TotalEffBtr] bigint NOT NULL,
    [TotalAmount1] int NOT NULL,
    [TotalDoNotInvoiceAmount1] int NOT NULL,
    [TotalBtr1] bigint NOT NULL,
    [TotalEffBtr1] bigint NOT NULL,
    [TotalAmount2] int NOT NULL,
    [TotalDoNotInvoiceAmound2] int NOT NULL,
    [TotalBtr2] bigint NOT NULL,
    [TotalEffBtr2] bigint NOT NULL,
    [LastAmount] int NOT NULL,
    [LastDoNotInvoiceAmount] int NOT NULL,
    [LastBtr] bigint NOT NULL,
    [LastEffBtr] bigint NOT NULL,
    [LastAmount1] int NOT NULL,
    [LastDoNotInvoiceAmount1] int NOT NULL,
    [LastBtr1] bigint NOT NULL,
    [LastEffBtr1] bigint NOT NULL,
    [TotalAmountBtr] float NULL,
    [TotalAmountEffBtr] float NULL,
    [TotalAmountBtr1] float NULL,
    [TotalAmountEffBtr1] float NULL,
    [TotalAmountBtr2] float NULL,
    [TotalAmountEffBtr2] float NULL,
    [LastAmountBtr] float NULL,
    [LastAmountEffBtr] float NULL,
    [LastAmountBtr1] float NULL,
    [LastAmountEffBtr1] float NULL,
    [FinanceMonthBtrAlarmTime] datetime NOT NULL,
    [FinanceMonthBtrAlarmState] tinyint NOT NULL,
    [FinanceMonthEffAlarmTime] datetime NOT NULL,
    [FinanceMonthEffAlarmState] tinyint NOT NULL,
    [FinanceAvgBtrAlarmTime] datetime NOT NULL,
    [FinanceAvgBtrAlarmState] tinyint NOT NULL,
    [FinanceAvgEffAlarmTime] datetime NOT NULL,
    [FinanceAvgEffAlarmState] tinyint NOT NULL,
    [AmountPerMonth] int NULL,
    [FinanceMonthAlarmTime] datetime NOT NULL,
    [FinanceMonthAlarmState] tinyint NOT NULL,
    [FinanceTotalAlarmTime] datetime NOT NULL,
    [FinanceTotalAlarmState] tinyint NOT NULL,
    [FinanceAvgAlarmTime] datetime NOT NULL,
    [FinanceAvgAlarmState] tinyint NOT NULL,
    CONSTRAINT [PK_DxModulesStateFinance] PRIMARY KEY ([ModulID])
)
GO

CREATE TABLE [dbo].[DxModulesStateBtr] (
    [ModulID] uniqueidentifier NOT NULL,
    [NextBtr1Alarm] bigint NOT NULL,
    [Btr1AlarmState] tinyint NOT NULL,
    [Btr1AlarmTime] datetime NULL,
    [NextBtr2Alarm] bigint NOT NULL,
    [Btr2AlarmState] tinyint NOT NULL,
    [Btr2AlarmTime] datetime NULL,
    [NextBtr3Alarm] bigint NOT NULL,
    [Btr3AlarmState] tinyint NOT NULL,
    [Btr3AlarmTime] datetime NULL,
    [NextBtr4Alarm] bigint NOT NULL,
    [Btr4AlarmState] tinyint NOT NULL,
    [Btr4AlarmTime] datetime NULL,
    [NextBtr5Alarm] bigint NOT NULL,
    [Btr5AlarmState] tinyint NOT NULL,
    [Btr5AlarmTime] datetime NULL,
    [NextBtr6Alarm] bigint NOT NULL,
    [Btr6AlarmState] tinyint NOT NULL,
    [Btr6AlarmTime] datetime NULL,
    [NextBtr7Alarm] bigint NOT NULL,
    [Btr7AlarmState] tinyint NOT NULL,
    [Btr7AlarmTime] datetime NULL,
    [NextBtr8Alarm] bigint NOT NULL,
    [Btr8AlarmState] tinyint NOT NULL,
    [Btr8AlarmTime] datetime NULL,
    [NextBtr9Alarm] bigint NOT NULL,
    [Btr9AlarmState] tinyint NOT NULL,
    [Btr9AlarmTime] datetime NULL,
    [NextBtr10Alarm] bigint NOT NULL,
    [Btr10AlarmState] tinyint NOT NULL,
    [Btr10AlarmTime] datetime NULL,
    CONSTRAINT [PK_DxModulesStateBtr] PRIMARY KEY ([ModulID])
)
GO

CREATE TABLE [dbo].[DxModulesStateUvv] (
    [ModulID] uniqueidentifier NOT NULL,
    [NextUvv1Alarm] datetime NOT NULL,
    [Uvv1AlarmState] tinyint NOT NULL,
    [Uvv1AlarmTime] datetime NULL,
    [NextUvv2Alarm] datetime NOT NULL,
    [Uvv2AlarmState] tinyint NOT NULL,
    [Uvv2AlarmTime] datetime NULL,
    [NextUvv3Alarm] datetime NOT NULL,
    [Uvv3AlarmState] tinyint NOT NULL,
    [Uvv3AlarmTime] datetime NULL,
    [NextUvv4Alarm] datetime NOT NULL,
    [Uvv4AlarmState] tinyint NOT NULL,
    [Uvv4AlarmTime] datetime NULL,
    [NextUvv5Alarm] datetime NOT NULL,
    [Uvv5AlarmState] tinyint NOT NULL,
    [Uvv5AlarmTime] datetime NULL,
    [NextUvv6Alarm] datetime NOT NULL,
    [Uvv6AlarmState] tinyint NOT NULL,
    [Uvv6AlarmTime] datetime NULL,
    [NextUvv7Alarm] datetime NOT NULL,
    [Uvv7AlarmState] tinyint NOT NULL,
    [Uvv7AlarmTime] datetime NULL,
    [NextUvv8Alarm] datetime NOT NULL,
    [Uvv8AlarmState] tinyint NOT NULL,
    [Uvv8AlarmTime] datetime NULL,
    [NextUvv9Alarm] datetime NOT NULL,
    [Uvv9AlarmState] tinyint NOT NULL,
    [Uvv9AlarmTime] datetime NULL,
    [NextUvv10Alarm] datetime NOT NULL,
    [Uvv10AlarmState] tinyint NOT NULL,
    [Uvv10AlarmTime] datetime NULL,
    [NextUvv11Alarm] datetime NOT NULL,
    [Uvv11AlarmState] tinyint NOT NULL,
    [Uvv11AlarmTime] datetime NULL,
    [NextUvv12Alarm] datetime NOT NULL,
    [Uvv12AlarmState] tinyint NOT NULL,
    [Uvv12AlarmTime] datetime NULL,
    [NextUvv13Alarm] datetime NOT NULL,
    [Uvv13AlarmState] tinyint NOT NULL,
    [Uvv13AlarmTime] datetime NULL,
    [NextUvv14Alarm] datetime NOT NULL,
    [Uvv14AlarmState] tinyint NOT NULL,
    [Uvv14AlarmTime] datetime NULL,
    [NextUvv15Alarm] datetime NOT NULL,
    [Uvv15AlarmState] tinyint NOT NULL,
    [Uvv15AlarmTime] datetime NULL,
    [NextUvv16Alarm] datetime NOT NULL,
    [Uvv16AlarmState] tinyint NOT NULL,
    [Uvv16AlarmTime] datetime NULL,
    [NextUvv17Alarm] datetime NOT NULL,
    [Uvv17AlarmState] tinyint NOT NULL,
    [Uvv17AlarmTime] datetime NULL,
    [NextUvv18Alarm] datetime NOT NULL,
    [Uvv18AlarmState] tinyint NOT NULL,
    [Uvv18AlarmTime] datetime NULL,
    [NextUvv19Alarm] datetime NOT NULL,
    [Uvv19AlarmState] tinyint NOT NULL,
    [Uvv19AlarmTime] datetime NULL,
    [NextUvv20Alarm] datetime NOT NULL,
    [Uvv20AlarmState] tinyint NOT NULL,
    [Uvv20AlarmTime] datetime NULL,
    CONSTRAINT [PK_DxModulesStateUvv] PRIMARY KEY ([ModulID])
)
GO

CREATE TABLE [dbo].[DxModulesStateKpi] (
    [ModulID] uniqueidentifier NOT NULL,
    [PowerKpiAlarmState] tinyint NOT NULL,
    [PowerKpiAlarmTime] datetime NOT NULL,
    [LoginKpiAlarmState] tinyint NOT NULL,
    [LoginKpiAlarmTime] datetime NOT NULL,
    [UsedKpiAlarmState] tinyint NOT NULL,
    [UsedKpiAlarmTime] datetime NOT NULL,
    [BlsKpiAlarmState] tinyint NOT NULL,
    [BlsKpiAlarmTime] datetime NOT NULL,
    [TotalKpiAlarmState] tinyint NOT NULL,
    [TotalKpiAlarmTime] datetime NOT NULL,
    [ThresholdPower] nvarchar(500) NOT NULL,
    [ThresholdLogin] nvarchar(500) NOT NULL,
    [ThresholdUsed] nvarchar(500) NOT NULL,
    [ThresholdBls] nvarchar(500) NOT NULL,
    [ThresholdTotal] nvarchar(500) NOT NULL,
    CONSTRAINT [PK_DxModulesStateKpi] PRIMARY KEY ([ModulID])
)
GO

CREATE TABLE [dbo].[DxModulesStateCrashCount] (
    [ModulID] uniqueidentifier NOT NULL,
    [LastFullDay] smallint NOT NULL,
    [CrashCount1Days] smallint NOT NULL,
    [CrashCount1Value] int NOT NULL,
    [CrashCount2Days] smallint NOT NULL,
    [CrashCount2Value] int NOT NULL,
    [CrashCount3Days] smallint NOT NULL,
    [CrashCount3Value] int NOT NULL,
    [RelCrashCount1Days] smallint NOT NULL,
    [RelCrashCount1DaysBefore] int NOT NULL,
    [RelCrashCount1Value] float NOT NULL,
    [RelCrashCount1ValueBefore] float NOT NULL,
    [RelCrashCount2Days] smallint NOT NULL,
    [RelCrashCount2DaysBefore] int NOT NULL,
    [RelCrashCount2Value] float NOT NULL,
    [RelCrashCount2ValueBefore] float NOT NULL,
    [RelCrashCount3Days] smallint NOT NULL,
    [RelCrashCount3DaysBefore] int NOT NULL,
    [RelCrashCount3Value] float NOT NULL,
    [RelCrashCount3ValueBefore] float NOT NULL,
    [CrashCount1AlarmState] tinyint NOT NULL,
    [CrashCount2AlarmState] tinyint NOT NULL,
    [CrashCount3AlarmState] tinyint NOT NULL,
    [RelCrashCount1AlarmState] tinyint NOT NULL,
    [RelCrashCount2AlarmState] tinyint NOT NULL,
    [RelCrashCount3AlarmState] tinyint NOT NULL,
    CONSTRAINT [PK_DxModulesStateCrashCount] PRIMARY KEY ([ModulID])
)
GO

CREATE TABLE [dbo].[StatLogCurrentKpi] (
    [ModulNr] int NOT NULL,
    [Date] datetime NOT NULL,
    [KpiPower] float NOT NULL,
    [KpiLogin] float NOT NULL,
    [KpiUsed] float NOT NULL,
    [KpiBls] float NOT NULL,
    [KpiTotal] float NOT NULL,
    [BlsSeen] bit NOT NULL,
    [Days] int NOT NULL,
    [KpiDataTime] bigint NOT NULL,
    [AvailableData] float NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_StatLogCurrentKpi] PRIMARY KEY ([ModulNr])
)
GO

CREATE TABLE [dbo].[DbAlarmLog] (
    [AlarmID] int IDENTITY(1, 1) NOT NULL,
    [OwnerID] uniqueidentifier NOT NULL,
    [AlarmGroup] uniqueidentifier NOT NULL,
    [AlarmLevel] tinyint NOT NULL,
    [Icon] uniqueidentifier NOT NULL,
    [AlarmBeginTime] datetime NOT NULL,
    [AlarmTime] datetime NOT NULL,
    [AlarmResetTime] datetime NULL,
    [AlarmCount] int NOT NULL,
    [AlarmTrigger] bigint NULL,
    [AlarmLimit] bigint NULL,
    [Causer] uniqueidentifier NULL,
    [AlarmProfileID] uniqueidentifier NULL,
    [AlarmText] nvarchar(max) NULL,
    [EventState] bigint NOT NULL,
    [Popup] bit NOT NULL,
    [AlarmEmailText] nvarchar(500) NULL,
    CONSTRAINT [PK_DbAlarmLog] PRIMARY KEY ([AlarmID])
)
GO

CREATE TABLE [dbo].[DbAlarmLastPopupID] (
    [SwUserAdminID] uniqueidentifier NOT NULL,
    [LastModulPopupAlarmID] int NULL,
    [LastUserPopupAlarmID] int NULL,
    [LastBatteryPopupAlarmID] int NULL,
    CONSTRAINT [PK_DbAlarmLastPopupID] PRIMARY KEY ([SwUserAdminID])
)
GO

CREATE TABLE [dbo].[DbAlarmEmail] (
    [EmailID] uniqueidentifier NOT NULL,
    [AlarmID] int NOT NULL,
    [EmailAddress] nvarchar(500) NOT NULL,
    [DoReturnReceipt] bit NOT NULL,
    [State] tinyint NOT NULL,
    [EventStateCreateBit] bigint NOT NULL,
    [EventStateSentBit] bigint NOT NULL,
    [EventStateReadBit] bigint NOT NULL,
    [EventStateErrorBit] bigint NOT NULL,
    [Retries] int NOT NULL,
    [Causer] uniqueidentifier NOT NULL,
    [Created] datetime NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_DbAlarmEmail] PRIMARY KEY ([EmailID])
)
GO

CREATE TABLE [dbo].[DxUsersState] (
    [UserID] uniqueidentifier NOT NULL,
    [Expiration1AlarmState] tinyint NOT NULL,
    [Expiration1AlarmTime] datetime NULL,
    [Expiration2AlarmState] tinyint NOT NULL,
    [Expiration2AlarmTime] datetime NULL,
    [Expiration3AlarmState] tinyint NOT NULL,
    [Expiration3AlarmTime] datetime NULL,
    [Expiration4AlarmState] tinyint NOT NULL,
    [Expiration4AlarmTime] datetime NULL,
    [Expiration5AlarmState] tinyint NOT NULL,
    [Expiration5AlarmTime] datetime NULL,
    CONSTRAINT [PK_DxUsersState] PRIMARY KEY ([UserID])
)
GO

CREATE TABLE [dbo].[ModulClasses] (
    [ID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Icon] uniqueidentifier NOT NULL,
    [Nr] int NOT NULL,
    [Description] nvarchar(max) NOT NULL,
    [DefaultDate] int NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_ModulClasses] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[StatLog24] (
    [ModulNr] int NOT NULL,
    [ShiftNr] tinyint NOT NULL,
    [Date] smallint NOT NULL,
    [PowerOn] int NOT NULL,
    [Timestamp] rowversion,
    [Valid] tinyint NOT NULL,
    [DateWeek] smallint NOT NULL,
    [DateMonth] smallint NOT NULL,
    [ShiftStart] tinyint NOT NULL,
    [ShiftEnd] tinyint NOT NULL,
    [ShiftTime] int NULL,
    [DataTime] int NOT NULL,
    [Overflow] tinyint NOT NULL,
    [TimeCorrection] int NOT NULL,
    [TimeError] int NOT NULL,
    [GarageTime] int NOT NULL,
    [OverdueTime] int NOT NULL,
    [PowerTime] int NOT NULL,
    [CrashRelaisTime] int NOT NULL,
    [CrashFlashTime] int NOT NULL,
    [CrashPowerOffTime] int NOT NULL,
    [UsablePowerTime] int NOT NULL,
    [LoginTime] int NOT NULL,
    [UsedTime] int NOT NULL,
    [Event1Time] int NOT NULL,
    [Event1UsedTime] int NOT NULL,
    [Event2Time] int NOT NULL,
    [Event2UsedTime] int NOT NULL,
    [Event1And2Time] int NOT NULL,
    [Event1And2UsedTime] int NOT NULL,
    [TimeCorrectionCount] int NOT NULL,
    [TimeErrorCount] int NOT NULL,
    [GarageCount] int NOT NULL,
    [OverdueCount] int NOT NULL,
    [PowerCount] int NOT NULL,
    [PowerFluctuationCount] int NOT NULL,
    [PowerErrorCount] int NOT NULL,
    [LoginCount] int NOT NULL,
    [CrashActiveCount] int NOT NULL,
    [CrashPassiveCount] int NOT NULL,
    [CrashActive1Count] int NOT NULL,
    [CrashActive2Count] int NOT NULL,
    [CrashActive3Count] int NOT NULL,
    [CrashPassive1Count] int NOT NULL,
    [CrashPassive2Count] int NOT NULL,
    [CrashPassive3Count] int NOT NULL,
    [CrashFlashCount] int NOT NULL,
    [CrashRelaisCount] int NOT NULL,
    [Event1Count] int NOT NULL,
    [Event2Count] int NOT NULL,
    [Event1And2Count] int NOT NULL,
    [EEPromErrorCount] int NOT NULL,
    [ElektrolytLowPowerCount] int NOT NULL,
    [ElektrolytLowCount] int NOT NULL,
    [ShiftPause] int NOT NULL,
    [BlsCount] int NOT NULL,
    [ElektrolytLowTime] int NOT NULL,
    [ElektrolytLowUsedTime] int NOT NULL,
    [ElektrolytLowPowerTime] int NOT NULL,
    [ElektrolytLowPowerUsedTime] int NOT NULL,
    [BlsTime] int NOT NULL,
    [BlsLoginTime] int NOT NULL,
    [BlsUsedTime] int NOT NULL,
    [BatteryNr] int NOT NULL,
    [BatteryChangedCount] int NOT NULL,
    [IsHoliday] tinyint NOT NULL,
    [HasShiftModel] tinyint NOT NULL,
    CONSTRAINT [PK_StatLog24] PRIMARY KEY ([ModulNr], [ShiftNr], [Date], [PowerOn])
)
GO

CREATE TABLE [dbo].[DdDrivers] (
    [DriverID] uniqueidentifier NOT NULL,
    [DriverName] nvarchar(500) NOT NULL,
    [DriverType] nvarchar(500) NOT NULL,
    [Computername] nvarchar(500) NOT NULL,
    [LastActionTime] datetime NULL,
    CONSTRAINT [PK_DdDrivers] PRIMARY KEY ([DriverID])
)
GO

CREATE TABLE [dbo].[DdQuick] (
    [ModulID] uniqueidentifier NOT NULL,
    [Address1] nvarchar(500) NULL,
    [Address2] nvarchar(500) NULL,
    [Address3] nvarchar(500) NULL,
    [Bluetooth] bit NOT NULL,
    [TryCount] int NOT NULL,
    [NextTry] datetime NOT NULL,
    [RunningTil] datetime NOT NULL,
    CONSTRAINT [PK_DdQuick] PRIMARY KEY ([ModulID])
)
GO

CREATE TABLE [dbo].[DdDriverConfig] (
    [DriverID] uniqueidentifier NOT NULL,
    [DriverName] nvarchar(500) NOT NULL,
    [DriverType] int NOT NULL,
    [ComputerName] nvarchar(500) NOT NULL,
    [IsService] bit NOT NULL,
    [DriverConfigXml] nvarchar(500) NULL,
    [Running] bit NOT NULL,
    [StartTime] datetime NULL,
    [LastRunningConfirmation] datetime NOT NULL,
    CONSTRAINT [PK_DdDriverConfig] PRIMARY KEY ([DriverID])
)
GO

CREATE TABLE [dbo].[DerrorErrorLog] (
    [ID] int IDENTITY(1, 1) NOT NULL,
    [ErrorType] tinyint NOT NULL,
    [SourceID] uniqueidentifier NOT NULL,
    [ModulID] uniqueidentifier NOT NULL,
    [Source] int NOT NULL,
    [Company] tinyint NOT NULL,
    [Message] nvarchar(max) NOT NULL,
    [Details] nvarchar(max) NULL,
    [Hash] nvarchar(500) NULL,
    [Solution] nvarchar(max) NULL,
    [Created] datetime NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_DerrorErrorLog] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[FiInvoice] (
    [ID] uniqueidentifier NOT NULL,
    [Timestamp] rowversion,
    [IsDeleted] bit NOT NULL,
    [ModulID] uniqueidentifier NOT NULL,
    [CreationTime] datetime NOT NULL,
    [Creator] uniqueidentifier NOT NULL,
    [LastChangeTime] datetime NOT NULL,
    [LastChanger] uniqueidentifier NOT NULL,
    [Nr] int NOT NULL,
    [InvoiceDate] datetime NOT NULL,
    [InvoiceName] nvarchar(500) NOT NULL,
    [InvoiceDescription] nvarchar(500) NOT NULL,
    [InvoicingPerson] nvarchar(500) NOT NULL,
    [InvoicingCompany] nvarchar(500) NOT NULL,
    [InvoiceNumber] nvarchar(500) NOT NULL,
    [SplittNr] int NOT NULL,
    [IsSplitted] bit NOT NULL,
    [SplittedFrom] uniqueidentifier NULL,
    [CreditFrom] uniqueidentifier NULL,
    [CostType] int NOT NULL,
    [DoNotInvoice] bit NOT NULL,
    [Period] int NOT NULL,
    [Amount] int NOT NULL,
    [MonthlyRate] int NOT NULL,
    [ValueDate] datetime NOT NULL,
    [CalculatedTill] datetime NULL,
    [DeactivatedFrom] datetime NULL,
    [AltAmount] int NOT NULL,
    [AltAmountType] int NOT NULL,
    [Notes] nvarchar(max) NULL,
    [DocumentID] uniqueidentifier NULL,
    [Invoiced] bit NOT NULL,
    [UnassignedModulID] nvarchar(500) NULL,
    [UnassignedScopeID] nvarchar(500) NULL,
    CONSTRAINT [PK_FiInvoice] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[DgRightsScope] (
    [RightID] uniqueidentifier NOT NULL,
    [Timestamp] rowversion,
    [IsDefaultRight] bit NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [ModulesView] tinyint NOT NULL,
    [ModulesAdd] tinyint NOT NULL,
    [ModulesDelete] tinyint NOT NULL,
    [ModulesMove] tinyint NOT NULL,
    [ModulesEdit] tinyint NOT NULL,
    [ModulesEditDrivingRights] tinyint NOT NULL,
    [ModulesEditBatteryRights] tinyint NOT NULL,
    [ModulesDisconnected] tinyint NOT NULL,
    [ModulesLock] tinyint NOT NULL,
    [ModulesEditNotes] tinyint NOT NULL,
    [ModulesDocumentsView] tinyint NOT NULL,
    [ModulesDocumentsOpen] tinyint NOT NULL,
    [ModulesDocumentsAddEdit] tinyint NOT NULL,
    [ModulesDocumentsDelete] tinyint NOT NULL,
    [ModulesViewCrashRemoteTeach] tinyint NOT NULL,
    [ModulesExport] tinyint NOT NULL,
    [ShiftModelsView] tinyint NOT NULL,
    [ShiftModelsAdd] tinyint NOT NULL,
    [ShiftModelsDelete] tinyint NOT NULL,
    [ShiftModelsEdit] tinyint NOT NULL,
    [ProfilesView] tinyint NOT NULL,
    [ProfilesAdd] tinyint NOT NULL,
    [ProfilesDelete] tinyint NOT NULL,
    [ProfilesEdit] tinyint NOT NULL,
    [UsersView] tinyint NOT NULL,
    [UsersAdd] tinyint NOT NULL,
    [UsersDelete] tinyint NOT NULL,
    [UsersMove] tinyint NOT NULL,
    [UsersEdit] tinyint NOT NULL,
    [UsersEditMaster] tinyint NOT NULL,
    [UsersEditGarage] tinyint NOT NULL,
    [UsersEditTransponder] tinyint NOT NULL,
    [UsersEditNotes] tinyint NOT NULL,
    [UsersEditDrivingRights] tinyint NOT NULL,
    [UsersLock] tinyint NOT NULL,
    [UsersEditExpiration1] tinyint NOT NULL,
    [UsersEditExpiration2] tinyint NOT NULL,
    [UsersEditExpiration3] tinyint NOT NULL,
    [UsersEditExpiration4] tinyint NOT NULL,
    [UsersEditExpiration5] tinyint NOT NULL,
    [UsersEditModulClassExpiration] tinyint NOT NULL,
    [UsersDocumentsView] tinyint NOT NULL,
    [UsersDocumentsOpen] tinyint NOT NULL,
    [UsersDocumentsAddEdit] tinyint NOT NULL,
    [UsersDocumentsDelete] tinyint NOT NULL,
    [UsersExport] tinyint NOT NULL,
    [TrainingEventsView] tinyint NOT NULL,
    [TrainingEventsAddEdit] tinyint NOT NULL,
    [TrainingEventsDelete] tinyint NOT NULL,
    [TrainingEventsAddRemoveParticipants] tinyint NOT NULL,
    [TrainingEventsEditNotes] tinyint NOT NULL,
    [TrainingEventsCheckInOut] tinyint NOT NULL,
    [BatteryView] tinyint NOT NULL,
    [BatteryAdd] tinyint NOT NULL,
    [BatteryDelete] tinyint NOT NULL,
    [BatteryMove] tinyint NOT NULL,
    [BatteryEdit] tinyint NOT NULL,
    [BatteryEditNotes] tinyint NOT NULL,
    [BatteryEditDrivingRights] tinyint NOT NULL,
    [BatteryEditExpiration1] tinyint NOT NULL,
    [BatteryEditExpiration2] tinyint NOT NULL,
    [BatteryEditExpiration3] tinyint NOT NULL,
    [BatteryEditExpiration4] tinyint NOT NULL,
    [BatteryEditExpiration5] tinyint NOT NULL,
    [BatteryDocumentsView] tinyint NOT NULL,
    [BatteryDocumentsOpen] tinyint NOT NULL,
    [BatteryDocumentsAddEdit] tinyint NOT NULL,
    [BatteryDocumentsDelete] tinyint NOT NULL,
    [BatteryExport] tinyint NOT NULL,
    [AlarmProfilesView] tinyint NOT NULL,
    [AlarmProfilesAdd] tinyint NOT NULL,
    [AlarmProfilesDelete] tinyint NOT NULL,
    [AlarmProfilesEdit] tinyint NOT NULL,
    [InvoiceProfilesView] tinyint NOT NULL,
    [InvoiceProfilesAdd] tinyint NOT NULL,
    [InvoiceProfilesDelete] tinyint NOT NULL,
    [InvoiceProfilesEdit] tinyint NOT NULL,
    [InvoiceView] tinyint NOT NULL,
    [InvoiceAddEdit] tinyint NOT NULL,
    [InvoiceDelete] tinyint NOT NULL,
    [InvoiceSplit] tinyint NOT NULL,
    [InvoiceSplitDelete] tinyint NOT NULL,
    [InvoiceCreditAddEdit] tinyint NOT NULL,
    [InvoiceCreditDelete] tinyint NOT NULL,
    [InvoiceDocumentsView] tinyint NOT NULL,
    [InvoiceDocumentsOpen] tinyint NOT NULL,
    [InvoiceDocumentsAddEdit] tinyint NOT NULL,
    [InvoiceDocumentsDelete] tinyint NOT NULL,
    [InfocenterView] tinyint NOT NULL,
    [InfocenterLastUserView] tinyint NOT NULL,
    [InfocenterLastCrashCauserView] tinyint NOT NULL,
    [InfocenterLastResetterView] tinyint NOT NULL,
    [InfocenterCreateProgramOrder] tinyint NOT NULL,
    [InfocenterModulChange] tinyint NOT NULL,
    [InfocenterCreateInfoOrder] tinyint NOT NULL,
    [InfocenterCreateStateOrder] tinyint NOT NULL,
    [InfocenterClearCrash] tinyint NOT NULL,
    [InfocenterSetBtr] tinyint NOT NULL,
    [InfocenterGarage] tinyint NOT NULL,
    [InfocenterSetHybridBatAge] tinyint NOT NULL,
    [InfocenterSetBtr1Alarm] tinyint NOT NULL,
    [InfocenterSetBtr2Alarm] tinyint NOT NULL,
    [InfocenterSetBtr3Alarm] tinyint NOT NULL,
    [InfocenterSetBtr4Alarm] tinyint NOT NULL,
    [InfocenterSetBtr5Alarm] tinyint NOT NULL,
    [InfocenterSetBtr6Alarm] tinyint NOT NULL,
    [InfocenterSetBtr7Alarm] tinyint NOT NULL,
    [InfocenterSetBtr8Alarm] tinyint NOT NULL,
    [InfocenterSetBtr9Alarm] tinyint NOT NULL,
    [InfocenterSetBtr10Alarm] tinyint NOT NULL,
    [InfocenterSetUvv1] tinyint NOT NULL,
    [InfocenterSetUvv2] tinyint NOT NULL,
    [InfocenterSetUvv3] tinyint NOT NULL,
    [InfocenterSetUvv4] tinyint NOT NULL,
    [InfocenterSetUvv5] tinyint NOT NULL,
    [InfocenterSetUvv6] tinyint NOT NULL,
    [InfocenterSetUvv7] tinyint NOT NULL,
    [InfocenterSetUvv8] tinyint NOT NULL,
    [InfocenterSetUvv9] tinyint NOT NULL,
    [InfocenterSetUvv10] tinyint NOT NULL,
    [InfocenterSetUvv11] tinyint NOT NULL,
    [InfocenterSetUvv12] tinyint NOT NULL,
    [InfocenterSetUvv13] tinyint NOT NULL,
    [InfocenterSetUvv14] tinyint NOT NULL,
    [InfocenterSetUvv15] tinyint NOT NULL,
    [InfocenterSetUvv16] tinyint NOT NULL,
    [InfocenterSetUvv17] tinyint NOT NULL,
    [InfocenterSetUvv18] tinyint NOT NULL,
    [InfocenterSetUvv19] tinyint NOT NULL,
    [InfocenterSetUvv20] tinyint NOT NULL,
    [CommcenterView] tinyint NOT NULL,
    [CommcenterEdit] tinyint NOT NULL,
    [AlarmCenterView] tinyint NOT NULL,
    [AlarmCenterViewAlarmCauser] tinyint NOT NULL,
    [AlarmCenterViewResetCauser] tinyint NOT NULL,
    [AlarmCenterPopupView] tinyint NOT NULL,
    [AlarmCenterPopupWarning] tinyint NOT NULL,
    [AlarmCenterPopupAlarm] tinyint NOT NULL,
    [AlarmCenterPopupOverdue] tinyint NOT NULL,
    [AlarmCenterPopupCrashes] tinyint NOT NULL,
    [AlarmCenterPopupReset] tinyint NOT NULL,
    [AlarmCenterPopupChangeLimit] tinyint NOT NULL,
    [BtrView] tinyint NOT NULL,
    [BtrDelete] tinyint NOT NULL,
    [BtrExport] tinyint NOT NULL,
    [BtrManualAdd] tinyint NOT NULL,
    [LogView] tinyint NOT NULL,
    [LogTimeView] tinyint NOT NULL,
    [LogActionView] tinyint NOT NULL,
    [LogDurationView] tinyint NOT NULL,
    [LogBatteryView] tinyint NOT NULL,
    [LogUserView] tinyint NOT NULL,
    [LogPKView] tinyint NOT NULL,
    [LogPositionView] tinyint NOT NULL,
    [LogEventDokuView] tinyint NOT NULL,
    [LogCommentView] tinyint NOT NULL,
    [LogCommentEdit] tinyint NOT NULL,
    [LogDelete] tinyint NOT NULL,
    [LogExport] tinyint NOT NULL,
    [GpsHistView] tinyint NOT NULL,
    [GpsHistDelete] tinyint NOT NULL,
    [GpsHistExport] tinyint NOT NULL,
    [ShedulerView] tinyint NOT NULL,
    [ReportsView] tinyint NOT NULL,
    [ReportsForModules] tinyint NOT NULL,
    [ReportsForBatteries] tinyint NOT NULL,
    [ReportsForUsers] tinyint NOT NULL,
    [ReportsForProfiles] tinyint NOT NULL,
    [ReportsForFiProfiles] tinyint NOT NULL,
    [ReportsForShifts] tinyint NOT NULL,
    [ReportsForInvoices] tinyint NOT NULL,
    [ReportsForTrainingEvents] tinyint NOT NULL,
    [StatisticView] tinyint NOT NULL,
    [StatisticRecalc] tinyint NOT NULL,
    [StatisticForModules] tinyint NOT NULL,
    [StatisticForUsers] tinyint NOT NULL,
    [StatisticForLocations] tinyint NOT NULL,
    [StatisticForBatteries] tinyint NOT NULL,
    [StatisticForInvoices] tinyint NOT NULL,
    [SoftwareUsersView] tinyint NOT NULL,
    [SoftwareUsersEdit] tinyint NOT NULL,
    [LocationsView] tinyint NOT NULL,
    [LocationsAdd] tinyint NOT NULL,
    [LocationsDelete] tinyint NOT NULL,
    [LocationsMove] tinyint NOT NULL,
    [LocationsEdit] tinyint NOT NULL,
    [LocationsEditNotes] tinyint NOT NULL,
    [LocationsAccesspoints] tinyint NOT NULL,
    [ServiceCallCenterView] tinyint NOT NULL,
    [ServiceCallCenterAdd] tinyint NOT NULL,
    [ServiceCallCenterStorno] tinyint NOT NULL,
    [ServiceCallCenterComplete] tinyint NOT NULL,
    [ServiceCallCenterCompleteAll] tinyint NOT NULL,
    [ServiceCallCenterCreateUserView] tinyint NOT NULL,
    [ServiceCallCenterWorkStartUserView] tinyint NOT NULL,
    [ServiceCallCenterWorkEndUserView] tinyint NOT NULL,
    [ServiceCallCenterCompleteUserView] tinyint NOT NULL,
    [ServiceCallCenterStornoUserView] tinyint NOT NULL,
    CONSTRAINT [PK_DgRightsScope] PRIMARY KEY ([RightID])
)
GO

CREATE TABLE [dbo].[DgRightsGlobal] (
    [RightID] uniqueidentifier NOT NULL,
    [Timestamp] rowversion,
    [IsDefaultRight] bit NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [ImportElements] tinyint NOT NULL,
    [CreateBackup] tinyint NOT NULL,
    [SupportFtpBackup] tinyint NOT NULL,
    [SupportFtpUpload] tinyint NOT NULL,
    [CloseDatabase] tinyint NOT NULL,
    [ExitProgram] tinyint NOT NULL,
    [HardwaresettingsView] tinyint NOT NULL,
    [HardwaresettingsEdit] tinyint NOT NULL,
    [HardwaresettingsStart] tinyint NOT NULL,
    [HardwaresettingsStop] tinyint NOT NULL,
    [GlobalsettingsView] tinyint NOT NULL,
    [GlobalsettingsEdit] tinyint NOT NULL,
    [SoftwaremodulesView] tinyint NOT NULL,
    [DbConfigView] tinyint NOT NULL,
    [DbConfigEdit] tinyint NOT NULL,
    [HistoryWindowView] tinyint NOT NULL,
    [ServiceWindowView] tinyint NOT NULL,
    [ReportsEdit] tinyint NOT NULL,
    [IndoorLocatorView] tinyint NOT NULL,
    [IndoorLocatorConfig] tinyint NOT NULL,
    [ActiveCallView] tinyint NOT NULL,
    [ShedulerView] tinyint NOT NULL,
    [ExcelStatisticView] tinyint NOT NULL,
    [StatisticConfig] tinyint NOT NULL,
    [Crashwertfindung] tinyint NOT NULL,
    [ConfigTool] tinyint NOT NULL,
    [TrainingEventPdfFormsView] tinyint NOT NULL,
    [TrainingEventPdfFormsEdit] tinyint NOT NULL,
    [AppView] tinyint NOT NULL,
    [AppSmart] tinyint NOT NULL,
    [AppELS] tinyint NOT NULL,
    [AppGo] tinyint NOT NULL,
    [AppCrash] tinyint NOT NULL,
    [AppCallAFork] tinyint NOT NULL,
    [AppServiceCall] tinyint NOT NULL,
    [AppForkLocator] tinyint NOT NULL,
    CONSTRAINT [PK_DgRightsGlobal] PRIMARY KEY ([RightID])
)
GO

CREATE TABLE [dbo].[DgNmGlobal] (
    [UserID] uniqueidentifier NOT NULL,
    [RightID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_DgNmGlobal] PRIMARY KEY ([UserID], [RightID])
)
GO

CREATE TABLE [dbo].[DgNmScope] (
    [UserID] uniqueidentifier NOT NULL,
    [RightID] uniqueidentifier NOT NULL,
    [ScopeID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_DgNmScope] PRIMARY KEY ([UserID], [RightID], [ScopeID])
)
GO

CREATE TABLE [dbo].[DxLog] (
    [ModulID] uniqueidentifier NOT NULL,
    [MemPos] int NOT NULL,
    [LogTime] datetime NOT NULL,
    [LogNr] bigint NOT NULL,
    [OrderID] int NULL,
    [LogAction] smallint NOT NULL,
    [LogSubAction] tinyint NULL,
    [LogValue] bigint NOT NULL,
    [Consistent] bit NOT NULL,
    [LastConsistent] bit NOT NULL,
    [CorrectionMode] tinyint NOT NULL,
    [Duration] int NULL,
    [DurationEff] int NULL,
    [EndTime] datetime NULL,
    [UserID] uniqueidentifier NULL,
    [RawData] varbinary(max) NULL,
    [Comment] nvarchar(max) NULL,
    [Comment2] nvarchar(max) NULL,
    [Position] varbinary(max) NULL,
    [CS3Sensor] tinyint NULL,
    [CS3Mikro] tinyint NULL,
    [CS3Value] int NOT NULL,
    [CS3ValueQV] int NOT NULL,
    [GarageMode] bit NULL,
    [BtrAlarmState] tinyint NULL,
    [EffAlarmState] tinyint NULL,
    [UvvAlarmState] tinyint NULL,
    [CrashMode] tinyint NULL,
    [LogRelais] bit NULL,
    [Timestamp] rowversion,
    [CS3Count] tinyint NULL,
    [CSDate] int NULL,
    [NonStandardParameters] nvarchar(500) NULL,
    CONSTRAINT [PK_DxLog] PRIMARY KEY ([ModulID], [MemPos], [LogTime])
)
GO

CREATE TABLE [dbo].[Documents] (
    [DocumentID] uniqueidentifier NOT NULL,
    [ParentID] uniqueidentifier NOT NULL,
    [ParentType] tinyint NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Type] nvarchar(500) NOT NULL,
    [Description] nvarchar(max) NOT NULL,
    [Data] varbinary(max) NULL,
    [FileSize] bigint NOT NULL,
    [FileSizeCompressed] bigint NOT NULL,
    [Created] datetime NOT NULL,
    [CreatedBy] uniqueidentifier NOT NULL,
    [Deleted] bit NOT NULL,
    [DelTime] datetime NULL,
    [DelUser] uniqueidentifier NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_Documents] PRIMARY KEY ([DocumentID])
)
GO

CREATE TABLE [dbo].[PWLocked] (
    [ID] uniqueidentifier NOT NULL,
    [key2] varbinary(max) NULL,
    [EmailResetPasswordRnd] nvarchar(500) NULL,
    [EmailResetPasswordTime] datetime NULL,
    [LockedTill] datetime NULL,
    [PWLockedTillSeconds] int NULL,
    [LockedCrypt] nvarchar(500) NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_PWLocked] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[DsTasks] (
    [ID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NULL,
    [ActionType] int NOT NULL,
    [ActionParam] nvarchar(500) NULL,
    [ModulOrGroupID] uniqueidentifier NULL,
    [FirstTrigger] datetime NOT NULL,
    [LastTrigger] datetime NULL,
    [NextTrigger] datetime NULL,
    [TriggerType] smallint NOT NULL,
    [TriggerValue] bigint NOT NULL,
    [ComputerName] nvarchar(500) NULL,
    [LastUpdate] datetime NULL,
    [PercentDone] int NULL,
    [TryCount] int NOT NULL,
    [Message] nvarchar(max) NULL,
    [EmailState] tinyint NULL,
    [Key1] nvarchar(500) NULL,
    [EmailAddresses] nvarchar(500) NULL,
    [SelectedNodes1] nvarchar(500) NULL,
    [SelectedNodes2] nvarchar(500) NULL,
    [ParamsJson] nvarchar(500) NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_DsTasks] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[GroupID] (
    [ID] uniqueidentifier NOT NULL,
    [Nr] int NOT NULL,
    CONSTRAINT [PK_GroupID] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[StatLog15] (
    [ModulNr] int NOT NULL,
    [Date] smallint NOT NULL,
    [Time15] tinyint NOT NULL,
    [PowerOn] int NOT NULL,
    [Timestamp] rowversion,
    [Time60] tinyint NOT NULL,
    [Valid] tinyint NOT NULL,
    [DataTime] smallint NOT NULL,
    [Overflow] tinyint NOT NULL,
    [TimeCorrection] smallint NOT NULL,
    [TimeError] smallint NOT NULL,
    [GarageTime] smallint NOT NULL,
    [OverdueTime] smallint NOT NULL,
    [PowerTime] smallint NOT NULL,
    [CrashRelaisTime] smallint NOT NULL,
    [CrashFlashTime] smallint NOT NULL,
    [CrashPowerOffTime] smallint NOT NULL,
    [UsablePowerTime] smallint NOT NULL,
    [LoginTime] smallint NOT NULL,
    [UsedTime] smallint NOT NULL,
    [Event1Time] smallint NOT NULL,
    [Event1UsedTime] smallint NOT NULL,
    [Event2Time] smallint NOT NULL,
    [Event2UsedTime] smallint NOT NULL,
    [Event1And2Time] smallint NOT NULL,
    [Event1And2UsedTime] smallint NOT NULL,
    [TimeCorrectionCount] smallint NOT NULL,
    [TimeErrorCount] smallint NOT NULL,
    [GarageCount] smallint NOT NULL,
    [OverdueCount] smallint NOT NULL,
    [PowerCount] smallint NOT NULL,
    [PowerFluctuationCount] smallint NOT NULL,
    [PowerErrorCount] smallint NOT NULL,
    [LoginCount] smallint NOT NULL,
    [CrashActiveCount] smallint NOT NULL,
    [CrashPassiveCount] smallint NOT NULL,
    [CrashActive1Count] smallint NOT NULL,
    [CrashActive2Count] smallint NOT NULL,
    [CrashActive3Count] smallint NOT NULL,
    [CrashPassive1Count] smallint NOT NULL,
    [CrashPassive2Count] smallint NOT NULL,
    [CrashPassive3Count] smallint NOT NULL,
    [CrashFlashCount] smallint NOT NULL,
    [CrashRelaisCount] smallint NOT NULL,
    [Event1Count] smallint NOT NULL,
    [Event2Count] smallint NOT NULL,
    [Event1And2Count] smallint NOT NULL,
    [EEPromErrorCount] smallint NOT NULL,
    [ElektrolytLowPowerCount] smallint NOT NULL,
    [ElektrolytLowCount] smallint NOT NULL,
    [BlsCount] smallint NOT NULL,
    [ElektrolytLowTime] smallint NOT NULL,
    [ElektrolytLowPowerTime] smallint NOT NULL,
    [BlsTime] smallint NOT NULL,
    [BlsLoginTime] smallint NOT NULL,
    [BlsUsedTime] smallint NOT NULL,
    [BatteryNr] int NOT NULL,
    CONSTRAINT [PK_StatLog15] PRIMARY KEY ([ModulNr], [Date], [Time15], [PowerOn])
)
GO

CREATE TABLE [dbo].[StatLogUser24] (
    [ModulNr] int NOT NULL,
    [UserNr] int NOT NULL,
    [Date] smallint NOT NULL,
    [ShiftNr] tinyint NOT NULL,
    [ShiftStart] tinyint NOT NULL,
    [Valid] tinyint NOT NULL,
    [TimeCorrection] int NOT NULL,
    [GarageTime] int NOT NULL,
    [CrashRelaisTime] int NOT NULL,
    [CrashFlashTime] int NOT NULL,
    [LoginTime] int NOT NULL,
    [UsedTime] int NOT NULL,
    [Event1Time] int NOT NULL,
    [Event1UsedTime] int NOT NULL,
    [Event2Time] int NOT NULL,
    [Event2UsedTime] int NOT NULL,
    [Event1And2Time] int NOT NULL,
    [Event1And2UsedTime] int NOT NULL,
    [ElektrolytLowPowerTime] int NOT NULL,
    [BlsLoginTime] int NOT NULL,
    [BlsUsedTime] int NOT NULL,
    [TimeCorrectionCount] int NOT NULL,
    [LoginCount] int NOT NULL,
    [CrashCount] int NOT NULL,
    [Crash1Count] int NOT NULL,
    [Crash2Count] int NOT NULL,
    [Crash3Count] int NOT NULL,
    [CrashFlashCount] int NOT NULL,
    [CrashRelaisCount] int NOT NULL,
    [CrashResetCount] int NOT NULL,
    [GarageOnCount] int NOT NULL,
    [GarageOffCount] int NOT NULL,
    [Event1Count] int NOT NULL,
    [Event2Count] int NOT NULL,
    [Event1And2Count] int NOT NULL,
    [ElektrolytLowPowerCount] int NOT NULL,
    [BlsCount] int NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_StatLogUser24] PRIMARY KEY ([ModulNr], [UserNr], [Date], [ShiftNr])
)
GO

CREATE TABLE [dbo].[StatLogPower] (
    [ModulNr] int NOT NULL,
    [PowerOn] int NOT NULL,
    [BatteryNr] int NULL,
    [BatteryChanged] bit NULL,
    [ModulPowerOffTimeBefore] int NULL,
    [BatteryPowerOffTimeBefore] int NULL,
    [PowerOnInGarage] bit NOT NULL,
    [PowerOnTime] int NOT NULL,
    [PowerOff] int NULL,
    [PowerOffInGarage] bit NULL,
    [Valid] tinyint NOT NULL,
    [TimeCorrection] int NOT NULL,
    [GarageTime] int NOT NULL,
    [OverdueTime] int NOT NULL,
    [LoginTime] int NOT NULL,
    [UsedTime] int NOT NULL,
    [Event1Time] int NOT NULL,
    [Event1UsedTime] int NOT NULL,
    [Event2Time] int NOT NULL,
    [Event2UsedTime] int NOT NULL,
    [Event1And2Time] int NOT NULL,
    [Event1And2UsedTime] int NOT NULL,
    [ElektrolytLowTime] int NOT NULL,
    [ElektrolytLowUsedTime] int NOT NULL,
    [ElektrolytLowPowerTime] int NOT NULL,
    [ElektrolytLowPowerUsedTime] int NOT NULL,
    [BlsTime] int NOT NULL,
    [BlsLoginTime] int NOT NULL,
    [BlsUsedTime] int NOT NULL,
    [TimeCorrectionCount] int NOT NULL,
    [TimeErrorCount] int NOT NULL,
    [LoginCount] int NOT NULL,
    [Event1Count] int NOT NULL,
    [Event2Count] int NOT NULL,
    [Event1And2Count] int NOT NULL,
    [ElektrolytLowPowerCount] int NOT NULL,
    [ElektrolytLowCount] int NOT NULL,
    [BlsCount] int NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_StatLogPower] PRIMARY KEY ([ModulNr], [PowerOn])
)
GO

CREATE TABLE [dbo].[StatLogGarage] (
    [ModulNr] int NOT NULL,
    [GarageOn] int NOT NULL,
    [GarageOnUser] int NULL,
    [GarageOff] int NULL,
    [GarageOffUser] int NULL,
    [GarageTime] int NULL,
    [Valid] tinyint NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_StatLogGarage] PRIMARY KEY ([ModulNr], [GarageOn])
)
GO

CREATE TABLE [dbo].[StatLogLogoff] (
    [ModulNr] int NOT NULL,
    [Logoff] int NOT NULL,
    [UserNr] int NULL,
    [Valid] tinyint NOT NULL,
    CONSTRAINT [PK_StatLogLogoff] PRIMARY KEY ([ModulNr], [Logoff])
)
GO

CREATE TABLE [dbo].[StatLogAccessPoint] (
    [ModulNr] int NOT NULL,
    [Connected] int NOT NULL,
    [MacNr] int NOT NULL,
    [Disconnected] int NULL,
    [Valid] tinyint NOT NULL,
    CONSTRAINT [PK_StatLogAccessPoint] PRIMARY KEY ([ModulNr], [Connected])
)
GO

CREATE TABLE [dbo].[StatLogAccessPoint24] (
    [ModulNr] int NOT NULL,
    [MacNr] int NOT NULL,
    [Date] smallint NOT NULL,
    [Time15] tinyint NOT NULL,
    [ConnectedTime] int NOT NULL,
    [Valid] tinyint NOT NULL,
    CONSTRAINT [PK_StatLogAccessPoint24] PRIMARY KEY ([ModulNr], [MacNr], [Date], [Time15])
)
GO

CREATE TABLE [dbo].[StatLogLast] (
    [ModulID] uniqueidentifier NOT NULL,
    [Changed] datetime NOT NULL,
    [MemPos] int NOT NULL,
    [LogTime] datetime NOT NULL,
    [LogNr] bigint NOT NULL,
    [HasEffValue] bit NOT NULL,
    [LockBlocksBefore] int NOT NULL,
    [LastSetTime] datetime NULL,
    [LastGarageOn] datetime NULL,
    [LastOverdueBtrOn] datetime NULL,
    [LastOverdueEffOn] datetime NULL,
    [LastOverdueUvvOn] datetime NULL,
    [LastPowerOff] datetime NULL,
    [LastPowerOn] datetime NULL,
    [LastPowerOnBlock] int NULL,
    [LastCrashRelais] datetime NULL,
    [LastCrashFlash] datetime NULL,
    [LastLogin] datetime NULL,
    [LastLoginUser] int NULL,
    [LastEvent1On] datetime NULL,
    [LastEvent2On] datetime NULL,
    [LastEffTime] datetime NULL,
    [LastEffValue] int NULL,
    [IgnoredLogNr] bigint NULL,
    [LastElektrolytLow] datetime NULL,
    [LastElektrolytLowPower] datetime NULL,
    [LastBls] datetime NULL,
    [PrevBattery] int NOT NULL,
    [LastAccessPointConnected] int NULL,
    [LastAccessPointMacNr] int NULL,
    [LastGarageOnBlock] int NULL,
    CONSTRAINT [PK_StatLogLast] PRIMARY KEY ([ModulID])
)
GO

CREATE TABLE [dbo].[StatLogLocks] (
    [ModulID] uniqueidentifier NOT NULL,
    [LockID] nvarchar(500) NOT NULL,
    [LockTime] datetime NOT NULL,
    CONSTRAINT [PK_StatLogLocks] PRIMARY KEY ([ModulID])
)
GO

CREATE TABLE [dbo].[StatLogEstimate] (
    [TableName] nvarchar(500) NOT NULL,
    [TotalRows] bigint NOT NULL,
    [TotalBytes] bigint NOT NULL,
    [Bytes_Estimate] int NOT NULL,
    CONSTRAINT [PK_StatLogEstimate] PRIMARY KEY ([TableName])
)
GO

CREATE TABLE [dbo].[StatLogCalcKpi] (
    [Date] smallint NULL,
    [DataTime] bigint NULL,
    [PowerTime] bigint NULL,
    [LoginTime] bigint NULL,
    [UsedTime] bigint NULL,
    [BlsTime] bigint NULL,
    [BlsLoginTime] bigint NULL,
    [BlsUsedTime] bigint NULL,
    [TotalTime] bigint NULL,
    [TimeCorrection] bigint NULL,
    [TimeError] bigint NULL
)
GO

CREATE TABLE [dbo].[ShiftModelTempTimes] (
    [SessionID] uniqueidentifier NOT NULL,
    [ShiftModelID] uniqueidentifier NOT NULL,
    [TotalTime] int NOT NULL,
    [TotalShiftTime] int NOT NULL,
    [TotalShiftTimePercent] float NOT NULL,
    CONSTRAINT [PK_ShiftModelTempTimes] PRIMARY KEY ([SessionID], [ShiftModelID])
)
GO

CREATE TABLE [dbo].[DsysConfig] (
    [ID] nvarchar(500) NOT NULL,
    [ParamValue] nvarchar(500) NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_DsysConfig] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[DsysLicense] (
    [ID] int IDENTITY(1, 1) NOT NULL,
    [LicenseText] nvarchar(500) NOT NULL,
    [LicenseCode] nvarchar(500) NOT NULL,
    [ActivationCode] nvarchar(500) NOT NULL,
    [TillDate] datetime NULL,
    [Added] datetime NOT NULL,
    CONSTRAINT [PK_DsysLicense] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[DsysConstParam] (
    [DBID] int NOT NULL,
    [DbVersion] int NOT NULL,
    [MaxMasterCount] int NOT NULL,
    CONSTRAINT [PK_DsysConstParam] PRIMARY KEY ([DBID])
)
GO

CREATE TABLE [dbo].[FiImportFilters] (
    [ID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Icon] uniqueidentifier NOT NULL,
    [Description] nvarchar(max) NOT NULL,
    [IsValid] bit NOT NULL,
    [AllowManualRange] uniqueidentifier NOT NULL,
    [AllowManualRangesAll] bit NOT NULL,
    [AllowManualImport] bit NOT NULL,
    [AllowAutoImport] bit NOT NULL,
    [ActualRead] datetime NULL,
    [Separator] nvarchar(500) NOT NULL,
    [Quotes] nvarchar(500) NOT NULL,
    [DecimalSeparator] nvarchar(500) NULL,
    [UseColumnNames] bit NOT NULL,
    [ColumnsList] nvarchar(500) NOT NULL,
    [CodePage] int NOT NULL,
    [Precompiler] nvarchar(500) NOT NULL,
    [FileFilter] nvarchar(500) NOT NULL,
    [IdCaseSensitive] bit NOT NULL,
    [MekmIdField] nvarchar(500) NOT NULL,
    [ImportIdField] nvarchar(500) NOT NULL,
    [UnknownIdUseFixedScope] bit NOT NULL,
    [UnknownIdFixedScope] uniqueidentifier NOT NULL,
    [UnknownIdImportField] nvarchar(500) NOT NULL,
    [InvoiceDateFormat] int NOT NULL,
    [ImportInvoiceNameField] nvarchar(500) NOT NULL,
    [FixedInvoiceName] nvarchar(500) NOT NULL,
    [ImportInvoiceNrField] nvarchar(500) NOT NULL,
    [ImportInvoiceDateField] nvarchar(500) NOT NULL,
    [ImportAmountFiled] nvarchar(500) NOT NULL,
    [ImportFactorField] nvarchar(500) NOT NULL,
    [FixedFactor] int NOT NULL,
    [ImportSupplyAmountField] nvarchar(500) NOT NULL,
    [ImportSupplyTypeField] nvarchar(500) NOT NULL,
    [FixedSupplyType] int NOT NULL,
    [SupplyMapping] nvarchar(500) NOT NULL,
    [ImportCostTypeField] nvarchar(500) NOT NULL,
    [FixedCostType] int NOT NULL,
    [CostTypeMapping] nvarchar(500) NOT NULL,
    [ImportDescriptionField] nvarchar(500) NOT NULL,
    [FixedDescription] nvarchar(500) NOT NULL,
    [ImportCompanyField] nvarchar(500) NOT NULL,
    [FixedCompany] nvarchar(500) NOT NULL,
    [ImportPersonNameField] nvarchar(500) NOT NULL,
    [FixedPersonName] nvarchar(500) NOT NULL,
    [ImportDoNotInvoiceField] nvarchar(500) NOT NULL,
    [FixedDoNotInvoice] bit NOT NULL,
    [DoNotInvoiceMapping] nvarchar(500) NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_FiImportFilters] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[FiCostTypes] (
    [ID] int NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Type] tinyint NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_FiCostTypes] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[DsysServicePartner] (
    [ID] uniqueidentifier NOT NULL,
    [Icon] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NULL,
    [Email] nvarchar(max) NULL,
    [Address] nvarchar(500) NULL,
    [Phone] nvarchar(500) NULL,
    [Description] nvarchar(max) NULL,
    [key1] varbinary(max) NULL,
    [key2] varbinary(max) NULL,
    [Deleted] bit NOT NULL,
    [DeletedDate] datetime NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_DsysServicePartner] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[DsysDepartureControlText] (
    [TextNr] int IDENTITY(1, 1) NOT NULL,
    [ID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Deleted] bit NOT NULL,
    [Vital] bit NOT NULL,
    [Text1] nvarchar(max) NOT NULL,
    [Text2] nvarchar(max) NULL,
    [Text3] nvarchar(max) NULL,
    [Text4] nvarchar(max) NULL,
    [Positiv1] nvarchar(500) NOT NULL,
    [Positiv2] nvarchar(500) NULL,
    [Positiv3] nvarchar(500) NULL,
    [Positiv4] nvarchar(500) NULL,
    [Negativ1] nvarchar(500) NOT NULL,
    [Negativ2] nvarchar(500) NULL,
    [Negativ3] nvarchar(500) NULL,
    [Negativ4] nvarchar(500) NULL,
    [FormattedText1] nvarchar(max) NULL,
    [FormattedText2] nvarchar(max) NULL,
    [FormattedText3] nvarchar(max) NULL,
    [FormattedText4] nvarchar(max) NULL,
    [FormattedPositiv1] nvarchar(max) NULL,
    [FormattedPositiv2] nvarchar(max) NULL,
    [FormattedPositiv3] nvarchar(max) NULL,
    [FormattedPositiv4] nvarchar(max) NULL,
    [FormattedNegativ1] nvarchar(max) NULL,
    [FormattedNegativ2] nvarchar(max) NULL,
    [FormattedNegativ3] nvarchar(max) NULL,
    [FormattedNegativ4] nvarchar(max) NULL,
    [ButtonOrder] tinyint NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_DsysDepartureControlText] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[DsysDepartureControlTextSettings] (
    [ID] uniqueidentifier NOT NULL,
    [Login] bit NOT NULL,
    [LoginTime] int NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_DsysDepartureControlTextSettings] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[DsysDepartureControlList] (
    [ID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Icon] uniqueidentifier NOT NULL,
    [Description] nvarchar(max) NOT NULL,
    [QuestionsPerDepartureControl] tinyint NOT NULL,
    [TextList] nvarchar(500) NOT NULL,
    [DM_T10] int NOT NULL,
    [MEK_KonfigByte1] tinyint NOT NULL,
    [DesiredQuestionsPerDepartureControl] tinyint NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_DsysDepartureControlList] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[DsysDepartureControlNm] (
    [ListID] uniqueidentifier NOT NULL,
    [TextID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_DsysDepartureControlNm] PRIMARY KEY ([ListID], [TextID])
)
GO

CREATE TABLE [dbo].[DsysLogPasswordUsers] (
    [ID] uniqueidentifier NOT NULL,
    [ID1] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NULL,
    [key1] varbinary(max) NULL,
    [key2] varbinary(max) NULL,
    [Deleted] bit NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_DsysLogPasswordUsers] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[DsysAccessPoints] (
    [MacNr] int IDENTITY(1, 1) NOT NULL,
    [Mac] bigint NOT NULL,
    [Name] nvarchar(500) NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_DsysAccessPoints] PRIMARY KEY ([MacNr])
)
GO

CREATE TABLE [dbo].[KpiLoadTypes] (
    [ID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Icon] uniqueidentifier NOT NULL,
    [Z] float NOT NULL,
    CONSTRAINT [PK_KpiLoadTypes] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[KpiLoginTypes] (
    [ID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Icon] uniqueidentifier NOT NULL,
    [Y] int NOT NULL,
    CONSTRAINT [PK_KpiLoginTypes] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[DsysLogin] (
    [ID] uniqueidentifier NOT NULL,
    [StartTime] datetime NOT NULL,
    [LastContact] datetime NOT NULL,
    [ProgramName] nvarchar(500) NOT NULL,
    [HostName] nvarchar(500) NOT NULL,
    [UserName] nvarchar(500) NOT NULL,
    [Locked] bit NOT NULL,
    CONSTRAINT [PK_DsysLogin] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[DtTraceSteps] (
    [ID] uniqueidentifier NOT NULL,
    [TimeStamp] datetime NOT NULL,
    [SubTime] int NOT NULL,
    [ActualUser] uniqueidentifier NOT NULL,
    [Action] smallint NOT NULL,
    [TableNr] smallint NOT NULL,
    [ActualPC] nvarchar(500) NULL,
    CONSTRAINT [PK_DtTraceSteps] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[DtTraceLog] (
    [ID] uniqueidentifier NOT NULL,
    [Step] int NOT NULL,
    [RowID] uniqueidentifier NOT NULL,
    [RowID2] uniqueidentifier NOT NULL,
    [RowID3] uniqueidentifier NOT NULL,
    [ColumnNr] int NOT NULL,
    [ColumnName] nvarchar(500) NOT NULL,
    [OldValue] sql_variant NULL,
    [NewValue] sql_variant NULL,
    [Hidden] bit NOT NULL,
    [Confidential] bit NOT NULL,
    CONSTRAINT [PK_DtTraceLog] PRIMARY KEY ([ID], [Step])
)
GO

CREATE TABLE [dbo].[DtDeletedElements] (
    [ID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Icon] uniqueidentifier NOT NULL,
    [TableNr] smallint NOT NULL,
    [Scope] uniqueidentifier NOT NULL,
    [DelTime] datetime NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_DtDeletedElements] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[DuTransponderHist] (
    [ID] int IDENTITY(1, 1) NOT NULL,
    [Transponder] nvarchar(500) NOT NULL,
    [UserType] tinyint NOT NULL,
    [ValidFrom] datetime NOT NULL,
    [ValidTill] datetime NULL,
    [UserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_DuTransponderHist] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[DuTransponderHistUser] (
    [ID] int NOT NULL,
    [Transponder] nvarchar(500) NOT NULL,
    [UserType] tinyint NOT NULL,
    [ValidFrom] datetime NOT NULL,
    [ValidTill] datetime NULL,
    [UserID] uniqueidentifier NOT NULL,
    [IsBattery] bit NULL,
    [IsDeleted] bit NULL,
    [Unattached] datetime NULL,
    CONSTRAINT [PK_DuTransponderHistUser] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[DuShifts] (
    [ShiftID] uniqueidentifier NOT NULL,
    [ShiftGroup] uniqueidentifier NOT NULL,
    [ShiftName] nvarchar(500) NOT NULL,
    [ShiftStart] datetime NOT NULL,
    [ShiftEnd] datetime NOT NULL,
    CONSTRAINT [PK_DuShifts] PRIMARY KEY ([ShiftID])
)
GO

CREATE TABLE [dbo].[DxModulesStateUvvCalc] (
    [ModulID] uniqueidentifier NOT NULL,
    [Channel] int NOT NULL,
    [AlarmDate] datetime NULL,
    [WarningDate] datetime NULL,
    [OverdueDate] datetime NULL,
    CONSTRAINT [PK_DxModulesStateUvvCalc] PRIMARY KEY ([ModulID], [Channel])
)
GO

CREATE TABLE [dbo].[DxModulesStateBtrCalc] (
    [ModulID] uniqueidentifier NOT NULL,
    [Btr] int NOT NULL,
    [AlarmType] tinyint NOT NULL,
    [WarningValue] bigint NULL,
    [AlarmValue] bigint NULL,
    [OverdueValue] bigint NULL,
    CONSTRAINT [PK_DxModulesStateBtrCalc] PRIMARY KEY ([ModulID], [Btr])
)
GO

CREATE TABLE [dbo].[DxSessions] (
    [SessionID] uniqueidentifier NOT NULL,
    [Computer] nvarchar(500) NOT NULL,
    [Created] datetime NOT NULL,
    CONSTRAINT [PK_DxSessions] PRIMARY KEY ([SessionID])
)
GO

CREATE TABLE [dbo].[DxNmSessionInt] (
    [SessionID] uniqueidentifier NOT NULL,
    [Nr] int NOT NULL,
    CONSTRAINT [PK_DxNmSessionInt] PRIMARY KEY ([SessionID], [Nr])
)
GO

CREATE TABLE [dbo].[DxLogImages] (
    [ModulID] uniqueidentifier NOT NULL,
    [MemPos] int NOT NULL,
    [LogTime] datetime NOT NULL,
    [ImageCount] int NOT NULL,
    [Image1] varbinary(max) NULL,
    [Caption1] nvarchar(500) NULL,
    [Image2] varbinary(max) NULL,
    [Caption2] nvarchar(500) NULL,
    [Image3] varbinary(max) NULL,
    [Caption3] nvarchar(500) NULL,
    [Image4] varbinary(max) NULL,
    [Caption4] nvarchar(500) NULL,
    [Image5] varbinary(max) NULL,
    [Caption5] nvarchar(500) NULL,
    CONSTRAINT [PK_DxLogImages] PRIMARY KEY ([ModulID], [MemPos], [LogTime])
)
GO

CREATE TABLE [dbo].[DxBtr] (
    [ModulID] uniqueidentifier NOT NULL,
    [BtrTime] datetime NOT NULL,
    [Type] tinyint NOT NULL,
    [RuntimeCounter] bigint NOT NULL,
    [EffectiveCounter] bigint NOT NULL,
    [OrderID] int NULL,
    [RelRuntime] bigint NULL,
    [RelEffective] bigint NULL,
    [Btr1] bigint NULL,
    [Eff1] bigint NULL,
    [Btr2] bigint NULL,
    [Eff2] bigint NULL,
    [Btr3] bigint NULL,
    [Eff3] bigint NULL,
    [Btr4] bigint NULL,
    [Eff4] bigint NULL,
    [Btr5] bigint NULL,
    [Eff5] bigint NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_DxBtr] PRIMARY KEY ([ModulID], [BtrTime], [Type])
)
GO

CREATE TABLE [dbo].[DxModulRtc] (
    [ModulID] uniqueidentifier NOT NULL,
    [Btr1] bigint NULL,
    [Eff1] bigint NULL,
    [Time1] datetime NULL,
    [Btr2] bigint NULL,
    [Eff2] bigint NULL,
    [Time2] datetime NULL,
    [Btr3] bigint NULL,
    [Eff3] bigint NULL,
    [Time3] datetime NULL,
    [Btr4] bigint NULL,
    [Eff4] bigint NULL,
    [Time4] datetime NULL,
    [Btr5] bigint NULL,
    [Eff5] bigint NULL,
    [Time5] datetime NULL,
    CONSTRAINT [PK_DxModulRtc] PRIMARY KEY ([ModulID])
)
GO

CREATE TABLE [dbo].[nmModulUserRedundant] (
    [ModulID] uniqueidentifier NOT NULL,
    [UserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_nmModulUserRedundant] PRIMARY KEY ([ModulID], [UserID])
)
GO

CREATE TABLE [dbo].[DxPushCrash] (
    [MessageId] uniqueidentifier NOT NULL,
    [ModulID] uniqueidentifier NOT NULL,
    [MessageTimeUTC] datetime NOT NULL,
    [CrashTimeUTC] datetime NOT NULL,
    [LogPosition] int NOT NULL,
    [CrashPosition] nvarchar(500) NOT NULL,
    [ActiveCrash] bit NOT NULL,
    [CrashLevel] tinyint NOT NULL,
    [CS3ValueQVLevel] tinyint NULL,
    [CS3ValueQV] int NULL,
    [CS3ValueLevel] tinyint NULL,
    [CS3Value] int NULL,
    [CS3Duration] int NULL,
    [Resetted] bit NOT NULL,
    [Taken] bit NOT NULL,
    [TakenTimeUTC] datetime NULL,
    [TakenBy] uniqueidentifier NULL,
    CONSTRAINT [PK_DxPushCrash] PRIMARY KEY ([MessageId])
)
GO

CREATE TABLE [dbo].[DxMirrorLock] (
    [ModulID] uniqueidentifier NOT NULL,
    [LockedBy] uniqueidentifier NOT NULL,
    [LockTime] datetime NOT NULL,
    CONSTRAINT [PK_DxMirrorLock] PRIMARY KEY ([ModulID])
)
GO

CREATE TABLE [dbo].[DxMirrorCells] (
    [ModulID] uniqueidentifier NOT NULL,
    [CellNr] int NOT NULL,
    [CellValue] bigint NOT NULL,
    [CellByte] tinyint NULL,
    [CellDate] datetime NULL,
    [CalcValue] bigint NOT NULL,
    [CalcByte] tinyint NULL,
    [OrderID] int NULL,
    [UpdateNr] int NULL,
    CONSTRAINT [PK_DxMirrorCells] PRIMARY KEY ([ModulID], [CellNr])
)
GO

CREATE TABLE [dbo].[DxMirrorModulSettings] (
    [ModulID] uniqueidentifier NOT NULL,
    [UserCount] int NULL,
    [LogCount] int NULL,
    [MasterCount] int NULL,
    [CriticalUpdateNr] int NULL,
    [CalcCriticalConfig] bit NOT NULL,
    [PassiveCrash] bit NULL,
    [UseClock] bit NULL,
    [LockWithCrash] bit NULL,
    [LoginWithoutSeat] bit NULL,
    [RelaisMode] int NULL,
    [RelaisTime] int NULL,
    [DM_T1] int NULL,
    [DM_T2] int NULL,
    [DM_T3] int NULL,
    [DM_T4] int NULL,
    [DM_T5] int NULL,
    [Ev1LogMode] tinyint NULL,
    [Ev1HystOn] tinyint NULL,
    [Ev1HystOff] tinyint NULL,
    [Ev2LogMode] tinyint NULL,
    [Ev2HystOn] tinyint NULL,
    [Ev2HystOff] tinyint NULL,
    [R2ActiveFlash] bit NULL,
    [R2ActiveRelais] bit NULL,
    [R2PassiveFlash] bit NULL,
    [R2PassiveRelais] bit NULL,
    [UseBatteryLog] bit NULL,
    [UseBatteryRelease] bit NULL,
    [SmartLockV2Cfg] tinyint NULL,
    [CrashCV1] tinyint NULL,
    [CrashCV2] tinyint NULL,
    [CrashCV3] tinyint NULL,
    [DM_T7] int NULL,
    [DM_T8] int NULL,
    [DM_T9] int NULL,
    [UseSleepMode] bit NULL,
    [GPSTick] int NULL,
    [Heartbeat] int NULL,
    [VDIMode] bit NULL,
    [VDISeat] tinyint NULL,
    [Battery1] bigint NULL,
    [Battery2] bigint NULL,
    [Battery3] bigint NULL,
    [LoadSensor] bigint NULL,
    [LoadSensorThreshold] smallint NULL,
    [EventD5] tinyint NULL,
    [MEK_KonfigByte1] tinyint NULL,
    [EvUsedLogMode] tinyint NULL,
    [DM_T6] int NULL,
    [ConfigUpdateNr] int NULL,
    [CalcConfig] bit NOT NULL,
    [CS_SetText] nvarchar(500) NULL,
    [CS_Para1] nvarchar(500) NULL,
    [CS_Para2] nvarchar(500) NULL,
    [ConfigCsUpdateNr] int NULL,
    [CalcConfigCs] bit NOT NULL,
    [DepartureControl] nvarchar(500) NULL,
    [DepartureControlUpdateNr] int NULL,
    [CalcDepartureControl] bit NOT NULL,
    [GsmPhoneHome] nvarchar(500) NULL,
    [GsmPermissions] nvarchar(500) NULL,
    [GsmCallHome] bit NULL,
    [GsmSmsHome] nvarchar(500) NULL,
    [GsmUpdateNr] int NULL,
    [CalcGsmConfig] bit NOT NULL,
    [UvvWarning] datetime NULL,
    [UvvAlarm] datetime NULL,
    [UvvOverdue] datetime NULL,
    [BtrWarning] bigint NULL,
    [BtrAlarm] bigint NULL,
    [BtrOverdue] bigint NULL,
    [EffWarning] bigint NULL,
    [EffAlarm] bigint NULL,
    [EffOverdue] bigint NULL,
    [AlarmUpdateNr] int NULL,
    [CalcConfigAlarm] bit NOT NULL,
    CONSTRAINT [PK_DxMirrorModulSettings] PRIMARY KEY ([ModulID])
)
GO

CREATE TABLE [dbo].[DxLogTemp] (
    [ID] int IDENTITY(1, 1) NOT NULL,
    [ModulID] uniqueidentifier NOT NULL,
    [MemPos] int NULL,
    [LogTime] datetime NOT NULL,
    [MessageTimeUtc] datetime NULL,
    [Image1] varbinary(max) NULL,
    [Image2] varbinary(max) NULL,
    [Image3] varbinary(max) NULL,
    [Image4] varbinary(max) NULL,
    [Image5] varbinary(max) NULL,
    [Caption1] nvarchar(500) NULL,
    [Caption2] nvarchar(500) NULL,
    [Caption3] nvarchar(500) NULL,
    [Caption4] nvarchar(500) NULL,
    [Caption5] nvarchar(500) NULL,
    [Comment] nvarchar(max) NULL,
    [Comment2] nvarchar(max) NULL,
    CONSTRAINT [PK_DxLogTemp] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[DxModulRtcHist] (
    [ModulID] uniqueidentifier NOT NULL,
    [HistTime] datetime NOT NULL,
    [Btr1] bigint NULL,
    [Eff1] bigint NULL,
    [Time1] datetime NULL,
    [Btr2] bigint NULL,
    [Eff2] bigint NULL,
    [Time2] datetime NULL,
    [Btr3] bigint NULL,
    [Eff3] bigint NULL,
    [Time3] datetime NULL,
    [Btr4] bigint NULL,
    [Eff4] bigint NULL,
    [Time4] datetime NULL,
    [Btr5] bigint NULL,
    [Eff5] bigint NULL,
    [Time5] datetime NULL,
    CONSTRAINT [PK_DxModulRtcHist] PRIMARY KEY ([ModulID], [HistTime])
)
GO

CREATE TABLE [dbo].[DxUnknownModules] (
    [SerialNumber] int NOT NULL,
    [HybridType] int NULL,
    [LastSeen] datetime NULL,
    CONSTRAINT [PK_DxUnknownModules] PRIMARY KEY ([SerialNumber])
)
GO

CREATE TABLE [dbo].[DxMirrorModularProTable] (
    [ModulID] uniqueidentifier NOT NULL,
    [TableVersion] tinyint NOT NULL,
    [Config] nvarchar(500) NULL,
    [Transponder] nvarchar(500) NULL,
    CONSTRAINT [PK_DxMirrorModularProTable] PRIMARY KEY ([ModulID])
)
GO

CREATE TABLE [dbo].[DxModulesStateProg] (
    [ModulID] uniqueidentifier NOT NULL,
    [Dirty] int NOT NULL,
    [DataTime] datetime NOT NULL,
    [LockTime] datetime NULL,
    [UpdateState] tinyint NULL,
    [MirrorMemCount] int NULL,
    [MaxMaster] int NULL,
    [ReserveCount] int NULL,
    [MemCountLog] int NULL,
    [TotalTransponderCount] int NULL,
    [CalcBatteryCount] int NULL,
    [CalcGarageMasterCount] int NULL,
    [CalcGarageOnlyCount] int NULL,
    [MasterUserCount] int NULL,
    [MasterOnlyCount] int NULL,
    [UserOnlyCount] int NULL,
    [ProfileQuickState] tinyint NULL,
    [QuickChange] tinyint NULL,
    [ProfileDiffState] tinyint NULL,
    [DiffChange] tinyint NULL,
    [ProfileDiffOrder] int NULL,
    CONSTRAINT [PK_DxModulesStateProg] PRIMARY KEY ([ModulID])
)
GO

CREATE TABLE [dbo].[DxServiceCall] (
    [ID] uniqueidentifier NOT NULL,
    [Pdf] varbinary(max) NULL,
    [Nr] int IDENTITY(1, 1) NOT NULL,
    [ModulID] uniqueidentifier NOT NULL,
    [ServiceCallType] tinyint NOT NULL,
    [ServiceCallState] tinyint NOT NULL,
    [Priority] tinyint NOT NULL,
    [Description] nvarchar(max) NOT NULL,
    [DateCreated] datetime NOT NULL,
    [DateCompleted] datetime NULL,
    [DateCanceled] datetime NULL,
    [CompletedBy] uniqueidentifier NULL,
    [CanceledBy] uniqueidentifier NULL,
    [WorkStartBy] uniqueidentifier NULL,
    [WorkEndBy] uniqueidentifier NULL,
    [SwUserID] uniqueidentifier NOT NULL,
    [ServicePartnerID] uniqueidentifier NULL,
    [HasPdf] bit NOT NULL,
    [EffBtr] bigint NULL,
    [EffBtrDate] datetime NULL,
    [Location] nvarchar(500) NULL,
    [LocationDate] datetime NULL,
    [DateSent] datetime NULL,
    [DateRead] datetime NULL,
    [DateWorkStart] datetime NULL,
    [DateWorkEnd] datetime NULL,
    [CancelReason] nvarchar(max) NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_DxServiceCall] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[XGPS_State] (
    [ModulNr] int NOT NULL,
    [LastWriteUtcTime] datetime NULL,
    [WriteLockedTillUtc] datetime NULL,
    [NextCompressUtcTime] datetime NULL,
    [LastCompressedUtcTime] datetime NULL,
    [CompressLockedTillUtc] datetime NULL,
    CONSTRAINT [PK_XGPS_State] PRIMARY KEY ([ModulNr])
)
GO

CREATE TABLE [dbo].[Icons] (
    [IconID] uniqueidentifier NOT NULL,
    [Type] bigint NOT NULL,
    [Icon] varbinary(max) NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_Icons] PRIMARY KEY ([IconID])
)
GO

CREATE TABLE [dbo].[TrainingEventPdfForms] (
    [PdfFormID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Data] varbinary(max) NOT NULL,
    [Fields] nvarchar(max) NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_TrainingEventPdfForms] PRIMARY KEY ([PdfFormID])
)
GO

-- Columns and tables that no typed table of the program carries, but its SQL reads or writes.
-- The extended state bytes of a module (written with its state by the Selronia proxy, DxModulesState SetStateAndTime).
ALTER TABLE [dbo].[DxModulesState] ADD [TlockInShiplan] bit NULL, [ContactState] tinyint NULL, [VeloState] tinyint NULL, [AutomowerState] tinyint NULL,
    [AutoLockState] tinyint NULL, [GerminatorState] tinyint NULL, [SmartTerraState] tinyint NULL, [SmartBoxState] tinyint NULL,
    [AutoLockBikeE2State] tinyint NULL, [GpsModulAlarm] tinyint NULL
GO

-- The state of each user counter of an operating-hours entry (written by the clean-up of the operating hours).
ALTER TABLE [dbo].[DxBtr] ADD [State] tinyint NULL, [Btr1Stat] tinyint NULL, [Btr2Stat] tinyint NULL, [Btr3Stat] tinyint NULL, [Btr4Stat] tinyint NULL, [Btr5Stat] tinyint NULL
GO

-- The computer an error was logged on, and the names the error log list binds.
ALTER TABLE [dbo].[DerrorErrorLog] ADD [Computer] nvarchar(500) NULL CONSTRAINT [DF_DerrorErrorLog_Computer] DEFAULT (HOST_NAME())
GO

-- The event arguments of an alarm (read by the alarm centre) and the change stamp of the alarm log.
ALTER TABLE [dbo].[DbAlarmLog] ADD [BinData] nvarchar(max) NULL, [Timestamp] rowversion
GO

-- Named icons by category (the element names of the trace read them).
ALTER TABLE [dbo].[Icons] ADD [Name] nvarchar(500) NULL, [Category] bigint NULL
GO

CREATE TABLE [dbo].[IconsX] (
    [IconID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NULL,
    [Category] bigint NULL,
    [Icon] varbinary(max) NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_IconsX] PRIMARY KEY ([IconID])
)
GO

-- The key of the database (one row; the script backup restores it, MekmDsys.Key reads it).
CREATE TABLE [dbo].[DsysKey] (
    [KeyCode] varbinary(max) NOT NULL
)
GO

-- The stored reports of the report module (the report tree lists them, Ds.GetReportData reads the definition).
CREATE TABLE [dbo].[DrReports] (
    [ReportID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [ReportType] int NOT NULL,
    [ReportData] nvarchar(max) NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_DrReports] PRIMARY KEY ([ReportID])
)
GO

CREATE TABLE [dbo].[UnknownBatteries] (
    [BatteryID] uniqueidentifier NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    CONSTRAINT [PK_UnknownBatteries] PRIMARY KEY ([BatteryID])
)
GO

CREATE TABLE [dbo].[DxNmSession] (
    [SessionID] uniqueidentifier NOT NULL,
    [ModulID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_DxNmSession] PRIMARY KEY ([SessionID], [ModulID])
)
GO

CREATE TABLE [dbo].[DdConnections] (
    [DriverID] uniqueidentifier NOT NULL,
    [IP] nvarchar(100) NOT NULL,
    [ModulID] uniqueidentifier NULL,
    [Connectable] tinyint NOT NULL,
    [Action] tinyint NOT NULL,
    [Connected] bit NOT NULL,
    [LastConnectTry] datetime NULL,
    [NextConnectTry] datetime NULL,
    [LastConnect] datetime NULL,
    [LastDataAccess] datetime NULL,
    [ModulSignalState] int NULL,
    [SerialNumber] nvarchar(100) NULL,
    [ModulAddress] nvarchar(100) NULL,
    [ModulVersion] nvarchar(100) NULL,
    [MAC] nvarchar(50) NULL,
    [HostName] nvarchar(255) NULL,
    [AccessPointName] nvarchar(255) NULL,
    [GpsLatitude] float NULL,
    [GpsLongitude] float NULL,
    [LastError] nvarchar(max) NULL,
    [LastException] nvarchar(max) NULL,
    [Timestamp] rowversion NOT NULL,
    CONSTRAINT [PK_DdConnections] PRIMARY KEY ([DriverID], [IP])
)
GO

CREATE VIEW [dbo].[DtTraceStepsLog] AS
SELECT s.ID AS StepID, s.[TimeStamp] AS StepTime, s.SubTime AS StepNr, s.ActualUser AS UserID, s.Action, s.TableNr, l.Step AS TraceID, l.RowID AS ElementID, l.ColumnNr, l.ColumnName, l.OldValue, l.NewValue
FROM dbo.DtTraceSteps s INNER JOIN dbo.DtTraceLog l ON l.ID = s.ID
GO

CREATE VIEW [dbo].[DsysDepartureControlNmTextnumbers] AS
SELECT n.ListID, n.TextID, t.TextNr
FROM dbo.DsysDepartureControlNm n INNER JOIN dbo.DsysDepartureControlText t ON t.ID = n.TextID
GO

CREATE VIEW [dbo].[DxServiceCallView] AS
SELECT c.*, m.Name AS ModulName, m.Manufacturer, m.SerialNumber
FROM dbo.DxServiceCall c INNER JOIN dbo.Modules m ON m.ModulID = c.ModulID
GO

CREATE VIEW [dbo].[UvvView] AS
SELECT m.ModulID, m.Name,
       m.AlarmProfileUvv1, m.AlarmProfileUvv2, m.AlarmProfileUvv3, m.AlarmProfileUvv4, m.AlarmProfileUvv5, m.AlarmProfileUvv6, m.AlarmProfileUvv7, m.AlarmProfileUvv8, m.AlarmProfileUvv9, m.AlarmProfileUvv10,
       m.AlarmProfileUvv11, m.AlarmProfileUvv12, m.AlarmProfileUvv13, m.AlarmProfileUvv14, m.AlarmProfileUvv15, m.AlarmProfileUvv16, m.AlarmProfileUvv17, m.AlarmProfileUvv18, m.AlarmProfileUvv19, m.AlarmProfileUvv20,
       u.NextUvv1Alarm, u.Uvv1AlarmState, u.NextUvv2Alarm, u.Uvv2AlarmState, u.NextUvv3Alarm, u.Uvv3AlarmState, u.NextUvv4Alarm, u.Uvv4AlarmState, u.NextUvv5Alarm, u.Uvv5AlarmState,
       u.NextUvv6Alarm, u.Uvv6AlarmState, u.NextUvv7Alarm, u.Uvv7AlarmState, u.NextUvv8Alarm, u.Uvv8AlarmState, u.NextUvv9Alarm, u.Uvv9AlarmState, u.NextUvv10Alarm, u.Uvv10AlarmState,
       u.NextUvv11Alarm, u.Uvv11AlarmState, u.NextUvv12Alarm, u.Uvv12AlarmState, u.NextUvv13Alarm, u.Uvv13AlarmState, u.NextUvv14Alarm, u.Uvv14AlarmState, u.NextUvv15Alarm, u.Uvv15AlarmState,
       u.NextUvv16Alarm, u.Uvv16AlarmState, u.NextUvv17Alarm, u.Uvv17AlarmState, u.NextUvv18Alarm, u.Uvv18AlarmState, u.NextUvv19Alarm, u.Uvv19AlarmState, u.NextUvv20Alarm, u.Uvv20AlarmState
FROM dbo.Modules m INNER JOIN dbo.DxModulesStateUvv u ON u.ModulID = m.ModulID
WHERE (m.Deleted = 0)
GO

CREATE VIEW [dbo].[UserExpirationView] AS
SELECT u.UserID, u.IsBattery, u.IsUser, u.IsMaster, u.UserType, u.IsGarage, u.Lastname, u.Firstname, u.key1,
       u.ExpirationDate1, u.AlarmProfileExpiration1, u.ExpirationParam2_1, s.Expiration1AlarmState,
       u.ExpirationDate2, u.AlarmProfileExpiration2, u.ExpirationParam2_2, s.Expiration2AlarmState,
       u.ExpirationDate3, u.AlarmProfileExpiration3, u.ExpirationParam2_3, s.Expiration3AlarmState,
       u.ExpirationDate4, u.AlarmProfileExpiration4, u.ExpirationParam2_4, s.Expiration4AlarmState,
       u.ExpirationDate5, u.AlarmProfileExpiration5, u.ExpirationParam2_5, s.Expiration5AlarmState
FROM dbo.Users u INNER JOIN dbo.DxUsersState s ON s.UserID = u.UserID
WHERE (u.IsDeleted = 0)
GO

CREATE VIEW [dbo].[UserClassExpirationView] AS
SELECT n.UserID, n.ModulClassID, n.AlarmProfile, n.ValidUntil, n.AlarmState, c.Name AS ClassName, c.Icon AS ClassIcon, u.Lastname, u.Firstname, u.key1
FROM dbo.nmUserClass n INNER JOIN dbo.ModulClasses c ON c.ID = n.ModulClassID INNER JOIN dbo.Users u ON u.UserID = n.UserID
WHERE (u.IsDeleted = 0)
GO

CREATE VIEW [dbo].[nmApiModulUserView] AS
SELECT n.ModulID, n.UserID, u.Locked, u.ExpirationDate, m.ModulClass, c.ValidUntil AS ClassValidUntil
FROM dbo.nmModulUser n INNER JOIN dbo.Users u ON u.UserID = n.UserID INNER JOIN dbo.Modules m ON m.ModulID = n.ModulID
     LEFT OUTER JOIN dbo.nmUserClass c ON c.UserID = n.UserID AND c.ModulClassID = m.ModulClass
GO

CREATE VIEW [dbo].[UserLinkDrivingRights] AS
SELECT DISTINCT ul.UserID, ml.ModulID
FROM dbo.UserLinks ul INNER JOIN dbo.nmModulgroupUsergroup g ON g.UserGroupID = ul.UserGroup INNER JOIN dbo.ModulLinks ml ON ml.ModulGroup = g.ModulGroupID
WHERE (ul.Deleted = 0) AND (ml.Deleted = 0)
GO

CREATE VIEW [dbo].[ModulLinkDrivingRights] AS
SELECT DISTINCT ml.ModulID, ul.UserID
FROM dbo.ModulLinks ml INNER JOIN dbo.nmModulgroupUsergroup g ON g.ModulGroupID = ml.ModulGroup INNER JOIN dbo.UserLinks ul ON ul.UserGroup = g.UserGroupID
WHERE (ul.Deleted = 0) AND (ml.Deleted = 0)
GO

-- Each group with itself and every group below it (the group rights of a group hold for its subgroups).
CREATE VIEW [dbo].[ModulgroupNmModulSubgroupWith0View] AS
WITH Sub (GroupID, SubGroupID) AS
(SELECT GroupID, GroupID FROM dbo.ModulGroups
 UNION ALL
 SELECT s.GroupID, g.GroupID FROM Sub s INNER JOIN dbo.ModulGroups g ON g.Parent = s.SubGroupID)
SELECT GroupID, SubGroupID FROM Sub
GO

CREATE VIEW [dbo].[UsergroupNmUsersubgroupWith0View] AS
WITH Sub (GroupID, SubGroupID) AS
(SELECT GroupID, GroupID FROM dbo.UserGroups
 UNION ALL
 SELECT s.GroupID, g.GroupID FROM Sub s INNER JOIN dbo.UserGroups g ON g.Parent = s.SubGroupID)
SELECT GroupID, SubGroupID FROM Sub
GO

-- The driving rights; single rights (DrivingRightsByGroups 0) as here, the database configuration's
-- driving-right type alters both to the group rights and back.
CREATE VIEW [dbo].[nmModulUserWithoutClassView] AS
SELECT ModulID, UserID
FROM nmModulUser
GO

CREATE FUNCTION [dbo].[nmModulUserProg](@ModulID uniqueidentifier)
RETURNS TABLE
AS
RETURN
(
SELECT ModulID, UserID
FROM nmModulUser
WHERE (ModulID = @ModulID)
)
GO

CREATE VIEW [dbo].[DxErrorStat] AS
SELECT Source, ErrorType, COUNT(*) AS ErrorCount, MAX(Created) AS LastError, MAX(Timestamp) AS Timestamp
FROM dbo.DerrorErrorLog GROUP BY Source, ErrorType
GO

CREATE VIEW [dbo].[DxErrorStat2] AS
SELECT ModulID, ErrorType, COUNT(*) AS ErrorCount, MAX(Created) AS LastError, MAX(Timestamp) AS Timestamp
FROM dbo.DerrorErrorLog GROUP BY ModulID, ErrorType
GO


-- Row versions of the state tables, read by the module centre to reload only what changed.
ALTER TABLE [dbo].[DxModulesStateUvv] ADD [Timestamp] rowversion
GO
ALTER TABLE [dbo].[DxModulesStateBtr] ADD [Timestamp] rowversion
GO
ALTER TABLE [dbo].[DxModulesStateKpi] ADD [Timestamp] rowversion
GO

-- The time of day of each UVV check (written by CalcDaytimesForAllModules).
ALTER TABLE [dbo].[DxModulesStateUvv] ADD [Uvv1Daytime] int NULL, [Uvv2Daytime] int NULL, [Uvv3Daytime] int NULL, [Uvv4Daytime] int NULL, [Uvv5Daytime] int NULL, [Uvv6Daytime] int NULL, [Uvv7Daytime] int NULL, [Uvv8Daytime] int NULL, [Uvv9Daytime] int NULL, [Uvv10Daytime] int NULL, [Uvv11Daytime] int NULL, [Uvv12Daytime] int NULL, [Uvv13Daytime] int NULL, [Uvv14Daytime] int NULL, [Uvv15Daytime] int NULL, [Uvv16Daytime] int NULL, [Uvv17Daytime] int NULL, [Uvv18Daytime] int NULL, [Uvv19Daytime] int NULL, [Uvv20Daytime] int NULL
GO


-- First and last log time of each module (kept by MekmDl ReCreateMinLogTimeByModulID).
CREATE TABLE [dbo].[DxLogMinLogTime] (
    [ModulID] uniqueidentifier NOT NULL,
    [MinLogTime] datetime NOT NULL,
    [MaxLogTime] datetime NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_DxLogMinLogTime] PRIMARY KEY ([ModulID])
)
GO

-- The training events: the PDF form and trainer of an event, its participants.
CREATE TABLE [dbo].[nmTrainingeventUser] (
    [TrainingEventID] uniqueidentifier NOT NULL,
    [UserID] uniqueidentifier NOT NULL,
    [CheckIn] datetime NULL,
    [CheckOut] datetime NULL,
    [ExpirationDate] datetime NULL,
    [FormularDocumentCreated] bit NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_nmTrainingeventUser] PRIMARY KEY ([TrainingEventID], [UserID])
)
GO

CREATE TABLE [dbo].[FiItems] (
    [ID] bigint IDENTITY(1, 1) NOT NULL,
    [InvoiceID] uniqueidentifier NOT NULL,
    [ModulID] uniqueidentifier NOT NULL,
    [Month] smallint NOT NULL,
    [Amount] int NOT NULL,
    [Timestamp] rowversion,
    CONSTRAINT [PK_FiItems] PRIMARY KEY ([ID])
)
GO

-- The lock of a module against the orders (MekmDa.LockModul) and the e-mail addresses of the order reports.
CREATE TABLE [dbo].[DaModulLock] (
    [ModulID] uniqueidentifier NOT NULL,
    [LockedBy] uniqueidentifier NOT NULL,
    [LockTime] datetime NOT NULL,
    CONSTRAINT [PK_DaModulLock] PRIMARY KEY ([ModulID])
)
GO

CREATE TABLE [dbo].[DaEmailAdresses] (
    [Name] nvarchar(500) NOT NULL,
    [Email] nvarchar(max) NOT NULL,
    CONSTRAINT [PK_DaEmailAdresses] PRIMARY KEY ([Name])
)
GO

CREATE VIEW [dbo].[DxCenterInfoView] AS
SELECT m.[ModulID],
       m.[Deleted],
       m.[IsValid],
       m.[CreationTime],
       m.[LastChangeTime],
       m.[Icon],
       m.[Name],
       m.[Address],
       m.[Type],
       m.[Description],
       m.[ModulGroup],
       m.[ModulType],
       m.[OptionalConnector],
       m.[Profile],
       m.[Notes],
       m.[M0],
       m.[M1],
       m.[M2],
       m.[M3],
       m.[M4],
       m.[M5],
       m.[M6],
       m.[M7],
       m.[M8],
       m.[M9],
       m.[M10],
       m.[M11],
       m.[M12],
       m.[M13],
       m.[M14],
       m.[AlarmProfileCrash],
       m.[AlarmProfileEvent1],
       m.[AlarmProfileEvent2],
       m.[AlarmProfileRelBtr],
       m.[AlarmProfileRelEff],
       m.[AlarmProfileHwClock],
       m.[AlarmProfileUvv1],
       m.[AlarmProfileUvv2],
       m.[AlarmProfileUvv3],
       m.[AlarmProfileUvv4],
       m.[AlarmProfileUvv5],
       m.[AlarmProfileUvv6],
       m.[AlarmProfileUvv7],
       m.[AlarmProfileUvv8],
       m.[AlarmProfileUvv9],
       m.[AlarmProfileUvv10],
       m.[Locked],
       m.[M15],
       m.[M16],
       m.[M17],
       m.[M18],
       m.[M19],
       m.[M20],
       m.[M21],
       m.[M22],
       m.[M23],
       m.[M24],
       m.[M25],
       m.[M26],
       m.[M27],
       m.[M28],
       m.[M29],
       m.[Manufacturer],
       m.[Model],
       m.[InternalNumber],
       m.[SerialNumber],
       m.[LiftPole],
       m.[ForkRake],
       m.[AccessoryEquipment],
       m.[TireFront],
       m.[TireRear],
       m.[DriveType],
       m.[ShiftModel],
       m.[ModulClass],
       m.[AlarmProfileGarage],
       m.[AlarmProfileBatLoad],
       m.[AlarmProfileBatChange],
       m.[AlarmProfileWorkloadPower],
       m.[AlarmProfileWorkloadLogin],
       m.[AlarmProfileWorkloadEff],
       m.[ModulNr],
       m.[SmartLockV2Snr],
       m.[FinanceProfile],
       m.[ParentScope],
       m.[AlarmProfileBtr1],
       m.[AlarmProfileBtr2],
       m.[AlarmProfileBtr3],
       m.[AlarmProfileBtr4],
       m.[AlarmProfileBtr5],
       m.[AlarmProfileBtr6],
       m.[AlarmProfileBtr7],
       m.[AlarmProfileBtr8],
       m.[AlarmProfileBtr9],
       m.[AlarmProfileBtr10],
       m.[AlarmProfileGPS],
       m.[AlarmProfileState],
       m.[AlarmProfileLongPower],
       m.[AlarmProfileFinanceMonthBtr],
       m.[AlarmProfileFinanceMonthEff],
       m.[AlarmProfileFinanceAvgBtr],
       m.[AlarmProfileFinanceAvgEff],
       m.[AlarmProfileFinanceMonth],
       m.[AlarmProfileFinanceTotal],
       m.[AlarmProfileFinanceAvg],
       m.[DepartureControlList],
       m.[AlarmProfileElektrolyt],
       m.[AlarmProfileDepartureControl],
       m.[CrashProfile],
       m.[CrashValue1],
       m.[CrashValue2],
       m.[CrashValue3],
       m.[CrashMicValue1],
       m.[CrashMicValue2],
       m.[CrashMicValue3],
       m.[VDIMode],
       m.[Battery1],
       m.[Battery2],
       m.[Battery3],
       m.[LoadSensor],
       m.[LoadSensorThreshold],
       m.[AlarmProfileLoadSensorBattery],
       m.[AlarmProfileHybridBat],
       m.[Disconnected],
       m.[ServicePartner],
       m.[M30],
       m.[M31],
       m.[M32],
       m.[M33],
       m.[M34],
       m.[M35],
       m.[M36],
       m.[M37],
       m.[M38],
       m.[M39],
       m.[M40],
       m.[M41],
       m.[M42],
       m.[M43],
       m.[M44],
       m.[M45],
       m.[M46],
       m.[M47],
       m.[M48],
       m.[M49],
       m.[M50],
       m.[M51],
       m.[M52],
       m.[M53],
       m.[M54],
       m.[M55],
       m.[M56],
       m.[M57],
       m.[M58],
       m.[M59],
       m.[KpiProfile],
       m.[AlarmProfileUvv11],
       m.[AlarmProfileUvv12],
       m.[AlarmProfileUvv13],
       m.[AlarmProfileUvv14],
       m.[AlarmProfileUvv15],
       m.[AlarmProfileUvv16],
       m.[AlarmProfileUvv17],
       m.[AlarmProfileUvv18],
       m.[AlarmProfileUvv19],
       m.[AlarmProfileUvv20],
       m.[KpiLoadType],
       m.[KpiLoginType],
       m.[AlarmProfileKpiPower],
       m.[AlarmProfileKpiLogin],
       m.[AlarmProfileKpiUsed],
       m.[AlarmProfileKpiBls],
       m.[AlarmProfileKpiTotal],
       m.[AlarmProfileLongLogin],
       m.[CO2Factor],
       m.[NewUnconfigured],
       m.[BuiltYear],
       m.[AlarmProfileCrashCountI],
       m.[AlarmProfileCrashCountII],
       m.[AlarmProfileCrashCountIII],
       m.[AlarmProfileRelCrashCountI],
       m.[AlarmProfileRelCrashCountII],
       m.[AlarmProfileRelCrashCountIII],
       m.[LastProfile],
       m.[LastCrashProfile],
       s.[State],
       s.[HybridID],
       s.[HybridType],
       s.[HybridVersion],
       s.[HybridMemSize],
       s.[DeviceType],
       s.[DeviceVersion],
       s.[LastLogTime],
       s.[LastLogEntryTime],
       s.[LastLogEntryValue],
       s.[LastLogEntryPosition],
       s.[LastBtrTime],
       s.[LastStatusTime],
       s.[LastPositionTime],
       s.[LastDockTime],
       s.[LastBtrCounter],
       s.[LastEffCounter],
       s.[LastPosition],
       s.[LastDock],
       s.[Docked],
       s.[LastRunningUpdate],
       s.[LastFinishedUpdate],
       s.[HybridTimeDiff],
       s.[LastBtrLogEntryTime],
       s.[LastBtrLogEntryValue],
       s.[LastBtrLogEntryPosition],
       s.[LastStateLogEntryTime],
       s.[LastStateLogEntryValue],
       s.[LastStateLogEntryPosition],
       s.[ActualDbID],
       s.[OldActualDbID],
       s.[RelBtrAlarmTime],
       s.[RelEffAlarmTime],
       s.[RelBtrAlarmState],
       s.[RelEffAlarmState],
       s.[HybridEEPromReadError],
       s.[HybridWatchDogError],
       s.[HybridReadErrorWithRelais],
       s.[HybridReadErrorWithoutRelais],
       s.[Event1AlarmTime],
       s.[Event2AlarmTime],
       s.[Event1AlarmState],
       s.[Event2AlarmState],
       s.[HwClockAlarmTime],
       s.[HwClockAlarmState],
       s.[CrashAlarmTime],
       s.[CrashAlarmState],
       s.[LastRelBtr],
       s.[LastRelEff],
       s.[RelBtrLimit],
       s.[RelEffLimit],
       s.[HwClockLimit],
       s.[LastFullLogEntryTime],
       s.[LastFullLogEntryValue],
       s.[LastFullLogEntryPosition],
       s.[LastFullLogCsEntryTime],
       s.[CS_TeachRunning],
       s.[CS_TeachStartTime],
       s.[CS_LastTeachDate],
       s.[CS_LastTeachProfile],
       s.[CS_LastMessageDate],
       s.[CS_LastMessage],
       s.[DeviceVersionLong],
       s.[HW_RepairMode],
       s.[HW_BatteryState],
       s.[HW_UvvState],
       s.[HW_BtrAlarmState],
       s.[HW_EffAlarmState],
       s.[HW_State],
       s.[HW_StateD2],
       s.[HW_StateD6],
       s.[HW_StateD7],
       s.[LastDriver],
       s.[LastDriverPosition],
       s.[LastDriverValidDate],
       s.[LastDriverValid],
       s.[LastPositionX],
       s.[LastIPAddress],
       s.[RunningProgCount],
       s.[RunningInfoCount],
       s.[LastProgOrderTime],
       s.[LastInfoOrderTime],
       s.[LastPowerOn],
       s.[LastBattery],
       s.[LastPowerOffDuration],
       s.[LastUser],
       s.[LastUserLogin],
       s.[LastUserLogoff],
       s.[LastCrash],
       s.[LastCrashCauser],
       s.[LastCrashPosition],
       s.[LastCrashLevel],
       s.[LastCrashStrength],
       s.[LastCrashDuration],
       s.[LastCrashMicLevel],
       s.[LastCrashMicStrength],
       s.[LastCrashAction],
       s.[LastCrashReset],
       s.[LastCrashResetCauser],
       s.[LastGarageOn],
       s.[LastGarageOnCauser],
       s.[LastGarageOff],
       s.[LastGarageOffCauser],
       s.[LastBatteryInvalid],
       s.[GarageAlarmTime],
       s.[GarageAlarmState],
       s.[BatLoadAlarmTime],
       s.[BatLoadAlarmState],
       s.[BatChangeAlarmTime],
       s.[BatChangeAlarmState],
       s.[WorkloadPowerAlarmTime],
       s.[WorkloadPowerAlarmState],
       s.[WorkloadLoginAlarmTime],
       s.[WorkloadLoginAlarmState],
       s.[WorkloadEffAlarmTime],
       s.[WorkloadEffAlarmState],
       s.[LastBatteryOffDuration],
       s.[LastWorkloadPower],
       s.[LastWorkloadLogin],
       s.[LastWorkloadEff],
       s.[LastSignalStrength],
       s.[Date2010Count],
       s.[LastDate2012Count],
       s.[FutureDateCount],
       s.[LastFutureDateCount],
       s.[PastDateCount],
       s.[LastPastDateCount],
       s.[GPSAlarmTime],
       s.[GPSAlarmState],
       s.[StateAlarmTime],
       s.[StateAlarmState],
       s.[LongPowerAlarmTime],
       s.[LongPowerAlarmState],
       s.[SelroniaDeviceType],
       s.[LastFriendlyName],
       s.[ElektrolytAlarmTime],
       s.[ElektrolytAlarmState],
       s.[DepartureControlAlarmTime],
       s.[DepartureControlAlarmState],
       s.[LastMacAddress],
       s.[HW_ActivePassive],
       s.[HW_VDI],
       s.[LastCrashPositionX],
       s.[LastDiagnosisTime],
       s.[LastDiagnosisState],
       s.[LastAccessPointMac],
       s.[LoadSensorBatteryCapacity],
       s.[LoadSensorBytteryCapacityAlarmTime],
       s.[LoadSensorBytteryCapacityAlarmState],
       s.[PreInitDbID],
       s.[PreInitBtr],
       s.[PreInitEff],
       s.[PreInitFirstLogTime],
       s.[PreInitFirstLogValue],
       s.[PreInitFirstLogPos],
       s.[PreInitOldHybridID],
       s.[PreInitOldDbID],
       s.[PreInitOldLastLogTime],
       s.[PreInitOldLastLogValue],
       s.[PreInitOldLastLogPos],
       s.[PreInitFirstPowerOn],
       s.[PreInitFirstPowerOnPos],
       s.[PreInitSetBtr],
       s.[PreInitSetEff],
       s.[HybridBatUtcDate],
       s.[HybridBatType],
       s.[HybridBatAlarmTime],
       s.[HybridBatAlarmState],
       s.[CrashSensorError],
       s.[RelBtrLimit2],
       s.[RelEffLimit2],
       s.[LongLoginAlarmTime],
       s.[LongLoginAlarmState],
       s.[ElsBlsChanged],
       s.[DepartureControlChanged],
       s.[LastHybridTime],
       s.[LastLogin],
       s.[LastMonthUsedQuality],
       s.[LastMonthUsedEx],
       s.[MonthBeforeLastUsedQuality],
       s.[MonthBeforeLastUsedEx],
       s.[ManagerId],
       s.[ModularProPassword],
       s.[HybridSubVersion],
       s.[HwSerialNumber],
       u.[NextUvv1Alarm],
       u.[Uvv1AlarmState],
       u.[Uvv1AlarmTime],
       u.[NextUvv2Alarm],
       u.[Uvv2AlarmState],
       u.[Uvv2AlarmTime],
       u.[NextUvv3Alarm],
       u.[Uvv3AlarmState],
       u.[Uvv3AlarmTime],
       u.[NextUvv4Alarm],
       u.[Uvv4AlarmState],
       u.[Uvv4AlarmTime],
       u.[NextUvv5Alarm],
       u.[Uvv5AlarmState],
       u.[Uvv5AlarmTime],
       u.[NextUvv6Alarm],
       u.[Uvv6AlarmState],
       u.[Uvv6AlarmTime],
       u.[NextUvv7Alarm],
       u.[Uvv7AlarmState],
       u.[Uvv7AlarmTime],
       u.[NextUvv8Alarm],
       u.[Uvv8AlarmState],
       u.[Uvv8AlarmTime],
       u.[NextUvv9Alarm],
       u.[Uvv9AlarmState],
       u.[Uvv9AlarmTime],
       u.[NextUvv10Alarm],
       u.[Uvv10AlarmState],
       u.[Uvv10AlarmTime],
       u.[NextUvv11Alarm],
       u.[Uvv11AlarmState],
       u.[Uvv11AlarmTime],
       u.[NextUvv12Alarm],
       u.[Uvv12AlarmState],
       u.[Uvv12AlarmTime],
       u.[NextUvv13Alarm],
       u.[Uvv13AlarmState],
       u.[Uvv13AlarmTime],
       u.[NextUvv14Alarm],
       u.[Uvv14AlarmState],
       u.[Uvv14AlarmTime],
       u.[NextUvv15Alarm],
       u.[Uvv15AlarmState],
       u.[Uvv15AlarmTime],
       u.[NextUvv16Alarm],
       u.[Uvv16AlarmState],
       u.[Uvv16AlarmTime],
       u.[NextUvv17Alarm],
       u.[Uvv17AlarmState],
       u.[Uvv17AlarmTime],
       u.[NextUvv18Alarm],
       u.[Uvv18AlarmState],
       u.[Uvv18AlarmTime],
       u.[NextUvv19Alarm],
       u.[Uvv19AlarmState],
       u.[Uvv19AlarmTime],
       u.[NextUvv20Alarm],
       u.[Uvv20AlarmState],
       u.[Uvv20AlarmTime],
       b.[NextBtr1Alarm],
       b.[Btr1AlarmState],
       b.[Btr1AlarmTime],
       b.[NextBtr2Alarm],
       b.[Btr2AlarmState],
       b.[Btr2AlarmTime],
       b.[NextBtr3Alarm],
       b.[Btr3AlarmState],
       b.[Btr3AlarmTime],
       b.[NextBtr4Alarm],
       b.[Btr4AlarmState],
       b.[Btr4AlarmTime],
       b.[NextBtr5Alarm],
       b.[Btr5AlarmState],
       b.[Btr5AlarmTime],
       b.[NextBtr6Alarm],
       b.[Btr6AlarmState],
       b.[Btr6AlarmTime],
       b.[NextBtr7Alarm],
       b.[Btr7AlarmState],
       b.[Btr7AlarmTime],
       b.[NextBtr8Alarm],
       b.[Btr8AlarmState],
       b.[Btr8AlarmTime],
       b.[NextBtr9Alarm],
       b.[Btr9AlarmState],
       b.[Btr9AlarmTime],
       b.[NextBtr10Alarm],
       b.[Btr10AlarmState],
       b.[Btr10AlarmTime],
       u.[Uvv1Daytime] AS [Uvv1Daytime],
       u.[Uvv2Daytime] AS [Uvv2Daytime],
       u.[Uvv3Daytime] AS [Uvv3Daytime],
       u.[Uvv4Daytime] AS [Uvv4Daytime],
       u.[Uvv5Daytime] AS [Uvv5Daytime],
       u.[Uvv6Daytime] AS [Uvv6Daytime],
       u.[Uvv7Daytime] AS [Uvv7Daytime],
       u.[Uvv8Daytime] AS [Uvv8Daytime],
       u.[Uvv9Daytime] AS [Uvv9Daytime],
       u.[Uvv10Daytime] AS [Uvv10Daytime],
       u.[Uvv11Daytime] AS [Uvv11Daytime],
       u.[Uvv12Daytime] AS [Uvv12Daytime],
       u.[Uvv13Daytime] AS [Uvv13Daytime],
       u.[Uvv14Daytime] AS [Uvv14Daytime],
       u.[Uvv15Daytime] AS [Uvv15Daytime],
       u.[Uvv16Daytime] AS [Uvv16Daytime],
       u.[Uvv17Daytime] AS [Uvv17Daytime],
       u.[Uvv18Daytime] AS [Uvv18Daytime],
       u.[Uvv19Daytime] AS [Uvv19Daytime],
       u.[Uvv20Daytime] AS [Uvv20Daytime],
       k.[PowerKpiAlarmState],
       k.[PowerKpiAlarmTime],
       k.[LoginKpiAlarmState],
       k.[LoginKpiAlarmTime],
       k.[UsedKpiAlarmState],
       k.[UsedKpiAlarmTime],
       k.[BlsKpiAlarmState],
       k.[BlsKpiAlarmTime],
       k.[TotalKpiAlarmState],
       k.[TotalKpiAlarmTime],
       cc.[LastFullDay] AS [CrashCountLastFullDay],
       cc.[CrashCount1Days],
       cc.[CrashCount1Value],
       cc.[CrashCount2Days],
       cc.[CrashCount2Value],
       cc.[CrashCount3Days],
       cc.[CrashCount3Value],
       cc.[RelCrashCount1Days],
       cc.[RelCrashCount1DaysBefore],
       cc.[RelCrashCount1Value],
       cc.[RelCrashCount1ValueBefore],
       cc.[RelCrashCount2Days],
       cc.[RelCrashCount2DaysBefore],
       cc.[RelCrashCount2Value],
       cc.[RelCrashCount2ValueBefore],
       cc.[RelCrashCount3Days],
       cc.[RelCrashCount3DaysBefore],
       cc.[RelCrashCount3Value],
       cc.[RelCrashCount3ValueBefore],
       cc.[CrashCount1AlarmState],
       cc.[CrashCount2AlarmState],
       cc.[CrashCount3AlarmState],
       cc.[RelCrashCount1AlarmState],
       cc.[RelCrashCount2AlarmState],
       cc.[RelCrashCount3AlarmState],
       c.[KpiPower] AS [KpiPower],
       c.[KpiLogin] AS [KpiLogin],
       c.[KpiUsed] AS [KpiUsed],
       c.[KpiBls] AS [KpiBls],
       c.[KpiTotal] AS [KpiTotal],
       c.[Days] AS [KpiDays],
       c.[Date] AS [KpiDateUtc],
       c.[AvailableData] AS [KpiAvailableData],
       CASE WHEN k.[ThresholdPower] <> '' THEN k.[ThresholdPower] ELSE kp.[Power] END AS [KpiThresholdPower],
       CASE WHEN k.[ThresholdLogin] <> '' THEN k.[ThresholdLogin] ELSE kp.[Login] END AS [KpiThresholdLogin],
       CASE WHEN k.[ThresholdUsed] <> '' THEN k.[ThresholdUsed] ELSE kp.[Used] END AS [KpiThresholdUsed],
       CASE WHEN k.[ThresholdBls] <> '' THEN k.[ThresholdBls] ELSE kp.[Bls] END AS [KpiThresholdBls],
       CASE WHEN k.[ThresholdTotal] <> '' THEN k.[ThresholdTotal] ELSE kp.[Total] END AS [KpiThresholdTotal],
       s.[HybridType] * 65536 + s.[HybridVersion] * 256 + ISNULL(s.[HybridSubVersion], 0) AS [HybridTypeVersionSub],
       p.[UpdateState] AS [UpdateState],
       p.[Dirty] AS [Dirty],
       p.[MirrorMemCount] AS [MemSize],
       p.[MaxMaster] AS [MemSizeMaster],
       p.[ReserveCount] AS [MemSizeTransponder],
       p.[MemCountLog] AS [MemSizeLog],
       p.[TotalTransponderCount] AS [CountTransponder],
       p.[CalcBatteryCount] AS [CountBattery],
       p.[CalcGarageMasterCount] AS [CountGarageMaster],
       p.[CalcGarageOnlyCount] AS [CountGarageOnly],
       p.[MasterUserCount] AS [CountMasterUser],
       p.[MasterOnlyCount] AS [CountMasterOnly],
       p.[UserOnlyCount] AS [CountUserOnly],
       p.[ProfileDiffOrder] AS [NeedUpdateOrder],
       CAST(p.[DiffChange] AS int) AS [DiffUpdateCellCount],
       m.[Timestamp] AS [ModulesTimestamp],
       s.[TimeStamp] AS [DxModulesStateTimestamp],
       u.[Timestamp] AS [DxModulesStateUvvTimestamp],
       b.[Timestamp] AS [DxModulesStateBtrTimestamp],
       k.[Timestamp] AS [DxModulesStateKpiTimestamp],
       c.[Timestamp] AS [StatLogCurrentKpiTimestamp],
       kp.[Timestamp] AS [KpiProfilesTimestamp],
       p.[DataTime] AS [DxModulesStateProgDataTime],
       lt.[Y], ld.[Z],
       ISNULL(s.[Date2010Count], 0) + ISNULL(s.[FutureDateCount], 0) + ISNULL(s.[PastDateCount], 0) AS [DateErrorCount],
       CASE WHEN s.[LastFutureDateCount] >= ISNULL(s.[LastPastDateCount], s.[LastFutureDateCount]) AND s.[LastFutureDateCount] >= ISNULL(s.[LastDate2012Count], s.[LastFutureDateCount]) THEN s.[LastFutureDateCount]
            WHEN s.[LastPastDateCount] >= ISNULL(s.[LastDate2012Count], s.[LastPastDateCount]) THEN s.[LastPastDateCount] ELSE s.[LastDate2012Count] END AS [LastDateErrorCount],
       s.[LastEffCounter] / 3600.0 * m.[CO2Factor] / 100.0 AS [LastCO2],
       (s.[LastRelEff] & 4294967295) / 3600.0 * m.[CO2Factor] / 100.0 AS [LastRelCO2],
       s.[LastMonthUsedEx] / 3600.0 * m.[CO2Factor] / 100.0 AS [LastMonthCO2],
       s.[MonthBeforeLastUsedEx] / 3600.0 * m.[CO2Factor] / 100.0 AS [MonthBeforeLastCO2],
       CASE WHEN s.[MonthBeforeLastUsedEx] > 0 THEN (s.[LastMonthUsedEx] - s.[MonthBeforeLastUsedEx]) * 100.0 / s.[MonthBeforeLastUsedEx] END AS [DiffCO2],
       ub.[Btr1] AS [UserBtr1], ub.[Eff1] AS [UserEff1], ub.[Btr2] AS [UserBtr2], ub.[Eff2] AS [UserEff2], ub.[Btr3] AS [UserBtr3], ub.[Eff3] AS [UserEff3],
       ub.[Btr4] AS [UserBtr4], ub.[Eff4] AS [UserEff4], ub.[Btr5] AS [UserBtr5], ub.[Eff5] AS [UserEff5]
FROM dbo.Modules m LEFT OUTER JOIN dbo.DxModulesState s ON s.ModulID = m.ModulID LEFT OUTER JOIN dbo.DxModulesStateUvv u ON u.ModulID = m.ModulID
     LEFT OUTER JOIN dbo.DxModulesStateBtr b ON b.ModulID = m.ModulID LEFT OUTER JOIN dbo.DxModulesStateKpi k ON k.ModulID = m.ModulID
     LEFT OUTER JOIN dbo.DxModulesStateCrashCount cc ON cc.ModulID = m.ModulID LEFT OUTER JOIN dbo.StatLogCurrentKpi c ON c.ModulNr = m.ModulNr
     LEFT OUTER JOIN dbo.KpiProfiles kp ON kp.ProfileID = m.KpiProfile LEFT OUTER JOIN dbo.DxModulesStateProg p ON p.ModulID = m.ModulID
     LEFT OUTER JOIN dbo.KpiLoginTypes lt ON lt.ID = m.KpiLoginType LEFT OUTER JOIN dbo.KpiLoadTypes ld ON ld.ID = m.KpiLoadType
     OUTER APPLY (SELECT TOP 1 Btr1, Eff1, Btr2, Eff2, Btr3, Eff3, Btr4, Eff4, Btr5, Eff5 FROM dbo.DxBtr WHERE (ModulID = m.ModulID) ORDER BY BtrTime DESC) ub
WHERE (m.Deleted = 0)
GO

-- The passwords of the software users and administrators (salted hashes, newest with the highest ID; MekmDsysPassword).
CREATE TABLE [dbo].[DsysPasswordHistory] (
    [ID] bigint IDENTITY(1, 1) NOT NULL,
    [AccountID] uniqueidentifier NOT NULL,
    [IsAdmin] bit NOT NULL,
    [Salt] varbinary(16) NOT NULL,
    [Hash] varbinary(32) NOT NULL,
    [CreateDate] datetime NOT NULL,
    [ChangedBy] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_DsysPasswordHistory] PRIMARY KEY ([ID])
)
GO
CREATE INDEX [IX_DsysPasswordHistory_AccountID] ON [dbo].[DsysPasswordHistory] ([AccountID], [ID])
GO

-- The alarm log with the state of each alarm (DbAlarmState: active until its reset time, then reset; the alarm centre lists
-- the alarms below 4 and reads the e-mails' states from EventState) and the address of its first e-mail, read by the alarm log list.
CREATE VIEW [dbo].[DbAlarmLogView] AS
SELECT l.[AlarmID], l.[OwnerID], l.[AlarmGroup], l.[AlarmLevel], l.[Icon], l.[AlarmBeginTime], l.[AlarmTime], l.[AlarmResetTime],
       l.[AlarmCount], l.[AlarmTrigger], l.[AlarmLimit], l.[Causer], l.[AlarmProfileID], l.[AlarmText], l.[EventState], l.[Popup],
       l.[AlarmEmailText], l.[BinData], CAST(CASE WHEN l.[AlarmResetTime] IS NULL THEN 1 ELSE 4 END AS tinyint) AS [State], e.[EmailAddress] AS [EmailAdresses], l.[Timestamp]
FROM dbo.DbAlarmLog l
OUTER APPLY (SELECT TOP (1) x.[EmailAddress] FROM dbo.DbAlarmEmail x WHERE (x.AlarmID = l.AlarmID) ORDER BY x.Created) e
GO
