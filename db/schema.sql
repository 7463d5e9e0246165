-- Salon database of Selteto for Windows (MariaDB / MySQL).
-- Every table and column that the program's SQL reads or writes, with the reference rows the
-- code depends on. Load into an empty database: bash scripts/db.sh <database>.
-- Units: hours are decimal hours (DOUBLE, 8.5 = 08:30; the code shows some of them *60 as
-- minutes); prices are dollars; tax rates are fractions (0.05 = 5 %).
-- No foreign keys: the program stores 0 for "no client / animal / soins".

SET NAMES utf8mb4;

CREATE TABLE Espece (
  idEspece   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nomCourt   VARCHAR(50) NOT NULL DEFAULT '',
  nomCourtEn VARCHAR(50) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE Taille (
  idTaille   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  idEspece   INT NOT NULL DEFAULT 0,
  descTaille VARCHAR(100) NOT NULL DEFAULT '',
  code       VARCHAR(20) NOT NULL DEFAULT '',
  soinsTemps DOUBLE NOT NULL DEFAULT 0,          -- hours
  tarif      DECIMAL(10,2) NOT NULL DEFAULT 0,
  actif      INT NOT NULL DEFAULT 1
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE Race (
  idRace          INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nomFr           VARCHAR(100) NOT NULL DEFAULT '',
  nomEn           VARCHAR(100) NOT NULL DEFAULT '',
  idTaille        INT NOT NULL DEFAULT 0,
  idEspece        INT NOT NULL DEFAULT 0,
  soinsTempsExtra DOUBLE NOT NULL DEFAULT 0,     -- hours added to Taille.soinsTemps
  tarifExtra      DECIMAL(10,2) NOT NULL DEFAULT 0,
  soins           VARCHAR(2000) NOT NULL DEFAULT '', -- bracketed Soins codes: [BAIN][COUPE]
  actif           INT NOT NULL DEFAULT 1
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE Soins (
  idSoins         INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  idEspece        INT NOT NULL DEFAULT 0,
  codeSoins       VARCHAR(50) NOT NULL DEFAULT '',  -- ends with * when for all breeds
  codeDisplay     VARCHAR(50) NOT NULL DEFAULT '',
  descSoins       VARCHAR(255) NOT NULL DEFAULT '',
  descSoinsWeb    VARCHAR(255) NOT NULL DEFAULT '',
  soinsTempsExtra DOUBLE NOT NULL DEFAULT 0,        -- hours
  tarifExtra      DECIMAL(10,2) NOT NULL DEFAULT 0,
  tempsAbsolu     INT NOT NULL DEFAULT 0,
  tarifAbsolu     INT NOT NULL DEFAULT 0,
  dispoWeb        INT NOT NULL DEFAULT 0,
  nonUtilise      INT NOT NULL DEFAULT 0,
  allRaces        INT NOT NULL DEFAULT 0,
  toiletteurs     VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE Toiletteur (
  idToiletteur     INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  prenomToiletteur VARCHAR(100) NOT NULL DEFAULT '',
  nomToiletteur    VARCHAR(100) NOT NULL DEFAULT '',
  telCell          VARCHAR(20) NOT NULL DEFAULT '',
  blocHoraire      DOUBLE NOT NULL DEFAULT 0.25,   -- hours
  actif            TINYINT(1) NOT NULL DEFAULT 1,  -- read back as "True"
  Tailles          VARCHAR(255) NOT NULL DEFAULT '', -- size codes each followed by ';'
  codeToiletteur   VARCHAR(20) NOT NULL DEFAULT '#FF0065' -- HTML colour of the groomer
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `Client` (
  idClient     INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  prenomClient VARCHAR(100) NOT NULL DEFAULT '',
  nomClient    VARCHAR(100) NOT NULL DEFAULT '',
  telMaison    VARCHAR(20) NOT NULL DEFAULT '',
  telCell      VARCHAR(20) NOT NULL DEFAULT '',
  courriel     VARCHAR(150) NOT NULL DEFAULT '',
  adresseDep   VARCHAR(255) NOT NULL DEFAULT '',
  note         TEXT NOT NULL DEFAULT '',
  actif        INT NOT NULL DEFAULT 1,
  noteClient1  VARCHAR(255) NOT NULL DEFAULT '',
  noteClient2  VARCHAR(255) NOT NULL DEFAULT '',
  noteClient3  VARCHAR(255) NOT NULL DEFAULT '',
  noteClient4  VARCHAR(255) NOT NULL DEFAULT '',
  KEY (nomClient, prenomClient)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE Animal (
  idAnimal        INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  idClient        INT NOT NULL DEFAULT 0,
  nomAnimal       VARCHAR(100) NOT NULL DEFAULT '',
  idRace          INT NOT NULL DEFAULT 0,
  note            TEXT NOT NULL DEFAULT '',
  codeDifficulte  VARCHAR(20) NOT NULL DEFAULT '',
  codeDegriffe    VARCHAR(20) NOT NULL DEFAULT '',
  soinsTempsExtra DOUBLE NOT NULL DEFAULT 0,        -- hours added to the breed's time
  dateRappel      DATE NOT NULL DEFAULT '1900-01-01', -- next-grooming reminder
  rappelAutorise  INT NOT NULL DEFAULT 1,
  rappelAEnvoyer  INT NOT NULL DEFAULT 0,
  actif           INT NOT NULL DEFAULT 1,
  KEY (idClient)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- One cell of the calendar: appointment (typeCase 1), sale/expense (2), template block (< 0),
-- day note (-99, stored under idToiletteur 1000).
CREATE TABLE CaseHoraire (
  idCaseHoraire        INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  typeCase             INT NOT NULL DEFAULT 1,
  idToiletteur         INT NOT NULL DEFAULT 0,
  idClient             INT NOT NULL DEFAULT 0,
  idAnimal             INT NOT NULL DEFAULT 0,
  idSoins              INT NOT NULL DEFAULT 0,
  dateJour             DATE NOT NULL,
  hreDebut             DOUBLE NOT NULL DEFAULT 0,   -- hours
  hreFin               DOUBLE NOT NULL DEFAULT 0,   -- hours
  idStatut             INT NOT NULL DEFAULT 0,
  proprioPresent       INT NOT NULL DEFAULT 0,
  noteRDV              TEXT NOT NULL DEFAULT '',
  prixAvTx             DECIMAL(10,2) NOT NULL DEFAULT 0,
  prixFinal            DECIMAL(10,2) NOT NULL DEFAULT 0,
  tauxTPS              DECIMAL(8,5) NOT NULL DEFAULT 0,
  tauxTVQ              DECIMAL(8,5) NOT NULL DEFAULT 0,
  dateCreation         DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  creePar              VARCHAR(50) NOT NULL DEFAULT '',
  modifiePar           VARCHAR(50) NOT NULL DEFAULT '',
  dateChangementStatut DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  confirmationAjout    INT NOT NULL DEFAULT 0,
  confirmationRappel   INT NOT NULL DEFAULT 0,
  codeConfirmation     INT NOT NULL DEFAULT 0,
  codeAnnulation       INT NOT NULL DEFAULT 0,
  KEY (dateJour, idToiletteur),
  KEY (idAnimal),
  KEY (idClient)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Receipt numbers: a visit without a row here uses its idCaseHoraire.
CREATE TABLE Recu (
  idRecu INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  idItem INT NOT NULL,                              -- CaseHoraire.idCaseHoraire
  UNIQUE KEY (idItem)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- SMS queue, read and sent by the SMS service outside this program.
CREATE TABLE SendSms (
  idSendSms     INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  idCaseHoraire INT NOT NULL DEFAULT 0,
  telCell       VARCHAR(20) NOT NULL DEFAULT '',
  message       TEXT NOT NULL DEFAULT '',
  sent          INT NOT NULL DEFAULT 0,
  dateSent      DATETIME NOT NULL DEFAULT '1900-01-01 00:00:00',
  messageId     VARCHAR(100) NOT NULL DEFAULT '',
  `type`        INT NOT NULL DEFAULT 0,             -- 0 reminder, 1 confirmation, 7 care finished
  sentStatus    INT NOT NULL DEFAULT 0,
  KEY (sent)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE Statut (
  idStatut    INT NOT NULL PRIMARY KEY,
  descFr      VARCHAR(100) NOT NULL DEFAULT '',
  descEn      VARCHAR(100) NOT NULL DEFAULT '',
  couleur     VARCHAR(20) NOT NULL DEFAULT '',       -- HTML colour
  descCouleur VARCHAR(50) NOT NULL DEFAULT '',
  ordre       INT NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE TypeCaseHoraire (
  typeCaseHoraire INT NOT NULL PRIMARY KEY,
  descFr          VARCHAR(100) NOT NULL DEFAULT '',
  descEn          VARCHAR(100) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- idJour: -1 every day, 0 Sunday .. 6 Saturday (.NET DayOfWeek).
CREATE TABLE JourSemaine (
  idJour INT NOT NULL PRIMARY KEY,
  jourFr VARCHAR(50) NOT NULL DEFAULT '',
  jourEn VARCHAR(50) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE TypeModeleHoraire (
  idTypeModeleHoraire INT NOT NULL PRIMARY KEY,
  descModeleFr        VARCHAR(100) NOT NULL DEFAULT '',
  descModeleEn        VARCHAR(100) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Schedule templates; idToiletteur -1 = shared by every groomer. Names are unique: the code
-- reports a failed insert/rename as a name already taken. The key is on a prefix so that the
-- unordered list reads templates in creation order (the new one last), not by name.
CREATE TABLE ModeleHoraire (
  idModeleHoraire INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nomModele       VARCHAR(100) NOT NULL,
  typeModele      INT NOT NULL DEFAULT 1,
  idToiletteur    INT NOT NULL DEFAULT -1,
  UNIQUE KEY (nomModele(60))
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE ModeleHoraireItem (
  idModeleHoraireItem INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  idModeleHoraire     INT NOT NULL,
  hreDebut            DOUBLE NOT NULL DEFAULT 0,    -- hours; 0 and 0 = the selected slot
  hreFin              DOUBLE NOT NULL DEFAULT 0,
  jourSemaine         INT NOT NULL DEFAULT -1,
  typeCase            INT NOT NULL DEFAULT -3,
  KEY (idModeleHoraire)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Salon settings, one row. p1/p19/p20 "HH:mm"; p17/p18 tax rates as text with a dot.
CREATE TABLE ParamApp (
  p1  VARCHAR(5)   NOT NULL DEFAULT '18:00',  -- time the 24 h reminders go out
  p2  VARCHAR(255) NOT NULL DEFAULT '',       -- TPS registration number
  p4  VARCHAR(255) NOT NULL DEFAULT '',       -- TVQ registration number
  p6  VARCHAR(255) NOT NULL DEFAULT '',       -- salon name
  p7  VARCHAR(255) NOT NULL DEFAULT '',       -- salon web address
  p9  VARCHAR(20)  NOT NULL DEFAULT '60',     -- days shown back
  p12 VARCHAR(255) NOT NULL DEFAULT '',       -- reminder SMS
  p13 VARCHAR(255) NOT NULL DEFAULT '',       -- care finished SMS (vNomAnimal)
  p14 VARCHAR(255) NOT NULL DEFAULT '',       -- confirmation SMS
  p17 VARCHAR(20)  NOT NULL DEFAULT '0.05',   -- TPS rate
  p18 VARCHAR(20)  NOT NULL DEFAULT '0.09975',-- TVQ rate
  p19 VARCHAR(5)   NOT NULL DEFAULT '08:00',  -- opening
  p20 VARCHAR(5)   NOT NULL DEFAULT '18:00',  -- closing
  p21 TEXT         NOT NULL DEFAULT '',       -- HTML receipt template
  p22 VARCHAR(255) NOT NULL DEFAULT '',       -- receipt logo URL
  p23 VARCHAR(255) NOT NULL DEFAULT '',       -- salon address
  p24 VARCHAR(255) NOT NULL DEFAULT '',       -- labels of Client.noteClient1..4
  p25 VARCHAR(255) NOT NULL DEFAULT '',
  p26 VARCHAR(255) NOT NULL DEFAULT '',
  p27 VARCHAR(255) NOT NULL DEFAULT '',
  p28 VARCHAR(255) NOT NULL DEFAULT ''        -- admin password of the restricted tabs
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Reference rows ------------------------------------------------------------------------------

-- 0 is the status of template blocks and day notes (not in the legend: idStatut > 0).
INSERT INTO Statut (idStatut, descFr, descEn, couleur, descCouleur, ordre) VALUES
 (0,  'Bloc horaire',                'Schedule block',          '#E0E0E0', 'Gris',        0),
 (1,  'Non confirmé',                'Not confirmed',           '#FFFF99', 'Jaune',       1),
 (2,  'Confirmation envoyée',        'Confirmation sent',       '#FFCC66', 'Orange',      2),
 (3,  'Confirmé',                    'Confirmed',               '#99FF99', 'Vert',        3),
 (4,  'No show',                     'No show',                 '#FF6666', 'Rouge',       4),
 (5,  'Non rejoignable',             'Unreachable',             '#CC99FF', 'Mauve',       5),
 (7,  'Animal arrivé',               'Pet arrived',             '#99CCFF', 'Bleu pâle',   6),
 (8,  'Animal prêt, soins terminés', 'Pet ready, care finished','#6699FF', 'Bleu',        7),
 (99, 'Annulé',                      'Cancelled',               '#FF0000', 'Rouge vif',   8);

INSERT INTO TypeCaseHoraire (typeCaseHoraire, descFr, descEn) VALUES
 (1,   'Rendez-vous',     'Appointment'),
 (2,   'Vente / dépense', 'Sale / expense'),
 (-1,  'OK avant',        'OK before'),
 (-2,  'OK après',        'OK after'),
 (-3,  'Pause',           'Break'),
 (-4,  'Dîner',           'Lunch'),
 (-5,  'Congé',           'Day off'),
 (-6,  'Réservé',         'Reserved'),
 (-99, 'Note du jour',    'Note of the day');

INSERT INTO JourSemaine (idJour, jourFr, jourEn) VALUES
 (-1, 'Tous les jours', 'Every day'),
 (0, 'Dimanche', 'Sunday'), (1, 'Lundi', 'Monday'), (2, 'Mardi', 'Tuesday'),
 (3, 'Mercredi', 'Wednesday'), (4, 'Jeudi', 'Thursday'), (5, 'Vendredi', 'Friday'),
 (6, 'Samedi', 'Saturday');

-- 2 = cat: the calendar shows no breed for it.
INSERT INTO Espece (idEspece, nomCourt, nomCourtEn) VALUES (1, 'Chien', 'Dog'), (2, 'Chat', 'Cat');

INSERT INTO TypeModeleHoraire (idTypeModeleHoraire, descModeleFr, descModeleEn) VALUES
 (1, 'Semaine type',      'Standard week'),
 (2, 'Journée ponctuelle', 'One-off day');

INSERT INTO ParamApp (p1, p2, p4, p6, p7, p9, p12, p13, p14, p17, p18, p19, p20, p21, p22, p23,
                      p24, p25, p26, p27, p28) VALUES
('18:00', '123456789 RT0001', '1234567890 TQ0001', 'Salon de toilettage', '', '60',
 'Rappel: votre animal a rendez-vous demain. Répondez 9 pour annuler.',
 'vNomAnimal est prêt! Vous pouvez venir le chercher.',
 'Votre rendez-vous est confirmé. Merci!',
 '0.05', '0.09975', '08:00', '18:00',
 '<html><head><meta charset="utf-8"><title>Reçu vNoFacture</title></head>
<body style="font-family: Arial, sans-serif">
<img src="vUrlLogo" alt="">
<h2>vNomSalon</h2>
<p>Reçu no vNoFacture<br>Date : vDateJour</p>
<p>Client : vPrenomClient vNomClient<br>Animal : vNomAnimal</p>
<table>
<tr><td>vSoins</td><td align="right">vMontantTotal $</td></tr>
<tr><td>vNoTps</td><td align="right">vMontantTps</td></tr>
<tr><td>vNoTvq</td><td align="right">vMontantTvq</td></tr>
<tr><td><b>Total</b></td><td align="right"><b>vGrandTotal $</b></td></tr>
</table>
<p>vNoteRdv</p>
<p>Merci de votre confiance!</p>
</body></html>',
 '', '', 'Note 1', 'Note 2', 'Note 3', 'Note 4', 'admin');
