/*
 * Holds the Access-dialect SQL text (IIf, Format, TRANSFORM…PIVOT, bracketed derived tables) that
 * the program runs to build baseball statistics. It covers player and team batting, pitching and
 * fielding totals, league totals, play-by-play and game logs, single-game leaders, one-run and
 * extra-inning records, roster and transaction lookups, and one UPDATE that clears lineup slots.
 * Nothing here executes: a caller picks a constant, binds its placeholders such as [@TeamID],
 * @SeniorCircuit, @PID or @pMth, and runs it. Most strings read the same tables (BatterData,
 * PitcherData, FieldingData, GamesPlayed, GamesSaved, Team, Player), so a schema change there
 * touches many queries at once.
 */
using System.Linq;

/* 080616: This class contains the SQL statements for all stored procedures */
namespace pelviFen {
    /// <summary>
    /// Rates come back as whole numbers scaled by 1000 or as formatted text. Most divisions sit
    /// inside IIf, so a zero denominator gives 0 instead of failing; for ERA it gives the strings
    /// 'Inf' or 'NaN'. Innings are summed as InningsPitched + ThirdsOfAnInning/3, and the thirds
    /// column turns that back into box-score notation. For example, 10 innings plus 2 thirds is
    /// 10.667; its fraction times 10 truncates to 6, and 6/3/10 adds 0.2, giving 10.2. Columns
    /// ending in N (ERAN, WHIPN, BVGN, SLGN) carry the plain numbers next to their text forms.
    /// </summary>
    public static class SP_NP3 {
        #region query statements
        public const string
      C_SP_BAT_DATA_BY_PLAYER_CUM = @"SELECT 
					max(bp.CardNameOne) AS FName, 
					max(bp.CardNameTwo) AS LName, 
					count(bd.PlayerID) AS G, 
					sum(bd.AtBats) + sum(bd.Walks) + sum(bd.HBP) + sum(bd.SAC) + sum(bd.SAF) AS PA, 
					sum(bd.AtBats) AS AB, 
					sum(bd.Runs) AS R, 
					sum(bd.Hits) AS H, 
					sum([bd.2B]) AS 2B, 
					sum([bd.3B]) AS 3B, 
					sum(bd.HR) AS HR, 
					sum(bd.RBI) AS RBI, 
					sum(bd.Walks) AS BB, 
					sum(bd.IBB) AS IBB, 
					sum(bd.Strikeouts) AS K, 
					sum(bd.HBP) AS HBP, 
					sum(bd.SB) AS SB, 
					sum(bd.SBA)- sum(bd.SB) AS CS, 
					sum(bd.SAC) AS SAC, 
					sum(bd.SAF) AS SAF, 
					sum(bd.GIDP) AS GIDP, 
					IIf(sum(bd.AtBats)=0,0,int((sum(bd.Hits)/sum(bd.AtBats)+.0005)*1000)) AS BVG, 
					IIf((sum(bd.AtBats) + sum(bd.Walks) + sum(bd.HBP) + sum(bd.SAF))=0,0, 
							int(((sum(bd.Hits) + sum(bd.Walks) + sum(bd.HBP))/
							(sum(bd.AtBats) + sum(bd.Walks) + sum(bd.HBP) + sum(bd.SAF))+
							0.0005)*1000)) AS OBP, 
					IIf(sum(bd.AtBats)=0,0,int((((sum(bd.Hits) - 
							(sum([bd.2B]) + sum([bd.3B]) + sum(bd.HR))) +
							(sum([bd.2B]) * 2) + (sum([bd.3B]) * 3) + (sum(bd.HR) * 4))/sum(bd.AtBats) +
							0.0005)*1000)) AS SLG, 
					bd.PlayerID AS ID
				FROM 
					(BatterData AS bd 
					INNER JOIN Team AS bt ON bt.TeamID=bd.TeamID) 
					INNER JOIN Player AS bp ON bp.PlayerID=bd.PlayerID
				WHERE 
					bd.TeamID=[@TeamID]
				GROUP BY 
					bd.TeamID, bd.PlayerID
				ORDER BY 
					max(bp.CardNameTwo), max(bp.CardNameOne);",

    C_SP_FIELD_STATS_BY_TEAM = @"SELECT
					fd.TeamID AS TID,  
					fd.PlayerID AS PID, 
					p.ShortName,
					max(p.CardNameOne) AS FName,  
					max(p.CardNameTwo) AS LName, 
					fd.PositionID, 
					count(fd.GameID) AS G,  
					SUM(fd.Putouts) AS PO, 
					sum(fd.Assists) AS A, 
					sum(fd.Errors) AS E,
					SUM(fd.Putouts) + sum(fd.Assists) + sum(fd.Errors) as TC, 
					sum(fd.DPs) AS PIDP,  
					iif(fd.PositionID = 2, 
					(SELECT sum(bd.PassedBalls) AS bdPBs FROM BatterData bd  
					WHERE bd.teamid=[@TeamID2] AND bd.PlayerID=fd.playerID
					GROUP BY bd.TeamID, bd.PlayerID), 0) AS PB,
					round(IIf((sum(fd.Putouts) + sum(fd.Assists)) = 0, 0 ,((sum(fd.Putouts) + 
					sum(fd.Assists)) / (sum(fd.Putouts) + sum(fd.Assists) + sum(fd.Errors))) * 1000),0) as fpct  
					FROM  
					FieldingData AS fd  
					INNER JOIN Player AS p ON p.PlayerID=fd.PlayerID
					WHERE  
					fd.teamid=[@TeamID]
					GROUP BY  
					fd.TeamID, fd.PlayerID, p.ShortName, fd.PositionID
					ORDER BY 
					max(p.CardNameTwo), max(p.CardNameOne), fd.PositionID;",

      C_SP_PITCH_STATS_CUM = @"SELECT 					
					max(bp.CardNameOne) AS FName, 
					max(bp.CardNameTwo) AS LName, 
					sum(pd.GamesStarted)+sum(pd.GamesRelieved) AS G, 
					sum(pd.GamesStarted) AS GS, 
					sum(pd.CompleteGames) AS CG, 
					sum(pd.Shutouts) as SH,
					sum(pd.Saves) as SV,  
					sum(pd.BlownSaves) as BS, 
					sum(pd.Holds) AS HLD,
					sum(pd.InningsPitched)*1+sum(pd.ThirdsOfAnInning)/3 AS Inns, 
					int(sum(pd.InningsPitched)*1+sum(pd.ThirdsOfAnInning)/3) + (int(((sum(pd.InningsPitched)*1+sum(pd.ThirdsOfAnInning)/3) - int(sum(pd.InningsPitched)*1+sum(pd.ThirdsOfAnInning)/3)) * 10)) / 3 / 10 as thirds,
					sum(pd.HitsAllowed) AS H, 
					sum(pd.RunsAllowed) AS R, 
					sum(pd.ERunsAllowed) AS ER,  
					sum(pd.Strikeouts) AS K, 
					sum(pd.Walks) AS BB, 
					sum(pd.IWalks) AS IBB, 
					sum(pd.HRAllowed) AS HRA,  
					sum(pd.HBP) AS BH, 
					sum(pd.BattersFaced) AS BF,
					sum(pd.Win) AS W, 
					sum(pd.Loss) AS L,   
					IIf(((sum(pd.InningsPitched)*1)+(sum(pd.ThirdsOfAnInning)/3))=0 AND (sum(pd.ERunsAllowed))> 0, 'Inf',   IIf(((sum(pd.InningsPitched)*1)+(sum(pd.ThirdsOfAnInning)/3))=0 AND (sum(pd.ERunsAllowed))= 0, 'NaN',  Format((sum(pd.ERunsAllowed)*9/((sum(pd.InningsPitched)*1)+(sum(pd.ThirdsOfAnInning)/3))), '#0.00'))) AS ERA,   
					IIf(((sum(pd.InningsPitched)*1)+(sum(pd.ThirdsOfAnInning)/3))=0, 0, (sum(pd.HitsAllowed) + sum(pd.Walks))/
           ((sum(pd.InningsPitched)*1) + (sum(pd.ThirdsOfAnInning)/3))) AS WHIP, 
					IIf(sum(pd.BatterAB) = 0, 0, sum(pd.HitsAllowed) / sum(pd.BatterAB) * 1000) AS BVGA,
					pd.PlayerID, 
					IIf(((sum(pd.InningsPitched)*1)+(sum(pd.ThirdsOfAnInning)/3))=0 AND (sum(pd.ERunsAllowed))> 0, 0.0,   IIf(((sum(pd.InningsPitched)*1)+(sum(pd.ThirdsOfAnInning)/3))=0 AND (sum(pd.ERunsAllowed))= 0, 0.0,  (sum(pd.ERunsAllowed)*9/((sum(pd.InningsPitched)*1)+(sum(pd.ThirdsOfAnInning)/3))))) AS ERAN
          FROM  
					(PitcherData AS pd  
					INNER JOIN Team AS bt ON bt.TeamID=pd.TeamID)  
					INNER JOIN Player AS bp ON bp.PlayerID=pd.PlayerID
					WHERE  
					pd.TeamID=[@TeamID] 
 					GROUP BY  
					pd.TeamID, pd.PlayerID
          ORDER BY 
					max(bp.CardNameTwo), max(bp.CardNameOne);",

			C_SP_RAW_BY_PLAYER = @"SELECT 
					GameID, 
						BatterTeamID AS [Batter TeamID], 
						BatterID, 
						bt.ShortName AS [Batter Team], 
						bp.ShortName AS [Batter Name], 
						BatterInning AS Inning, 
						BatterAB AS AB, 
						Batter1B AS 1B, 
						Batter2B AS 2B, 
						Batter3B AS 3B, 
						BatterHR AS HR, 
						BatterBB AS BB, 
						BatterIBB AS IBB, 
						BatterHBP AS HBP, 
						BatterK AS K, 
						PitcherTeamID AS [Pitcher TeamID], 
						pt.ShortName AS [Pitcher Team], 
						PitcherID, 
						pp.ShortName AS [Pitcher Name]
					FROM 
						(((BatterRawData AS brd 
						INNER JOIN Player AS bp ON bp.PlayerID=brd.BatterID) 
						INNER JOIN Team AS bt ON bt.TeamID=brd.BatterTeamID) 
						INNER JOIN Team AS pt ON pt.TeamID=brd.PitcherTeamID) 
						INNER JOIN Player AS pp ON pp.PlayerID=brd.PitcherID;",
			C_SP_RAW_BAT_VS_TEAM = @"SELECT 
						GameID, 
						BatterTeamID AS [Batter TeamID], 
						BatterID, 
						bt.ShortName AS [Batter Team], 
						bp.ShortName AS [Batter Name], 
						BatterInning AS Inning, 
						BatterAB AS AB, 
						Batter1B AS 1B, 
						Batter2B AS 2B, 
						Batter3B AS 3B, 
						BatterHR AS HR, 
						BatterBB AS BB, 
						BatterIBB AS IBB, 
						BatterHBP AS HBP, 
						BatterK AS K, 
						PitcherTeamID AS [Pitcher TeamID], 
						pt.ShortName AS [Pitcher Team], 
						PitcherID, 
						pp.ShortName AS [Pitcher Name]
					FROM 
						(((BatterRawData AS brd 
						INNER JOIN Player AS bp ON bp.PlayerID=brd.BatterID) 
						INNER JOIN Team AS bt ON bt.TeamID=brd.BatterTeamID) 
						INNER JOIN Team AS pt ON pt.TeamID=brd.PitcherTeamID) 
						INNER JOIN Player AS pp ON pp.PlayerID=brd.PitcherID
					WHERE 
						PitcherTeamID=[@TeamID] And BatterID=[@BatID];",
			C_SP_RAW_TEAM_VS_TEAM = @"SELECT 
						GameID, 
						BatterTeamID AS [Batter TeamID], 
						BatterID, 
						bt.ShortName AS [Batter Team], 
						bp.ShortName AS [Batter Name], 
						BatterInning AS Inning, 
						BatterAB AS AB, Batter1B AS 1B, 
						Batter2B AS 2B, 
						Batter3B AS 3B, 
						BatterHR AS HR, 
						BatterBB AS BB, 
						BatterIBB AS IBB, 
						BatterHBP AS HBP, 
						BatterK AS K, 
						PitcherTeamID AS [Pitcher TeamID], 
						pt.ShortName AS [Pitcher Team], 
						PitcherID, 
						pp.ShortName AS [Pitcher Name]
					FROM 
						(((BatterRawData AS brd 
						INNER JOIN Player AS bp ON bp.PlayerID=brd.BatterID) 
						INNER JOIN Team AS bt ON bt.TeamID=brd.BatterTeamID) 
						INNER JOIN Team AS pt ON pt.TeamID=brd.PitcherTeamID) 
						INNER JOIN Player AS pp ON pp.PlayerID=brd.PitcherID
					WHERE 
						PitcherTeamID=[@TeamID] And BatterTeamID=[@BatTeamID]
					ORDER BY 
						BatterID, GameID, BatterInning;",
			C_SP_RAW_TEAM_VS_ALL = @"SELECT 
						GameID, 
						BatterTeamID AS [Batter TeamID], 
						BatterID, 
						bt.ShortName AS [Batter Team], 
						bp.ShortName AS [Batter Name], 
						BatterInning AS Inning, 
						BatterAB AS AB, Batter1B AS 1B, 
						Batter2B AS 2B, 
						Batter3B AS 3B, 
						BatterHR AS HR, 
						BatterBB AS BB, 
						BatterIBB AS IBB, 
						BatterHBP AS HBP, 
						BatterK AS K, 
						PitcherTeamID AS [Pitcher TeamID], 
						pt.ShortName AS [Pitcher Team], 
						PitcherID, 
						pp.ShortName AS [Pitcher Name]
					FROM 
						(((BatterRawData AS brd 
						INNER JOIN Player AS bp ON bp.PlayerID=brd.BatterID) 
						INNER JOIN Team AS bt ON bt.TeamID=brd.BatterTeamID) 
						INNER JOIN Team AS pt ON pt.TeamID=brd.PitcherTeamID) 
						INNER JOIN Player AS pp ON pp.PlayerID=brd.PitcherID
					WHERE 
						BatterTeamID=[@BatTeamID]
					ORDER BY 
						BatterID, GameID, BatterInning;",
			C_SP_RAW_BAT_VS_ALL = @"SELECT 
						GameID, 
						BatterTeamID AS [Batter TeamID], 
						BatterID, 
						bt.ShortName AS [Batter Team], 
						bp.ShortName AS [Batter Name], 
						BatterInning AS Inning, 
						BatterAB AS AB, 
						Batter1B AS 1B, 
						Batter2B AS 2B, 
						Batter3B AS 3B, 
						BatterHR AS HR, 
						BatterBB AS BB, 
						BatterIBB AS IBB, 
						BatterHBP AS HBP, 
						BatterK AS K, 
						PitcherTeamID AS [Pitcher TeamID], 
						pt.ShortName AS [Pitcher Team], 
						PitcherID, 
						pp.ShortName AS [Pitcher Name]
					FROM 
						(((BatterRawData AS brd 
						INNER JOIN Player AS bp ON bp.PlayerID=brd.BatterID) 
						INNER JOIN Team AS bt ON bt.TeamID=brd.BatterTeamID) 
						INNER JOIN Team AS pt ON pt.TeamID=brd.PitcherTeamID) 
						INNER JOIN Player AS pp ON pp.PlayerID=brd.PitcherID
					WHERE 
						BatterID=[@BatID]
					ORDER BY 
						GameID, BatterInning;",

       C_SP_GAMES_PLAYED_LIST = @"SELECT 
            gp.GameID,
            gs.GameDate,
            vt.TeamID as VTID,
            vt.ShortName AS [Visit Team], 
            pv.ShortName AS VStartingPitcher, 
            gp.VisitRuns AS VRuns, 
            gp.VisitHits AS VHits, 
            gp.VisitErrors AS VErrors, 
            ht.TeamID as HTID,
            ht.ShortName AS [Home Team], 
            ph.ShortName AS HStartingPitcher, 
            gp.HomeRuns AS HRuns, 
            gp.HomeHits AS HHits, 
            gp.HomeErrors AS HErrors,
            n.FileName
          FROM 
            (((((GamesPlayed AS gp 
            INNER JOIN Team AS vt ON vt.TeamID=gp.VisitTeamID) 
            INNER JOIN Team AS ht ON ht.TeamID=gp.HomeTeamID) 
            INNER JOIN Player AS pv ON pv.PlayerID=gp.VisitStartPitcherID) 
            INNER JOIN Player AS ph ON ph.PlayerID=gp.HomeStartPitcherID) 
            INNER JOIN GamesSaved AS gs ON gs.GameID=gp.GameID)
            LEFT JOIN NewID AS n ON n.NewID = gs.NewID
          ORDER BY 
            gp.GameID;",
				
       C_SP_UPDATE_PLAYER_MOVES = @"UPDATE BOrderFPosition
            SET PlayerID = 0
            WHERE PlayerID in 
            (SELECT PlayerID FROM PlayerTeam
            WHERE NOT exists (SELECT
            				PlayerTeamBefore.PlayerID, PlayerTeamBefore.TeamID
            	               FROM PlayerTeamBefore
            	               WHERE PlayerTeamBefore.PlayerID 
            	               			= PlayerTeam.PlayerID
            	               AND PlayerTeamBefore.TeamID 
            	               			= PlayerTeam.TeamID ));",
            

C_SP_BAT_DATA_BY_TEAM_CUM = @"SELECT 
	0 as cjdSort, 
	max(x.TeamName) as Team,
	count(x.TID) AS G, 
	sum(x.PA) as [PA], 
	sum(x.AB) as [At Bats], 
	sum(x.R) AS Runs, 
	sum(x.H) as Hits, 
	sum([x.2B]) AS 2B, 
	sum([x.3B]) AS 3B, 
	sum(x.HR) AS HR, 
	sum(x.RBI) AS RBI, 
	sum(x.BB) AS BB, 
	sum(x.IBB) AS IBB, 
	sum(x.K) AS K, 
	sum(x.HBP) AS HBP, 
	sum(x.SB) AS SB, 
	sum(x.CS) AS CS, 
	sum(x.SAC) AS SAC, 
	sum(x.SAF) AS SAF, 
	sum(x.GIDP) AS GIDP, 
	IIf(sum(x.AB)=0,0,round(sum(x.H)/sum(x.AB)*1000,0)) AS BVG, 
	IIf((sum(x.AB) + sum(x.BB) + sum(x.HBP) + sum(x.SAF))=0,0, 
		round((sum(x.H) + sum(x.BB) + sum(x.HBP))/ 
		(sum(x.AB) + sum(x.BB) + sum(x.HBP) + sum(x.SAF))*1000,0)) AS OBP,
	IIf(sum(x.AB)=0,0,round(((sum(x.H) - 
		(sum([x.2B]) + sum([x.3B]) + sum(x.HR))) +
		(sum([x.2B]) * 2) + (sum([x.3B]) * 3) + (sum(x.HR) * 4)) /sum(x.AB)*1000,0)) AS SLG
	
FROM
( SELECT 
	max(bt.TeamID) as TID,
	max(bt.ShortName) as TeamName,
	count(bd.GameID) AS G, 
	sum(bd.AtBats) + sum(bd.Walks) + sum(bd.HBP) + sum(bd.SAC) + sum(bd.SAF) as PA,
	sum(bd.AtBats) AS AB,
	sum(bd.Runs) AS R, 
	sum(bd.Hits) AS H, 
	sum([bd.2B]) AS 2B, 
	sum([bd.3B]) AS 3B, 
	sum(bd.HR) AS HR, 
	sum(bd.RBI) AS RBI, 
	sum(bd.Walks) AS BB, 
	sum(bd.IBB) AS IBB, 
	sum(bd.Strikeouts) AS K, 
	sum(bd.HBP) AS HBP, 
	sum(bd.SB) AS SB, 
	sum(bd.SBA)- sum(bd.SB) AS CS, 
	sum(bd.SAC) AS SAC, 
	sum(bd.SAF) AS SAF, 
	sum(bd.GIDP) AS GIDP, 
	IIf(sum(bd.AtBats)=0,0,round(sum(bd.Hits)/sum(bd.AtBats)*1000,0)) AS BVG, 
	IIf((sum(bd.AtBats) + sum(bd.Walks) + sum(bd.HBP) + sum(bd.SAF))=0,0, 
		round((sum(bd.Hits) + sum(bd.Walks) + sum(bd.HBP))/ 
		(sum(bd.AtBats) + sum(bd.Walks) + sum(bd.HBP) + sum(bd.SAF))*1000,0)) AS OBP, 
	IIf(sum(bd.AtBats)=0,0, 
		round(((sum(bd.Hits) - (sum([bd.2B]) + sum([bd.3B]) + sum(bd.HR))) +
		(sum([bd.2B]) * 2) + (sum([bd.3B]) * 3) + 
		(sum(bd.HR) * 4))	/sum(bd.AtBats)*1000,0)) AS SLG
FROM 
	(BatterData AS bd 
	INNER JOIN Team AS bt ON bt.TeamID=bd.TeamID) 
	INNER JOIN Player AS bp ON bp.PlayerID=bd.PlayerID 
	WHERE 
	bt.SeniorCircuit = @SeniorCircuit
	GROUP BY 
	bd.GameID, bd.TeamID) as x
	GROUP BY x.TID
	ORDER BY x.TID;",

C_SP_PIT_DATA_BY_TEAM_CUM = @"SELECT 
	0 as cjdSort,
	max(bt.ShortName) as Team,
	sum(pd.GamesStarted) AS GS, 
	sum(pd.CompleteGames) AS CG, 
	sum(pd.Shutouts) AS SH,
	0 as tSH, 
	sum(pd.Saves) as SV,
 	sum(pd.BlownSaves) as BS, 
	sum(pd.Holds) as HLD,
	sum(pd.InningsPitched)*1+sum(pd.ThirdsOfAnInning)/3 AS Inns,
	int(sum(pd.InningsPitched)*1+sum(pd.ThirdsOfAnInning)/3) + (int(((sum(pd.InningsPitched)*1+sum(pd.ThirdsOfAnInning)/3) - int(sum(pd.InningsPitched)*1+sum(pd.ThirdsOfAnInning)/3)) * 10)) / 3 / 10 as thirds,
	sum(pd.HitsAllowed) AS H, 
	sum(pd.RunsAllowed) AS R, 
	sum(pd.ERunsAllowed) AS ER, 
	sum(pd.Walks) AS BB, 
	sum(pd.IWalks) AS IBB, 
	sum(pd.Strikeouts) AS K, 
	sum(pd.HRAllowed) AS HRA, 
	sum(pd.HBP) AS HB, 
	sum(pd.WildPitches) AS WP, 
	sum(pd.Balks) AS Blk, 
	sum(pd.BattersFaced) AS BF,
	sum(pd.Win) AS W, 
	sum(pd.Loss) AS L, 
	IIf((sum(pd.Win) + sum(pd.Loss)) = 0, 0 ,sum(pd.Win) / (sum(pd.Win) + sum(pd.Loss))*1000) as WPCT,
	IIf(((sum(pd.InningsPitched)*1)+(sum(pd.ThirdsOfAnInning)/3))=0 Or (sum(pd.ERunsAllowed))=0,0,sum(pd.ERunsAllowed)*9/((sum(pd.InningsPitched)*1)+(sum(pd.ThirdsOfAnInning)/3))) AS ERA,
	IIf(((sum(pd.InningsPitched)*1)+(sum(pd.ThirdsOfAnInning)/3))=0, 0, (sum(pd.HitsAllowed) + sum(pd.Walks))/
		((sum(pd.InningsPitched)*1) + (sum(pd.ThirdsOfAnInning)/3))) AS WHIP, 
	IIf(sum(pd.BatterAB) = 0, 0, sum(pd.HitsAllowed) / sum(pd.BatterAB) * 1000) AS BVGA	
FROM 
	(PitcherData AS pd 
	INNER JOIN Team AS bt ON bt.TeamID=pd.TeamID) 
	INNER JOIN Player AS bp ON bp.PlayerID=pd.PlayerID 
	WHERE 
	bt.SeniorCircuit = @SeniorCircuit 	
GROUP BY 
       pd.TeamID
ORDER BY 
       pd.TeamID;",

C_SP_FIELD_DATA_BY_TEAM_CUM = @"SELECT 
0 as cjdSort,	max(x.Team) as Team, 
	count(x.TID) as G, 
	sum(x.PO) as PO, 
	sum(x.A) as A, 
	sum(x.E) as E,
	sum(x.PO) + sum(x.A) + sum(x.E) as TC, 
	sum(x.DP) as PIDP,
	sum(x.PB)/count(x.TID) as PB,
	IIf((sum(x.PO) + sum(x.A)) = 0, 0 ,((sum(x.PO) + 
			sum(x.A)) / (sum(x.PO) + sum(x.A) + sum(x.E))) * 1000) as FPCT
     
FROM

(select max(t.TeamID) as TID, max(t.ShortName) as Team, 
	SUM(fd.Putouts) AS PO, 
	sum(fd.Assists) AS A, 
	sum(fd.Errors) AS E,
	(SELECT sum(ts.CatOne) AS PIDP FROM TeamStat ts 
	WHERE ts.teamid=fd.TeamID and ts.GameID = fd.GameID
	GROUP BY ts.TeamID) AS DP,	
	(SELECT sum(bd.PassedBalls) AS bdPBs FROM BatterData bd
	WHERE bd.teamid=fd.TeamID	
	GROUP BY bd.TeamID) AS PB,
	IIf((sum(fd.Putouts) + sum(fd.Assists)) = 0, 0 ,((sum(fd.Putouts) + 
	sum(fd.Assists)) / (sum(fd.Putouts) + sum(fd.Assists) + sum(fd.Errors))) * 1000) as FPCT 
	FROM 
	(FieldingData AS fd 
	INNER JOIN Player AS p ON p.PlayerID=fd.PlayerID) 
	INNER JOIN Team t on t.teamID = fd.TeamID
	WHERE
	t.SeniorCircuit = @SeniorCircuit	
	GROUP BY fd.GameID, fd.TeamID) as x

	GROUP BY x.TID
	ORDER BY x.TID;",

C_SP_BAT_DATA_LEAGUE_TOTALS = @"SELECT 
1 as cjdSort,
	'' as Team,
	0 as G, 
	sum(bd.AtBats) + sum(bd.Walks) + sum(bd.HBP) + sum(bd.SAC) + 
	 sum(bd.SAF) as PA,
	sum(bd.AtBats) AS [At Bats], 
	sum(bd.Runs) AS Runs, 
	sum(bd.Hits) AS Hits, 
	sum([bd.2B]) AS 2B, 
	sum([bd.3B]) AS 3B, 
	sum(bd.HR) AS HR, 
	sum(bd.RBI) AS RBI, 
	sum(bd.Walks) AS BB, 
	sum(bd.IBB) AS IBB, 
	sum(bd.Strikeouts) AS K, 
	sum(bd.HBP) AS HBP, 
	sum(bd.SB) AS SB, 
	sum(bd.SBA)- sum(bd.SB) AS CS, 
	sum(bd.SAC) AS SAC, 
	sum(bd.SAF) AS SAF, 
	sum(bd.GIDP) AS GIDP, 
	IIf(sum(bd.AtBats)=0,0,round(sum(bd.Hits)/sum(bd.AtBats)*1000,0)) AS BVG, 
	IIf((sum(bd.AtBats) + sum(bd.Walks) + sum(bd.HBP) + sum(bd.SAF))=0,0, 
	 round((sum(bd.Hits) + sum(bd.Walks) + sum(bd.HBP))/ 
	 (sum(bd.AtBats) + sum(bd.Walks) + sum(bd.HBP) + sum(bd.SAF))*1000,0)) AS OBP, 
	IIf(sum(bd.AtBats)=0,0,round(((sum(bd.Hits) - 
	(sum([bd.2B]) + sum([bd.3B]) + sum(bd.HR))) +
	(sum([bd.2B]) * 2) + (sum([bd.3B]) * 3) + 
	(sum(bd.HR) * 4))	/sum(bd.AtBats)*1000,0)) AS SLG
	
	FROM 
	(BatterData AS bd 
	INNER JOIN Team AS bt ON bt.TeamID=bd.TeamID)
	INNER JOIN Player AS bp ON bp.PlayerID=bd.PlayerID 
	WHERE 
	bt.SeniorCircuit = @SeniorCircuit
	GROUP BY bt.SeniorCircuit;",

 C_SP_PIT_DATA_LEAGUE_TOTALS = @"SELECT 
1 as cjdSort,'' as Team, 0 AS GS, 
	sum(pd.CompleteGames) AS CG, 
	sum(pd.Shutouts) as SH,
	sum(pd.Saves) as SV,
 	sum(pd.BlownSaves) as BS, 
	sum(pd.Holds) as HLD,
	sum(pd.InningsPitched)*1+sum(pd.ThirdsOfAnInning)/3 AS Inns,
	int(sum(pd.InningsPitched)*1+sum(pd.ThirdsOfAnInning)/3) + (int(((sum(pd.InningsPitched)*1+sum(pd.ThirdsOfAnInning)/3) - int(sum(pd.InningsPitched)*1+sum(pd.ThirdsOfAnInning)/3)) * 10)) / 3 / 10 as thirds,
	sum(pd.HitsAllowed) AS H, 
	sum(pd.RunsAllowed) AS R, 
	sum(pd.ERunsAllowed) AS ER, 
	sum(pd.Walks) AS BB, 
	sum(pd.IWalks) AS IBB, 
	sum(pd.Strikeouts) AS K, 
	sum(pd.HRAllowed) AS HRA, 
	sum(pd.HBP) AS HB, 
	sum(pd.WildPitches) AS WP, 
	sum(pd.Balks) AS Blk, 
	sum(pd.BattersFaced) AS BF,
	sum(pd.Win) AS W, 
	sum(pd.Loss) AS L, 
	IIf((sum(pd.Win) + sum(pd.Loss)) = 0, 0 ,sum(pd.Win) / (sum(pd.Win) + sum(pd.Loss))*1000) as WPCT,
	IIf(((sum(pd.InningsPitched)*1)+(sum(pd.ThirdsOfAnInning)/3))= 0 Or (sum(pd.ERunsAllowed))=0,0,sum(pd.ERunsAllowed)*9/((sum(pd.InningsPitched)*1)+(sum(pd.ThirdsOfAnInning)/3))) AS ERA,
	IIf(((sum(pd.InningsPitched)*1)+(sum(pd.ThirdsOfAnInning)/3))=0, 0, (sum(pd.HitsAllowed) + sum(pd.Walks))/
		((sum(pd.InningsPitched)*1) + (sum(pd.ThirdsOfAnInning)/3))) AS WHIP, 
	IIf(sum(pd.BatterAB) = 0, 0, sum(pd.HitsAllowed) / sum(pd.BatterAB) * 1000) AS BVGA		
FROM
     (PitcherData AS pd 
     INNER JOIN Team AS bt ON bt.TeamID=pd.TeamID) 
     INNER JOIN Player AS bp ON bp.PlayerID=pd.PlayerID 
     WHERE 
      bt.SeniorCircuit = @SeniorCircuit 
GROUP BY bt.SeniorCircuit; ",

C_SP_FLD_DATA_LEAGUE_TOTALS = @"Select 
	1 as cjdSort,'' as Team, 0 as G, 
	SUM(fd.Putouts) AS PO, 
	sum(fd.Assists) AS A, 
	sum(fd.Errors) AS E,
	SUM(fd.Putouts) + sum(fd.Assists) + sum(fd.Errors) as TC, 
	(select sum(CatOne) from TeamStat ts
	inner join Team t on t.TeamID = ts.teamID where t.SeniorCircuit = @SeniorCircuit2) 
	AS PIDP, 
	(select sum(PassedBalls) from BatterData bd
	inner join Team t on t.TeamID = bd.teamID where t.SeniorCircuit = @SeniorCircuit2) 
	AS PB,
	IIf((sum(fd.Putouts) + sum(fd.Assists)) = 0, 0 ,((sum(fd.Putouts) + 
	sum(fd.Assists)) / (sum(fd.Putouts) + sum(fd.Assists) + sum(fd.Errors))) * 1000) as FPCT 
	FROM (FieldingData AS fd INNER JOIN Player AS p ON p.PlayerID=fd.PlayerID) INNER JOIN Team t on t.teamID = fd.TeamID 
	WHERE 
	t.SeniorCircuit = @SeniorCircuit
	GROUP BY t.SeniorCircuit;",

	C_SP_ONERUN_PRE1969 = @"SELECT  a.TeamID, max(a.ShortName) AS TName, 
		sum(VWins) + sum(HWins) AS Wins, sum(VLosses) + sum(HLosses) AS Losses, 
		iif(sum(VisitPlayed) + sum(HomePlayed) = 0, format(0, '000'),format(((sum(VWins) + sum(HWins)) / (sum(VisitPlayed) + sum(HomePlayed))*1000), '000')) AS WPCT
FROM [SELECT  
		t.TeamID, t.ShortName, 
		count(gp.VisitTeamID) - (sum(iif(gp.VisitRuns - gp.HomeRuns > 1, 1, 0)) + sum(iif(gp.VisitRuns - gp.HomeRuns < -1, 1, 0))) AS VisitPlayed, 
		0 AS HomePlayed, 
		sum(iif(gp.VisitRuns - gp.HomeRuns = 1, 1, 0)) AS VWins, sum(iif(gp.VisitRuns - gp.HomeRuns = -1, 1, 0)) AS VLosses, 
		0 AS HWins, 0 AS HLosses
FROM 
		(Team t LEFT JOIN GamesPlayed gp ON gp.VisitTeamID = t.TeamID)
WHERE t.SeniorCircuit = @SCircuit
GROUP BY 
		t.TeamID, t.ShortName
UNION ALL
SELECT  
		t.TeamID, t.ShortName, 
		0 AS VisitPlayed, count(gp.HomeTeamID) - (sum(iif(gp.HomeRuns - gp.VisitRuns > 1, 1, 0)) 
		+ sum(iif(gp.HomeRuns - gp.VisitRuns < -1, 1, 0))) AS HomePlayed, 
		0 AS VWins, 0 AS VLosses, 
		sum(iif(gp.HomeRuns - gp.VisitRuns = 1, 1, 0)) AS HWins, 
		sum(iif(gp.HomeRuns - gp.VisitRuns = -1, 1, 0)) AS HLosses 
FROM 
		(Team t LEFT JOIN GamesPlayed gp ON gp.HomeTeamID = t.TeamID)
WHERE t.SeniorCircuit = @SCircuit2
GROUP BY 
		t.TeamID, t.ShortName]. AS a
GROUP BY a.TeamID
ORDER BY (iif(sum(VisitPlayed) + sum(HomePlayed) = 0, format(0, '0000'), 
		format(((sum(VWins) + sum(HWins)) / (sum(VisitPlayed) + sum(HomePlayed))*1000), '0000'))) desc,
		sum(VLosses) + sum(HLosses), max(a.ShortName);",
	
	C_SP_ONERUNCITY_PRE1969 = @"SELECT  a.TeamID, max(a.TeamName) AS FName, max(a.ShortName) AS SName,
iif(InStr(max(a.TeamName),Mid(max(a.ShortName),InStr(max(a.ShortName),' ')+1,Len(max(a.ShortName)))) <= 2, 'unKnown',
iif(left(max(a.ShortName),4)='Fast',max(a.ShortName), 
iif((left(max(a.ShortName),1)='d' and (mid(max(a.ShortName),2,1) = '1' or mid(max(a.ShortName),2,1) = '2')) or
((left(max(a.ShortName),1)='1') or (left(max(a.ShortName),1)='2')) , 
mid(max(a.TeamName), 1, 
InStr(max(a.TeamName),Mid(max(a.ShortName),InStr(max(a.ShortName),' ')+1,Len(max(a.ShortName))-InStr(max(a.ShortName),' ')))-2) ,
iif(Instr(1,max(a.TeamName),max(a.ShortName)) > 0,
mid(max(a.TeamName),1,Instr(1,max(a.TeamName),max(a.ShortName))-2), 'unknown')))) as TName,
		sum(VWins) + sum(HWins) AS Wins, sum(VLosses) + sum(HLosses) AS Losses, 
		iif(sum(VisitPlayed) + sum(HomePlayed) = 0, format(0, '000'),format(((sum(VWins) + sum(HWins)) / (sum(VisitPlayed) + sum(HomePlayed))*1000), '000')) AS WPCT
FROM [SELECT 
		t.TeamID, t.TeamName, t.ShortName, 
		count(gp.VisitTeamID) - (sum(iif(gp.VisitRuns - gp.HomeRuns > 1, 1, 0)) + sum(iif(gp.VisitRuns - gp.HomeRuns < -1, 1, 0))) AS VisitPlayed, 
		0 AS HomePlayed, 
		sum(iif(gp.VisitRuns - gp.HomeRuns = 1, 1, 0)) AS VWins, sum(iif(gp.VisitRuns - gp.HomeRuns = -1, 1, 0)) AS VLosses, 
		0 AS HWins, 0 AS HLosses
FROM 
		(Team t LEFT JOIN GamesPlayed gp ON gp.VisitTeamID = t.TeamID)
WHERE t.SeniorCircuit = @SCircuit		
GROUP BY 
		t.TeamID, t.TeamName, t.ShortName
UNION ALL
SELECT  
		t.TeamID, t.TeamName, t.ShortName,
		0 AS VisitPlayed, count(gp.HomeTeamID) - (sum(iif(gp.HomeRuns - gp.VisitRuns > 1, 1, 0)) 
		+ sum(iif(gp.HomeRuns - gp.VisitRuns < -1, 1, 0))) AS HomePlayed, 
		0 AS VWins, 0 AS VLosses, 
		sum(iif(gp.HomeRuns - gp.VisitRuns = 1, 1, 0)) AS HWins, 
		sum(iif(gp.HomeRuns - gp.VisitRuns = -1, 1, 0)) AS HLosses 
FROM 
		(Team t LEFT JOIN GamesPlayed gp ON gp.HomeTeamID = t.TeamID)
WHERE
t.SeniorCircuit = @SCircuit2
GROUP BY 
		t.TeamID, t.TeamName, t.ShortName]. AS a
GROUP BY a.TeamID
ORDER BY (iif(sum(VisitPlayed) + sum(HomePlayed) = 0, format(0, '0000'), 
		format(((sum(VWins) + sum(HWins)) / (sum(VisitPlayed) + sum(HomePlayed))*1000), '0000'))) desc,
		sum(VLosses) + sum(HLosses), max(a.ShortName);",	

    C_SP_ONERUN_POST1968 = @"SELECT   a.TeamID, max(a.ShortName) AS TName, 
		sum(VWins) + sum(HWins) AS Wins, sum(VLosses) + sum(HLosses) AS Losses, 
		iif(sum(VisitPlayed) + sum(HomePlayed) = 0, format(0, '000'),format(((sum(VWins) + sum(HWins)) / (sum(VisitPlayed) + sum(HomePlayed))*1000), '000')) AS WPCT
FROM [SELECT 
		t.TeamID, t.ShortName, 
		count(gp.VisitTeamID) - (sum(iif(gp.VisitRuns - gp.HomeRuns > 1, 1, 0)) + sum(iif(gp.VisitRuns - gp.HomeRuns < -1, 1, 0))) AS VisitPlayed, 
		0 AS HomePlayed, 
		sum(iif(gp.VisitRuns - gp.HomeRuns = 1, 1, 0)) AS VWins, sum(iif(gp.VisitRuns - gp.HomeRuns = -1, 1, 0)) AS VLosses, 
		0 AS HWins, 0 AS HLosses
FROM 
		(Team t LEFT JOIN GamesPlayed gp ON gp.VisitTeamID = t.TeamID)
WHERE t.SeniorCircuit = @SCircuit and t.Division = @Division 
GROUP BY 
		t.TeamID, t.ShortName
		
UNION ALL
SELECT 
		t.TeamID, t.ShortName, 
		0 AS VisitPlayed, count(gp.HomeTeamID) - (sum(iif(gp.HomeRuns - gp.VisitRuns > 1, 1, 0)) 
		+ sum(iif(gp.HomeRuns - gp.VisitRuns < -1, 1, 0))) AS HomePlayed, 
		0 AS VWins, 0 AS VLosses, 
		sum(iif(gp.HomeRuns - gp.VisitRuns = 1, 1, 0)) AS HWins, 
		sum(iif(gp.HomeRuns - gp.VisitRuns = -1, 1, 0)) AS HLosses 
FROM 
		(Team t LEFT JOIN GamesPlayed gp ON gp.HomeTeamID = t.TeamID)
WHERE t.SeniorCircuit = @SCircuit2 and t.Division = @Division2
GROUP BY 
		t.TeamID, t.ShortName]. AS a
GROUP BY a.TeamID
ORDER BY (iif(sum(VisitPlayed) + sum(HomePlayed) = 0, format(0, '0000'), 
		format(((sum(VWins) + sum(HWins)) / (sum(VisitPlayed) + sum(HomePlayed))*1000), '0000'))) desc,
		sum(VLosses) + sum(HLosses), max(a.ShortName);",	
	
	C_SP_ONERUNCITY_POST1968 = @"SELECT  a.TeamID, max(a.TeamName) AS FName, max(a.ShortName) AS SName,
iif(InStr(max(a.TeamName),Mid(max(a.ShortName),InStr(max(a.ShortName),' ')+1,Len(max(a.ShortName)))) <= 2, 'unKnown',
iif(left(max(a.ShortName),4)='Fast',max(a.ShortName), 
iif((left(max(a.ShortName),1)='d' and (mid(max(a.ShortName),2,1) = '1' or mid(max(a.ShortName),2,1) = '2')) or
((left(max(a.ShortName),1)='1') or (left(max(a.ShortName),1)='2')) , 
mid(max(a.TeamName), 1, 
InStr(max(a.TeamName),Mid(max(a.ShortName),InStr(max(a.ShortName),' ')+1,Len(max(a.ShortName))-InStr(max(a.ShortName),' ')))-2) ,
iif(Instr(1,max(a.TeamName),max(a.ShortName)) > 0,
mid(max(a.TeamName),1,Instr(1,max(a.TeamName),max(a.ShortName))-2), 'unknown')))) as TName,
		sum(VWins) + sum(HWins) AS Wins, sum(VLosses) + sum(HLosses) AS Losses, 
		iif(sum(VisitPlayed) + sum(HomePlayed) = 0, format(0, '000'),format(((sum(VWins) + sum(HWins)) / (sum(VisitPlayed) + sum(HomePlayed))*1000), '000')) AS WPCT
FROM [SELECT 
		t.TeamID, 
		t.TeamName, t.ShortName, 
		count(gp.VisitTeamID) - (sum(iif(gp.VisitRuns - gp.HomeRuns > 1, 1, 0)) + sum(iif(gp.VisitRuns - gp.HomeRuns < -1, 1, 0))) AS VisitPlayed, 
		0 AS HomePlayed, 
		sum(iif(gp.VisitRuns - gp.HomeRuns = 1, 1, 0)) AS VWins, sum(iif(gp.VisitRuns - gp.HomeRuns = -1, 1, 0)) AS VLosses, 
		0 AS HWins, 0 AS HLosses
FROM 
		(Team t LEFT JOIN GamesPlayed gp ON gp.VisitTeamID = t.TeamID)
WHERE t.SeniorCircuit = @SCircuit and t.Division = @Division 
GROUP BY 
		t.TeamID, 
		t.TeamName, t.ShortName
UNION ALL
SELECT
		t.TeamID, 
		t.TeamName, t.ShortName, 
		0 AS VisitPlayed, count(gp.HomeTeamID) - (sum(iif(gp.HomeRuns - gp.VisitRuns > 1, 1, 0)) 
		+ sum(iif(gp.HomeRuns - gp.VisitRuns < -1, 1, 0))) AS HomePlayed, 
		0 AS VWins, 0 AS VLosses, 
		sum(iif(gp.HomeRuns - gp.VisitRuns = 1, 1, 0)) AS HWins, 
		sum(iif(gp.HomeRuns - gp.VisitRuns = -1, 1, 0)) AS HLosses 
FROM 
		(Team t LEFT JOIN GamesPlayed gp ON gp.HomeTeamID = t.TeamID)
WHERE t.SeniorCircuit = @SCircuit2 and t.Division = @Division2
GROUP BY 
		t.TeamID, 
		t.TeamName, t.ShortName]. AS a
GROUP BY a.TeamID
ORDER BY (iif(sum(VisitPlayed) + sum(HomePlayed) = 0, format(0, '0000'), 
		format(((sum(VWins) + sum(HWins)) / (sum(VisitPlayed) + sum(HomePlayed))*1000), '0000'))) desc,
		sum(VLosses) + sum(HLosses), max(a.ShortName);",	

	C_SP_WL_EXTRA_INNINGS = @"SELECT 
	a.TeamID, a.SName, sum(VWins) + sum(HWins) AS TeamWins, sum(VLosses) + sum(HLosses) AS TeamLosses,
	iif((sum(VWins) + sum(HWins) + sum(VLosses) + sum(HLosses)) = 0, format(0, '000'),format(((sum(VWins) + sum(HWins)) / 
	(sum(VWins) + sum(HWins) + sum(VLosses) + sum(HLosses))*1000), '000')) AS WPCT 
FROM 
	(SELECT t.TeamID, max(t.ShortName) AS SName, 
		iif(max(gp.VisitRuns) > max(gp.HomeRuns), 1,0) AS VWins, 
		iif(max(gp.VisitRuns) < max(gp.HomeRuns), 1,0) AS VLosses,
		0 AS HWins, 0 AS HLosses
	FROM 
		(((BatterRawData brd INNER JOIN GamesSaved gs ON gs.GameID = brd.GameID) 
		INNER JOIN GamesPlayed gp ON gp.GameID = brd.GameID) 
		INNER JOIN Team t ON t.TeamID = gp.VisitTeamID)
	GROUP BY 
		brd.GameID, t.TeamID
	HAVING max(brd.BatterInning) >= 10
	UNION ALL
	SELECT 
		t.TeamID AS TeamID, max(t.ShortName) AS SName, 0 AS VWins, 0 AS VLosses, iif(max(gp.HomeRuns) > max(gp.VisitRuns), 1,0) AS HWins, 
		iif(max(gp.HomeRuns) < max(gp.VisitRuns), 1,0) AS HLoses
	FROM 
		(((BatterRawData brd INNER JOIN GamesSaved gs ON gs.GameID = brd.GameID) 
		INNER JOIN GamesPlayed gp ON gp.GameID = brd.GameID) 
		INNER JOIN Team t ON t.TeamID = gp.HomeTeamID)
	GROUP BY 
		brd.GameID, t.TeamID
	HAVING max(brd.BatterInning) >= 10)
  AS a
GROUP BY a.TeamID, a.SName
ORDER BY ((sum(VWins) + sum(HWins)) / (sum(VWins) + sum(HWins) + sum(VLosses) + sum(HLosses))*1000) DESC;",		

	C_SP_WL_ONE_RUN = @"SELECT a.TeamID, max(a.ShortName) AS SName, 
  sum(VWins) + sum(HWins) AS TeamWins, sum(VLosses) + sum(HLosses) AS TeamLosses, 
  iif(sum(VWins)+ sum(VLosses) + sum(HWins) + sum(HLosses) = 0, format(0, '000'), format(((sum(VWins) + sum(HWins)) / (sum(VWins)+ sum(VLosses) + sum(HWins) + sum(HLosses))*1000), '000')) AS WPCT
FROM [SELECT   t.TeamID, t.ShortName, sum(iif(gp.VisitRuns - gp.HomeRuns = 1, 1, 0)) AS VWins, 
sum(iif(gp.VisitRuns - gp.HomeRuns = -1, 1, 0)) AS VLosses, 
0 AS HWins, 0 AS HLosses 
  FROM    (Team t 
   LEFT JOIN GamesPlayed gp ON gp.VisitTeamID = t.TeamID) 
   GROUP BY    t.TeamID, t.ShortName
   UNION ALL 
   SELECT    t.TeamID, t.ShortName, 0 AS VWins, 0 AS VLosses, 
sum(iif(gp.HomeRuns - gp.VisitRuns = 1, 1, 0)) AS HWins, 
sum(iif(gp.HomeRuns - gp.VisitRuns = -1, 1, 0)) AS HLosses  
  FROM     (Team t 
   LEFT JOIN GamesPlayed gp ON gp.HomeTeamID = t.TeamID)
   GROUP BY    
t.TeamID, t.ShortName].	 AS a   
  GROUP BY a.TeamID   
    HAVING (sum(VWins)+ sum(VLosses) +sum(HWins)+ sum(HLosses)) > 0
ORDER BY (iif(sum(VWins)+ sum(VLosses) + sum(HWins) + sum(HLosses) = 0, format(0, '000'), 
format(((sum(VWins) + sum(HWins)) / (sum(VWins)+ sum(VLosses) + sum(HWins) + sum(HLosses))*1000), '000'))) desc, 
  sum(VLosses) + sum(HLosses), max(a.ShortName);",	

	C_SP_MOST_HITS_IN_GAME_BY_ALL_PLAYERS = @"SELECT bd.GameID, gs.NewID, gs.GameDate, bd.PlayerID, p.ShortName, 
bd.Hits, n.FileName
FROM ((BatterData AS bd 
 INNER JOIN GamesSaved AS gs ON gs.GameID = bd.GameID) 
 INNER JOIN NewID AS n ON n.NewID = gs.NewID) 
 INNER JOIN Player AS p ON p.PlayerID = bd.PlayerID
WHERE bd.Hits > 0
ORDER BY bd.Hits DESC, gs.GameDate, p.CardNameTwo, p.CardNameOne; ",

	C_SP_MOST_HITS_IN_GAME_BY_PLAYER = @"SELECT bd.GameID, gs.NewID, gs.GameDate, bd.PlayerID, p.ShortName, 
bd.Hits, n.FileName
FROM ((BatterData AS bd 
 INNER JOIN GamesSaved AS gs ON gs.GameID = bd.GameID) 
 INNER JOIN NewID AS n ON n.NewID = gs.NewID) 
 INNER JOIN Player AS p ON p.PlayerID = bd.PlayerID
WHERE bd.PlayerID = @PID
AND bd.Hits > 0
ORDER BY bd.Hits DESC, gs.GameDate, p.CardNameTwo, p.CardNameOne; ",

	C_SP_MOST_HITS_IN_GAME = @"SELECT bd.GameID, gs.NewID, gs.GameDate, max(t.ShortName) + ' at ' + max(t2.ShortName) AS Teams, 
sum(bd.Hits) AS Hits, n.FileName 
FROM (((((BatterData AS bd 
 INNER JOIN GamesSaved AS gs ON gs.GameID = bd.GameID) 
 INNER JOIN NewID AS n ON n.NewID = gs.NewID) 
 INNER JOIN GamesPlayed gp ON gp.GameID = gs.GameID) 
 INNER JOIN Team t ON t.TeamID = gp.VisitTeamID) 
 INNER JOIN Team t2 ON t2.TeamID = gp.HomeTeamID) 
 GROUP BY bd.GameID, gs.NewID, gs.GameDate, n.FileName
 HAVING sum(bd.Hits) > 0
ORDER BY sum(bd.Hits) desc, gs.GameDate;",

	C_SP_MOST_HITS_IN_GAME_TEAM = @"SELECT bd.GameID, max(gs.NewID) AS NID, gs.GameDate, bd.TeamID, t.ShortName, 
sum(bd.Hits) as Hits, max(n.FileName) AS FileName 
FROM (((BatterData AS bd 
 INNER JOIN GamesSaved AS gs ON gs.GameID = bd.GameID) 
 INNER JOIN NewID AS n ON n.NewID = gs.NewID) 
 INNER JOIN Team AS t ON t.TeamID = bd.TeamID)
GROUP BY bd.GameID, gs.GameDate, bd.TeamID, t.ShortName
HAVING sum(bd.Hits) > 0
ORDER BY sum(bd.Hits) DESC, gs.GameDate, t.ShortName;",

	C_SP_MOST_HITS_IN_GAME_SELECTTEAM = @"SELECT bd.GameID, max(gs.NewID) AS NID, gs.GameDate, bd.TeamID, t.ShortName, 
sum(bd.Hits) as Hits, max(n.FileName) AS FileName 
FROM (((BatterData AS bd 
 INNER JOIN GamesSaved AS gs ON gs.GameID = bd.GameID) 
 INNER JOIN NewID AS n ON n.NewID = gs.NewID) 
 INNER JOIN Team AS t ON t.TeamID = bd.TeamID)
WHERE bd.TeamID = @TID 
GROUP BY bd.GameID, gs.GameDate, bd.TeamID, t.ShortName
HAVING sum(bd.Hits) > 0
ORDER BY sum(bd.Hits) DESC, gs.GameDate, t.ShortName;",

	C_SP_MOST_XBHITS_IN_GAME_ALLPLAYERS = @"SELECT bd.GameID, gs.NewID, gs.GameDate, bd.PlayerID, p.ShortName,
([bd.2B] +  [bd.3B] + [bd.HR]) as xHits, [bd.2B] as 2B,  [bd.3B] as 3B,  [bd.HR] as HR, n.FileName
FROM ((BatterData AS bd INNER JOIN GamesSaved AS gs ON gs.GameID = bd.GameID)
INNER JOIN NewID AS n ON n.NewID = gs.NewID) 
INNER JOIN Player AS p ON p.PlayerID = bd.PlayerID
WHERE ([bd.2B] +  [bd.3B] + [bd.HR]) > 0
ORDER BY  ([bd.2B] +  [bd.3B] + [bd.HR]) DESC, gs.GameDate, p.CardNameTwo, p.CardNameOne;",

C_SP_MOST_XBHITS_IN_GAME = @"SELECT bd.GameID, gs.NewID, gs.GameDate, max(t.ShortName) + ' at ' + max(t2.ShortName) AS Teams, 
(sum([bd.2B]) +  sum([bd.3B]) + sum([bd.HR])) as xHits, sum([bd.2B]) as 2B,  sum([bd.3B]) as 3B,  sum([bd.HR]) as HR, n.FileName
FROM (((((BatterData AS bd 
 INNER JOIN GamesSaved AS gs ON gs.GameID = bd.GameID) 
 INNER JOIN NewID AS n ON n.NewID = gs.NewID) 
 INNER JOIN GamesPlayed gp ON gp.GameID = gs.GameID) 
 INNER JOIN Team t ON t.TeamID = gp.VisitTeamID) 
 INNER JOIN Team t2 ON t2.TeamID = gp.HomeTeamID) 
 GROUP BY bd.GameID, gs.NewID, gs.GameDate, n.FileName
 HAVING sum(([bd.2B] +  [bd.3B] + [bd.HR])) > 0
ORDER BY (sum([bd.2B]) +  sum([bd.3B]) + sum([bd.HR])) desc, gs.GameDate;",

C_SP_MOST_XBHITS_IN_GAME_TEAM = @"SELECT bd.GameID, max(gs.NewID) AS NID, gs.GameDate, bd.TeamID, t.ShortName, 
(sum([bd.2B]) +  sum([bd.3B]) + sum([bd.HR])) as xHits, sum([bd.2B]) as 2B,  sum([bd.3B]) as 3B,  sum([bd.HR]) as HR, 
max(n.FileName) AS FileName
FROM (((BatterData AS bd 
 INNER JOIN GamesSaved AS gs ON gs.GameID = bd.GameID) 
 INNER JOIN NewID AS n ON n.NewID = gs.NewID) 
 INNER JOIN Team AS t ON t.TeamID = bd.TeamID)
GROUP BY bd.GameID, gs.GameDate, bd.TeamID, t.ShortName
HAVING sum(([bd.2B] +  [bd.3B] + [bd.HR])) > 0
ORDER BY (sum([bd.2B]) +  sum([bd.3B]) + sum([bd.HR])) DESC, gs.GameDate, t.ShortName;",

C_SP_MOST_TBASES_IN_GAME_ALLPLAYERS = @"SELECT bd.GameID, gs.NewID, gs.GameDate, bd.PlayerID, p.ShortName, 
([bd.1B] + ([bd.2B] * 2) +  ([bd.3B] * 3) + ([bd.HR] * 4)) as tBases, 
[bd.1B] AS 1B, [bd.2B] as 2B,  [bd.3B] as 3B,  [bd.HR] as HR, n.FileName 
FROM ((BatterData AS bd 
INNER JOIN GamesSaved AS gs ON gs.GameID = bd.GameID)  
INNER JOIN NewID AS n ON n.NewID = gs.NewID) 
INNER JOIN Player AS p ON p.PlayerID = bd.PlayerID 
WHERE ([bd.1B] + ([bd.2B] * 2) +  ([bd.3B] * 3) + ([bd.HR] * 4)) > 0
ORDER BY  ([bd.1B] + ([bd.2B] * 2) +  ([bd.3B] * 3) + ([bd.HR] * 4)) DESC, 
gs.GameDate, p.CardNameTwo, p.CardNameOne;",

C_SP_MOST_TBASES_IN_GAME = @"SELECT bd.GameID, gs.NewID, gs.GameDate, max(t.ShortName) + ' at ' + max(t2.ShortName) AS Teams, 
(sum([bd.1B]) + (sum([bd.2B]) * 2) +  (sum([bd.3B] * 3)) + (sum([bd.HR] * 4))) as tBases, 
sum([bd.1B]) AS 1B, sum([bd.2B]) as 2B,  sum([bd.3B]) as 3B,  sum([bd.HR]) as HR, n.FileName 
FROM (((((BatterData AS bd  
INNER JOIN GamesSaved AS gs ON gs.GameID = bd.GameID)  
INNER JOIN NewID AS n ON n.NewID = gs.NewID)
INNER JOIN GamesPlayed gp ON gp.GameID = gs.GameID) 
INNER JOIN Team t ON t.TeamID = gp.VisitTeamID) 
INNER JOIN Team t2 ON t2.TeamID = gp.HomeTeamID)  
GROUP BY bd.GameID, gs.NewID, gs.GameDate, n.FileName 
HAVING (sum([bd.1B]) + sum([bd.2B]*2) +  sum([bd.3B]*3) + sum([bd.HR]*4)) > 0 
ORDER BY (sum([bd.1B]) + (sum([bd.2B]) * 2) +  (sum([bd.3B] * 3)) + (sum([bd.HR] * 4))) desc, gs.GameDate;",

C_SP_MOST_TBASES_IN_GAME_TEAM = @"SELECT bd.GameID, max(gs.NewID) AS NID, gs.GameDate, bd.TeamID, t.ShortName, 
(sum([bd.1B]) + (sum([bd.2B]) * 2) +  (sum([bd.3B] * 3)) + (sum([bd.HR] * 4))) as tBases,  
sum([bd.1B]) AS 1B, sum([bd.2B]) as 2B,  sum([bd.3B]) as 3B,  sum([bd.HR]) as HR, max(n.FileName) as FileName 
FROM (((BatterData AS bd 
INNER JOIN GamesSaved AS gs ON gs.GameID = bd.GameID) 
INNER JOIN NewID AS n ON n.NewID = gs.NewID) 
INNER JOIN Team AS t ON t.TeamID = bd.TeamID)
GROUP BY bd.GameID, gs.GameDate, bd.TeamID, t.ShortName
HAVING (sum([bd.1B]) + sum([bd.2B]*2) +  sum([bd.3B]*3) + sum([bd.HR]*4)) > 0
ORDER BY (sum([bd.1B]) + (sum([bd.2B]) * 2) +  (sum([bd.3B] * 3)) + (sum([bd.HR] * 4))) desc, gs.GameDate, t.ShortName;",

C_SP_7TH_INNING_ON = @"SELECT a.BatterID, a.SName, a.TeamName, 
a.AB, a.Hits, a.HR, a.BVG
FROM (select rd.BatterID, max(p.ShortName) as SName, 
max(t.ShortName) as TeamName, sum(rd.BatterAB) as AB,
sum(rd.Batter1B) + sum(rd.Batter2B) + sum(rd.Batter3B) + sum(rd.BatterHR) as Hits, sum(rd.BatterHR) as HR, 
IIf(sum(rd.BatterAB)=0,0,round((sum(rd.Batter1B) + sum(rd.Batter2B) + sum(rd.Batter3B) + sum(rd.BatterHR))/sum(rd.BatterAB)*1000,0)) AS BVG
FROM (((BatterRawData rd INNER JOIN Player p ON p.PlayerID = rd.BatterID)
INNER JOIN PlayerTeam pt on pt.PlayerID = p.PlayerID)
INNER JOIN Team t on t.TeamID = pt.TeamID)
WHERE rd.BatterInning > 6
GROUP by rd.BatterID) 
 AS a 
WHERE a.AB >= @MinABs
ORDER BY a.BVG DESC;",

C_SP_CROSS_TAB_STANDINGS = @"TRANSFORM First([vWin]) AS Wins
SELECT 0 as cjdSort, VisitTeamID, ShortName
FROM 
(SELECT a.VisitTeamID, max(a.shortname) as ShortName, a.HomeTeamID,
  sum(a.VWins) AS vWin, sum(a.VLosses) AS vLosses
FROM (select VisitTeamID, team.shortname, VisitRuns, HomeTeamID, HomeRuns, 
int(iif(VisitRuns > HomeRuns, 1, 0)) as VWins,  int(iif(VisitRuns < HomeRuns, 1, 0)) as VLosses
from GamesPlayed inner join  team on team.teamID = GamesPlayed.VisitTeamID
WHERE team.SeniorCircuit = 0
order by visitTeamID
UNION ALL 
select HomeTeamID, team.shortname, HomeRuns, VisitTeamID, VisitRuns, 
int(iif(VisitRuns < HomeRuns, 1, 0)) as HWins,  int(iif(VisitRuns > HomeRuns, 1, 0)) as HLosses
from GamesPlayed inner join team on team.teamID = GamesPlayed.HomeTeamID
WHERE team.SeniorCircuit = 0
order by visitTeamID) 
 AS a
GROUP BY a.VisitTeamID, a.HomeTeamID) 
 AS [%$##@_Alias]
GROUP BY VisitTeamID, ShortName
ORDER BY VisitTeamID
PIVOT [HomeTeamID];",

		C_TRIPLE_PLAYS = @"SELECT gs.GameID AS GID, gs.GameDate, n.FileName, gd.Inning AS Inn, 
		iif(gd.VisitHome='v',  t.ShortName,t2.ShortName) AS TeamHitInto, 
		p.ShortName AS Batter, iif(gd.VisitHome='v', t2.ShortName,t.ShortName) AS TeamPerformed, p2.ShortName AS Pitcher, 
		gd.PRNChange AS PRN, gd.OnBase, gd.Outs
FROM (((((((GamesSaved gs 
INNER JOIN GameDetail gd ON gd.GameID = gs.GameID)
INNER JOIN NewID AS n ON n.NewID = gs.NewID)
INNER JOIN GamesPlayed gp ON gp.GameID = gs.GameID) 
INNER JOIN Team t ON t.TeamID = gp.VisitTeamID) 
INNER JOIN Team t2 ON t2.TeamID = gp.HomeTeamID) 
INNER JOIN Player p ON p.PlayerID = gd.BatterID)
INNER JOIN Player p2 ON p2.PlayerID = gd.PitcherID)
WHERE (gd.PRNChange = '41' and gd.OnBase = 4 and gd.Outs = 0)
or  (gd.PRNChange = '23' and gd.OnBase = 6 and gd.Outs = 0)
or  (gd.PRNChange = '41' and gd.OnBase = 7 and gd.Outs = 0)
ORDER BY gs.GameDate;",

		C_RUNNING_BVG = @"SELECT bd.PlayerID as PID, bp.CardNameOne AS FName, bp.CardNameTwo AS LName, 
bd.TeamID, bt.ShortName as FTeam, bd.GameID, gs.GameDate,  
 bd.AtBats + bd.Walks + bd.HBP + bd.SAC + bd.SAF as PA,
 bd.AtBats AS AB, 
 bd.Runs AS R, bd.Hits AS H, 
 [bd.2B] AS 2B, 
 [bd.3B] AS 3B, bd.HR AS HR, bd.RBI AS RBI, bd.Walks AS BB, 
 bd.IBB AS IBB, bd.Strikeouts AS K, bd.HBP AS HBP, bd.SB AS SB, 
 bd.SBA - bd.SB AS CS, bd.SAC AS SAC, bd.SAF AS SAF, bd.GIDP AS GIDP, 
 IIF(gp.VisitTeamID = bd.TeamID, gp.HomeTeamID, gp.VisitTeamID) as OTID,
 IIf((SELECT sum(x.AtBats) FROM BatterData x WHERE x.PlayerID = @PID AND x.GameID <= 
 bd.GameID)=0,0, (SELECT sum(x.Hits) FROM BatterData x WHERE x.PlayerID = @PID AND x.GameID <= 
 bd.GameID)/ int(((SELECT sum(x.AtBats) FROM BatterData x WHERE x.PlayerID = @PID AND x.GameID <= 
 bd.GameID) + 0.005))*1000) AS bvg, 
 IIF(gp.VisitTeamID = bd.TeamID, oth.ShortName, otv.ShortName) as Opp
 FROM 
 (((((BatterData AS bd 
 INNER JOIN Team AS bt ON bt.TeamID=bd.TeamID) 
 INNER JOIN Player AS bp ON bp.PlayerID=bd.PlayerID)
 INNER JOIN GamesPlayed gp on gp.GameID = bd.GameID)
 INNER JOIN Team as otv on otv.TeamID = gp.VisitTeamID)
 INNER JOIN Team as oth on oth.TeamID = gp.HomeTeamID)
 INNER JOIN GamesSaved as gs on gs.GameID = bd.GameID
 WHERE 
 bd.PlayerID = @PID;",

		C_RUNNING_ERA = @"SELECT  bp.CardNameOne AS FName, bp.CardNameTwo AS LName, 
bt.ShortName as FTeam, 
 pd.GameID, gs.GameDate, pd.GamesStarted+pd.GamesRelieved AS G, pd.GamesStarted AS GS, pd.CompleteGames AS CG, pd.Shutouts as SH, pd.Saves as SV, 
 pd.BlownSaves as BS, pd.Holds as HLD, 
 pd.InningsPitched*1+pd.ThirdsOfAnInning/3 AS Inns,
 int(pd.InningsPitched*1+pd.ThirdsOfAnInning/3) + 
 (int(((pd.InningsPitched*1+pd.ThirdsOfAnInning/3) - int(pd.InningsPitched*1+pd.ThirdsOfAnInning/3)) * 10)) / 3 / 10 as thirds,
 pd.HitsAllowed AS H, 
 pd.RunsAllowed AS R, pd.ERunsAllowed AS ER,  
 pd.Walks AS BB, pd.IWalks AS IBB, pd.Strikeouts AS K, 
 pd.HRAllowed AS HRA,  
 pd.HBP AS BH, pd.BattersFaced AS BF,
 pd.Win AS W, pd.Loss AS L, pd.InducedDPs as DP, pd.WildPitches as WP, pd.Balks, pd.BatterAB as AB,  
 IIf(((SELECT sum(x.InningsPitched) FROM PitcherData x WHERE x.PlayerID = @PID AND x.GameID <= 
 pd.GameID*1) +  ((SELECT sum(pd.ThirdsOfAnInning)FROM PitcherData x WHERE x.PlayerID = @PID AND x.GameID <= 
 pd.GameID) /3)=0  
 AND (SELECT sum(x.ERunsAllowed) FROM PitcherData x WHERE x.PlayerID = @PID AND x.GameID <= 
 pd.GameID))> 0, 'Inf',  
 iif ((((SELECT sum(x.InningsPitched) FROM PitcherData x WHERE x.PlayerID = @PID AND x.GameID <= 
 pd.GameID)*1) + 
 (SELECT sum(x.ThirdsOfAnInning)FROM PitcherData x WHERE x.PlayerID = @PID AND x.GameID <= 
 pd.GameID)) =0 AND 
 (SELECT sum(x.ERunsAllowed) FROM PitcherData x WHERE x.PlayerID = @PID AND x.GameID <= 
 pd.GameID) > 0 , 'Inf',
 IIf(((SELECT sum(x.InningsPitched) FROM PitcherData x WHERE x.PlayerID = @PID AND x.GameID <= 
 pd.GameID*1) + 
 (SELECT sum(pd.ThirdsOfAnInning)FROM PitcherData x WHERE x.PlayerID = @PID AND x.GameID <= 
 pd.GameID) /3) = 0  
 AND (SELECT sum(x.ERunsAllowed) FROM PitcherData x WHERE x.PlayerID = @PID AND x.GameID <= 
 pd.GameID) = 0, 'NaN', 
 format((SELECT sum(x.ERunsAllowed) FROM PitcherData x WHERE x.PlayerID = @PID AND x.GameID <= 
 pd.GameID) 
 *9 / (((SELECT sum(x.InningsPitched) FROM PitcherData x WHERE x.PlayerID = @PID AND x.GameID <= 
 pd.GameID)*1) + 
  (SELECT sum(x.ThirdsOfAnInning)FROM PitcherData x WHERE x.PlayerID = @PID AND x.GameID <= 
 pd.GameID) /3), '0.00')))) AS ERA,
 IIF(gp.VisitTeamID = pd.TeamID, gp.HomeTeamID, gp.VisitTeamID) as OTID,
 IIF(gp.VisitTeamID = pd.TeamID, oth.ShortName, otv.ShortName) as Opp 
 FROM 
 (((((PitcherData AS pd 
 INNER JOIN Team AS bt ON bt.TeamID=pd.TeamID) 
 INNER JOIN Player AS bp ON bp.PlayerID=pd.PlayerID)
 INNER JOIN GamesPlayed gp on gp.GameID=pd.GameID)
 INNER JOIN Team as otv on otv.TeamID = gp.VisitTeamID)
 INNER JOIN Team as oth on oth.TeamID = gp.HomeTeamID)
INNER JOIN GamesSaved gs on gs.GameID = pd.GameID
 WHERE  
 pd.PlayerID = @PID;",

		C_SP_MOST_K_PITCHER_IN_GAME_BY_ALL_PITCHERS = @"SELECT pd.GameID AS GID, gs.NewID, gs.GameDate, pd.PlayerID AS PID, p.ShortName AS Pitcher, 
t.ShortName AS Team, pd.Strikeouts AS K,
iif(t.TeamID = gp.VisitTeamID, th.ShortName, tv.ShortName) AS Opponent, n.FileName
FROM (((((((PitcherData AS pd 
 INNER JOIN GamesSaved AS gs ON gs.GameID = pd.GameID) 
 INNER JOIN GamesPlayed gp ON gp.GameID = pd.GameID)
 INNER JOIN NewID AS n ON n.NewID = gs.NewID) 
 INNER JOIN Player AS p ON p.PlayerID = pd.PlayerID)
 INNER JOIN Team t ON t.TeamID = pd.TeamID)
 INNER JOIN Team tv ON tv.TeamID = gp.VisitTeamID)
 INNER JOIN Team th ON th.TeamID = gp.HomeTeamID)
WHERE pd.Strikeouts > 0 
ORDER BY pd.Strikeouts DESC, gs.GameDate, p.CardNameTwo, p.CardNameOne;",

		C_SP_MOST_K_PITCHER_IN_GAME_BY_PITCHER= @"SELECT pd.GameID AS GID, gs.NewID, gs.GameDate, pd.PlayerID AS PID, p.ShortName AS Pitcher, 
t.ShortName AS Team, pd.Strikeouts AS K,
iif(t.TeamID = gp.VisitTeamID, th.ShortName, tv.ShortName) AS Opponent, n.FileName
FROM (((((((PitcherData AS pd 
 INNER JOIN GamesSaved AS gs ON gs.GameID = pd.GameID) 
 INNER JOIN GamesPlayed gp ON gp.GameID = pd.GameID)
 INNER JOIN NewID AS n ON n.NewID = gs.NewID) 
 INNER JOIN Player AS p ON p.PlayerID = pd.PlayerID)
 INNER JOIN Team t ON t.TeamID = pd.TeamID)
 INNER JOIN Team tv ON tv.TeamID = gp.VisitTeamID)
 INNER JOIN Team th ON th.TeamID = gp.HomeTeamID)
WHERE pd.PlayerID = @PID AND pd.Strikeouts > 0 
ORDER BY pd.Strikeouts DESC, gs.GameDate, p.CardNameTwo, p.CardNameOne;",

C_SP_MOST_K_PITCHERS_IN_GAME = @"SELECT pd.GameID, gs.NewID, gs.GameDate, max(t.ShortName) + ' at ' + max(t2.ShortName) AS Teams, 
sum(pd.Strikeouts) AS K, n.FileName 
FROM (((((PitcherData AS pd 
 INNER JOIN GamesSaved AS gs ON gs.GameID = pd.GameID) 
 INNER JOIN NewID AS n ON n.NewID = gs.NewID) 
 INNER JOIN GamesPlayed gp ON gp.GameID = gs.GameID) 
 INNER JOIN Team t ON t.TeamID = gp.VisitTeamID) 
 INNER JOIN Team t2 ON t2.TeamID = gp.HomeTeamID) 
 GROUP BY pd.GameID, gs.NewID, gs.GameDate, n.FileName
 HAVING sum(pd.Strikeouts) > 0
ORDER BY sum(pd.Strikeouts) desc, gs.GameDate;",

C_SP_MOST_K_PITCHERS_IN_GAME_TEAM = @"SELECT pd.GameID, max(gs.NewID) AS NID, gs.GameDate, pd.TeamID, t.ShortName as Team, 
sum(pd.Strikeouts) as K, iif(max(t.TeamID) = max(gp.VisitTeamID), max(th.ShortName), max(tv.ShortName)) AS Opponent, 
max(n.FileName) AS FileName 
FROM ((((((PitcherData AS pd 
 INNER JOIN GamesSaved AS gs ON gs.GameID = pd.GameID) 
 INNER JOIN GamesPlayed gp ON gp.GameID = pd.GameID)
 INNER JOIN NewID AS n ON n.NewID = gs.NewID) 
 INNER JOIN Team AS t ON t.TeamID = pd.TeamID) 
 INNER JOIN Team tv ON tv.TeamID = gp.VisitTeamID)
 INNER JOIN Team th ON th.TeamID = gp.HomeTeamID)
 GROUP BY pd.GameID, gs.GameDate, pd.TeamID, t.ShortName
 HAVING sum(pd.Strikeouts) > 0
ORDER BY sum(pd.Strikeouts) DESC, gs.GameDate, t.ShortName;",

C_SP_MOST_K_PITCHERS_IN_GAME_SELECTTEAM = @"SELECT pd.GameID, max(gs.NewID) AS NID, gs.GameDate, pd.TeamID, t.ShortName as Team, 
sum(pd.Strikeouts) as K, iif(max(t.TeamID) = max(gp.VisitTeamID), max(th.ShortName), max(tv.ShortName)) AS Opponent, 
max(n.FileName) AS FileName 
FROM ((((((PitcherData AS pd 
 INNER JOIN GamesSaved AS gs ON gs.GameID = pd.GameID) 
 INNER JOIN GamesPlayed gp ON gp.GameID = pd.GameID)
 INNER JOIN NewID AS n ON n.NewID = gs.NewID) 
 INNER JOIN Team AS t ON t.TeamID = pd.TeamID) 
 INNER JOIN Team tv ON tv.TeamID = gp.VisitTeamID)
 INNER JOIN Team th ON th.TeamID = gp.HomeTeamID)
 WHERE pd.TeamID = @TID 
 GROUP BY pd.GameID, gs.GameDate, pd.TeamID, t.ShortName
 HAVING sum(pd.Strikeouts) > 0
ORDER BY sum(pd.Strikeouts) DESC, gs.GameDate, t.ShortName;",
 
C_SP_RUN_SUPPORT = @"SELECT 
  max(a.PID) AS PID, a.FName, a.LName, a.TID, max(a.Team) AS TName, 
  sum(a.Win) + sum(a.Loss) + sum(a.Tie) AS Started,
  format(round(sum(a.Runs)/(sum(a.Win) + sum(a.Loss)+ sum(a.Tie)),2),'0.00') AS RunSupport,
  sum(a.Win) AS Wins, sum(a.Loss) AS Losses, sum(a.Tie) AS Ties, 
  format(sum(a.Win) / (sum(a.Win) + sum(a.Loss)), '#.000') AS WinPCT,
  round(sum(a.Runs)/(sum(a.Win) + sum(a.Loss)+ sum(a.Tie)),2) AS RunSupportN,
  sum(a.Win) / (sum(a.Win) + sum(a.Loss)) AS WinPCTN
FROM 
( 
SELECT 
gp.GameID, gp.VisitTeamID AS TID, t.ShortName AS Team, gp.VisitStartPitcherID AS PID, p.CardNameTwo AS LName, 
p.CardNameOne AS FName, VisitRuns AS Runs, 
iif(gp.VisitRuns > gp.HomeRuns, 1, 0) AS Win, 
iif(gp.VisitRuns < gp.HomeRuns, 1, 0) AS Loss, 
iif(gp.VisitRuns = gp.HomeRuns, 1, 0) AS Tie
FROM (((GamesPlayed gp
INNER JOIN GamesSaved gs ON gs.GameID = gp.GameID)
INNER JOIN Player AS p ON p.PlayerID = gp.VisitStartPitcherID)
INNER JOIN Team AS t ON t.TeamID = gp.VisitTeamID)
UNION ALL
SELECT 
gp.GameID, gp.HomeTeamID AS TID, t.ShortName AS Team, gp.HomeStartPitcherID AS PID, p.CardNameTwo AS LName, 
p.CardNameOne AS FName, HomeRuns AS Runs, 
iif(gp.HomeRuns > gp.VisitRuns, 1, 0) AS Win, 
iif(gp.HomeRuns < gp.VisitRuns, 1, 0) AS Loss, 0 AS Tie
FROM (((GamesPlayed gp 
INNER JOIN GamesSaved gs ON gs.GameID = gp.GameID)
INNER JOIN Player AS p ON p.PlayerID = gp.HomeStartPitcherID) 
INNER JOIN Team AS t ON t.TeamID = gp.HomeTeamID)
) 
AS a
GROUP BY a.TID, a.LName, a.FName
HAVING sum(a.Win) + sum(a.Loss) + sum(a.Tie) >= @MinGS
ORDER BY a.TID, a.LName, a.FName;",
			
C_SP_BEST_BY_MONTH = @"SELECT a.PlayerID, max(a.CardNameOne) AS FName, max(a.CardNameTwo) AS LName, max(a.TName) as TeamName, a.Mth, 
sum(a.AB) + sum(a.BB) + sum(a.HBP) + sum(a.SAF) AS PA, sum(a.AB) as AB, sum(a.R) as R, sum(a.H) as H, 
sum([a.2B]) as 2B, sum([a.3B]) as 3B, sum([a.HR]) as HR, sum([a.RBI]) as RBI, sum([a.BB]) as BB, sum([a.K]) as K, 
sum(a.HBP) as HBP, sum(a.SAF) as SAF,
iif(sum(a.AB) = 0, 0, sum(a.H) / sum(a.AB)) AS BVGN,
round(iif(sum(a.AB) = 0, 0, sum(a.H) / sum(a.AB))*1000, 0) AS BVG, 
IIf((sum(a.AB) + sum(a.BB) + sum(a.HBP) + sum(a.SAF))=0,0, round((sum(a.H) + sum(a.BB) + sum(a.HBP))/ (sum(a.AB) + sum(a.BB) + sum(a.HBP) + sum(a.SAF))*1000,0)) AS OBP,
IIf((sum(a.AB) + sum(a.BB) + sum(a.HBP) + sum(a.SAF))=0,0, (sum(a.H) + sum(a.BB) + sum(a.HBP))/ (sum(a.AB) + sum(a.BB) + sum(a.HBP) + sum(a.SAF))) AS OBPN,
IIf(sum(a.AB)=0,0,round(((sum(a.H) - (sum([a.2B]) + sum([a.3B]) + sum(a.HR))) +(sum([a.2B]) * 2) + (sum([a.3B]) * 3) + (sum(a.HR) * 4)) /sum(a.AB)*1000,0)) AS SLG,
IIf(sum(a.AB)=0,0,((sum(a.H) - (sum([a.2B]) + sum([a.3B]) + sum(a.HR))) +(sum([a.2B]) * 2) + (sum([a.3B]) * 3) + (sum(a.HR) * 4)) /sum(a.AB)) AS SLGN 
FROM 
 ( 
SELECT iif(gs.GameDate IS NULL, 'No Date', FORMAT(gs.GameDate,'MMMM')) AS Mth, 
 val(iif(gs.GameDate IS NULL, 0, FORMAT(gs.GameDate,'M'))) AS MthNum, 
bd.PlayerID, p.ShortName AS PName,  
bd.AtBats AS AB, bd.Runs AS R,  
bd.Hits AS H, [bd.2B] AS 2B, [bd.3B] AS 3B, bd.HR AS HR, bd.RBI AS RBI, bd.Walks AS BB, 
bd.Strikeouts AS K, bd.HBP, bd.SAF, p.CardNameOne, p.CardNameTwo, t.ShortName as TName
FROM ((((((BatterData AS bd  
   INNER JOIN GamesSaved AS gs ON gs.GameID = bd.GameID)  
   INNER JOIN NewID AS n ON n.NewID = gs.NewID)  
   INNER JOIN Player AS p ON p.PlayerID = bd.PlayerID)
INNER JOIN PlayerTeam pt ON pt.PlayerID = p.PlayerID)
INNER JOIN Team t ON t.TeamID = pt.TeamID)
INNER JOIN Team t2 ON t2.TeamID = bd.TeamID) 
WHERE t2.SeniorCircuit = 0
) AS a 
WHERE a.MthNum = @pMth
GROUP BY a.PlayerID, a.Mth, a.MthNum 
HAVING (sum(a.AB) + sum(a.BB) + sum(a.HBP) + sum(a.SAF)) >= @pMinPA
ORDER BY iif(sum(a.AB) = 0, 0, sum(a.H) / sum(a.AB)) DESC;",

C_SP_BEST_BY_MONTH_P = @"SELECT a.PlayerID, max(a.CardNameOne) AS FName, max(a.CardNameTwo) AS LName, 
max(a.TName) as TeamName, a.Mth, 
sum(a.W) AS W, sum(a.L) AS L, sum(a.CG) AS CG, sum(a.Shutouts) AS SH, sum(a.Saves) AS SV, 
sum(a.BlownSaves) AS BS, sum(a.Holds) AS H, 
format((int(sum(a.IP) * 1 + sum(a.Thirds) / 3)) +  
  (int(((sum(a.IP) * 1 + sum(a.Thirds) /3 ) - int(sum(a.IP)*1+sum(a.Thirds)/3)) * 10)) / 3 / 10, '0.0') as IP, 
sum(a.HA) AS HA, sum(a.R) AS R, sum(a.ER) AS ER, 
sum(a.K) AS K, sum(a.BB) AS BB, sum(a.HRA) as HRA, 
iif(sum(a.IP) = 0 AND sum(a.Thirds) = 0 AND sum(a.ER) > 0, 'inf', iif(sum(a.IP) = 0 AND sum(a.Thirds) = 0 AND sum(a.ER) = 0, 'NaN', 
format(sum(a.ER)*9 / ((sum(a.IP) * 1) + (sum(a.Thirds) / 3)), '0.00'))) AS ERA, 
IIf(((sum(a.IP)*1)+(sum(a.Thirds)/3))=0, 0,  
format((sum(a.HA) + sum(a.BB))/ ((sum(a.IP)*1) + (sum(a.Thirds)/3)), '0.00')) AS WHIP, 
format(IIf(sum(a.AB) = 0, 0, round(sum(a.HA) / sum(a.AB) * 1000,0)), '000') AS BVGA, 
sum(a.AB) AS AB, (sum(a.IP) * 1) + (sum(a.Thirds) / 3) AS InnsN, 
iif(sum(a.IP) = 0 AND sum(a.Thirds) = 0 AND sum(a.ER) > 0, 0.0, iif(sum(a.IP) = 0 AND sum(a.Thirds) = 0 AND sum(a.ER) = 0, 0.0, 
sum(a.ER)*9 / ((sum(a.IP) * 1) + (sum(a.Thirds) / 3)))) AS ERAN, 
IIf(((sum(a.IP)*1)+(sum(a.Thirds)/3))=0, 0,  
(sum(a.HA) + sum(a.BB))/ ((sum(a.IP)*1) + (sum(a.Thirds)/3))) AS WHIPN, 
IIf(sum(a.AB) = 0, 0, round(sum(a.HA) / sum(a.AB) * 1000,0)) AS BVGAN  
FROM 
 ( 
SELECT iif(gs.GameDate IS NULL, 'No Date', FORMAT(gs.GameDate,'MMMM')) AS Mth,  
 val(iif(gs.GameDate IS NULL, 0, FORMAT(gs.GameDate,'M'))) AS MthNum, 
pd.PlayerID, p.ShortName AS PName, 
pd.InningsPitched AS IP, pd.ThirdsOfAnInning AS Thirds, pd.RunsAllowed AS R, 
pd.RunsAllowed AS ER, pd.HitsAllowed AS HA, pd.Strikeouts AS K, pd.Walks AS BB, 
pd.HRAllowed AS HRA, pd.Win AS W, pd.Loss AS L, pd.BatterAB AS AB, 
pd.Saves, pd.BlownSaves, pd.Holds, pd.Shutouts, pd.CompleteGames AS CG, p.CardNameOne, p.CardNameTwo, t.ShortName as TName
FROM ((((((PitcherData AS pd  
   INNER JOIN GamesSaved AS gs ON gs.GameID = pd.GameID)  
   INNER JOIN NewID AS n ON n.NewID = gs.NewID)  
   INNER JOIN Player AS p ON p.PlayerID = pd.PlayerID)
INNER JOIN PlayerTeam pt ON pt.PlayerID = p.PlayerID)
INNER JOIN Team t ON t.TeamID = pt.TeamID)
INNER JOIN Team t2 ON t2.TeamID = pd.TeamID)
WHERE t2.SeniorCircuit = 0 ) AS a 
WHERE a.MthNum = @pMth
GROUP BY a.PlayerID, a.Mth, a.MthNum
HAVING (sum(a.IP) * 1) + (sum(a.Thirds) / 3) >= @pMinPA
ORDER BY sum(a.W) DESC;",

C_SP_PLAYER_TRANSACTIONS = @"SELECT ptr.PlayerID, ptr.TransferDate, ptr.TeamID AS ToTeamID, 
ptr.LastName, ptr.TeamTransferTo, pt.TeamID AS CurrentTID, t.ShortName as CurrentTeam
FROM ((PlayerTransactions ptr
INNER JOIN PlayerTeam pt ON pt.PlayerID = ptr.PlayerID)
INNER JOIN Team t on t.TeamID = pt.TeamID)
WHERE ptr.TransferDate <= 
( SELECT x.GameDate
FROM ( SELECT z.ID, z.GmDate AS NumDate, 
DateValue(mid(trim(str(z.GmDate)),5,2) & '/' & mid(trim(str(z.GmDate)),7,2) & '/' & mid(trim(str(z.GmDate)),1,4)) 
AS GameDate, bv.TeamID AS VTeamID, bh.TeamID AS HTeamID
FROM ((zGmList AS z
INNER JOIN zTeamBridge bv ON bv.TID = z.VTeam)
INNER JOIN zTeamBridge bh ON bh.TID = z.HTeam)
WHERE z.ID = @
ORDER BY z.ID) AS x)
ORDER BY ptr.PlayerID, ptr.TransferDate DESC;",

C_SP_PLAYER_ROSTER_OFF = @"SELECT x.PlayerID, x.FirstName, x.LastName, x.OffDate, x.OnDate, x.TeamID, x.ShortName
FROM (SELECT r.PlayerID, r.FirstName, r.LastName, r.OffDate, r.OnDate, r.OnDate, pt.TeamID, t.ShortName
FROM ((RosterOnOff AS r
INNER JOIN PlayerTeam AS pt ON pt.PlayerID = r.PlayerID)
INNER JOIN Team AS t ON t.TeamID = pt.TeamID)
) 
 AS x
WHERE (@GD >= x.OffDate and @GD2 < x.OnDate) or (x.OnDate is null and @GD3 >= x.OffDate)
ORDER BY x.LastName, x.FirstName, x.PlayerID;",

C_SP_PLAYER_ROSTER_ON = @"SELECT r.PlayerID, r.FirstName, r.LastName, pt.TeamID, t.ShortName
FROM ((RosterOnOff r
INNER JOIN PlayerTeam AS pt ON pt.PlayerID = r.PlayerID)
INNER JOIN Team AS t ON t.TeamID = pt.TeamID)
WHERE 
r.PlayerID NOT IN(
SELECT x.PlayerID
FROM 
(
SELECT r.PlayerID, r.FirstName, r.LastName, r.OffDate, r.OnDate, pt.TeamID, t.ShortName
FROM ((RosterOnOff AS r
INNER JOIN PlayerTeam AS pt ON pt.PlayerID = r.PlayerID)
INNER JOIN Team AS t ON t.TeamID = pt.TeamID)
) 
 AS x
WHERE (@GD >= x.OffDate and @GD2 < x.OnDate) or (OnDate is null and @GD3 >= OffDate));",

C_SP_TEAM_BAT_RISP = @"SELECT xyz.TeamID, max(t.ShortName) AS SName,
sum(vTotH) + sum(hTotH) AS TH, 
sum(vTotAB) + sum(hTotAB) AS TAB, 
IIf((sum(vTotAB)+ sum(hTotAB))= 0,format(0, '000'),format(round((sum(vTotH) + sum(hTotH))/(sum(vTotAB)+ sum(hTotAB))*1000,0),'000')) AS TBVG, 
IIf(sum(hTotAB)= 0,format(0, '000'),format(round(sum(hTotH)/sum(hTotAB)*1000,0),'000')) AS [HomeBVG],
IIf(sum(vTotAB)= 0,format(0, '000'),format(round(sum(vTotH)/sum(vTotAB)*1000,0),'000')) AS [AwayBVG]
FROM
(SELECT a.VisitTeamID as TeamID, sum(a.vHits) AS vTotH, 0 AS hTotH, sum(a.AB) AS vTotAB, 0 AS hTotAB, 
 IIf(sum(a.AB)=0,0,round(sum(a.vHits)/sum(a.AB)*1000,0)) AS BVG 
FROM (SELECT gp.VisitTeamID, gd.GameID, gd.BatterID, gd.Inning, gd.OnBase, gd.Outs, gd.MyReturn, 
iif(gd.MyReturn = 6, 0, iif(gd.MyReturn = 7, 0, iif(gd.MyReturn > 36, 0, 1))) AS AB, 
iif(gd.MyReturn < 6, 1,0) AS vHits 
FROM GameDetail AS gd inner join GamesPlayed as gp on gp.GameID = gd.GameID
WHERE gd.OnBase > 1 and gd.VisitHome = 'v') 
 AS a
GROUP BY a.VisitTeamID
UNION 
SELECT a.HomeTeamID as TeamID, 0 AS vTotH, sum(a.hHits) AS hTotH, 0 AS vTotAB, sum(a.AB) AS hTotAB, 
 IIf(sum(a.AB)=0,0,round(sum(a.hHits)/sum(a.AB)*1000,0)) AS BVG 
FROM (SELECT gp.HomeTeamID, gd.GameID, gd.BatterID, gd.Inning, gd.OnBase, gd.Outs, gd.MyReturn, 
iif(gd.MyReturn = 6, 0, iif(gd.MyReturn = 7, 0, iif(gd.MyReturn > 36, 0, 1))) AS AB, 
iif(gd.MyReturn < 6, 1,0) AS hHits 
FROM GameDetail AS gd inner join GamesPlayed as gp on gp.GameID = gd.GameID
WHERE gd.OnBase > 1 and gd.VisitHome = 'h') 
 AS a
GROUP BY a.HomeTeamID) 
 AS xyz INNER JOIN Team AS t ON t.TeamID = xyz.TeamID
GROUP BY xyz.TeamID;",

C_SP_TEAM_PITCH_RISP = @"SELECT xyz.TeamID, max(t.ShortName) AS SName, 
sum(vTotH) + sum(hTotH) AS TH, 
sum(vTotAB) + sum(hTotAB) AS TAB, 
IIf((sum(vTotAB)+ sum(hTotAB))= 0,format(0, '000'),format(round((sum(vTotH) + sum(hTotH))/(sum(vTotAB)+ sum(hTotAB))*1000,0),'000')) AS TBVG,
IIf(sum(hTotAB)= 0,format(0, '000'),format(round(sum(hTotH)/sum(hTotAB)*1000,0),'000')) AS [HomeBVG],
IIf(sum(vTotAB)= 0,format(0, '000'),format(round(sum(vTotH)/sum(vTotAB)*1000,0),'000')) AS [AwayBVG]
FROM
(SELECT a.VisitTeamID as TeamID, sum(a.vHits) AS vTotH, 0 AS hTotH, sum(a.AB) AS vTotAB, 0 AS hTotAB,  
IIf(sum(a.AB)=0,0,round(sum(a.vHits)/sum(a.AB)*1000,0)) AS BVG 
FROM (SELECT gp.VisitTeamID, gd.GameID, gd.BatterID, gd.Inning, gd.OnBase, gd.Outs, gd.MyReturn, 
iif(gd.MyReturn = 6, 0, iif(gd.MyReturn = 7, 0, iif(gd.MyReturn > 36, 0, 1))) AS AB, 
iif(gd.MyReturn < 6, 1,0) AS vHits 
FROM GameDetail AS gd inner join GamesPlayed as gp on gp.GameID = gd.GameID
WHERE gd.OnBase > 1 and gd.VisitHome = 'h') 
 AS a
GROUP BY a.VisitTeamID
UNION 
SELECT a.HomeTeamID as TeamID, 0 AS vTotH, sum(a.hHits) AS hTotH, 0 AS vTotAB, sum(a.AB) AS hTotAB, 
 IIf(sum(a.AB)=0,0,round(sum(a.hHits)/sum(a.AB)*1000,0)) AS BVG 
FROM (SELECT gp.HomeTeamID, gd.GameID, gd.BatterID, gd.Inning, gd.OnBase, gd.Outs, gd.MyReturn, 
iif(gd.MyReturn = 6, 0, iif(gd.MyReturn = 7, 0, iif(gd.MyReturn > 36, 0, 1))) AS AB, 
iif(gd.MyReturn < 6, 1,0) AS hHits 
FROM GameDetail AS gd inner join GamesPlayed as gp on gp.GameID = gd.GameID
WHERE gd.OnBase > 1 and gd.VisitHome = 'v') 
 AS a
GROUP BY a.HomeTeamID) 
 AS xyz INNER JOIN Team AS t ON t.TeamID = xyz.TeamID
GROUP BY xyz.TeamID;",


C_SP_TEAM_SHUTOUTS = @"SELECT a.TeamID, a.ShortName as [Team], a.hSH + a.vSH AS [TeamShutouts]
FROM (select t.TeamID, t.ShortName, (select count(*) from GamesPlayed 
 where VisitRuns = 0 and t.TeamID = HomeTeamID) as [hSH], (select count(*) from GamesPlayed 
 where HomeRuns = 0 and t.TeamID = VisitTeamID) as [vSH]
from Team as t where t.SeniorCircuit = @SeniorCircuit) 
 AS a
ORDER BY a.TeamID;";	
    #endregion
    }
}
