-- WELSATRA's database on MariaDB, SQL Server's stand-in. Tables hold the columns the program's
-- SQL reads and writes. Loaded by db/start; safe to load twice (existing tables and rows stay).

-- Logins: Login checks UserName and Password; NoeKarbar '1' is a manager.
CREATE TABLE IF NOT EXISTS Table_User_Login (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  NameShakhs NVARCHAR(200),
  UserName NVARCHAR(100) NOT NULL UNIQUE,
  Password NVARCHAR(100) NOT NULL,
  NoeKarbar NVARCHAR(10) NOT NULL DEFAULT '0'
);

-- Card readers (POS devices).
CREATE TABLE IF NOT EXISTS Tbl_Dastgah_Poz (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeDastgah NVARCHAR(50), NameDastgah NVARCHAR(200), Serial NVARCHAR(100), Poshtiban NVARCHAR(200),
  Terminal NVARCHAR(100), Pazirande NVARCHAR(200), NameBank NVARCHAR(200), CodeBank NVARCHAR(50),
  NameHesab NVARCHAR(200), CodeMasool NVARCHAR(50), NameMasool NVARCHAR(200)
);

-- Accounting vouchers, one row a posting.
CREATE TABLE IF NOT EXISTS Table_Asnad (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Code NVARCHAR(50), Name NVARCHAR(200),
  Bedehi DOUBLE DEFAULT 0, Bestankari DOUBLE DEFAULT 0, MandeBedehi DOUBLE DEFAULT 0, MandeBestankari DOUBLE DEFAULT 0,
  NoeSanad NVARCHAR(100), Data NVARCHAR(20), DasteSanad NVARCHAR(100), Vaziat NVARCHAR(100),
  ShomareSanad NVARCHAR(50), CodeShakhs NVARCHAR(50), NameShakhs NVARCHAR(200), Karbar NVARCHAR(200),
  Taeed NVARCHAR(50), Sharh NVARCHAR(500), Mablagh DOUBLE DEFAULT 0, Fish NVARCHAR(100), Movazene NVARCHAR(100),
  CodeHesabShenavar NVARCHAR(50), `Lock` NVARCHAR(50), MasirSarfasl NVARCHAR(500), Masir NVARCHAR(500),
  Gardesh NVARCHAR(100), ShomareFactor NVARCHAR(50)
);

-- Chart of accounts: headings (PerimeryKey '1'), sub-headings by level (sath), and the postings
-- and closings written against them.
CREATE TABLE IF NOT EXISTS Table_Sarfasl_Hesab (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Code NVARCHAR(50), Name NVARCHAR(200), sath NVARCHAR(10), PerimeryKey NVARCHAR(10), ValueCode NVARCHAR(500),
  ZIERO NVARCHAR(50), Bedehi DOUBLE DEFAULT 0, Bedtankar DOUBLE DEFAULT 0, MandeBedehi DOUBLE DEFAULT 0,
  MandeBestankari DOUBLE DEFAULT 0, BedehiSarfasl DOUBLE DEFAULT 0, BestankariSarfasl DOUBLE DEFAULT 0,
  Mahiat NVARCHAR(100), CodeSanad NVARCHAR(50), `Lock` NVARCHAR(50), Sharh NVARCHAR(500), DataSanasd NVARCHAR(20),
  Karbar NVARCHAR(200), NoeSanad NVARCHAR(100), DasteSanad NVARCHAR(100), Taeed NVARCHAR(50), CodeShakhs NVARCHAR(50),
  Ashkhad NVARCHAR(200), Connect NVARCHAR(50), CodeChek NVARCHAR(50), SeriChek NVARCHAR(50), SerialChek NVARCHAR(50),
  TarikhCheck NVARCHAR(20)
);

-- Voucher headers: one row a voucher, with its totals.
CREATE TABLE IF NOT EXISTS Table_Asnsd (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Code NVARCHAR(50), Name NVARCHAR(200), Bedehi DOUBLE DEFAULT 0, Bestankari DOUBLE DEFAULT 0,
  JameBedehi DOUBLE DEFAULT 0, JameBestankari DOUBLE DEFAULT 0, MandeBedehi DOUBLE DEFAULT 0, MandeBestankari DOUBLE DEFAULT 0,
  NoeSanad NVARCHAR(100), Data NVARCHAR(20), DasteSanad NVARCHAR(100), NameShakhs NVARCHAR(200), Shakhs NVARCHAR(200),
  Vaziat NVARCHAR(100), Movazene NVARCHAR(100), ShomareSanad NVARCHAR(50), Mablagh DOUBLE DEFAULT 0,
  Fish NVARCHAR(100), Sharh NVARCHAR(500)
);

-- Received and paid documents (cheques).
CREATE TABLE IF NOT EXISTS Tbl_AsnadeDaryafti (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  DataCheck NVARCHAR(20), MablaghChek DOUBLE DEFAULT 0, ShomareHesab NVARCHAR(100), NameHesab NVARCHAR(200),
  NameBank NVARCHAR(200), CodeBank NVARCHAR(50), Shahrestan NVARCHAR(100), SeriChek NVARCHAR(50),
  CodeChek NVARCHAR(50), SerialChek NVARCHAR(50), TarikhSabt NVARCHAR(20), Karbar NVARCHAR(200),
  CodeSanad NVARCHAR(50), Vaziat NVARCHAR(100), CodeShakhs NVARCHAR(50)
);
CREATE TABLE IF NOT EXISTS Tbl_AsnadePardakhti LIKE Tbl_AsnadeDaryafti;

-- Persons: customers, suppliers, staff, investors; Hamkar is the ID of the person a partner works for ('0': none).
CREATE TABLE IF NOT EXISTS Tbl_USER (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  NAME NVARCHAR(200),
  FAMILY NVARCHAR(200),
  FATHERNAME NVARCHAR(200),
  CODEMELLI NVARCHAR(200),
  MAHALETAVALOD NVARCHAR(200),
  EGHTESAD NVARCHAR(200),
  KESHVAR NVARCHAR(200),
  OSTAN NVARCHAR(200),
  SHAHR NVARCHAR(200),
  SHAHRESTAN NVARCHAR(200),
  MANTAGHE NVARCHAR(200),
  MAKAN NVARCHAR(200),
  Mahale NVARCHAR(200),
  FOROOSHGAH NVARCHAR(200),
  NOEFAALIAT NVARCHAR(200),
  JOBPHONE NVARCHAR(200),
  HOMEPHONE NVARCHAR(200),
  MOBILE NVARCHAR(200),
  ADRESS NVARCHAR(500),
  BANK NVARCHAR(200),
  HESAB NVARCHAR(200),
  SHOMAREKART NVARCHAR(200),
  SHABA NVARCHAR(200),
  CODESHAKHS NVARCHAR(200),
  Semat NVARCHAR(200),
  NoeKarbari NVARCHAR(200),
  Mahiat NVARCHAR(200),
  NameSherkat NVARCHAR(200),
  Bime NVARCHAR(200),
  Hamkar NVARCHAR(200) DEFAULT '0',
  NameHamkar NVARCHAR(200),
  BeginJob NVARCHAR(200),
  EndJob NVARCHAR(200),
  Tahsilat NVARCHAR(200),
  CodeVizitor NVARCHAR(200),
  NameVizitor NVARCHAR(200),
  RozeHafte NVARCHAR(200),
  DATA NVARCHAR(200)
);

-- Access levels of a login (CodeShakhs, NameShakhs): '1' grants, '0' denies. The person card reads
-- Edari, Ashkhas and the person kinds (BT.., BGT.., BEST.., BESGT.., PER..) to pick the list it hands back.
CREATE TABLE IF NOT EXISTS Tbl_Sath_Dastresi (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeShakhs NVARCHAR(50), NameShakhs NVARCHAR(200),
  Edari NVARCHAR(10) DEFAULT '0', Ashkhas NVARCHAR(10) DEFAULT '0', BT NVARCHAR(10) DEFAULT '0', BTADD NVARCHAR(10) DEFAULT '0', BTDELET NVARCHAR(10) DEFAULT '0', BTEDIT NVARCHAR(10) DEFAULT '0',
  BTSERCH NVARCHAR(10) DEFAULT '0', BTGOZARESH NVARCHAR(10) DEFAULT '0', BTKHAS NVARCHAR(10) DEFAULT '0', BGT NVARCHAR(10) DEFAULT '0', BGTADD NVARCHAR(10) DEFAULT '0', BGTDELET NVARCHAR(10) DEFAULT '0',
  BGTEDIT NVARCHAR(10) DEFAULT '0', BGTSERCH NVARCHAR(10) DEFAULT '0', BGTGOZARESH NVARCHAR(10) DEFAULT '0', BGTKHAS NVARCHAR(10) DEFAULT '0', BEST NVARCHAR(10) DEFAULT '0', BESTADD NVARCHAR(10) DEFAULT '0',
  BESTDELET NVARCHAR(10) DEFAULT '0', BESTEDIT NVARCHAR(10) DEFAULT '0', BESTSERCH NVARCHAR(10) DEFAULT '0', BESTGOZARESH NVARCHAR(10) DEFAULT '0', BESTKHAS NVARCHAR(10) DEFAULT '0', BESGT NVARCHAR(10) DEFAULT '0',
  BESGTADD NVARCHAR(10) DEFAULT '0', BESGTDELET NVARCHAR(10) DEFAULT '0', BESGTSERCH NVARCHAR(10) DEFAULT '0', BESGTEDIT NVARCHAR(10) DEFAULT '0', BESGTGOZARESH NVARCHAR(10) DEFAULT '0', BESGTKHAS NVARCHAR(10) DEFAULT '0',
  PER NVARCHAR(10) DEFAULT '0', PERADD NVARCHAR(10) DEFAULT '0', PERDELET NVARCHAR(10) DEFAULT '0', PEREDIT NVARCHAR(10) DEFAULT '0', PERSERCH NVARCHAR(10) DEFAULT '0', PERGOZARESH NVARCHAR(10) DEFAULT '0',
  PERKHAS NVARCHAR(10) DEFAULT '0'
);

-- A person's account: one row a posting; CodeShakhs is the person's Tbl_USER ID.
CREATE TABLE IF NOT EXISTS Tbl_HesabMoshtari (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeShakhs NVARCHAR(50), NameShakhs NVARCHAR(200), Bedehi DOUBLE DEFAULT 0, Bestankari DOUBLE DEFAULT 0,
  Ellat NVARCHAR(500), ShomareFaktor NVARCHAR(50), NoeFactor NVARCHAR(100), ShomareSanad NVARCHAR(50),
  NoeSanad NVARCHAR(100), DataAdd NVARCHAR(20), Mahiat NVARCHAR(200)
);

-- Guarantees (تضامین): a guarantor (CodeZamen) of a person (CodeShakhs), SabtEtelaat 1 once a
-- guarantee entry is registered for it; the entries (cheque, note, ...) with their amounts, Odat 1
-- once returned.
CREATE TABLE IF NOT EXISTS Tbl_Tazamin (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeShakhs NVARCHAR(50), NameShakhs NVARCHAR(200), CodeZamen INT, NameZamen NVARCHAR(200),
  Family NVARCHAR(200), NamePedar NVARCHAR(200), CodeMeli NVARCHAR(50), ShomareShenasname NVARCHAR(50),
  Sadere NVARCHAR(100), TarikhTavalod NVARCHAR(20), Nesbat NVARCHAR(100), Mobile NVARCHAR(50),
  Telephon NVARCHAR(50), AderssHome NVARCHAR(500), AdressJob NVARCHAR(500), SabtEtelaat INT DEFAULT 0
);
CREATE TABLE IF NOT EXISTS Tbl_EtelaatTazmin (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeZamen INT, MalekTazmin NVARCHAR(200), NoeTazmin NVARCHAR(100), MablaghTazmin DOUBLE DEFAULT 0,
  Resid NVARCHAR(20), Shomare NVARCHAR(100), Tozihat NVARCHAR(500), ShomareSanad NVARCHAR(50), Odat INT DEFAULT 0
);

-- Voucher lines (one row a posting) that the heading balances are rebuilt from: each line's
-- amounts go to every Table_Sarfasl_Hesab ID in its MasirSarfasl.
CREATE TABLE IF NOT EXISTS Tbl_AddSanad (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Code NVARCHAR(50), Name NVARCHAR(200), Bedehi DOUBLE DEFAULT 0, Bestankari DOUBLE DEFAULT 0,
  NoeSanad NVARCHAR(100), Data NVARCHAR(20), DasteSanad NVARCHAR(100), Vaziat NVARCHAR(100),
  ShomareSanad NVARCHAR(50), CodeShakhs NVARCHAR(50), NameShakhs NVARCHAR(200), Karbar NVARCHAR(200),
  Taeed NVARCHAR(50), Sharh NVARCHAR(500), Mablagh DOUBLE DEFAULT 0, Fish NVARCHAR(100), Movazene NVARCHAR(100),
  CodeHesabShenavar NVARCHAR(50), `Lock` NVARCHAR(50), MasirSarfasl NVARCHAR(500), SabtShode NVARCHAR(50)
);
-- Warehouses, goods groups and the stock lots held in them; fn_Anbar and fn_GroupKala turn a
-- lot's warehouse and group codes into their names.
CREATE TABLE IF NOT EXISTS Tbl_Anbar (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeAnbar NVARCHAR(50), NameAnbar NVARCHAR(200)
);
CREATE TABLE IF NOT EXISTS Tbl_KalaGroup (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeGroup NVARCHAR(50), NameGroup NVARCHAR(200), NameAnbar NVARCHAR(200)
);
CREATE TABLE IF NOT EXISTS Tbl_Mojoodi_Kalaha (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeKala NVARCHAR(50), NameKala NVARCHAR(200), CodeAnbar NVARCHAR(50), CodeGrohKala NVARCHAR(50),
  NoeGheimatGozari NVARCHAR(100), MandePalet DOUBLE DEFAULT 0, PALET DOUBLE DEFAULT 0, KARTON DOUBLE DEFAULT 0,
  BASTE DOUBLE DEFAULT 0, Tedad DOUBLE DEFAULT 0, TedadKhales DOUBLE DEFAULT 0, Fpalet DOUBLE DEFAULT 0,
  Fkarton DOUBLE DEFAULT 0, Fbaste DOUBLE DEFAULT 0, FroshRafte DOUBLE DEFAULT 0, FTedadKol DOUBLE DEFAULT 0,
  MandeKarton DOUBLE DEFAULT 0, MandeBaste DOUBLE DEFAULT 0, MandeTedad DOUBLE DEFAULT 0, MandeKol DOUBLE DEFAULT 0,
  MablaghMande DOUBLE DEFAULT 0
);
CREATE FUNCTION IF NOT EXISTS fn_Anbar(Code NVARCHAR(50)) RETURNS NVARCHAR(200)
  RETURN (SELECT NameAnbar FROM Tbl_Anbar WHERE CodeAnbar = Code LIMIT 1);
CREATE FUNCTION IF NOT EXISTS fn_GroupKala(Code NVARCHAR(50)) RETURNS NVARCHAR(200)
  RETURN (SELECT NameGroup FROM Tbl_KalaGroup WHERE CodeGroup = Code LIMIT 1);

-- Sales invoice lines (Vaziat N'ثبت شده جهت فروش' until sent to the warehouse), pre-invoices,
-- purchase invoices, persons' ledger-account links and the order-approval settings; an invoice's
-- credit limits (HadeMojazM amount, HadeMojazT count, written by FactorForoosh) for the debtors list.
CREATE TABLE IF NOT EXISTS Tbl_ForoshKalaha (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Tarikh NVARCHAR(20), ShomareSanad NVARCHAR(50), ShomareFactor NVARCHAR(50), CodeMoshtari NVARCHAR(50),
  NameMoshtari NVARCHAR(200), NameVizitor NVARCHAR(200), MablaghNahaee DOUBLE DEFAULT 0, Keshvar NVARCHAR(200),
  Ostan NVARCHAR(200), Shahr NVARCHAR(200), Shahrestan NVARCHAR(200), Mantaghe NVARCHAR(200), Makan NVARCHAR(200),
  Mahale NVARCHAR(200), Vaziat NVARCHAR(100)
);
CREATE TABLE IF NOT EXISTS Tbl_PishFactor (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  SHfactor NVARCHAR(50), CodeShakhs NVARCHAR(50)
);
CREATE TABLE IF NOT EXISTS Tbl_FaktorKharid (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  ShomareFactor NVARCHAR(50), CodeShakhs NVARCHAR(50), DTHKF NVARCHAR(50), Chap INT DEFAULT 0
);
CREATE TABLE IF NOT EXISTS Tbl_HesabAshkhas (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeShakhs NVARCHAR(50), NameShakhs NVARCHAR(200), CodeHesab NVARCHAR(50), NameHesab NVARCHAR(200),
  Masir NVARCHAR(500), Mahiat NVARCHAR(200)
);
CREATE TABLE IF NOT EXISTS Tbl_AkhzMojavezSefareshat (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  NiazBeAkhz NVARCHAR(50), CodeShakhsBazargani NVARCHAR(50), NameShakhsBazargani NVARCHAR(200),
  CodeShakhsMali NVARCHAR(50), NameShakhsMali NVARCHAR(200)
);
-- Warehouse page (Form.MainPage.cs): receipt and dispatch totals per warehouse and per goods group.
ALTER TABLE Tbl_Anbar ADD COLUMN IF NOT EXISTS TedadResid BIGINT DEFAULT 0, ADD COLUMN IF NOT EXISTS MablaghResid BIGINT DEFAULT 0,
  ADD COLUMN IF NOT EXISTS TedadHavale BIGINT DEFAULT 0, ADD COLUMN IF NOT EXISTS MablaghHavale BIGINT DEFAULT 0,
  ADD COLUMN IF NOT EXISTS MandeAnbar BIGINT DEFAULT 0;
ALTER TABLE Tbl_KalaGroup ADD COLUMN IF NOT EXISTS TedadResid BIGINT DEFAULT 0, ADD COLUMN IF NOT EXISTS MablaghResid BIGINT DEFAULT 0,
  ADD COLUMN IF NOT EXISTS TedadHavale BIGINT DEFAULT 0, ADD COLUMN IF NOT EXISTS MablaghHavale BIGINT DEFAULT 0,
  ADD COLUMN IF NOT EXISTS Mande BIGINT DEFAULT 0;

-- Packaging conversion (MainForm.59.cs, ShowKala): the goods definitions with their packaging type and
-- the count of each level in the one above; a stock lot is keyed by CodeShenasai.
CREATE TABLE IF NOT EXISTS Tbl_TarifKala (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeKala NVARCHAR(50), NameKala NVARCHAR(200), NoeBasteBandi NVARCHAR(50),
  karton INT DEFAULT 0, baste INT DEFAULT 0, tedad INT DEFAULT 0
);
ALTER TABLE Tbl_Mojoodi_Kalaha ADD COLUMN IF NOT EXISTS CodeShenasai NVARCHAR(50);
-- Automatic-posting accounts (MainForm.86): one fixed row an ID, picked by its heading and only
-- ever updated; receipt, transfer (ValuCode 1, 2) and document types (ValuCode 3); internal messages.
CREATE TABLE IF NOT EXISTS Tbl_CodeAsande_Hesabdari (
  ID INT PRIMARY KEY,
  Name NVARCHAR(200), Code NVARCHAR(50), CodeSanad NVARCHAR(50), Masir NVARCHAR(500), Mahiat NVARCHAR(50),
  NoeSanad NVARCHAR(200)
);
INSERT IGNORE INTO Tbl_CodeAsande_Hesabdari (ID) VALUES (1),(2),(3),(4),(5),(6),(7),(8),(9),(10),(11),(12),(13),
  (14),(15),(16),(17),(18),(19),(20),(21),(22),(23),(24),(25),(26),(27),(28),(29),(30),(31),(32),(33),(34),(35),
  (36),(37),(38),(39);
CREATE TABLE IF NOT EXISTS Tbl_Noe_Resid_Havale (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Residyahavale NVARCHAR(200), ValuCode NVARCHAR(10),
  NameHesab_bedehi NVARCHAR(200), CodeHesab_bedehi NVARCHAR(50), NameHesab_bestankari NVARCHAR(200),
  CodeHesab_bestankari NVARCHAR(50), MasireBedehi NVARCHAR(500), MasirBestankari NVARCHAR(500)
);
CREATE TABLE IF NOT EXISTS Table_Message (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Message NVARCHAR(4000), Name NVARCHAR(200), Code NVARCHAR(50), Begindata NVARCHAR(50), BeginTime NVARCHAR(50),
  EndData NVARCHAR(50), EndTime NVARCHAR(50), OK NVARCHAR(50), NameFerestande NVARCHAR(200),
  CodeFerestande NVARCHAR(50), SEMAT NVARCHAR(200), Sefaresh NVARCHAR(50)
);
-- Transfer notes found by goods name or date range (MainForm_.cs), the invoices of a distribution
-- list, and the bank accounts with the ledger account each is joined to (TarifeBank).
ALTER TABLE Tbl_PishFactor ADD COLUMN IF NOT EXISTS NameKala NVARCHAR(200), ADD COLUMN IF NOT EXISTS DataAdd NVARCHAR(50),
  ADD COLUMN IF NOT EXISTS ShomareHavale NVARCHAR(50), ADD COLUMN IF NOT EXISTS NoeFactor NVARCHAR(200),
  ADD COLUMN IF NOT EXISTS CodeAnbar NVARCHAR(200), ADD COLUMN IF NOT EXISTS MablaghNahaee BIGINT DEFAULT 0;
CREATE TABLE IF NOT EXISTS Tbl_BaresiFactorForoosh (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  ShomareFactor NVARCHAR(50), Mablagh BIGINT DEFAULT 0, NameShakhs NVARCHAR(200), NameMasoolPakhsh NVARCHAR(200),
  ListePakhsh NVARCHAR(50)
);
CREATE TABLE IF NOT EXISTS Tbl_Bank (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeBank INT, NameBank NVARCHAR(200), ShomareHesab NVARCHAR(50), SahebHesab NVARCHAR(200), NoeHesab NVARCHAR(100),
  CodeEtesalHesab NVARCHAR(50)
);

-- Goods definitions (AddKala: warehouse, group, packaging counts, pricing method), the tables whose
-- rows keep a goods item from being deleted (purchases, pre-invoices, returns), its report rows,
-- and the tax settings (MainForm.9.Designer).
ALTER TABLE Tbl_TarifKala ADD COLUMN IF NOT EXISTS NameAnbar NVARCHAR(200), ADD COLUMN IF NOT EXISTS NameGorohKala NVARCHAR(200),
  ADD COLUMN IF NOT EXISTS palet INT DEFAULT 0, ADD COLUMN IF NOT EXISTS tedadkol INT DEFAULT 0,
  ADD COLUMN IF NOT EXISTS CodeAnbar NVARCHAR(50), ADD COLUMN IF NOT EXISTS CodeGrohKala NVARCHAR(50),
  ADD COLUMN IF NOT EXISTS RaveshGheimatGozari NVARCHAR(50);
CREATE TABLE IF NOT EXISTS Tbl_KharidKalaha (ID INT AUTO_INCREMENT PRIMARY KEY, CodeKala NVARCHAR(50));
CREATE TABLE IF NOT EXISTS Tbl_BargashtAzFroosh (ID INT AUTO_INCREMENT PRIMARY KEY, CodeKala NVARCHAR(50));
CREATE TABLE IF NOT EXISTS Tbl_BargashtAzKharid (ID INT AUTO_INCREMENT PRIMARY KEY, CodeKala NVARCHAR(50));
CREATE TABLE IF NOT EXISTS Tbl_GozareshKalaha (ID INT AUTO_INCREMENT PRIMARY KEY, CodeKala NVARCHAR(50));
ALTER TABLE Tbl_PishFactor ADD COLUMN IF NOT EXISTS CodeKala NVARCHAR(50);
CREATE TABLE IF NOT EXISTS Tbl_Maliat (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  MaliatD NVARCHAR(50), ArzeshAfzoodeD NVARCHAR(50), AvarerzD NVARCHAR(50), HazineHamlD NVARCHAR(50)
);

-- Sales restrictions (MainForm.6.Designer.cs, MainForm.38.cs): goods (GrohKala and Anbar hold the
-- group and warehouse codes) limited to a person and a place; a heading's accounting period (DoreSabt).
CREATE TABLE IF NOT EXISTS Tbl_TahdidForoosh (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeKala NVARCHAR(50), NameKala NVARCHAR(200), GrohKala NVARCHAR(50), Anbar NVARCHAR(50),
  Keshvar NVARCHAR(200), Ostan NVARCHAR(200), Shahr NVARCHAR(200), Shahrestan NVARCHAR(200),
  Mantaghe NVARCHAR(200), Makan NVARCHAR(200), Mahale NVARCHAR(200), CodeShakhs NVARCHAR(50), NameShakhs NVARCHAR(200)
);
ALTER TABLE Table_Sarfasl_Hesab ADD COLUMN IF NOT EXISTS DoreAz NVARCHAR(20), ADD COLUMN IF NOT EXISTS DoreTa NVARCHAR(20);

-- Vouchers and units (MainForm.3, 14): deleting a voucher unlinks the invoices and returns that
-- carried its number (ShomareSanad set to '0'); the goods units (واحدها).
CREATE TABLE IF NOT EXISTS Tbl_FactorBargashForoosh (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  ShomareSanad NVARCHAR(50)
);
CREATE TABLE IF NOT EXISTS Tbl_FactorBargashKharid (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  ShomareSanad NVARCHAR(50)
);
ALTER TABLE Tbl_FaktorKharid ADD COLUMN IF NOT EXISTS ShomareSanad NVARCHAR(50);
CREATE TABLE IF NOT EXISTS Tbl_Vahedha (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeVahed NVARCHAR(50), NameVahed NVARCHAR(200)
);

-- Accounting settings (MainForm.39-42, 48, 54, 64): report titles and footnotes (id 1 the reports,
-- 2 the invoice header, 3 the collective dispatch, 4 the footnote; only ever updated), the cheque due
-- days (row 1, only ever updated), a heading's registration limit, the floating cost centres, the
-- account of each person category (one row a category, only ever updated), the report flags of a
-- person's access level, and the purchase invoice list's columns.
CREATE TABLE IF NOT EXISTS Tbl_TitrVaOnvan (
  ID INT PRIMARY KEY,
  Titr NVARCHAR(500), Onvan1 NVARCHAR(500), Panevesht1 NVARCHAR(500), Onvan2 NVARCHAR(500), Panevesht2 NVARCHAR(500),
  Onvan3 NVARCHAR(500), Panevesht3 NVARCHAR(500), Onvan4 NVARCHAR(500), Panevesht4 NVARCHAR(500),
  Adress NVARCHAR(500), Telephon NVARCHAR(100), NameSherkat NVARCHAR(200), NoeOnvan NVARCHAR(10)
);
INSERT IGNORE INTO Tbl_TitrVaOnvan (ID) VALUES (1),(2),(3),(4);
CREATE TABLE IF NOT EXISTS Tbl_RaseCheck (
  ID INT PRIMARY KEY,
  Rasecheck NVARCHAR(50)
);
INSERT IGNORE INTO Tbl_RaseCheck (ID, Rasecheck) VALUES (1, N'0');
ALTER TABLE Table_Sarfasl_Hesab ADD COLUMN IF NOT EXISTS TedadSabt NVARCHAR(50), ADD COLUMN IF NOT EXISTS Baze NVARCHAR(50);
CREATE TABLE IF NOT EXISTS Tbl_MarakezeShenavar (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeHesab NVARCHAR(50), NameHesab NVARCHAR(200), OnvaneMarkaz NVARCHAR(200), OnvanBedehi NVARCHAR(200),
  OnvaneBestankari NVARCHAR(200), VabasteBeBedehkari NVARCHAR(10), VabasteBeBestankari NVARCHAR(10),
  FaghatBedehkari NVARCHAR(10), FaghatBestankari NVARCHAR(10)
);
INSERT INTO Tbl_HesabAshkhas (CodeShakhs, NameShakhs, CodeHesab, NameHesab, Masir, Mahiat)
  SELECT N'0', N'بدهکار تجاری', N'0', N'-', N'-', N'-' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM Tbl_HesabAshkhas WHERE NameShakhs = N'بدهکار تجاری');
INSERT INTO Tbl_HesabAshkhas (CodeShakhs, NameShakhs, CodeHesab, NameHesab, Masir, Mahiat)
  SELECT N'0', N'بدهکار غیر تجاری', N'0', N'-', N'-', N'-' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM Tbl_HesabAshkhas WHERE NameShakhs = N'بدهکار غیر تجاری');
INSERT INTO Tbl_HesabAshkhas (CodeShakhs, NameShakhs, CodeHesab, NameHesab, Masir, Mahiat)
  SELECT N'0', N'بستانکار تجاری', N'0', N'-', N'-', N'-' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM Tbl_HesabAshkhas WHERE NameShakhs = N'بستانکار تجاری');
INSERT INTO Tbl_HesabAshkhas (CodeShakhs, NameShakhs, CodeHesab, NameHesab, Masir, Mahiat)
  SELECT N'0', N'بستانکار غیر تجاری', N'0', N'-', N'-', N'-' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM Tbl_HesabAshkhas WHERE NameShakhs = N'بستانکار غیر تجاری');
INSERT INTO Tbl_HesabAshkhas (CodeShakhs, NameShakhs, CodeHesab, NameHesab, Masir, Mahiat)
  SELECT N'0', N'پرسنل', N'0', N'-', N'-', N'-' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM Tbl_HesabAshkhas WHERE NameShakhs = N'پرسنل');
ALTER TABLE Tbl_Sath_Dastresi
  ADD COLUMN IF NOT EXISTS DastresiKoli NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS Modiriat NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS Hesabdari NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS Sarfahlha NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS GozareshSarfaslha NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS TahdidHesab NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS Asnad NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS AsnadDaryaftani NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS AsnadPardakhtani NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS AsnadDarjaryaneVosool NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS Serch NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS Poshtibani NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS Tarazha NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS Gozareshat NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS KHARIDVAFOROOSH NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS CharchobForoosh NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS Factorha NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS PishFactor NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS HavaleTajmiePishFactor NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS FactorForoosh NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS ListFF NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS GKBM NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS GDBM NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS GDBTM NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS GDBGK NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS GDFK NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS GFV NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS GDFVBMM NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS GDFBVM NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS GDVBGK NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS GDVBK NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS GGK NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS GKHAS NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS GSOODDEHI NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS FACTORKHARID NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS VTDFKH NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS LFKH NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS GDKH NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS FBF NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS GFBF NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS FBKH NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS GFBKH NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS HAVALEANBAR NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS HTF NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS GHTF NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS HKHKAA NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS GHKHKAA NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS SIASATFOROOSH NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS VIZITRHA NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS TVIZITOR NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS MVIZITOR NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS BMV NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS SEFAESHKHARID NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS HESABDARIFOROOSH NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS DARYAFT NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS PARDAKHT NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS KHAZANE NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS TOLID NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS PAKHSH NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS TMASOOLPAKHSH NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS LISTPAKHSH NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS GLP NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS ANBAR NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS VAHEDHA NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS ANBARHA NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS GROOHKALAI NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS TARIFKALA NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS KARTEXKALA NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS TABDILVAHED NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS RESIDHA NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS GOZARESHRESIDHA NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS HAVALE NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS GHKHK NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS AMVAL NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS hoghoogh NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS peygham NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS NCHMSAFR NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS NCHMPAFR NVARCHAR(10) DEFAULT '0',
  ADD COLUMN IF NOT EXISTS NFFVTAFR NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS NFKHZPAFR NVARCHAR(10) DEFAULT '0', ADD COLUMN IF NOT EXISTS NFFAMTAGA NVARCHAR(10) DEFAULT '0';
ALTER TABLE Tbl_FaktorKharid ADD COLUMN IF NOT EXISTS Tarikh NVARCHAR(20), ADD COLUMN IF NOT EXISTS ShomareSanad NVARCHAR(50),
  ADD COLUMN IF NOT EXISTS NameShakhs NVARCHAR(200), ADD COLUMN IF NOT EXISTS MablaghNahaee DOUBLE DEFAULT 0,
  ADD COLUMN IF NOT EXISTS Karbar NVARCHAR(200), ADD COLUMN IF NOT EXISTS SabtNahaee NVARCHAR(100),
  ADD COLUMN IF NOT EXISTS Taeed NVARCHAR(100), ADD COLUMN IF NOT EXISTS Mande DOUBLE DEFAULT 0;

-- The top headings of the chart of accounts: adding a heading or a sub-heading starts from a
-- selected row of GV_Sarfasl, so a new database has these to start from.
INSERT IGNORE INTO Table_Sarfasl_Hesab (ID, Code, Name, sath, PerimeryKey, ValueCode) VALUES
  (1, '0', N'دارایی‌ها', '0', '1', '1'), (2, '0', N'بدهی‌ها', '0', '1', '2'),
  (3, '0', N'سرمایه', '0', '1', '3'), (4, '0', N'درآمدها', '0', '1', '4'), (5, '0', N'هزینه‌ها', '0', '1', '5');

-- Purchase list and per-item purchase reports (MainForm.Reports.cs), stock cards (KartexKalaha):
-- purchase invoices, their goods lines (in), sales and dispatch lines (out); fn_Mah turns the
-- month digits of a yyyy/MM/dd date into the Persian month name.
ALTER TABLE Tbl_FaktorKharid ADD COLUMN IF NOT EXISTS Tarikh NVARCHAR(20), ADD COLUMN IF NOT EXISTS ShomareSanad NVARCHAR(50),
  ADD COLUMN IF NOT EXISTS NameShakhs NVARCHAR(200), ADD COLUMN IF NOT EXISTS MablaghNahaee DOUBLE DEFAULT 0,
  ADD COLUMN IF NOT EXISTS Karbar NVARCHAR(200), ADD COLUMN IF NOT EXISTS SabtNahaee NVARCHAR(100),
  ADD COLUMN IF NOT EXISTS Taeed NVARCHAR(100), ADD COLUMN IF NOT EXISTS Mande DOUBLE DEFAULT 0;
CREATE TABLE IF NOT EXISTS Tbl_KharidKalaha (ID INT AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE Tbl_KharidKalaha ADD COLUMN IF NOT EXISTS CodeKala NVARCHAR(50), ADD COLUMN IF NOT EXISTS NameKala NVARCHAR(200),
  ADD COLUMN IF NOT EXISTS DataAdd NVARCHAR(20), ADD COLUMN IF NOT EXISTS ShomareFactor NVARCHAR(50),
  ADD COLUMN IF NOT EXISTS MablaghNahaee DOUBLE DEFAULT 0, ADD COLUMN IF NOT EXISTS PALET DOUBLE DEFAULT 0,
  ADD COLUMN IF NOT EXISTS KARTON DOUBLE DEFAULT 0, ADD COLUMN IF NOT EXISTS BASTE DOUBLE DEFAULT 0,
  ADD COLUMN IF NOT EXISTS Tedad DOUBLE DEFAULT 0, ADD COLUMN IF NOT EXISTS TedadKhales DOUBLE DEFAULT 0;
ALTER TABLE Tbl_PishFactor ADD COLUMN IF NOT EXISTS CodeKala NVARCHAR(50), ADD COLUMN IF NOT EXISTS NameKala NVARCHAR(200),
  ADD COLUMN IF NOT EXISTS DataAdd NVARCHAR(20), ADD COLUMN IF NOT EXISTS ShomareFactor NVARCHAR(50),
  ADD COLUMN IF NOT EXISTS TedadKhales DOUBLE DEFAULT 0;
CREATE FUNCTION IF NOT EXISTS fn_Mah(Mah NVARCHAR(2)) RETURNS NVARCHAR(20)
  RETURN CASE Mah WHEN '01' THEN N'فروردین' WHEN '02' THEN N'اردیبهشت' WHEN '03' THEN N'خرداد'
    WHEN '04' THEN N'تیر' WHEN '05' THEN N'مرداد' WHEN '06' THEN N'شهریور' WHEN '07' THEN N'مهر'
    WHEN '08' THEN N'آبان' WHEN '09' THEN N'آذر' WHEN '10' THEN N'دی' WHEN '11' THEN N'بهمن'
    WHEN '12' THEN N'اسفند' END;
-- Payments received (MainForm.36, FormDaryaft): the receipts (a receipt number, its cash, card, cheque,
-- discount and return amounts), the card-reader payments and the cheques filed under a receipt
-- number, the cash boxes with the account and cashier of each, the distribution managers, the
-- distribution lists (ListPakhsh), and the sales header's manager and account.
CREATE TABLE IF NOT EXISTS Tbl_Daryaft (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Tarikh NVARCHAR(20), ShomareResid NVARCHAR(50), NameShakhs NVARCHAR(200), NameHesabVariz NVARCHAR(200),
  Karbar NVARCHAR(200), MablaghFactor BIGINT DEFAULT 0, MablaghNaghdi BIGINT DEFAULT 0, MablaghKartKhan BIGINT DEFAULT 0,
  MablaghCheck BIGINT DEFAULT 0, MablaghTakhfif BIGINT DEFAULT 0, DarsadTakhfif DOUBLE DEFAULT 0,
  MablaghBargasht BIGINT DEFAULT 0, NoeBargasht NVARCHAR(200) DEFAULT '', ShomareFactor NVARCHAR(50)
);
CREATE TABLE IF NOT EXISTS Tbl_Kartkhan (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeDastgah NVARCHAR(50), NameDastgah NVARCHAR(200), Mablagh BIGINT DEFAULT 0, ShomarePeygiri NVARCHAR(100),
  Tarikh NVARCHAR(20), ShomareResid NVARCHAR(50)
);
CREATE TABLE IF NOT EXISTS Tbl_Check (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeCheck NVARCHAR(50), SeriCheck NVARCHAR(50), SerialChek NVARCHAR(50), NameSahebCheck NVARCHAR(200),
  MablaghCheck BIGINT DEFAULT 0, CodeBank NVARCHAR(50), NameBank NVARCHAR(200), ShomareHesab NVARCHAR(100),
  Shahrestan NVARCHAR(200), TarikhCheck NVARCHAR(20), MaxTarikhPass NVARCHAR(50), TarikhPass NVARCHAR(20),
  Ekhtelaf NVARCHAR(50), ShomareResid NVARCHAR(50), Tarikh NVARCHAR(20)
);
CREATE TABLE IF NOT EXISTS Table_Sandoogh (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeSandoogh NVARCHAR(50), NameSandoogh NVARCHAR(200), SandooghDar NVARCHAR(200), CodeSandooghDar NVARCHAR(50),
  CodeHesab NVARCHAR(50), NameHesab NVARCHAR(200), Daryaft BIGINT DEFAULT 0, Pardakht BIGINT DEFAULT 0, Mande BIGINT DEFAULT 0
);
CREATE TABLE IF NOT EXISTS Tbl_MasoolPakhsh (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeMasool NVARCHAR(50), NameMasool NVARCHAR(200), Mobile NVARCHAR(50)
);
CREATE TABLE IF NOT EXISTS Tbl_ListPakhsh (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  ShomareList INT, Tarikh NVARCHAR(20), TedadFactor INT DEFAULT 0, NameMasoolPakhsh NVARCHAR(200), MablaghKolList BIGINT DEFAULT 0
);
ALTER TABLE Tbl_ForoshKalaha ADD COLUMN IF NOT EXISTS CodeMasoolPakhsh NVARCHAR(50), ADD COLUMN IF NOT EXISTS NameMasoolPakhsh NVARCHAR(200),
  ADD COLUMN IF NOT EXISTS HadeMojazM NVARCHAR(200),
  ADD COLUMN IF NOT EXISTS HadeMojazT NVARCHAR(200), ADD COLUMN IF NOT EXISTS CodeHesab NVARCHAR(50), ADD COLUMN IF NOT EXISTS NameHesab NVARCHAR(200);

-- Visitors and delivery staff (MainForm.60, AddVizitor, AddMasoolPakhsh): code, name, mobile.
CREATE TABLE IF NOT EXISTS Tbl_Vizitorha (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeVizitoor NVARCHAR(50), NameVizitor NVARCHAR(200), Mobile NVARCHAR(50)
);
-- Visitor routes (MainForm.31, 32, 75, 76, 13.Designer): a visitor's weekday route by region
-- (Masir1, Mantaghe the level) or by customer (Moshtari, CodeMoshtari); the access level of field
-- sales (one row, MainForm.79); vehicles (Add_Khodro); goods orders (MainForm.32) with their
-- commercial and financial approvals (SHOWPAYAMHA), and the net unit price of a stock lot (MainForm.78).
CREATE TABLE IF NOT EXISTS Tbl_MasirVizitor (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeVizitor NVARCHAR(50), NameVizitor NVARCHAR(200), RozeHafte NVARCHAR(50), Masir1 NVARCHAR(200),
  Masir2 NVARCHAR(200), Masir3 NVARCHAR(200), Masir4 NVARCHAR(200), Moshtari NVARCHAR(200), CodeMoshtari NVARCHAR(50),
  DATA NVARCHAR(20), Mantaghe NVARCHAR(50), CodeRozeHafte NVARCHAR(10), NoeSabt NVARCHAR(50)
);
CREATE TABLE IF NOT EXISTS Table_Dastresi_Vizitor (
  ID INT PRIMARY KEY,
  Vizitor NVARCHAR(10)
);
INSERT IGNORE INTO Table_Dastresi_Vizitor (ID, Vizitor) VALUES (1, N'0');
CREATE TABLE IF NOT EXISTS Tbl_Khodro (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  CodeKhordo NVARCHAR(50), NameKhodro NVARCHAR(200), Model NVARCHAR(100), Rang NVARCHAR(100), NoeSookht NVARCHAR(100),
  ShomareShasti NVARCHAR(100), ShomareMotor NVARCHAR(100), CodeShakhs NVARCHAR(50), NameShakhs NVARCHAR(200)
);
CREATE TABLE IF NOT EXISTS Tbl_SefareshKala (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  ShomareSefaresh INT, CodeKala INT, NameKala NVARCHAR(200), PALET INT DEFAULT 0, KARTON INT DEFAULT 0, BASTE INT DEFAULT 0,
  Tedad INT DEFAULT 0, TedadKhales INT DEFAULT 0, DataAdd NVARCHAR(20), Mablagh BIGINT DEFAULT 0, NameAnbar NVARCHAR(200),
  GroupKala NVARCHAR(200), NameKarbar NVARCHAR(200), CodeKarbar INT, TaeedModirBazargani NVARCHAR(50),
  TaeedModirMali NVARCHAR(50), Mojoodi INT DEFAULT 0, NiazBeAkhz NVARCHAR(50)
);
ALTER TABLE Tbl_Mojoodi_Kalaha ADD COLUMN IF NOT EXISTS MablaghKhales DOUBLE DEFAULT 0;
-- The goods group and packing counts of a pro-forma line, which the combined dispatch (MainForm.30) sums.
ALTER TABLE Tbl_PishFactor ADD COLUMN IF NOT EXISTS CodeGrohKala NVARCHAR(50), ADD COLUMN IF NOT EXISTS PALET DOUBLE DEFAULT 0,
  ADD COLUMN IF NOT EXISTS KARTON DOUBLE DEFAULT 0, ADD COLUMN IF NOT EXISTS BASTE DOUBLE DEFAULT 0, ADD COLUMN IF NOT EXISTS Tedad DOUBLE DEFAULT 0;
-- The order-approval settings are one row that MainForm.14.Designer only updates.
INSERT IGNORE INTO Tbl_AkhzMojavezSefareshat (ID, NiazBeAkhz) VALUES (1, N'ندارد');
-- The first login: a manager, so that a new user can log in.
INSERT IGNORE INTO Table_User_Login (ID, NameShakhs, UserName, Password, NoeKarbar)
VALUES (1, N'مدیر سیستم', 'admin', 'admin', '1');
