-- Users and roles of the registration form; safe to load again.
CREATE TABLE IF NOT EXISTS roles (
    RoleID INT AUTO_INCREMENT PRIMARY KEY,
    RoleName VARCHAR(50) NOT NULL UNIQUE
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS users (
    LoginID VARCHAR(16) PRIMARY KEY,
    LoginPwd VARCHAR(12) NOT NULL,
    UserName VARCHAR(50) NOT NULL,
    Gender BOOL NOT NULL,
    Email VARCHAR(100) NOT NULL,
    CompanyName VARCHAR(100) NOT NULL,
    RoleID INT NOT NULL REFERENCES roles (RoleID)
) DEFAULT CHARSET = utf8mb4;

INSERT IGNORE INTO roles (RoleName) VALUES ('会员');
