-- Schema and first rows of welrizo.db (SQLite). Datamodul.Init runs this file when the database is missing.
-- The tables and columns are the ones Datamodul's SQL names; the texts and passwords are made up for this build.

-- app: one row (id 1). password and master are Helper.EncryptString of "welrizo" and "welrizo-admin".
CREATE TABLE app (
    id INTEGER PRIMARY KEY,
    version TEXT NOT NULL,
    db_version INTEGER NOT NULL,
    password TEXT NOT NULL,
    master TEXT NOT NULL
);
INSERT INTO app (id, version, db_version, password, master) VALUES (1, '1.0.0', 1, 'fCcOJrCR/JFIbvcYREIFNQ==', 'PNg7KB4G7h0yu5krys6Q9A==');

-- settings: one row per connected device (SaveSettingsRecord), keyed by its MAC.
CREATE TABLE settings (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    name TEXT NOT NULL UNIQUE,
    text TEXT,
    value TEXT
);

CREATE TABLE recent_projects (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    standalone INTEGER NOT NULL DEFAULT 0,
    name TEXT NOT NULL,
    path TEXT NOT NULL
);

-- user commands of the online page
CREATE TABLE additional_commands (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    name TEXT NOT NULL
);

-- type: the number the device forms pass to ListDeviceTypes: 1 standalone (fStandalone), 2 master (fMaster),
-- 3 client (fClient); a name starting with "RL" is a large device (IsLargeDevice).
-- fStandalone takes a device's TypeId from id, fMaster from idWELRIZO_DetentForce: both hold the same
-- number, the one IsLargeDevice looks up by id.
CREATE TABLE device_types (
    id INTEGER PRIMARY KEY,
    idWELRIZO_DetentForce INTEGER NOT NULL,
    type INTEGER NOT NULL,
    name TEXT NOT NULL,
    description TEXT,
    yFactor REAL NOT NULL DEFAULT 1
);
INSERT INTO device_types (id, idWELRIZO_DetentForce, type, name, description, yFactor) VALUES (1, 1, 2, 'RL 100', 'large gate', 1.0);
INSERT INTO device_types (id, idWELRIZO_DetentForce, type, name, description, yFactor) VALUES (2, 2, 2, 'RS 50', 'small gate', 0.5);
INSERT INTO device_types (id, idWELRIZO_DetentForce, type, name, description, yFactor) VALUES (3, 3, 1, 'RL 100 S', 'large gate, standalone', 1.0);
INSERT INTO device_types (id, idWELRIZO_DetentForce, type, name, description, yFactor) VALUES (4, 4, 1, 'RS 50 S', 'small gate, standalone', 0.5);
INSERT INTO device_types (id, idWELRIZO_DetentForce, type, name, description, yFactor) VALUES (5, 5, 3, 'RL 100 C', 'large gate, client', 1.0);
INSERT INTO device_types (id, idWELRIZO_DetentForce, type, name, description, yFactor) VALUES (6, 6, 3, 'RS 50 C', 'small gate, client', 0.5);

-- resting (detent) force: the choices of the device forms, and its text by id (pt_sys)
CREATE TABLE WELRIZO_DetentForce (
    idWELRIZO_DetentForce INTEGER PRIMARY KEY,
    name TEXT NOT NULL
);
INSERT INTO WELRIZO_DetentForce (idWELRIZO_DetentForce, name) VALUES (1, '200 N');
INSERT INTO WELRIZO_DetentForce (idWELRIZO_DetentForce, name) VALUES (2, '400 N');
INSERT INTO WELRIZO_DetentForce (idWELRIZO_DetentForce, name) VALUES (3, '600 N');

CREATE TABLE pt_sys (
    id INTEGER PRIMARY KEY,
    badlevelvalue TEXT NOT NULL
);
INSERT INTO pt_sys (id, badlevelvalue) VALUES (0, 'undefined');
INSERT INTO pt_sys (id, badlevelvalue) VALUES (1, '200 N');
INSERT INTO pt_sys (id, badlevelvalue) VALUES (2, '400 N');
INSERT INTO pt_sys (id, badlevelvalue) VALUES (3, '600 N');

-- state messages by device state id and language; state_message_type_id 1 = ok, 2 = warning, 3 = error
CREATE TABLE state_messages (
    id INTEGER NOT NULL,
    language_key TEXT NOT NULL,
    state_message_type_id INTEGER NOT NULL,
    message TEXT NOT NULL,
    reason TEXT NOT NULL DEFAULT '',
    solution TEXT NOT NULL DEFAULT '',
    PRIMARY KEY (id, language_key)
);
INSERT INTO state_messages VALUES (0, 'en', 1, 'Ready', '', '');
INSERT INTO state_messages VALUES (0, 'de', 1, 'Bereit', '', '');
INSERT INTO state_messages VALUES (1, 'en', 1, 'Gate closed', '', '');
INSERT INTO state_messages VALUES (1, 'de', 1, 'Tor geschlossen', '', '');
INSERT INTO state_messages VALUES (2, 'en', 1, 'Gate open', '', '');
INSERT INTO state_messages VALUES (2, 'de', 1, 'Tor offen', '', '');
INSERT INTO state_messages VALUES (10, 'en', 2, 'Bad level reached', 'The level value is below the set limit.', 'Check the gate and its magnet.');
INSERT INTO state_messages VALUES (10, 'de', 2, 'Schlechtwert erreicht', 'Der Wert liegt unter der Grenze.', 'Tor und Magnet pruefen.');
INSERT INTO state_messages VALUES (11, 'en', 3, 'Magnet fault', 'The magnet does not hold.', 'Check the magnet and its wiring.');
INSERT INTO state_messages VALUES (11, 'de', 3, 'Magnetfehler', 'Der Magnet haelt nicht.', 'Magnet und Verdrahtung pruefen.');
INSERT INTO state_messages VALUES (12, 'en', 3, 'Supply voltage too low', 'The voltage on the device is too low.', 'Check the cable length and the power supply.');
INSERT INTO state_messages VALUES (12, 'de', 3, 'Versorgungsspannung zu niedrig', 'Die Spannung am Geraet ist zu niedrig.', 'Kabellaenge und Netzteil pruefen.');
INSERT INTO state_messages VALUES (19, 'en', 3, 'Sensor fault', 'A sensor gives no value.', 'Restart the device.');
INSERT INTO state_messages VALUES (19, 'de', 3, 'Sensorfehler', 'Ein Sensor liefert keinen Wert.', 'Geraet neu starten.');
INSERT INTO state_messages VALUES (20, 'en', 3, 'Safety input open', 'A safety input is not closed.', 'Check the safety circuit.');
INSERT INTO state_messages VALUES (20, 'de', 3, 'Sicherheitseingang offen', 'Ein Sicherheitseingang ist nicht geschlossen.', 'Sicherheitskreis pruefen.');
INSERT INTO state_messages VALUES (21, 'en', 3, 'Safety output fault', 'A safety output does not switch.', 'Check the safety circuit.');
INSERT INTO state_messages VALUES (21, 'de', 3, 'Sicherheitsausgang gestoert', 'Ein Sicherheitsausgang schaltet nicht.', 'Sicherheitskreis pruefen.');
INSERT INTO state_messages VALUES (23, 'en', 3, 'Network fault', 'A client does not answer.', 'Check the network cable.');
INSERT INTO state_messages VALUES (23, 'de', 3, 'Netzwerkfehler', 'Ein Client antwortet nicht.', 'Netzwerkkabel pruefen.');
INSERT INTO state_messages VALUES (24, 'en', 3, 'Temperature too high', 'The device is too hot.', 'Let the device cool down.');
INSERT INTO state_messages VALUES (24, 'de', 3, 'Temperatur zu hoch', 'Das Geraet ist zu heiss.', 'Geraet abkuehlen lassen.');
INSERT INTO state_messages VALUES (28, 'en', 3, 'RFID tag not found', 'No tag is read at the gate.', 'Check the tag position.');
INSERT INTO state_messages VALUES (28, 'de', 3, 'RFID-Tag nicht gefunden', 'Am Tor wird kein Tag gelesen.', 'Lage des Tags pruefen.');
INSERT INTO state_messages VALUES (30, 'en', 3, 'Memory fault', 'The settings could not be stored.', 'Save the settings again.');
INSERT INTO state_messages VALUES (30, 'de', 3, 'Speicherfehler', 'Die Einstellungen wurden nicht gespeichert.', 'Einstellungen erneut speichern.');
