-- The database of texts_db: its table, its user and the three procedures the form calls.
-- Runnable again: mysql < db/sample_text_db.sql
CREATE DATABASE IF NOT EXISTS sample_text_db;
USE sample_text_db;

CREATE TABLE IF NOT EXISTS texts (
    u_code VARCHAR(50) NOT NULL PRIMARY KEY,
    txt_password VARCHAR(50) NOT NULL DEFAULT '',
    edit_code VARCHAR(50) NOT NULL,
    title VARCHAR(100) NOT NULL,
    content VARCHAR(5000) NOT NULL,
    created_date DATETIME NOT NULL,
    expired_date DATETIME NOT NULL
);

CREATE USER IF NOT EXISTS 'db_user'@'localhost' IDENTIFIED BY 'db_user_pwd';
GRANT ALL PRIVILEGES ON sample_text_db.* TO 'db_user'@'localhost';

CREATE OR REPLACE PROCEDURE select_by_u_code(r_u_code VARCHAR(50), r_txt_password VARCHAR(50))
    SELECT title, content, created_date, expired_date FROM texts
    WHERE u_code = r_u_code AND txt_password = r_txt_password;

CREATE OR REPLACE PROCEDURE check_edit_code(r_u_code VARCHAR(50), r_txt_password VARCHAR(50),
    r_title VARCHAR(100), r_content VARCHAR(5000), r_edit_code VARCHAR(50))
    SELECT u_code FROM texts
    WHERE u_code = r_u_code AND txt_password = r_txt_password AND edit_code = r_edit_code;

CREATE OR REPLACE PROCEDURE edit_text(r_u_code VARCHAR(50), r_title VARCHAR(100), r_content VARCHAR(5000))
    UPDATE texts SET title = r_title, content = r_content WHERE u_code = r_u_code;
