-- Schema of the stand-in database: lahman50.mdb made as a SQLite file (see README.md).
-- Only the tables and columns that the program's SQL reads.
CREATE TABLE Teams (
  yearID INTEGER, lgID TEXT, teamID TEXT, franchID TEXT, divID TEXT, Rank INTEGER,
  G INTEGER, W INTEGER, L INTEGER, DivWin TEXT, WCWin TEXT, LgWin TEXT, WSWin TEXT,
  R INTEGER, AB INTEGER, H INTEGER, "2B" INTEGER, "3B" INTEGER, HR INTEGER, BB INTEGER,
  SO INTEGER, SB INTEGER, CS INTEGER, RA INTEGER, ER INTEGER, ERA REAL, CG INTEGER,
  SHO INTEGER, SV INTEGER, IPouts INTEGER, HA INTEGER, HRA INTEGER, BBA INTEGER,
  SOA INTEGER, E INTEGER, DP INTEGER, FP REAL, name TEXT, park TEXT, attendance INTEGER
);
CREATE TABLE TeamsFranchises (franchID TEXT, franchName TEXT, active TEXT);
CREATE TABLE Master (
  playerID TEXT, birthYear INTEGER, birthMonth INTEGER, birthDay INTEGER,
  birthCountry TEXT, birthState TEXT, birthCity TEXT, nameFirst TEXT, nameLast TEXT,
  nameGiven TEXT, nameNick TEXT, weight INTEGER, height REAL, bats TEXT,
  throws TEXT, college TEXT
);
CREATE TABLE Fielding (playerID TEXT, yearID INTEGER, teamID TEXT);
