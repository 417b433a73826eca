CREATE DATABASE beauty_salon;
GO

USE beauty_salon;
GO

CREATE TABLE [dbo].[Client]
(
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [FirstName] NVARCHAR(50) NOT NULL,
    [LastName] NVARCHAR(50) NOT NULL,
    [Phone] NVARCHAR(20) NULL
);
GO

CREATE TABLE [dbo].[Service]
(
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Title] NVARCHAR(100) NOT NULL,
    [Cost] DECIMAL(10, 2) NOT NULL
);
GO

CREATE TABLE [dbo].[User]
(
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Login] NVARCHAR(50) NOT NULL,
    [Password] NVARCHAR(50) NOT NULL,
    [Code] NVARCHAR(50) NOT NULL
);
GO
