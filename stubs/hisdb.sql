-- Stand-in for the hospital's HIS database: a HOSxP-type HIS on MariaDB ("hisdb"), with only
-- the tables and columns that the program's HOSxP queries read (patient by CID, drugs, labs).
CREATE TABLE IF NOT EXISTS patient (
  hn varchar(20) PRIMARY KEY, cid varchar(20), pname text, fname text, lname text, sex varchar(1),
  addrpart text, moopart text, tmbpart text, amppart text, chwpart text,
  fathername text, mathername text, drugallergy text
);
CREATE TABLE IF NOT EXISTS ovst (
  vn varchar(20) PRIMARY KEY, hn varchar(20), vstdate date, pttype varchar(10), pttypeno text,
  hospmain text, hospsub text, spclty varchar(10)
);
CREATE TABLE IF NOT EXISTS vn_stat (vn varchar(20) PRIMARY KEY, age_y int, age_m int, age_d int);
CREATE TABLE IF NOT EXISTS pttype (pttype varchar(10) PRIMARY KEY, name text);
CREATE TABLE IF NOT EXISTS spclty (spclty varchar(10) PRIMARY KEY, name text);
CREATE TABLE IF NOT EXISTS er_nursing_detail (vn varchar(20) PRIMARY KEY);
CREATE TABLE IF NOT EXISTS drugitems (icode varchar(10) PRIMARY KEY, name text, units text, therapeutic text);
CREATE TABLE IF NOT EXISTS drugusage (drugusage varchar(10) PRIMARY KEY, name1 text, name2 text);
CREATE TABLE IF NOT EXISTS opitemrece (
  hn varchar(20), vn varchar(20), an varchar(20), icode varchar(10), qty int, rxdate date, rxtime time,
  drugusage varchar(10)
);
CREATE TABLE IF NOT EXISTS lab_head (lab_order_number int PRIMARY KEY, hn varchar(20), order_date date);
CREATE TABLE IF NOT EXISTS lab_order (
  lab_order_number int, lab_items_code varchar(10), lab_order_result text, lab_items_name_ref text,
  lab_items_normal_value_ref text
);
CREATE TABLE IF NOT EXISTS lab_items (lab_items_code varchar(10) PRIMARY KEY, lab_items_name text, lab_items_group varchar(10));
CREATE TABLE IF NOT EXISTS lab_items_group (lab_items_group_code varchar(10) PRIMARY KEY, lab_items_group_name text);
