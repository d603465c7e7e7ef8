-- Sample game log for trying the program: run after ssiScorecard/schema.sql.
INSERT INTO Team VALUES (1, 'Ravens'), (2, 'Comets'), (3, 'Pilots');
INSERT INTO Player VALUES (10, 'Al', 'Baker'), (11, 'Carl', 'Dunn'), (20, 'Ed', 'Fisk'), (21, 'Gus', 'Hale');
INSERT INTO GamesPlayed VALUES (1, 1, 2), (2, 2, 3);
-- Player 10 pitches and 11 catches for the Ravens; 20 pitches and 21 catches for the Comets.
INSERT INTO FieldingData VALUES (1, 10, 1, 1), (1, 11, 1, 2), (1, 20, 2, 1), (1, 21, 2, 2), (2, 20, 2, 1), (2, 21, 2, 2);
-- GameID, Inning, PitcherID, VisitHome, DiceResult, PRNChange, MyResult, MyReturn, FieldTotal, OnBase, Outs, InfieldIn, Bunting, HitRun
INSERT INTO GameDetail VALUES
    (1, 1, 20, 'v', '37', 0, 0, 0, 1, 1, 0, 0, 0, 0),
    (1, 3, 10, 'h', '37', 0, 0, 0, 3, 1, 1, 0, 0, 0),
    (1, 4, 20, 'v', '37', 0, 0, 0, 3, 1, 2, 0, 0, 0),
    (1, 5, 10, 'h', '39', 0, 0, 0, 2, 1, 0, 0, 1, 0),
    (1, 6, 20, 'v', '38', 0, 0, 0, 1, 1, 1, 0, 0, 1),
    (1, 7, 10, 'h', '37', 0, 0, 0, 1, 2, 0, 0, 0, 0),
    (2, 2, 20, 'h', '41', 0, 0, 0, 1, 2, 1, 0, 0, 0),
    (2, 5, 20, 'h', '41', 0, 0, 0, 2, 3, 0, 0, 0, 0),
    (2, 8, 20, 'h', '39', 0, 0, 0, 1, 5, 1, 0, 0, 0);
INSERT INTO SSISeasonSpecific VALUES (1, '', '');
