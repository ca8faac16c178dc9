-- The local library (data\storage.mdb). Several readers use SELECT * and read by index: keep the column order.
CREATE TABLE DVD_discs (id INTEGER PRIMARY KEY AUTOINCREMENT, userID TEXT, Asin TEXT, title TEXT, audiance_rating TEXT, format TEXT, runtime TEXT, studio TEXT, image_small TEXT, image_medium TEXT, assigned YESNO DEFAULT 0);
CREATE TABLE CD_discs (id INTEGER PRIMARY KEY AUTOINCREMENT, userID TEXT, ASIN TEXT, artist TEXT, title TEXT, label TEXT, nb_disc TEXT, image_small TEXT, image_medium TEXT, assigned YESNO DEFAULT 0);
CREATE TABLE index_card (id INTEGER PRIMARY KEY AUTOINCREMENT, userID TEXT, index_name TEXT, index_ident TEXT, media_type TEXT, storage_type INTEGER, open_spots INTEGER, description TEXT, pos INTEGER);
CREATE TABLE mp3Disc (id INTEGER PRIMARY KEY AUTOINCREMENT, userID TEXT, volumename TEXT, disc_name TEXT, nb_files INTEGER, assigned YESNO DEFAULT 0);
CREATE TABLE mp3FileList (id INTEGER PRIMARY KEY AUTOINCREMENT, userID TEXT, disc_id INTEGER, filename TEXT, duration TEXT, file_size TEXT, album TEXT, artist TEXT, title TEXT, track TEXT, genre TEXT, disc_name TEXT, volumename TEXT);
CREATE TABLE storage (type INTEGER, storage_type TEXT, capacity INTEGER);
CREATE TABLE discType (dataType TEXT);
CREATE TABLE usrInfo (username TEXT, password TEXT, remember YESNO, autosync YESNO);
INSERT INTO storage VALUES (1, 'CD Wallet', 24);
INSERT INTO storage VALUES (2, 'DVD Binder', 48);
INSERT INTO storage VALUES (3, 'DVD Case', 12);
INSERT INTO storage VALUES (4, 'Shelf', 100);
INSERT INTO discType VALUES ('DVD Disc');
INSERT INTO discType VALUES ('Music CD');
INSERT INTO discType VALUES ('MP3 Disc');
INSERT INTO discType VALUES ('Mixed');
