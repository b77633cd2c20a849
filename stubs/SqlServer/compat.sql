-- Stand-in for SQL Server: what PostgreSQL lacks of T-SQL (functions, string +, bit from int, the catalog views
-- SQL Server code reads), set up once in template1 so that every catalog (database) created from it has them.
CREATE SCHEMA sys;
CREATE EXTENSION citext SCHEMA sys;

-- 'a' + 'b' concatenates strings, as in T-SQL
CREATE OPERATOR sys.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
-- WHERE textcolumn = 0: T-SQL turns the string into the number (failing only on a row that holds no number)
CREATE FUNCTION sys.tds_text_eq_int(text, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1::integer = $2 $$;
CREATE OPERATOR sys.= (LEFTARG = text, RIGHTARG = integer, FUNCTION = sys.tds_text_eq_int);
CREATE FUNCTION sys.tds_text_ne_int(text, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1::integer <> $2 $$;
CREATE OPERATOR sys.<> (LEFTARG = text, RIGHTARG = integer, FUNCTION = sys.tds_text_ne_int);
-- and the other way round: WHERE intcolumn IN (SELECT textcolumn ...)
CREATE FUNCTION sys.tds_int_eq_text(integer, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1 = $2::integer $$;
CREATE OPERATOR sys.= (LEFTARG = integer, RIGHTARG = text, FUNCTION = sys.tds_int_eq_text);
-- WHERE flag = 1 and INSERT ... VALUES (1) into bit (boolean) columns
UPDATE pg_cast SET castcontext = 'i' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;

CREATE FUNCTION sys.getdate() RETURNS timestamp(3) LANGUAGE sql STABLE AS $$ SELECT localtimestamp(3) $$;
CREATE FUNCTION sys.newid() RETURNS uuid LANGUAGE sql AS $$ SELECT gen_random_uuid() $$;
-- LEN counts the characters without the trailing spaces
CREATE FUNCTION sys.len(text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT length(rtrim($1)) $$;
CREATE FUNCTION sys.scope_identity() RETURNS numeric(38,0) LANGUAGE plpgsql AS $$
BEGIN RETURN lastval(); EXCEPTION WHEN object_not_in_prerequisite_state THEN RETURN NULL; END $$;

-- SERVERPROPERTY('ProductVersion'): the version the login answers with (SQL Server 2019)
CREATE FUNCTION sys.serverproperty(p text) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE lower(p) WHEN 'productversion' THEN '15.0.2000.5' END $$;

CREATE FUNCTION sys.db_name() RETURNS text LANGUAGE sql STABLE AS $$
  SELECT coalesce(shobj_description(oid, 'pg_database'), datname) FROM pg_database WHERE datname = current_database() $$;

-- original spellings of the names (PostgreSQL keeps them in lower case), and procedures kept as T-SQL text
CREATE TABLE sys.tds_names (lname text PRIMARY KEY, name text NOT NULL);
CREATE TABLE sys.tds_procedures (lname text PRIMARY KEY, source text NOT NULL);
CREATE FUNCTION sys.tds_name(n name) RETURNS sys.citext LANGUAGE sql STABLE AS $$
  SELECT coalesce((SELECT t.name FROM sys.tds_names t WHERE t.lname = n), n)::sys.citext $$;

-- OBJECT_ID('[dbo].[Name]'), OBJECT_ID('tempdb..#Name')
CREATE FUNCTION sys.object_id(n text) RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT to_regclass(quote_ident(lower(regexp_replace(regexp_replace(n, '[\[\]]', '', 'g'), '^(.*\.)', ''))))::oid::integer $$;

-- (the original spellings are joined, not looked up row by row: a catalog of a thousand tables stays quick to search)
CREATE VIEW sys.objects AS
  SELECT coalesce(t.name, c.relname)::sys.citext AS name, c.oid::integer AS object_id, 1 AS schema_id,
         (CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END)::sys.citext AS type
  FROM pg_class c JOIN pg_namespace s ON s.oid = c.relnamespace LEFT JOIN sys.tds_names t ON t.lname = c.relname::text
  WHERE s.nspname = 'public' AND c.relkind IN ('r', 'v', 'p');
CREATE VIEW sys.tables AS SELECT name, object_id, schema_id, type FROM sys.objects WHERE type = 'U';
CREATE VIEW sys.views AS SELECT name, object_id, schema_id, type FROM sys.objects WHERE type = 'V';
CREATE VIEW sys.sysobjects AS SELECT name, object_id AS id, type AS xtype, type, 1 AS uid FROM sys.objects;
CREATE VIEW sys.columns AS
  SELECT a.attrelid::integer AS object_id, sys.tds_name(a.attname) AS name, a.attnum::integer AS column_id,
         NOT a.attnotnull AS is_nullable, a.attidentity <> '' AS is_identity
  FROM pg_attribute a JOIN sys.objects o ON o.object_id = a.attrelid::integer
  WHERE a.attnum > 0 AND NOT a.attisdropped;
CREATE VIEW sys.syscolumns AS SELECT object_id AS id, name, column_id AS colid FROM sys.columns;
CREATE VIEW sys.databases AS
  SELECT coalesce(shobj_description(oid, 'pg_database'), datname)::sys.citext AS name, oid::integer AS database_id
  FROM pg_database WHERE NOT datistemplate AND datname <> 'postgres';

CREATE SCHEMA tds_information_schema;
CREATE VIEW tds_information_schema.tables AS
  SELECT coalesce(shobj_description(d.oid, 'pg_database'), d.datname)::sys.citext AS table_catalog, 'dbo'::sys.citext AS table_schema,
         o.name AS table_name, (CASE o.type WHEN 'V' THEN 'VIEW' ELSE 'BASE TABLE' END)::sys.citext AS table_type
  FROM sys.objects o, pg_database d WHERE d.datname = current_database();
CREATE VIEW tds_information_schema.views AS
  SELECT table_catalog, table_schema, table_name FROM tds_information_schema.tables WHERE table_type = 'VIEW';
CREATE VIEW tds_information_schema.columns AS
  SELECT t.table_catalog, t.table_schema, t.table_name, sys.tds_name(c.column_name::name) AS column_name,
         c.ordinal_position::integer AS ordinal_position, c.column_default::text AS column_default,
         c.is_nullable::text::sys.citext AS is_nullable,
         (CASE c.data_type WHEN 'integer' THEN 'int' WHEN 'character varying' THEN 'nvarchar' WHEN 'character' THEN 'nchar'
            WHEN 'text' THEN 'nvarchar' WHEN 'boolean' THEN 'bit' WHEN 'double precision' THEN 'float'
            WHEN 'timestamp without time zone' THEN 'datetime' WHEN 'uuid' THEN 'uniqueidentifier' WHEN 'bytea' THEN 'varbinary'
            ELSE c.data_type END)::sys.citext AS data_type,
         (CASE WHEN c.data_type = 'text' THEN -1 ELSE c.character_maximum_length END)::integer AS character_maximum_length,
         c.numeric_precision::smallint AS numeric_precision, c.numeric_scale::integer AS numeric_scale
  FROM information_schema.columns c
  JOIN tds_information_schema.tables t ON t.table_name = sys.tds_name(c.table_name::name)
  WHERE c.table_schema = 'public';
