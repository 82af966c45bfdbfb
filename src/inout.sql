-- Schema del database inout.sqlite. Le date sono testo yyyyMMdd.
CREATE TABLE citta (id INTEGER PRIMARY KEY AUTOINCREMENT, descr TEXT NOT NULL);
CREATE TABLE donatori (id INTEGER PRIMARY KEY AUTOINCREMENT, insegna TEXT NOT NULL, citta_id INTEGER, via TEXT);
CREATE TABLE richiedenti (id INTEGER PRIMARY KEY AUTOINCREMENT, cognome TEXT, nome TEXT, luogo_nascita INTEGER, data_nascita TEXT, residenza INTEGER, via TEXT, nc TEXT, num_unita INTEGER);
CREATE TABLE contribuenti (id INTEGER PRIMARY KEY AUTOINCREMENT, cognome TEXT, nome TEXT, luogo_nascita INTEGER, data_nascita TEXT, ragionesociale TEXT, residenza INTEGER, via TEXT, nc TEXT);
CREATE TABLE articoli (id INTEGER PRIMARY KEY AUTOINCREMENT, dsc TEXT NOT NULL, um TEXT);
CREATE TABLE giacenze (id INTEGER PRIMARY KEY AUTOINCREMENT, articoli_id INTEGER NOT NULL UNIQUE, giacenza REAL NOT NULL DEFAULT 0);
CREATE TABLE movimenti_m (id INTEGER PRIMARY KEY AUTOINCREMENT, tipo TEXT NOT NULL, data TEXT NOT NULL, numero INTEGER, rd_id INTEGER);
CREATE TABLE movimenti_d (id INTEGER PRIMARY KEY AUTOINCREMENT, movimenti_m_id INTEGER NOT NULL, articoli_id INTEGER NOT NULL, qta REAL NOT NULL);
CREATE TABLE contributi (id INTEGER PRIMARY KEY AUTOINCREMENT, movimenti_m_id INTEGER NOT NULL, contribuenti_id INTEGER NOT NULL, importo REAL);
CREATE TABLE settings (id INTEGER PRIMARY KEY AUTOINCREMENT, setting TEXT NOT NULL, value TEXT, descr TEXT);

INSERT INTO citta (descr) VALUES ('ROMA'), ('MILANO'), ('NAPOLI'), ('TORINO');
INSERT INTO articoli (dsc, um) VALUES ('PASTA', 'KG'), ('RISO', 'KG'), ('LATTE', 'LT'), ('OLIO', 'LT');
INSERT INTO giacenze (articoli_id, giacenza) SELECT id, 0 FROM articoli;
