-- Transport database (SQL Server). Run it in an empty database named transportdb, e.g.
--   sqlcmd -S <server> -Q "CREATE DATABASE transportdb"
--   sqlcmd -S <server> -d transportdb -f 65001 -i transportdb.sql
-- Persian dates are text 'yyyy/MM/dd'; money is int; weight is float.

CREATE TABLE tbl_city (
    city_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    city_name nvarchar(50) NULL
)
GO

CREATE TABLE tbl_company (
    company_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    company_city_id int NULL FOREIGN KEY REFERENCES tbl_city (city_id),
    company_name nvarchar(100) NULL,
    company_address nvarchar(200) NULL,
    company_tel1 nvarchar(20) NULL,
    company_tel2 nvarchar(20) NULL,
    company_max_fix_weight float NULL,
    company_base_price int NULL,
    company_addition_price int NULL,
    company_agency_portion int NULL,
    company_max_fix_weight2 float NULL,
    company_base_price2 int NULL,
    company_addition_price2 int NULL,
    company_agency_portion2 int NULL
)
GO

-- transport_type: '1' incoming, '2' outgoing; peyment_type: '1' cash (prepaid), '2' collect;
-- is_city_agency: '1' a city agent handles it, '0' not.
CREATE TABLE tbl_transport (
    transport_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    transport_type nvarchar(1) NULL,
    peyment_type nvarchar(1) NULL,
    company_id int NULL FOREIGN KEY REFERENCES tbl_company (company_id),
    city_id int NULL FOREIGN KEY REFERENCES tbl_city (city_id),
    transport_number nvarchar(50) NULL,
    transport_date nvarchar(10) NULL,
    transport_weight float NULL,
    transport_total_price int NULL,
    transport_price int NULL,
    agency_portion int NULL,
    transport_company_portion int NULL,
    transport_description nvarchar(500) NULL,
    is_city_agency nvarchar(1) NULL,
    current_agency_portion_price int NULL,
    trasport_import_date nvarchar(10) NULL,
    transport_current_max_fix_weight float NULL,
    transport_current_base_price int NULL,
    transport_current_addition_price int NULL,
    transport_current_agency_portion int NULL
)
GO

CREATE TABLE tbl_cost_group (
    cost_group_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cost_group_name nvarchar(100) NULL
)
GO

CREATE TABLE tbl_cost (
    cost_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cost_group_id int NULL FOREIGN KEY REFERENCES tbl_cost_group (cost_group_id),
    cost_price int NULL,
    cost_description nvarchar(200) NULL,
    cost_date nvarchar(10) NULL
)
GO

-- One row. clear_fields_after_save: '0' = clear the fields after a save; backup_path: backup folder.
CREATE TABLE tbl_app_settings (
    app_settings_id int NOT NULL PRIMARY KEY,
    clear_fields_after_save nvarchar(1) NULL,
    backup_path nvarchar(500) NULL
)
GO

INSERT INTO tbl_app_settings (app_settings_id, clear_fields_after_save, backup_path) VALUES (1, N'1', N'')
GO

CREATE VIEW view_select_all_transport
AS
SELECT tbl_transport.transport_id AS transport_id,
       tbl_transport.transport_date AS transport_date,
       tbl_transport.transport_number AS transport_number,
       tbl_transport.company_id AS company_id,
       tbl_company.company_name AS company_name,
       CASE (tbl_transport.peyment_type) WHEN '1' THEN N'نقدی' ELSE N'پس کرایه' END AS peyment_type,
       CASE (tbl_transport.transport_type) WHEN '1' THEN N'ورودی' ELSE N'خروجی' END AS transport_type,
       tbl_transport.transport_total_price AS transport_total_price,
       tbl_transport.city_id AS city_id,
       tbl_transport.agency_portion AS agency_portion,
       tbl_transport.transport_company_portion AS transport_company_portion,
       tbl_transport.trasport_import_date AS trasport_import_date,
       tbl_transport.transport_weight AS transport_weight,
       tbl_transport.transport_price AS transport_price,
       tbl_transport.transport_description AS transport_description,
       tbl_transport.is_city_agency AS is_city_agency,
       tbl_transport.current_agency_portion_price AS current_agency_portion_price,
       tbl_transport.transport_current_max_fix_weight AS transport_current_max_fix_weight,
       tbl_transport.transport_current_base_price AS transport_current_base_price,
       tbl_transport.transport_current_addition_price AS transport_current_addition_price,
       tbl_transport.transport_current_agency_portion AS transport_current_agency_portion
FROM tbl_company INNER JOIN tbl_transport ON tbl_company.company_id = tbl_transport.company_id
GO

CREATE VIEW view_select_all_transport_in
AS
SELECT tbl_transport.transport_id AS transport_id,
       tbl_transport.transport_date AS transport_date,
       tbl_transport.transport_number AS transport_number,
       tbl_transport.company_id AS company_id,
       tbl_company.company_name AS company_name,
       CASE (tbl_transport.peyment_type) WHEN '1' THEN N'نقدی' ELSE N'پس کرایه' END AS peyment_type,
       CASE (tbl_transport.transport_type) WHEN '1' THEN N'ورودی' ELSE N'خروجی' END AS transport_type,
       tbl_transport.transport_total_price AS transport_total_price,
       tbl_transport.city_id AS city_id,
       tbl_transport.agency_portion AS agency_portion,
       tbl_transport.transport_company_portion AS transport_company_portion,
       tbl_transport.trasport_import_date AS trasport_import_date,
       tbl_transport.transport_weight AS transport_weight,
       tbl_transport.transport_price AS transport_price,
       tbl_transport.transport_description AS transport_description,
       tbl_transport.is_city_agency AS is_city_agency,
       tbl_transport.current_agency_portion_price AS current_agency_portion_price,
       tbl_transport.transport_current_max_fix_weight AS transport_current_max_fix_weight,
       tbl_transport.transport_current_base_price AS transport_current_base_price,
       tbl_transport.transport_current_addition_price AS transport_current_addition_price,
       tbl_transport.transport_current_agency_portion AS transport_current_agency_portion
FROM tbl_company INNER JOIN tbl_transport ON tbl_company.company_id = tbl_transport.company_id
WHERE tbl_transport.transport_type = '1'
GO

CREATE VIEW view_select_all_transport_out
AS
SELECT tbl_transport.transport_id AS transport_id,
       tbl_transport.transport_date AS transport_date,
       tbl_transport.transport_number AS transport_number,
       tbl_transport.company_id AS company_id,
       tbl_company.company_name AS company_name,
       CASE (tbl_transport.peyment_type) WHEN '1' THEN N'نقدی' ELSE N'پس کرایه' END AS peyment_type,
       CASE (tbl_transport.transport_type) WHEN '1' THEN N'ورودی' ELSE N'خروجی' END AS transport_type,
       tbl_transport.transport_total_price AS transport_total_price,
       tbl_transport.city_id AS city_id,
       tbl_transport.agency_portion AS agency_portion,
       tbl_transport.transport_company_portion AS transport_company_portion,
       tbl_transport.trasport_import_date AS trasport_import_date,
       tbl_transport.transport_weight AS transport_weight,
       tbl_transport.transport_price AS transport_price,
       tbl_transport.transport_description AS transport_description,
       tbl_transport.is_city_agency AS is_city_agency,
       tbl_transport.current_agency_portion_price AS current_agency_portion_price,
       tbl_transport.transport_current_max_fix_weight AS transport_current_max_fix_weight,
       tbl_transport.transport_current_base_price AS transport_current_base_price,
       tbl_transport.transport_current_addition_price AS transport_current_addition_price,
       tbl_transport.transport_current_agency_portion AS transport_current_agency_portion
FROM tbl_company INNER JOIN tbl_transport ON tbl_company.company_id = tbl_transport.company_id
WHERE tbl_transport.transport_type = '2'
GO
