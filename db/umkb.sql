-- UMKB drug catalogue: the tables that src/CalveTec/UMKBGetInfo.cs and src/CalveTec/Drug.cs read and write.

CREATE TABLE IF NOT EXISTS lib_67 (
  id INT UNSIGNED AUTO_INCREMENT PRIMARY KEY,
  master_parent INT UNSIGNED NULL,
  parent_id INT UNSIGNED NULL,
  depth INT NULL,
  sort INT NULL,
  level INT NULL,
  nature INT NULL,
  code VARCHAR(255) NULL,
  lib_a INT NULL,
  id_a INT UNSIGNED NULL,
  lib_b INT NULL,
  id_b INT UNSIGNED NULL,
  sex INT NULL,
  value_a DOUBLE NULL,
  value_b DOUBLE NULL,
  value_c DOUBLE NULL,
  value_d DOUBLE NULL,
  ratio DOUBLE NULL,
  confirmed INT NULL,
  count INT NULL,
  flag INT NULL,
  date_created DATETIME NULL,
  date_updated DATETIME NULL
);

CREATE TABLE IF NOT EXISTS lib_67_names (
  id INT UNSIGNED AUTO_INCREMENT PRIMARY KEY,
  master_id INT UNSIGNED NOT NULL,
  lang VARCHAR(8) NULL,
  field VARCHAR(64) NOT NULL,
  text VARCHAR(1024) NULL,
  weight INT NULL,
  popularity INT NULL,
  date_created DATETIME NULL,
  date_updated DATETIME NULL
);

CREATE TABLE IF NOT EXISTS lib_67_varchar (
  id INT UNSIGNED AUTO_INCREMENT PRIMARY KEY,
  master_id INT UNSIGNED NOT NULL,
  field VARCHAR(64) NOT NULL,
  value VARCHAR(255) NULL,
  weight INT NULL,
  source_id INT UNSIGNED NULL,
  date_created DATETIME NULL,
  date_updated DATETIME NULL
);

CREATE TABLE IF NOT EXISTS lib_73 (
  id INT UNSIGNED AUTO_INCREMENT PRIMARY KEY,
  id_a INT UNSIGNED NULL
);

CREATE TABLE IF NOT EXISTS lib_73_double (
  master_id INT UNSIGNED NOT NULL,
  value DOUBLE NULL
);

CREATE TABLE IF NOT EXISTS lib_67_dyn_codes (
  gtin VARCHAR(14) NOT NULL,
  serial VARCHAR(64) NOT NULL,
  authenticity VARCHAR(255) NULL
);
