-- Schema of the database Freelancer, as the stand-in in stubs/SqlServer runs it on a new data file (SQLite's dialect).
-- Batches end at GO. The stand-in keeps each CREATE PROCEDURE by name and runs its body for EXEC.
-- id is the identity: SQLite's rowid gives it, through a trigger after each insert.
CREATE TABLE [dbo].[Dr_articles_2016] (
	[id] DECIMAL(18,0) NOT NULL DEFAULT 0 PRIMARY KEY,
	[artid] DECIMAL(18,0) NULL,
	[title] NTEXT NULL,
	[follower] NVARCHAR(300) NULL,
	[article] NTEXT NULL,
	[cat] INT NULL,
	[source] NTEXT NULL,
	[subhead] NTEXT NULL,
	[artlink] NVARCHAR(800) NULL,
	[issueno] INT NULL,
	[ndate] DATETIME NULL,
	[writer] NVARCHAR(400) NULL,
	[catname] NVARCHAR(800) NULL,
	[publish] BIT NULL,
	[wait] BIT NULL,
	[offline] BIT NULL,
	[breakingnews] BIT NULL,
	[titlefront] NTEXT NULL,
	[frontpageorder] SMALLINT NOT NULL,
	[comments] INT NOT NULL,
	[frontpage] BIT NOT NULL
);
CREATE TRIGGER [Dr_articles_2016_identity] AFTER INSERT ON [dbo].[Dr_articles_2016]
BEGIN UPDATE [dbo].[Dr_articles_2016] SET [id] = NEW.rowid WHERE rowid = NEW.rowid; END;
CREATE TABLE [dbo].[Dr_articles_2017] (
	[id] DECIMAL(18,0) NOT NULL DEFAULT 0 PRIMARY KEY,
	[artid] DECIMAL(18,0) NULL,
	[title] NTEXT NULL,
	[follower] NVARCHAR(300) NULL,
	[article] NTEXT NULL,
	[cat] INT NULL,
	[source] NTEXT NULL,
	[subhead] NTEXT NULL,
	[artlink] NVARCHAR(800) NULL,
	[issueno] INT NULL,
	[ndate] DATETIME NULL,
	[writer] NVARCHAR(400) NULL,
	[catname] NVARCHAR(800) NULL,
	[publish] BIT NULL,
	[wait] BIT NULL,
	[offline] BIT NULL,
	[breakingnews] BIT NULL,
	[titlefront] NTEXT NULL,
	[frontpageorder] SMALLINT NOT NULL,
	[comments] INT NOT NULL,
	[frontpage] BIT NOT NULL
);
CREATE TRIGGER [Dr_articles_2017_identity] AFTER INSERT ON [dbo].[Dr_articles_2017]
BEGIN UPDATE [dbo].[Dr_articles_2017] SET [id] = NEW.rowid WHERE rowid = NEW.rowid; END;
CREATE TABLE [dbo].[Dr_articles_2018] (
	[id] DECIMAL(18,0) NOT NULL DEFAULT 0 PRIMARY KEY,
	[artid] DECIMAL(18,0) NULL,
	[title] NTEXT NULL,
	[follower] NVARCHAR(300) NULL,
	[article] NTEXT NULL,
	[cat] INT NULL,
	[source] NTEXT NULL,
	[subhead] NTEXT NULL,
	[artlink] NVARCHAR(800) NULL,
	[issueno] INT NULL,
	[ndate] DATETIME NULL,
	[writer] NVARCHAR(400) NULL,
	[catname] NVARCHAR(800) NULL,
	[publish] BIT NULL,
	[wait] BIT NULL,
	[offline] BIT NULL,
	[breakingnews] BIT NULL,
	[titlefront] NTEXT NULL,
	[frontpageorder] SMALLINT NOT NULL,
	[comments] INT NOT NULL,
	[frontpage] BIT NOT NULL
);
CREATE TRIGGER [Dr_articles_2018_identity] AFTER INSERT ON [dbo].[Dr_articles_2018]
BEGIN UPDATE [dbo].[Dr_articles_2018] SET [id] = NEW.rowid WHERE rowid = NEW.rowid; END;
CREATE TABLE [dbo].[Dr_articles_2019] (
	[id] DECIMAL(18,0) NOT NULL DEFAULT 0 PRIMARY KEY,
	[artid] DECIMAL(18,0) NULL,
	[title] NTEXT NULL,
	[follower] NVARCHAR(300) NULL,
	[article] NTEXT NULL,
	[cat] INT NULL,
	[source] NTEXT NULL,
	[subhead] NTEXT NULL,
	[artlink] NVARCHAR(800) NULL,
	[issueno] INT NULL,
	[ndate] DATETIME NULL,
	[writer] NVARCHAR(400) NULL,
	[catname] NVARCHAR(800) NULL,
	[publish] BIT NULL,
	[wait] BIT NULL,
	[offline] BIT NULL,
	[breakingnews] BIT NULL,
	[titlefront] NTEXT NULL,
	[frontpageorder] SMALLINT NOT NULL,
	[comments] INT NOT NULL,
	[frontpage] BIT NOT NULL
);
CREATE TRIGGER [Dr_articles_2019_identity] AFTER INSERT ON [dbo].[Dr_articles_2019]
BEGIN UPDATE [dbo].[Dr_articles_2019] SET [id] = NEW.rowid WHERE rowid = NEW.rowid; END;
CREATE TABLE [dbo].[Dr_articles_2020] (
	[id] DECIMAL(18,0) NOT NULL DEFAULT 0 PRIMARY KEY,
	[artid] DECIMAL(18,0) NULL,
	[title] NTEXT NULL,
	[follower] NVARCHAR(300) NULL,
	[article] NTEXT NULL,
	[cat] INT NULL,
	[source] NTEXT NULL,
	[subhead] NTEXT NULL,
	[artlink] NVARCHAR(800) NULL,
	[issueno] INT NULL,
	[ndate] DATETIME NULL,
	[writer] NVARCHAR(400) NULL,
	[catname] NVARCHAR(800) NULL,
	[publish] BIT NULL,
	[wait] BIT NULL,
	[offline] BIT NULL,
	[breakingnews] BIT NULL,
	[titlefront] NTEXT NULL,
	[frontpageorder] SMALLINT NOT NULL,
	[comments] INT NOT NULL,
	[frontpage] BIT NOT NULL
);
CREATE TRIGGER [Dr_articles_2020_identity] AFTER INSERT ON [dbo].[Dr_articles_2020]
BEGIN UPDATE [dbo].[Dr_articles_2020] SET [id] = NEW.rowid WHERE rowid = NEW.rowid; END;
GO
-- All five years' articles, each with its columns as one JSON object.
CREATE VIEW [dbo].[articles_all] AS
SELECT *, json_object('id', [id], 'artid', [artid], 'title', [title], 'follower', [follower], 'article', [article], 'cat', [cat], 'source', [source], 'subhead', [subhead], 'artlink', [artlink], 'issueno', [issueno], 'ndate', [ndate], 'writer', [writer], 'catname', [catname], 'publish', [publish], 'wait', [wait], 'offline', [offline], 'breakingnews', [breakingnews], 'titlefront', [titlefront], 'frontpageorder', [frontpageorder], 'comments', [comments], 'frontpage', [frontpage]) AS [json] FROM (
SELECT * FROM [dbo].[Dr_articles_2016]
UNION ALL SELECT * FROM [dbo].[Dr_articles_2017]
UNION ALL SELECT * FROM [dbo].[Dr_articles_2018]
UNION ALL SELECT * FROM [dbo].[Dr_articles_2019]
UNION ALL SELECT * FROM [dbo].[Dr_articles_2020]);
GO
CREATE PROCEDURE [dbo].[searchjson] @SearchTerm NVARCHAR(1000)
AS
SELECT json_group_array(json([json])) AS [json] FROM (SELECT [json] FROM [dbo].[articles_all] WHERE [title] LIKE '%' || @SearchTerm || '%' OR [article] LIKE '%' || @SearchTerm || '%' ORDER BY [ndate] DESC, [id] DESC)
GO
CREATE PROCEDURE [dbo].[archivejson] @issueno INT
AS
SELECT json_group_array(json([json])) AS [json] FROM (SELECT [json] FROM [dbo].[articles_all] WHERE [issueno] = @issueno ORDER BY [ndate] DESC, [id] DESC)
GO
CREATE PROCEDURE [dbo].[TEMPPROC1]
AS
GO
CREATE PROCEDURE [dbo].[TEMPPROC2]
AS
GO
