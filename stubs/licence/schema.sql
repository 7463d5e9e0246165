-- Stand-in for the vendor's central database (selteto_central), reached through
-- MySQLConnectionStrGlobal: licence check (Salon + User) and update log (Windows).
-- It never holds a licence key (no User rows, ever), so the licence check always refuses.
-- Loaded by scripts/db.sh.

SET NAMES utf8mb4;

CREATE TABLE Salon (
  idSalon             INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  dbName              VARCHAR(64) NOT NULL,
  nomSalon            VARCHAR(100) NOT NULL DEFAULT '',
  optionWinOfflineXML INT NOT NULL DEFAULT 0,
  actif               INT NOT NULL DEFAULT 1
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `User` (
  idUser     INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  idSalon    INT NOT NULL,
  license    VARCHAR(100) NOT NULL,
  actif      INT NOT NULL DEFAULT 1,
  typeCompte VARCHAR(20) NOT NULL DEFAULT 'public', -- 'public', 'user' or other (admin)
  UNIQUE KEY (license)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Update log of the Windows program; version compares with MainForm's lbl_version ("v1.32").
CREATE TABLE Windows (
  idWindows       INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  version         VARCHAR(20) NOT NULL,
  detail          TEXT NOT NULL DEFAULT '',          -- lines separated by ';'
  isLatestVersion INT NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

INSERT INTO Windows (version, detail, isLatestVersion) VALUES
 ('v1.31', 'Vue multi-toiletteuses;Notes du jour', 0),
 ('v1.32', 'Reçus par courriel;Rappels de toilettage', 1);
