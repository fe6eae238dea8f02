CREATE TABLE sys_user (
    id BIGINT AUTO_INCREMENT PRIMARY KEY,
    user_id VARCHAR(50),
    name VARCHAR(50),
    police_id VARCHAR(50),
    user_number VARCHAR(50),
    password VARCHAR(50),
    user_type INT,
    creat_time DATETIME,
    IsAdmin INT,
    IsSynch VARCHAR(20),
    SynchMessage VARCHAR(255),
    active INT
) DEFAULT CHARSET = utf8mb4;

INSERT INTO sys_user (user_id, name, password, user_type, creat_time, IsAdmin, active)
VALUES ('admin', '管理员', '123456', 0, NOW(), 1, 1);
