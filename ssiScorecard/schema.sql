-- The tables and columns of the game-log database that ssiScorecard reads and writes.
CREATE TABLE Team (TeamID INTEGER PRIMARY KEY, ShortName TEXT);
CREATE TABLE Player (PlayerID INTEGER PRIMARY KEY, CardNameOne TEXT, CardNameTwo TEXT);
CREATE TABLE GamesPlayed (GameID INTEGER PRIMARY KEY, VisitTeamID INTEGER, HomeTeamID INTEGER);
CREATE TABLE GameDetail (GameID INTEGER, Inning INTEGER, PitcherID INTEGER, VisitHome TEXT,
    DiceResult TEXT, PRNChange INTEGER, MyResult INTEGER, MyReturn INTEGER, FieldTotal INTEGER,
    OnBase INTEGER, Outs INTEGER, InfieldIn INTEGER, Bunting INTEGER, HitRun INTEGER);
CREATE TABLE FieldingData (GameID INTEGER, PlayerID INTEGER, TeamID INTEGER, PositionID INTEGER);
CREATE TABLE SSISeasonSpecific (ID INTEGER PRIMARY KEY, SkSBaseball TEXT, SkS2ndPC TEXT);
